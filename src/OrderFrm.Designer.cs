namespace NORRORIO
{
    partial class OrderFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtproname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.boxpro = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.txtprice = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ddlpricesort = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.boxcorp3 = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cboutocode = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorporder = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlman = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddltoarea = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddltonetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbfb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddltofnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtcorpname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewcorp = new System.Windows.Forms.Button();
            this.boxcorp = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.boxcorp11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcompany = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttel = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtadd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.GroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtcorpname2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewcorp2 = new System.Windows.Forms.Button();
            this.boxcorp2 = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.boxcorp22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpid2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmobile2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcompany2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttel2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtadd2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.pro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_pack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_buck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_insuremoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.kryptonLabel31 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttranmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtpickupmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdelivermoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel34 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtzxmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel35 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtothermoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel36 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtinsure = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel37 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtinsuremoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel38 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel39 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtrepaymoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel40 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtpickmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel41 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtreceiptmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel42 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmonthmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel43 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdsmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel44 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdssxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel45 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpname3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewcorp3 = new System.Windows.Forms.Button();
            this.txtcorpid3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel46 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtywmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbjh = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbdhfh = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbshsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbkp = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbqhd = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel47 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtreceiptamount = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel48 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbqfs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel49 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_mb = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_mb2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_printbq = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_print = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_saveprint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.ddlpricesort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltoarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltofnetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox1)).BeginInit();
            this.GroupBox1.Panel.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // txtproname
            // 
            this.txtproname.Location = new System.Drawing.Point(10, 240);
            this.txtproname.Name = "txtproname";
            this.txtproname.Size = new System.Drawing.Size(150, 23);
            this.txtproname.TabIndex = 2;
            this.txtproname.Visible = false;
            this.txtproname.TextChanged += new System.EventHandler(this.txtproname_TextChanged);
            this.txtproname.Leave += new System.EventHandler(this.txtproname_Leave);
            // 
            // boxpro
            // 
            this.boxpro.Location = new System.Drawing.Point(10, 263);
            this.boxpro.Name = "boxpro";
            this.boxpro.Size = new System.Drawing.Size(150, 23);
            this.boxpro.TabIndex = 3;
            this.boxpro.Visible = false;
            this.boxpro.SelectedValueChanged += new System.EventHandler(this.boxpro_SelectedValueChanged);
            // 
            // txtprice
            // 
            this.txtprice.Location = new System.Drawing.Point(560, 240);
            this.txtprice.Name = "txtprice";
            this.txtprice.Size = new System.Drawing.Size(50, 23);
            this.txtprice.TabIndex = 4;
            this.txtprice.Visible = false;
            this.txtprice.Leave += new System.EventHandler(this.txtprice_Leave);
            // 
            // ddlpricesort
            // 
            this.ddlpricesort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlpricesort.DropDownWidth = 50;
            this.ddlpricesort.Location = new System.Drawing.Point(610, 240);
            this.ddlpricesort.Name = "ddlpricesort";
            this.ddlpricesort.Size = new System.Drawing.Size(50, 21);
            this.ddlpricesort.TabIndex = 5;
            this.ddlpricesort.Visible = false;
            // 
            // boxcorp3
            // 
            this.boxcorp3.Location = new System.Drawing.Point(468, 479);
            this.boxcorp3.Name = "boxcorp3";
            this.boxcorp3.Size = new System.Drawing.Size(120, 23);
            this.boxcorp3.TabIndex = 6;
            this.boxcorp3.Visible = false;
            this.boxcorp3.SelectedValueChanged += new System.EventHandler(this.boxcorp3_SelectedValueChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 10);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(72, 20);
            this.kryptonLabel1.TabIndex = 7;
            this.kryptonLabel1.Values.Text = "运单号(*)：";
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(80, 8);
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(110, 23);
            this.txtcode.TabIndex = 8;
            // 
            // cboutocode
            // 
            this.cboutocode.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cboutocode.Location = new System.Drawing.Point(193, 10);
            this.cboutocode.Name = "cboutocode";
            this.cboutocode.Size = new System.Drawing.Size(48, 20);
            this.cboutocode.TabIndex = 9;
            this.cboutocode.Text = "自动";
            this.cboutocode.Values.Text = "自动";
            this.cboutocode.CheckedChanged += new System.EventHandler(this.cboutocode_CheckedChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(248, 10);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(72, 20);
            this.kryptonLabel2.TabIndex = 10;
            this.kryptonLabel2.Values.Text = "托运日期：";
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(318, 8);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(100, 21);
            this.txttime.TabIndex = 11;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(430, 10);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel3.TabIndex = 12;
            this.kryptonLabel3.Values.Text = "货号：";
            // 
            // txtcorporder
            // 
            this.txtcorporder.Location = new System.Drawing.Point(470, 8);
            this.txtcorporder.Name = "txtcorporder";
            this.txtcorporder.Size = new System.Drawing.Size(110, 23);
            this.txtcorporder.TabIndex = 13;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(592, 10);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel4.TabIndex = 14;
            this.kryptonLabel4.Values.Text = "业务员：";
            // 
            // ddlman
            // 
            this.ddlman.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlman.DropDownWidth = 132;
            this.ddlman.Location = new System.Drawing.Point(648, 8);
            this.ddlman.Name = "ddlman";
            this.ddlman.Size = new System.Drawing.Size(132, 21);
            this.ddlman.TabIndex = 15;
            this.ddlman.DropDownClosed += new System.EventHandler(this.ddlman_DropDownClosed);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(8, 40);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(72, 20);
            this.kryptonLabel5.TabIndex = 16;
            this.kryptonLabel5.Values.Text = "目的地(*)：";
            // 
            // ddltoarea
            // 
            this.ddltoarea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltoarea.DropDownWidth = 110;
            this.ddltoarea.Location = new System.Drawing.Point(80, 38);
            this.ddltoarea.Name = "ddltoarea";
            this.ddltoarea.Size = new System.Drawing.Size(110, 21);
            this.ddltoarea.TabIndex = 17;
            this.ddltoarea.DropDownClosed += new System.EventHandler(this.ddltoarea_DropDownClosed);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(248, 40);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(72, 20);
            this.kryptonLabel6.TabIndex = 18;
            this.kryptonLabel6.Values.Text = "到站(*)：";
            // 
            // ddltonetwork
            // 
            this.ddltonetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltonetwork.DropDownWidth = 100;
            this.ddltonetwork.Location = new System.Drawing.Point(318, 38);
            this.ddltonetwork.Name = "ddltonetwork";
            this.ddltonetwork.Size = new System.Drawing.Size(100, 21);
            this.ddltonetwork.TabIndex = 19;
            this.ddltonetwork.DropDownClosed += new System.EventHandler(this.ddltonetwork_DropDownClosed);
            // 
            // cbfb
            // 
            this.cbfb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbfb.Location = new System.Drawing.Point(430, 40);
            this.cbfb.Name = "cbfb";
            this.cbfb.Size = new System.Drawing.Size(50, 20);
            this.cbfb.TabIndex = 20;
            this.cbfb.Text = "分拨";
            this.cbfb.Values.Text = "分拨";
            this.cbfb.CheckedChanged += new System.EventHandler(this.cbfb_CheckedChanged);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(480, 40);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(72, 20);
            this.kryptonLabel7.TabIndex = 21;
            this.kryptonLabel7.Values.Text = "分拨中心：";
            // 
            // ddltofnetwork
            // 
            this.ddltofnetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltofnetwork.DropDownWidth = 110;
            this.ddltofnetwork.Location = new System.Drawing.Point(548, 38);
            this.ddltofnetwork.Name = "ddltofnetwork";
            this.ddltofnetwork.Size = new System.Drawing.Size(110, 21);
            this.ddltofnetwork.TabIndex = 22;
            // 
            // txtcorpname
            // 
            this.txtcorpname.Location = new System.Drawing.Point(69, 3);
            this.txtcorpname.Name = "txtcorpname";
            this.txtcorpname.Size = new System.Drawing.Size(100, 23);
            this.txtcorpname.TabIndex = 23;
            this.txtcorpname.TextChanged += new System.EventHandler(this.txtcorpname_TextChanged);
            this.txtcorpname.Leave += new System.EventHandler(this.txtcorpname2_Leave);
            // 
            // btn_viewcorp
            // 
            this.btn_viewcorp.FlatAppearance.BorderSize = 0;
            this.btn_viewcorp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcorp.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewcorp.Location = new System.Drawing.Point(170, 6);
            this.btn_viewcorp.Name = "btn_viewcorp";
            this.btn_viewcorp.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcorp.TabIndex = 24;
            this.btn_viewcorp.UseVisualStyleBackColor = true;
            this.btn_viewcorp.Click += new System.EventHandler(this.btn_viewcorp_Click);
            // 
            // boxcorp
            // 
            this.boxcorp.Location = new System.Drawing.Point(69, 25);
            this.boxcorp.Name = "boxcorp";
            this.boxcorp.Size = new System.Drawing.Size(141, 23);
            this.boxcorp.TabIndex = 25;
            this.boxcorp.Visible = false;
            this.boxcorp.SelectedValueChanged += new System.EventHandler(this.boxcorp_SelectedValueChanged);
            // 
            // boxcorp11
            // 
            this.boxcorp11.Location = new System.Drawing.Point(186, 5);
            this.boxcorp11.Name = "boxcorp11";
            this.boxcorp11.Size = new System.Drawing.Size(38, 20);
            this.boxcorp11.TabIndex = 26;
            this.boxcorp11.Visible = false;
            this.boxcorp11.Values.Text = "新客户";
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(214, 1);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(10, 23);
            this.txtcorpid.TabIndex = 27;
            this.txtcorpid.Text = "0";
            this.txtcorpid.Visible = false;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(225, 3);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel11.TabIndex = 28;
            this.kryptonLabel11.Values.Text = "手机：";
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(265, 3);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(100, 23);
            this.txtmobile.TabIndex = 29;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(29, 43);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel12.TabIndex = 30;
            this.kryptonLabel12.Values.Text = "公司：";
            // 
            // txtcompany
            // 
            this.txtcompany.Location = new System.Drawing.Point(69, 41);
            this.txtcompany.Name = "txtcompany";
            this.txtcompany.Size = new System.Drawing.Size(142, 23);
            this.txtcompany.TabIndex = 31;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(225, 43);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel13.TabIndex = 32;
            this.kryptonLabel13.Values.Text = "电话：";
            // 
            // txttel
            // 
            this.txttel.Location = new System.Drawing.Point(265, 41);
            this.txttel.Name = "txttel";
            this.txttel.Size = new System.Drawing.Size(100, 23);
            this.txttel.TabIndex = 33;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(29, 81);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel14.TabIndex = 34;
            this.kryptonLabel14.Values.Text = "地址：";
            // 
            // txtadd
            // 
            this.txtadd.Location = new System.Drawing.Point(69, 81);
            this.txtadd.Name = "txtadd";
            this.txtadd.Size = new System.Drawing.Size(296, 23);
            this.txtadd.TabIndex = 35;
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel15.TabIndex = 36;
            this.kryptonLabel15.Values.Text = "发货人(*)：";
            // 
            // GroupBox1
            // 
            this.GroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.GroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabOneNote;
            this.GroupBox1.Location = new System.Drawing.Point(8, 66);
            this.GroupBox1.Name = "GroupBox1";
            // 
            // GroupBox1.Panel
            // 
            this.GroupBox1.Panel.Controls.Add(this.txtcorpname);
            this.GroupBox1.Panel.Controls.Add(this.btn_viewcorp);
            this.GroupBox1.Panel.Controls.Add(this.boxcorp);
            this.GroupBox1.Panel.Controls.Add(this.boxcorp11);
            this.GroupBox1.Panel.Controls.Add(this.txtcorpid);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.GroupBox1.Panel.Controls.Add(this.txtmobile);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel12);
            this.GroupBox1.Panel.Controls.Add(this.txtcompany);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel13);
            this.GroupBox1.Panel.Controls.Add(this.txttel);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel14);
            this.GroupBox1.Panel.Controls.Add(this.txtadd);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel15);
            this.GroupBox1.Size = new System.Drawing.Size(380, 137);
            this.GroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.GroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.GroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.GroupBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.GroupBox1.TabIndex = 37;
            this.GroupBox1.Text = "发货方";
            this.GroupBox1.Values.Heading = "发货方";
            // 
            // txtcorpname2
            // 
            this.txtcorpname2.Location = new System.Drawing.Point(69, 3);
            this.txtcorpname2.Name = "txtcorpname2";
            this.txtcorpname2.Size = new System.Drawing.Size(100, 23);
            this.txtcorpname2.TabIndex = 38;
            this.txtcorpname2.TextChanged += new System.EventHandler(this.txtcorpname2_TextChanged);
            // 
            // btn_viewcorp2
            // 
            this.btn_viewcorp2.FlatAppearance.BorderSize = 0;
            this.btn_viewcorp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcorp2.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewcorp2.Location = new System.Drawing.Point(170, 6);
            this.btn_viewcorp2.Name = "btn_viewcorp2";
            this.btn_viewcorp2.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcorp2.TabIndex = 39;
            this.btn_viewcorp2.UseVisualStyleBackColor = true;
            this.btn_viewcorp2.Click += new System.EventHandler(this.btn_viewcorp2_Click);
            // 
            // boxcorp2
            // 
            this.boxcorp2.Location = new System.Drawing.Point(69, 25);
            this.boxcorp2.Name = "boxcorp2";
            this.boxcorp2.Size = new System.Drawing.Size(141, 23);
            this.boxcorp2.TabIndex = 40;
            this.boxcorp2.Visible = false;
            this.boxcorp2.SelectedValueChanged += new System.EventHandler(this.boxcorp2_SelectedValueChanged);
            // 
            // boxcorp22
            // 
            this.boxcorp22.Location = new System.Drawing.Point(186, 5);
            this.boxcorp22.Name = "boxcorp22";
            this.boxcorp22.Size = new System.Drawing.Size(38, 20);
            this.boxcorp22.TabIndex = 41;
            this.boxcorp22.Visible = false;
            this.boxcorp22.Values.Text = "新客户";
            // 
            // txtcorpid2
            // 
            this.txtcorpid2.Location = new System.Drawing.Point(214, 1);
            this.txtcorpid2.Name = "txtcorpid2";
            this.txtcorpid2.Size = new System.Drawing.Size(10, 23);
            this.txtcorpid2.TabIndex = 42;
            this.txtcorpid2.Text = "0";
            this.txtcorpid2.Visible = false;
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(225, 3);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel21.TabIndex = 43;
            this.kryptonLabel21.Values.Text = "手机：";
            // 
            // txtmobile2
            // 
            this.txtmobile2.Location = new System.Drawing.Point(265, 3);
            this.txtmobile2.Name = "txtmobile2";
            this.txtmobile2.Size = new System.Drawing.Size(100, 23);
            this.txtmobile2.TabIndex = 44;
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.Location = new System.Drawing.Point(29, 43);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel22.TabIndex = 45;
            this.kryptonLabel22.Values.Text = "公司：";
            // 
            // txtcompany2
            // 
            this.txtcompany2.Location = new System.Drawing.Point(69, 41);
            this.txtcompany2.Name = "txtcompany2";
            this.txtcompany2.Size = new System.Drawing.Size(142, 23);
            this.txtcompany2.TabIndex = 46;
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.Location = new System.Drawing.Point(225, 43);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel23.TabIndex = 47;
            this.kryptonLabel23.Values.Text = "电话：";
            // 
            // txttel2
            // 
            this.txttel2.Location = new System.Drawing.Point(265, 41);
            this.txttel2.Name = "txttel2";
            this.txttel2.Size = new System.Drawing.Size(100, 23);
            this.txttel2.TabIndex = 48;
            // 
            // kryptonLabel24
            // 
            this.kryptonLabel24.Location = new System.Drawing.Point(29, 81);
            this.kryptonLabel24.Name = "kryptonLabel24";
            this.kryptonLabel24.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel24.TabIndex = 49;
            this.kryptonLabel24.Values.Text = "地址：";
            // 
            // txtadd2
            // 
            this.txtadd2.Location = new System.Drawing.Point(69, 81);
            this.txtadd2.Name = "txtadd2";
            this.txtadd2.Size = new System.Drawing.Size(296, 23);
            this.txtadd2.TabIndex = 50;
            // 
            // kryptonLabel25
            // 
            this.kryptonLabel25.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel25.Name = "kryptonLabel25";
            this.kryptonLabel25.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel25.TabIndex = 51;
            this.kryptonLabel25.Values.Text = "收货人(*)：";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabOneNote;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(400, 66);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcorpname2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_viewcorp2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.boxcorp2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.boxcorp22);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcorpid2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel21);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmobile2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel22);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcompany2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel23);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel24);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtadd2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel25);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(380, 137);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroupBox1.TabIndex = 52;
            this.kryptonGroupBox1.Text = "收货方";
            this.kryptonGroupBox1.Values.Heading = "收货方";
            // 
            // pro_name
            // 
            this.pro_name.HeaderText = "品名(*)";
            this.pro_name.Name = "pro_name";
            this.pro_name.ReadOnly = true;
            this.pro_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pro_name.Width = 150;
            // 
            // pro_pack
            // 
            this.pro_pack.HeaderText = "包装";
            this.pro_pack.Name = "pro_pack";
            this.pro_pack.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pro_pack.Width = 80;
            // 
            // pro_amount
            // 
            this.pro_amount.HeaderText = "件数";
            this.pro_amount.Name = "pro_amount";
            this.pro_amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pro_amount.Width = 70;
            // 
            // pro_weight
            // 
            this.pro_weight.HeaderText = "重量(KG)";
            this.pro_weight.Name = "pro_weight";
            this.pro_weight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pro_weight.Width = 80;
            // 
            // pro_buck
            // 
            this.pro_buck.HeaderText = "体积(方)";
            this.pro_buck.Name = "pro_buck";
            this.pro_buck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pro_buck.Width = 70;
            // 
            // pro_price
            // 
            this.pro_price.HeaderText = "单价";
            this.pro_price.Name = "pro_price";
            this.pro_price.ReadOnly = true;
            this.pro_price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pro_price.Width = 100;
            // 
            // pro_money
            // 
            this.pro_money.HeaderText = "运费";
            this.pro_money.Name = "pro_money";
            this.pro_money.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pro_money.Width = 90;
            // 
            // pro_insuremoney
            // 
            this.pro_insuremoney.HeaderText = "投保价值";
            this.pro_insuremoney.Name = "pro_insuremoney";
            this.pro_insuremoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pro_insuremoney.Width = 90;
            // 
            // dv_grid
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToDeleteRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pro_name,
            this.pro_pack,
            this.pro_amount,
            this.pro_weight,
            this.pro_buck,
            this.pro_price,
            this.pro_money,
            this.pro_insuremoney});
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(8, 212);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.RowHeadersVisible = false;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.Size = new System.Drawing.Size(772, 150);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.TabIndex = 53;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellValueChanged);
            // 
            // kryptonLabel31
            // 
            this.kryptonLabel31.Location = new System.Drawing.Point(8, 374);
            this.kryptonLabel31.Name = "kryptonLabel31";
            this.kryptonLabel31.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel31.TabIndex = 54;
            this.kryptonLabel31.Values.Text = "运费：";
            // 
            // txttranmoney
            // 
            this.txttranmoney.Location = new System.Drawing.Point(80, 372);
            this.txttranmoney.Name = "txttranmoney";
            this.txttranmoney.Size = new System.Drawing.Size(115, 23);
            this.txttranmoney.TabIndex = 55;
            this.txttranmoney.ReadOnly = true;
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(203, 374);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel32.TabIndex = 56;
            this.kryptonLabel32.Values.Text = "提货费：";
            // 
            // txtpickupmoney
            // 
            this.txtpickupmoney.Location = new System.Drawing.Point(275, 372);
            this.txtpickupmoney.Name = "txtpickupmoney";
            this.txtpickupmoney.Size = new System.Drawing.Size(115, 23);
            this.txtpickupmoney.TabIndex = 57;
            this.txtpickupmoney.Leave += new System.EventHandler(this.txtmoney_Leave);
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(398, 374);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel33.TabIndex = 58;
            this.kryptonLabel33.Values.Text = "送货费：";
            // 
            // txtdelivermoney
            // 
            this.txtdelivermoney.Location = new System.Drawing.Point(470, 372);
            this.txtdelivermoney.Name = "txtdelivermoney";
            this.txtdelivermoney.Size = new System.Drawing.Size(115, 23);
            this.txtdelivermoney.TabIndex = 59;
            this.txtdelivermoney.Leave += new System.EventHandler(this.txtmoney_Leave);
            // 
            // kryptonLabel34
            // 
            this.kryptonLabel34.Location = new System.Drawing.Point(593, 374);
            this.kryptonLabel34.Name = "kryptonLabel34";
            this.kryptonLabel34.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel34.TabIndex = 60;
            this.kryptonLabel34.Values.Text = "装卸费：";
            // 
            // txtzxmoney
            // 
            this.txtzxmoney.Location = new System.Drawing.Point(665, 372);
            this.txtzxmoney.Name = "txtzxmoney";
            this.txtzxmoney.Size = new System.Drawing.Size(115, 23);
            this.txtzxmoney.TabIndex = 61;
            this.txtzxmoney.Leave += new System.EventHandler(this.txtmoney_Leave);
            // 
            // kryptonLabel35
            // 
            this.kryptonLabel35.Location = new System.Drawing.Point(8, 402);
            this.kryptonLabel35.Name = "kryptonLabel35";
            this.kryptonLabel35.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel35.TabIndex = 62;
            this.kryptonLabel35.Values.Text = "其他费用：";
            // 
            // txtothermoney
            // 
            this.txtothermoney.Location = new System.Drawing.Point(80, 400);
            this.txtothermoney.Name = "txtothermoney";
            this.txtothermoney.Size = new System.Drawing.Size(115, 23);
            this.txtothermoney.TabIndex = 63;
            this.txtothermoney.Leave += new System.EventHandler(this.txtmoney_Leave);
            // 
            // kryptonLabel36
            // 
            this.kryptonLabel36.Location = new System.Drawing.Point(203, 402);
            this.kryptonLabel36.Name = "kryptonLabel36";
            this.kryptonLabel36.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel36.TabIndex = 64;
            this.kryptonLabel36.Values.Text = "投保价值：";
            // 
            // txtinsure
            // 
            this.txtinsure.Location = new System.Drawing.Point(275, 400);
            this.txtinsure.Name = "txtinsure";
            this.txtinsure.Size = new System.Drawing.Size(115, 23);
            this.txtinsure.TabIndex = 65;
            this.txtinsure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtinsure_KeyPress);
            // 
            // kryptonLabel37
            // 
            this.kryptonLabel37.Location = new System.Drawing.Point(398, 402);
            this.kryptonLabel37.Name = "kryptonLabel37";
            this.kryptonLabel37.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel37.TabIndex = 66;
            this.kryptonLabel37.Values.Text = "保费：";
            // 
            // txtinsuremoney
            // 
            this.txtinsuremoney.Location = new System.Drawing.Point(470, 400);
            this.txtinsuremoney.Name = "txtinsuremoney";
            this.txtinsuremoney.Size = new System.Drawing.Size(115, 23);
            this.txtinsuremoney.TabIndex = 67;
            this.txtinsuremoney.Leave += new System.EventHandler(this.txtmoney_Leave);
            // 
            // kryptonLabel38
            // 
            this.kryptonLabel38.Location = new System.Drawing.Point(593, 402);
            this.kryptonLabel38.Name = "kryptonLabel38";
            this.kryptonLabel38.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel38.TabIndex = 68;
            this.kryptonLabel38.Values.Text = "总运费：";
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(665, 400);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(115, 23);
            this.txtmoney.TabIndex = 69;
            this.txtmoney.ReadOnly = true;
            // 
            // kryptonLabel39
            // 
            this.kryptonLabel39.Location = new System.Drawing.Point(8, 430);
            this.kryptonLabel39.Name = "kryptonLabel39";
            this.kryptonLabel39.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel39.TabIndex = 70;
            this.kryptonLabel39.Values.Text = "现付：";
            // 
            // txtrepaymoney
            // 
            this.txtrepaymoney.Location = new System.Drawing.Point(80, 428);
            this.txtrepaymoney.Name = "txtrepaymoney";
            this.txtrepaymoney.Size = new System.Drawing.Size(115, 23);
            this.txtrepaymoney.TabIndex = 71;
            // 
            // kryptonLabel40
            // 
            this.kryptonLabel40.Location = new System.Drawing.Point(203, 430);
            this.kryptonLabel40.Name = "kryptonLabel40";
            this.kryptonLabel40.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel40.TabIndex = 72;
            this.kryptonLabel40.Values.Text = "提付：";
            // 
            // txtpickmoney
            // 
            this.txtpickmoney.Location = new System.Drawing.Point(275, 428);
            this.txtpickmoney.Name = "txtpickmoney";
            this.txtpickmoney.Size = new System.Drawing.Size(115, 23);
            this.txtpickmoney.TabIndex = 73;
            // 
            // kryptonLabel41
            // 
            this.kryptonLabel41.Location = new System.Drawing.Point(398, 430);
            this.kryptonLabel41.Name = "kryptonLabel41";
            this.kryptonLabel41.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel41.TabIndex = 74;
            this.kryptonLabel41.Values.Text = "回单付：";
            // 
            // txtreceiptmoney
            // 
            this.txtreceiptmoney.Location = new System.Drawing.Point(470, 428);
            this.txtreceiptmoney.Name = "txtreceiptmoney";
            this.txtreceiptmoney.Size = new System.Drawing.Size(115, 23);
            this.txtreceiptmoney.TabIndex = 75;
            // 
            // kryptonLabel42
            // 
            this.kryptonLabel42.Location = new System.Drawing.Point(593, 430);
            this.kryptonLabel42.Name = "kryptonLabel42";
            this.kryptonLabel42.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel42.TabIndex = 76;
            this.kryptonLabel42.Values.Text = "月结：";
            // 
            // txtmonthmoney
            // 
            this.txtmonthmoney.Location = new System.Drawing.Point(665, 428);
            this.txtmonthmoney.Name = "txtmonthmoney";
            this.txtmonthmoney.Size = new System.Drawing.Size(115, 23);
            this.txtmonthmoney.TabIndex = 77;
            // 
            // kryptonLabel43
            // 
            this.kryptonLabel43.Location = new System.Drawing.Point(8, 458);
            this.kryptonLabel43.Name = "kryptonLabel43";
            this.kryptonLabel43.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel43.TabIndex = 78;
            this.kryptonLabel43.Values.Text = "代收货款：";
            // 
            // txtdsmoney
            // 
            this.txtdsmoney.Location = new System.Drawing.Point(80, 456);
            this.txtdsmoney.Name = "txtdsmoney";
            this.txtdsmoney.Size = new System.Drawing.Size(115, 23);
            this.txtdsmoney.TabIndex = 79;
            this.txtdsmoney.Leave += new System.EventHandler(this.txtdsmoney_Leave);
            // 
            // kryptonLabel44
            // 
            this.kryptonLabel44.Location = new System.Drawing.Point(203, 458);
            this.kryptonLabel44.Name = "kryptonLabel44";
            this.kryptonLabel44.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel44.TabIndex = 80;
            this.kryptonLabel44.Values.Text = "代收手续费：";
            // 
            // txtdssxfmoney
            // 
            this.txtdssxfmoney.Location = new System.Drawing.Point(275, 456);
            this.txtdssxfmoney.Name = "txtdssxfmoney";
            this.txtdssxfmoney.Size = new System.Drawing.Size(115, 23);
            this.txtdssxfmoney.TabIndex = 81;
            // 
            // kryptonLabel45
            // 
            this.kryptonLabel45.Location = new System.Drawing.Point(398, 458);
            this.kryptonLabel45.Name = "kryptonLabel45";
            this.kryptonLabel45.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel45.TabIndex = 82;
            this.kryptonLabel45.Values.Text = "货源单位：";
            // 
            // txtcorpname3
            // 
            this.txtcorpname3.Location = new System.Drawing.Point(470, 456);
            this.txtcorpname3.Name = "txtcorpname3";
            this.txtcorpname3.Size = new System.Drawing.Size(96, 23);
            this.txtcorpname3.TabIndex = 83;
            this.txtcorpname3.TextChanged += new System.EventHandler(this.txtcorpname3_TextChanged);
            this.txtcorpname3.Enter += new System.EventHandler(this.txtcorpname3_Enter);
            this.txtcorpname3.Leave += new System.EventHandler(this.txtcorpname3_Leave);
            // 
            // btn_viewcorp3
            // 
            this.btn_viewcorp3.FlatAppearance.BorderSize = 0;
            this.btn_viewcorp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcorp3.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewcorp3.Location = new System.Drawing.Point(566, 459);
            this.btn_viewcorp3.Name = "btn_viewcorp3";
            this.btn_viewcorp3.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcorp3.TabIndex = 84;
            this.btn_viewcorp3.UseVisualStyleBackColor = true;
            this.btn_viewcorp3.Click += new System.EventHandler(this.btn_viewcorp3_Click);
            // 
            // txtcorpid3
            // 
            this.txtcorpid3.Location = new System.Drawing.Point(584, 456);
            this.txtcorpid3.Name = "txtcorpid3";
            this.txtcorpid3.Size = new System.Drawing.Size(5, 23);
            this.txtcorpid3.TabIndex = 85;
            this.txtcorpid3.Text = "0";
            this.txtcorpid3.Visible = false;
            // 
            // kryptonLabel46
            // 
            this.kryptonLabel46.Location = new System.Drawing.Point(593, 458);
            this.kryptonLabel46.Name = "kryptonLabel46";
            this.kryptonLabel46.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel46.TabIndex = 86;
            this.kryptonLabel46.Values.Text = "业务费：";
            // 
            // txtywmoney
            // 
            this.txtywmoney.Location = new System.Drawing.Point(665, 456);
            this.txtywmoney.Name = "txtywmoney";
            this.txtywmoney.Size = new System.Drawing.Size(115, 23);
            this.txtywmoney.TabIndex = 87;
            this.txtywmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtywmoney_KeyPress);
            // 
            // cbjh
            // 
            this.cbjh.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbjh.Location = new System.Drawing.Point(8, 486);
            this.cbjh.Name = "cbjh";
            this.cbjh.Size = new System.Drawing.Size(76, 20);
            this.cbjh.TabIndex = 88;
            this.cbjh.Text = "上门接货";
            this.cbjh.Values.Text = "上门接货";
            // 
            // cbdhfh
            // 
            this.cbdhfh.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbdhfh.Location = new System.Drawing.Point(86, 486);
            this.cbdhfh.Name = "cbdhfh";
            this.cbdhfh.Size = new System.Drawing.Size(76, 20);
            this.cbdhfh.TabIndex = 89;
            this.cbdhfh.Text = "等话放货";
            this.cbdhfh.Values.Text = "等话放货";
            // 
            // cbshsm
            // 
            this.cbshsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbshsm.Location = new System.Drawing.Point(164, 486);
            this.cbshsm.Name = "cbshsm";
            this.cbshsm.Size = new System.Drawing.Size(76, 20);
            this.cbshsm.TabIndex = 90;
            this.cbshsm.Text = "送货上门";
            this.cbshsm.Values.Text = "送货上门";
            // 
            // cbkp
            // 
            this.cbkp.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbkp.Location = new System.Drawing.Point(242, 486);
            this.cbkp.Name = "cbkp";
            this.cbkp.Size = new System.Drawing.Size(64, 20);
            this.cbkp.TabIndex = 91;
            this.cbkp.Text = "开发票";
            this.cbkp.Values.Text = "开发票";
            // 
            // cbqhd
            // 
            this.cbqhd.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbqhd.Location = new System.Drawing.Point(308, 486);
            this.cbqhd.Name = "cbqhd";
            this.cbqhd.Size = new System.Drawing.Size(64, 20);
            this.cbqhd.TabIndex = 92;
            this.cbqhd.Text = "签回单";
            this.cbqhd.Values.Text = "签回单";
            this.cbqhd.CheckedChanged += new System.EventHandler(this.cbqhd_CheckedChanged);
            // 
            // kryptonLabel47
            // 
            this.kryptonLabel47.Location = new System.Drawing.Point(398, 486);
            this.kryptonLabel47.Name = "kryptonLabel47";
            this.kryptonLabel47.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel47.TabIndex = 93;
            this.kryptonLabel47.Values.Text = "回单数：";
            // 
            // txtreceiptamount
            // 
            this.txtreceiptamount.Location = new System.Drawing.Point(470, 484);
            this.txtreceiptamount.Name = "txtreceiptamount";
            this.txtreceiptamount.Size = new System.Drawing.Size(115, 23);
            this.txtreceiptamount.TabIndex = 94;
            this.txtreceiptamount.Enabled = false;
            this.txtreceiptamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtreceiptamount_KeyPress);
            // 
            // kryptonLabel48
            // 
            this.kryptonLabel48.Location = new System.Drawing.Point(593, 486);
            this.kryptonLabel48.Name = "kryptonLabel48";
            this.kryptonLabel48.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel48.TabIndex = 95;
            this.kryptonLabel48.Values.Text = "标签份数：";
            // 
            // txtbqfs
            // 
            this.txtbqfs.Location = new System.Drawing.Point(665, 484);
            this.txtbqfs.Name = "txtbqfs";
            this.txtbqfs.Size = new System.Drawing.Size(115, 23);
            this.txtbqfs.TabIndex = 96;
            this.txtbqfs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbqfs_KeyPress);
            // 
            // kryptonLabel49
            // 
            this.kryptonLabel49.Location = new System.Drawing.Point(8, 514);
            this.kryptonLabel49.Name = "kryptonLabel49";
            this.kryptonLabel49.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel49.TabIndex = 97;
            this.kryptonLabel49.Values.Text = "备注信息：";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(80, 512);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(700, 23);
            this.txtremark.TabIndex = 98;
            // 
            // btn_mb
            // 
            this.btn_mb.Location = new System.Drawing.Point(108, 546);
            this.btn_mb.Name = "btn_mb";
            this.btn_mb.Size = new System.Drawing.Size(90, 25);
            this.btn_mb.TabIndex = 99;
            this.btn_mb.Values.Text = "运单模板设置";
            this.btn_mb.Click += new System.EventHandler(this.btn_mb_Click);
            // 
            // btn_mb2
            // 
            this.btn_mb2.Location = new System.Drawing.Point(204, 546);
            this.btn_mb2.Name = "btn_mb2";
            this.btn_mb2.Size = new System.Drawing.Size(90, 25);
            this.btn_mb2.TabIndex = 100;
            this.btn_mb2.Values.Text = "标签模板设置";
            this.btn_mb2.Click += new System.EventHandler(this.btn_mb2_Click);
            // 
            // btn_printbq
            // 
            this.btn_printbq.Location = new System.Drawing.Point(300, 546);
            this.btn_printbq.Name = "btn_printbq";
            this.btn_printbq.Size = new System.Drawing.Size(90, 25);
            this.btn_printbq.TabIndex = 101;
            this.btn_printbq.Values.Text = "打印标签";
            this.btn_printbq.Click += new System.EventHandler(this.btn_printbq_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(396, 546);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(90, 25);
            this.btn_print.TabIndex = 102;
            this.btn_print.Values.Text = "打印运单";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_saveprint
            // 
            this.btn_saveprint.Location = new System.Drawing.Point(492, 546);
            this.btn_saveprint.Name = "btn_saveprint";
            this.btn_saveprint.Size = new System.Drawing.Size(90, 25);
            this.btn_saveprint.TabIndex = 103;
            this.btn_saveprint.Values.Text = "保存并打印";
            this.btn_saveprint.Click += new System.EventHandler(this.btn_saveprint_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(588, 546);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 104;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(684, 546);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 105;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // OrderFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 582);
            this.Controls.Add(this.txtproname);
            this.Controls.Add(this.boxpro);
            this.Controls.Add(this.txtprice);
            this.Controls.Add(this.ddlpricesort);
            this.Controls.Add(this.boxcorp3);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.txtcode);
            this.Controls.Add(this.cboutocode);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.txttime);
            this.Controls.Add(this.kryptonLabel3);
            this.Controls.Add(this.txtcorporder);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.ddlman);
            this.Controls.Add(this.kryptonLabel5);
            this.Controls.Add(this.ddltoarea);
            this.Controls.Add(this.kryptonLabel6);
            this.Controls.Add(this.ddltonetwork);
            this.Controls.Add(this.cbfb);
            this.Controls.Add(this.kryptonLabel7);
            this.Controls.Add(this.ddltofnetwork);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonLabel31);
            this.Controls.Add(this.txttranmoney);
            this.Controls.Add(this.kryptonLabel32);
            this.Controls.Add(this.txtpickupmoney);
            this.Controls.Add(this.kryptonLabel33);
            this.Controls.Add(this.txtdelivermoney);
            this.Controls.Add(this.kryptonLabel34);
            this.Controls.Add(this.txtzxmoney);
            this.Controls.Add(this.kryptonLabel35);
            this.Controls.Add(this.txtothermoney);
            this.Controls.Add(this.kryptonLabel36);
            this.Controls.Add(this.txtinsure);
            this.Controls.Add(this.kryptonLabel37);
            this.Controls.Add(this.txtinsuremoney);
            this.Controls.Add(this.kryptonLabel38);
            this.Controls.Add(this.txtmoney);
            this.Controls.Add(this.kryptonLabel39);
            this.Controls.Add(this.txtrepaymoney);
            this.Controls.Add(this.kryptonLabel40);
            this.Controls.Add(this.txtpickmoney);
            this.Controls.Add(this.kryptonLabel41);
            this.Controls.Add(this.txtreceiptmoney);
            this.Controls.Add(this.kryptonLabel42);
            this.Controls.Add(this.txtmonthmoney);
            this.Controls.Add(this.kryptonLabel43);
            this.Controls.Add(this.txtdsmoney);
            this.Controls.Add(this.kryptonLabel44);
            this.Controls.Add(this.txtdssxfmoney);
            this.Controls.Add(this.kryptonLabel45);
            this.Controls.Add(this.txtcorpname3);
            this.Controls.Add(this.btn_viewcorp3);
            this.Controls.Add(this.txtcorpid3);
            this.Controls.Add(this.kryptonLabel46);
            this.Controls.Add(this.txtywmoney);
            this.Controls.Add(this.cbjh);
            this.Controls.Add(this.cbdhfh);
            this.Controls.Add(this.cbshsm);
            this.Controls.Add(this.cbkp);
            this.Controls.Add(this.cbqhd);
            this.Controls.Add(this.kryptonLabel47);
            this.Controls.Add(this.txtreceiptamount);
            this.Controls.Add(this.kryptonLabel48);
            this.Controls.Add(this.txtbqfs);
            this.Controls.Add(this.kryptonLabel49);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.btn_mb);
            this.Controls.Add(this.btn_mb2);
            this.Controls.Add(this.btn_printbq);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_saveprint);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_exit);
            this.MaximizeBox = false;
            this.Name = "OrderFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "受理开单";
            this.Load += new System.EventHandler(this.OrderFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ddlpricesort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltoarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltofnetwork)).EndInit();
            this.GroupBox1.Panel.ResumeLayout(false);
            this.GroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox1)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtproname;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox boxpro;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtprice;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlpricesort;
        public ComponentFactory.Krypton.Toolkit.KryptonListBox boxcorp3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cboutocode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorporder;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlman;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltoarea;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltonetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbfb;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltofnetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpname;
        private System.Windows.Forms.Button btn_viewcorp;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox boxcorp;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel boxcorp11;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcompany;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtadd;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox GroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpname2;
        private System.Windows.Forms.Button btn_viewcorp2;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox boxcorp2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel boxcorp22;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcompany2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel23;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel24;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtadd2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel25;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_pack;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_buck;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_insuremoney;
        private NORRORIO.API.DataGridViewSummary dv_grid;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel31;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttranmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpickupmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdelivermoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel34;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtzxmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel35;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtothermoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel36;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtinsure;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel37;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtinsuremoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel38;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel39;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtrepaymoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel40;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpickmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel41;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtreceiptmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel42;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmonthmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel43;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdsmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel44;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdssxfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel45;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpname3;
        private System.Windows.Forms.Button btn_viewcorp3;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel46;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtywmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbjh;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbdhfh;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbshsm;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbkp;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbqhd;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel47;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtreceiptamount;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel48;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbqfs;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel49;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_mb;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_mb2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_printbq;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_print;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_saveprint;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
    }
}
