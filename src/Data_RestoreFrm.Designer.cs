namespace NORRORIO
{
    partial class Data_RestoreFrm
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
            this.txtpath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbsql = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btn_openpath = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtpath
            // 
            this.txtpath.Location = new System.Drawing.Point(85, 8);
            this.txtpath.Name = "txtpath";
            this.txtpath.ReadOnly = true;
            this.txtpath.Size = new System.Drawing.Size(147, 24);
            this.txtpath.TabIndex = 228;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(179, 86);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 523;
            this.btn_close.Values.Text = "退 出";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // lbsql
            // 
            this.lbsql.Location = new System.Drawing.Point(16, 9);
            this.lbsql.Name = "lbsql";
            this.lbsql.Size = new System.Drawing.Size(78, 20);
            this.lbsql.TabIndex = 227;
            this.lbsql.Values.Text = "备份文件：";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(83, 86);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 522;
            this.btn_save.Values.Text = "还 原";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonGroupBox4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(10, 7);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_openpath);
            this.kryptonGroupBox4.Panel.Controls.Add(this.txtpath);
            this.kryptonGroupBox4.Panel.Controls.Add(this.lbsql);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(261, 71);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroupBox4.TabIndex = 521;
            this.kryptonGroupBox4.Text = "数据还原";
            this.kryptonGroupBox4.Values.Heading = "数据还原";
            // 
            // btn_openpath
            // 
            this.btn_openpath.FlatAppearance.BorderSize = 0;
            this.btn_openpath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_openpath.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_openpath.Location = new System.Drawing.Point(233, 13);
            this.btn_openpath.Name = "btn_openpath";
            this.btn_openpath.Size = new System.Drawing.Size(16, 16);
            this.btn_openpath.TabIndex = 1063;
            this.btn_openpath.UseVisualStyleBackColor = true;
            this.btn_openpath.Click += new System.EventHandler(this.btn_openpath_Click);
            // 
            // Data_RestoreFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(280, 119);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Name = "Data_RestoreFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据还原";
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpath;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbsql;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox4;
        private System.Windows.Forms.Button btn_openpath;
    }
}
