namespace NORRORIO
{
    partial class AboutFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbname = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbversion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // lbname
            // 
            this.lbname.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.lbname.Location = new System.Drawing.Point(20, 20);
            this.lbname.Name = "lbname";
            this.lbname.Size = new System.Drawing.Size(120, 19);
            this.lbname.TabIndex = 0;
            this.lbname.Values.Text = "智赢物流通综合版";
            // 
            // lbversion
            // 
            this.lbversion.Location = new System.Drawing.Point(20, 50);
            this.lbversion.Name = "lbversion";
            this.lbversion.Size = new System.Drawing.Size(120, 19);
            this.lbversion.TabIndex = 1;
            this.lbversion.Values.Text = "版本：";
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(180, 85);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(60, 25);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Values.Text = "确 定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // AboutFrm
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(254, 120);
            this.Controls.Add(this.lbname);
            this.Controls.Add(this.lbversion);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于智赢物流综合版";
            this.Load += new System.EventHandler(this.AboutFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbname;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbversion;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_ok;
    }
}
