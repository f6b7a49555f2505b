namespace NORRORIO
{
    partial class SignawokesetFrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btn_corp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_code = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_corporder = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_proname = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_amount = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_beginarea = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_endarea = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_endnetwork = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_networktel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_signtime = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtcontent = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.kryptonGroupBox4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom2;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(12, 6);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_corp);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_code);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_corporder);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_proname);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_amount);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_beginarea);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_endarea);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_endnetwork);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_networktel);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_signtime);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(603, 91);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroupBox4.TabIndex = 1050;
            this.kryptonGroupBox4.Text = "运单信息";
            this.kryptonGroupBox4.Values.Heading = "运单信息";
            // 
            // btn_corp
            // 
            this.btn_corp.Location = new System.Drawing.Point(14, 2);
            this.btn_corp.Name = "btn_corp";
            this.btn_corp.Size = new System.Drawing.Size(90, 25);
            this.btn_corp.TabIndex = 0;
            this.btn_corp.Values.Text = "发货人";
            this.btn_corp.Click += new System.EventHandler(this.btn_corp_Click);
            // 
            // btn_code
            // 
            this.btn_code.Location = new System.Drawing.Point(137, 2);
            this.btn_code.Name = "btn_code";
            this.btn_code.Size = new System.Drawing.Size(90, 25);
            this.btn_code.TabIndex = 1;
            this.btn_code.Values.Text = "托运单号";
            this.btn_code.Click += new System.EventHandler(this.btn_code_Click);
            // 
            // btn_corporder
            // 
            this.btn_corporder.Location = new System.Drawing.Point(251, 2);
            this.btn_corporder.Name = "btn_corporder";
            this.btn_corporder.Size = new System.Drawing.Size(90, 25);
            this.btn_corporder.TabIndex = 2;
            this.btn_corporder.Values.Text = "货号";
            this.btn_corporder.Click += new System.EventHandler(this.btn_corporder_Click);
            // 
            // btn_proname
            // 
            this.btn_proname.Location = new System.Drawing.Point(375, 2);
            this.btn_proname.Name = "btn_proname";
            this.btn_proname.Size = new System.Drawing.Size(90, 25);
            this.btn_proname.TabIndex = 3;
            this.btn_proname.Values.Text = "货物名称";
            this.btn_proname.Click += new System.EventHandler(this.btn_proname_Click);
            // 
            // btn_amount
            // 
            this.btn_amount.Location = new System.Drawing.Point(498, 2);
            this.btn_amount.Name = "btn_amount";
            this.btn_amount.Size = new System.Drawing.Size(90, 25);
            this.btn_amount.TabIndex = 4;
            this.btn_amount.Values.Text = "货物数量";
            this.btn_amount.Click += new System.EventHandler(this.btn_amount_Click);
            // 
            // btn_beginarea
            // 
            this.btn_beginarea.Location = new System.Drawing.Point(14, 33);
            this.btn_beginarea.Name = "btn_beginarea";
            this.btn_beginarea.Size = new System.Drawing.Size(90, 25);
            this.btn_beginarea.TabIndex = 5;
            this.btn_beginarea.Values.Text = "始发地";
            this.btn_beginarea.Click += new System.EventHandler(this.btn_beginarea_Click);
            // 
            // btn_endarea
            // 
            this.btn_endarea.Location = new System.Drawing.Point(137, 33);
            this.btn_endarea.Name = "btn_endarea";
            this.btn_endarea.Size = new System.Drawing.Size(90, 25);
            this.btn_endarea.TabIndex = 6;
            this.btn_endarea.Values.Text = "目的地";
            this.btn_endarea.Click += new System.EventHandler(this.btn_endarea_Click);
            // 
            // btn_endnetwork
            // 
            this.btn_endnetwork.Location = new System.Drawing.Point(251, 33);
            this.btn_endnetwork.Name = "btn_endnetwork";
            this.btn_endnetwork.Size = new System.Drawing.Size(90, 25);
            this.btn_endnetwork.TabIndex = 7;
            this.btn_endnetwork.Values.Text = "到货网点";
            this.btn_endnetwork.Click += new System.EventHandler(this.btn_endnetwork_Click);
            // 
            // btn_networktel
            // 
            this.btn_networktel.Location = new System.Drawing.Point(375, 33);
            this.btn_networktel.Name = "btn_networktel";
            this.btn_networktel.Size = new System.Drawing.Size(90, 25);
            this.btn_networktel.TabIndex = 8;
            this.btn_networktel.Values.Text = "网点电话";
            this.btn_networktel.Click += new System.EventHandler(this.btn_networktel_Click);
            // 
            // btn_signtime
            // 
            this.btn_signtime.Location = new System.Drawing.Point(498, 33);
            this.btn_signtime.Name = "btn_signtime";
            this.btn_signtime.Size = new System.Drawing.Size(90, 25);
            this.btn_signtime.TabIndex = 9;
            this.btn_signtime.Values.Text = "签收时间";
            this.btn_signtime.Click += new System.EventHandler(this.btn_signtime_Click);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom2;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 102);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcontent);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(603, 167);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroupBox1.TabIndex = 1051;
            this.kryptonGroupBox1.Text = "短信内容格式";
            this.kryptonGroupBox1.Values.Heading = "短信内容格式";
            // 
            // txtcontent
            // 
            this.txtcontent.Location = new System.Drawing.Point(12, 7);
            this.txtcontent.Multiline = true;
            this.txtcontent.Name = "txtcontent";
            this.txtcontent.Size = new System.Drawing.Size(576, 128);
            this.txtcontent.TabIndex = 0;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(426, 276);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1052;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(522, 276);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 1053;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // SignawokesetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(627, 306);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_exit);
            this.Name = "SignawokesetFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "签收短信提醒设置";
            this.Load += new System.EventHandler(this.SignawokesetFrm_Load);
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_corp;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_code;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_corporder;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_proname;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_amount;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_beginarea;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_endarea;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_endnetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_networktel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_signtime;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcontent;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
    }
}
