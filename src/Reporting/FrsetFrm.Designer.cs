namespace NORRORIO.Reporting
{
    partial class FrsetFrm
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
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.lb_mb = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.btn_view = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(11, 1);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.lb_mb);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(234, 200);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.TabIndex = 0;
            this.kryptonGroupBox1.Text = "打印模板";
            this.kryptonGroupBox1.Values.Heading = "打印模板";
            // 
            // lb_mb
            // 
            this.lb_mb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_mb.Location = new System.Drawing.Point(0, 0);
            this.lb_mb.Name = "lb_mb";
            this.lb_mb.Size = new System.Drawing.Size(230, 176);
            this.lb_mb.TabIndex = 0;
            this.lb_mb.DoubleClick += new System.EventHandler(this.lb_mb_DoubleClick);
            // 
            // btn_view
            // 
            this.btn_view.Location = new System.Drawing.Point(57, 210);
            this.btn_view.Name = "btn_view";
            this.btn_view.Size = new System.Drawing.Size(90, 25);
            this.btn_view.TabIndex = 1;
            this.btn_view.Values.Text = "预 览";
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(153, 210);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 2;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // FrsetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(255, 247);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_view);
            this.Controls.Add(this.btn_close);
            this.Name = "FrsetFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印模板设置";
            this.Load += new System.EventHandler(this.FrsetFrm_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox lb_mb;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_view;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
    }
}
