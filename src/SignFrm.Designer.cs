using System.Drawing;
namespace NORRORIO
{
    partial class SignFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignFrm));
            this.cbds = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtshman = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ddlycstate = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbsms = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtpickxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbgfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbcode = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdsmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtpickqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtpickmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtshcard = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtfromnetworkid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtfromcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttonetworkid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ddlycstate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbds
            // 
            this.cbds.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbds.Location = new System.Drawing.Point(193, 6);
            this.cbds.Name = "cbds";
            this.cbds.Size = new System.Drawing.Size(48, 19);
            this.cbds.TabIndex = 1055;
            this.cbds.Text = "代收";
            this.cbds.Values.Text = "代收";
            // 
            // txtshman
            // 
            this.txtshman.Location = new System.Drawing.Point(69, 3);
            this.txtshman.Name = "txtshman";
            this.txtshman.Size = new System.Drawing.Size(120, 23);
            this.txtshman.TabIndex = 1054;
            // 
            // ddlycstate
            // 
            this.ddlycstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlycstate.DropDownWidth = 127;
            this.ddlycstate.Location = new System.Drawing.Point(69, 104);
            this.ddlycstate.Name = "ddlycstate";
            this.ddlycstate.Size = new System.Drawing.Size(120, 23);
            this.ddlycstate.TabIndex = 1053;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(2, 105);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel13.TabIndex = 1052;
            this.kryptonLabel13.Values.Text = "签收状态：";
            // 
            // cbsms
            // 
            this.cbsms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsms.Location = new System.Drawing.Point(523, 109);
            this.cbsms.Name = "cbsms";
            this.cbsms.Size = new System.Drawing.Size(110, 19);
            this.cbsms.TabIndex = 1051;
            this.cbsms.Text = "发短信给发货方";
            this.cbsms.Values.Text = "发短信给发货方";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(483, 360);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1045;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtpickxfmoney
            // 
            this.txtpickxfmoney.Location = new System.Drawing.Point(305, 70);
            this.txtpickxfmoney.Name = "txtpickxfmoney";
            this.txtpickxfmoney.Size = new System.Drawing.Size(120, 23);
            this.txtpickxfmoney.TabIndex = 1048;
            this.txtpickxfmoney.Leave += new System.EventHandler(this.txtpickxfmoney_Leave);
            this.txtpickxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpickxfmoney_KeyPress);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(263, 72);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel11.TabIndex = 1047;
            this.kryptonLabel11.Values.Text = "现付：";
            // 
            // txtbgfmoney
            // 
            this.txtbgfmoney.Location = new System.Drawing.Point(523, 37);
            this.txtbgfmoney.Name = "txtbgfmoney";
            this.txtbgfmoney.Size = new System.Drawing.Size(120, 23);
            this.txtbgfmoney.TabIndex = 1046;
            this.txtbgfmoney.Leave += new System.EventHandler(this.txtbgfmoney_Leave);
            this.txtbgfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbgfmoney_KeyPress);
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(369, 362);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(24, 23);
            this.txtcorpid.TabIndex = 1043;
            this.txtcorpid.Visible = false;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(425, 39);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(97, 19);
            this.kryptonLabel12.TabIndex = 1045;
            this.kryptonLabel12.Values.Text = "保管费及其他：";
            // 
            // lbcode
            // 
            this.lbcode.Location = new System.Drawing.Point(196, 365);
            this.lbcode.Name = "lbcode";
            this.lbcode.Size = new System.Drawing.Size(71, 19);
            this.lbcode.TabIndex = 1049;
            this.lbcode.Values.Text = "1234567890";
            this.lbcode.Visible = false;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(14, 6);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(60, 19);
            this.kryptonLabel8.TabIndex = 1040;
            this.kryptonLabel8.Values.Text = "签收人：";
            // 
            // txtdsmoney
            // 
            this.txtdsmoney.Enabled = false;
            this.txtdsmoney.Location = new System.Drawing.Point(305, 37);
            this.txtdsmoney.Name = "txtdsmoney";
            this.txtdsmoney.Size = new System.Drawing.Size(120, 23);
            this.txtdsmoney.TabIndex = 1035;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(236, 39);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel6.TabIndex = 1034;
            this.kryptonLabel6.Values.Text = "代收货款：";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonGroupBox1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 8);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbds);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtshman);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddlycstate);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel13);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbsms);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtpickxfmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtbgfmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdsmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtpickqfmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel15);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel16);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtpickmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel17);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtremark);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtshcard);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(659, 344);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.TabIndex = 1047;
            this.kryptonGroupBox1.Text = "签收信息";
            this.kryptonGroupBox1.Values.Heading = "签收信息";
            // 
            // txtpickqfmoney
            // 
            this.txtpickqfmoney.Location = new System.Drawing.Point(523, 70);
            this.txtpickqfmoney.Name = "txtpickqfmoney";
            this.txtpickqfmoney.Size = new System.Drawing.Size(120, 23);
            this.txtpickqfmoney.TabIndex = 1031;
            this.txtpickqfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpickqfmoney_KeyPress);
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(480, 72);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel15.TabIndex = 1030;
            this.kryptonLabel15.Values.Text = "欠付：";
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(69, 70);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(120, 23);
            this.txtmoney.TabIndex = 1029;
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(1, 72);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel16.TabIndex = 1028;
            this.kryptonLabel16.Values.Text = "应收金额：";
            // 
            // txtpickmoney
            // 
            this.txtpickmoney.Enabled = false;
            this.txtpickmoney.Location = new System.Drawing.Point(69, 37);
            this.txtpickmoney.Name = "txtpickmoney";
            this.txtpickmoney.Size = new System.Drawing.Size(120, 23);
            this.txtpickmoney.TabIndex = 1027;
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(28, 39);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel17.TabIndex = 1026;
            this.kryptonLabel17.Values.Text = "提付：";
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(523, 5);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(120, 21);
            this.txttime.TabIndex = 762;
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(69, 141);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(572, 167);
            this.txtremark.TabIndex = 224;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(15, 139);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(60, 19);
            this.kryptonLabel9.TabIndex = 216;
            this.kryptonLabel9.Values.Text = "备    注：";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(453, 6);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel7.TabIndex = 214;
            this.kryptonLabel7.Values.Text = "签收时间：";
            // 
            // txtshcard
            // 
            this.txtshcard.Location = new System.Drawing.Point(305, 4);
            this.txtshcard.Name = "txtshcard";
            this.txtshcard.Size = new System.Drawing.Size(120, 23);
            this.txtshcard.TabIndex = 206;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(237, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel1.TabIndex = 205;
            this.kryptonLabel1.Values.Text = "证件号(*)：";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(579, 360);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 1046;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // txtfromnetworkid
            // 
            this.txtfromnetworkid.Location = new System.Drawing.Point(49, 362);
            this.txtfromnetworkid.Name = "txtfromnetworkid";
            this.txtfromnetworkid.Size = new System.Drawing.Size(27, 23);
            this.txtfromnetworkid.TabIndex = 1051;
            this.txtfromnetworkid.Text = "0";
            this.txtfromnetworkid.Visible = false;
            // 
            // txtfromcorpid
            // 
            this.txtfromcorpid.Location = new System.Drawing.Point(16, 361);
            this.txtfromcorpid.Name = "txtfromcorpid";
            this.txtfromcorpid.Size = new System.Drawing.Size(27, 23);
            this.txtfromcorpid.TabIndex = 1050;
            this.txtfromcorpid.Text = "0";
            this.txtfromcorpid.Visible = false;
            // 
            // txttonetworkid
            // 
            this.txttonetworkid.Location = new System.Drawing.Point(348, 362);
            this.txttonetworkid.Name = "txttonetworkid";
            this.txttonetworkid.Size = new System.Drawing.Size(15, 23);
            this.txttonetworkid.TabIndex = 1052;
            this.txttonetworkid.Visible = false;
            // 
            // SignFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(683, 392);
            this.Controls.Add(this.txttonetworkid);
            this.Controls.Add(this.txtfromnetworkid);
            this.Controls.Add(this.txtfromcorpid);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.lbcode);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.txtcorpid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SignFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "签收";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SignFrm_FormClosing);
            this.Load += new System.EventHandler(this.SignFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ddlycstate)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbds;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtshman;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlycstate;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbsms;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpickxfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbgfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdsmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpickqfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpickmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtshcard;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtfromnetworkid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtfromcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttonetworkid;
    }
}
