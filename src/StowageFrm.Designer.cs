namespace NORRORIO
{
    partial class StowageFrm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StowageFrm));
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_delall = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtwaynetwork = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewcar = new System.Windows.Forms.Button();
            this.btn_item = new System.Windows.Forms.Button();
            this.btn_selectnetworks = new System.Windows.Forms.Button();
            this.txtwaynetworkid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_print = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_saveprint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ddltonetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcarcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.boxcar = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.btn_viewdriver = new System.Windows.Forms.Button();
            this.boxdriver = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.txtdriverid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcarid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbauto = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btn_mb = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtitemcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(92, 363);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(678, 23);
            this.txtremark.TabIndex = 561;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(23, 365);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel14.TabIndex = 560;
            this.kryptonLabel14.Values.Text = "备注信息：";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(430, 39);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel9.TabIndex = 609;
            this.kryptonLabel9.Values.Text = "手机：";
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(470, 37);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(110, 23);
            this.txtmobile.TabIndex = 610;
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(46, 37);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(0, 23);
            this.txtcorpid.TabIndex = 617;
            this.txtcorpid.Text = "0";
            // 
            // txtids
            // 
            this.txtids.Location = new System.Drawing.Point(301, 132);
            this.txtids.Name = "txtids";
            this.txtids.Size = new System.Drawing.Size(0, 23);
            this.txtids.TabIndex = 628;
            this.txtids.Text = "0";
            // 
            // txtids2
            // 
            this.txtids2.Location = new System.Drawing.Point(335, 132);
            this.txtids2.Name = "txtids2";
            this.txtids2.Size = new System.Drawing.Size(0, 23);
            this.txtids2.TabIndex = 629;
            this.txtids2.Text = "0";
            // 
            // txtids3
            // 
            this.txtids3.Location = new System.Drawing.Point(369, 132);
            this.txtids3.Name = "txtids3";
            this.txtids3.Size = new System.Drawing.Size(0, 23);
            this.txtids3.TabIndex = 757;
            this.txtids3.Text = "0";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_del,
            this.sm_delall});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(142, 48);
            // 
            // sm_del
            // 
            this.sm_del.Name = "sm_del";
            this.sm_del.Size = new System.Drawing.Size(141, 22);
            this.sm_del.Text = "删除此行(D)";
            this.sm_del.Click += new System.EventHandler(this.sm_del_Click);
            // 
            // sm_delall
            // 
            this.sm_delall.Name = "sm_delall";
            this.sm_delall.Size = new System.Drawing.Size(141, 22);
            this.sm_delall.Text = "全部删除(Q)";
            this.sm_delall.Click += new System.EventHandler(this.sm_delall_Click);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(603, 41);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(60, 19);
            this.kryptonLabel6.TabIndex = 603;
            this.kryptonLabel6.Values.Text = "承运费：";
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(658, 39);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(117, 23);
            this.txtmoney.TabIndex = 612;
            this.txtmoney.Enter += new System.EventHandler(this.txtmoney_Enter);
            this.txtmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmoney_KeyPress);
            this.txtmoney.Leave += new System.EventHandler(this.txtmoney_Leave);
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(291, 8);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(90, 21);
            this.txttime.TabIndex = 759;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(226, 9);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel1.TabIndex = 758;
            this.kryptonLabel1.Values.Text = "发车时间：";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(18, 9);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(59, 19);
            this.kryptonLabel4.TabIndex = 761;
            this.kryptonLabel4.Values.Text = "单号(*)：";
            // 
            // txtwaynetwork
            // 
            this.txtwaynetwork.Location = new System.Drawing.Point(657, 7);
            this.txtwaynetwork.Name = "txtwaynetwork";
            this.txtwaynetwork.ReadOnly = true;
            this.txtwaynetwork.Size = new System.Drawing.Size(98, 23);
            this.txtwaynetwork.TabIndex = 768;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(590, 9);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel10.TabIndex = 766;
            this.kryptonLabel10.Values.Text = "途径网点：";
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(0, 37);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel32.TabIndex = 992;
            this.kryptonLabel32.Values.Text = "车牌号(*)：";
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(205, 39);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel33.TabIndex = 994;
            this.kryptonLabel33.Values.Text = "驾驶员(*)：";
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(134, 397);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(110, 23);
            this.kryptonTextBox1.TabIndex = 1001;
            this.kryptonTextBox1.Text = "0.00";
            this.kryptonTextBox1.Visible = false;
            // 
            // btn_viewcar
            // 
            this.btn_viewcar.FlatAppearance.BorderSize = 0;
            this.btn_viewcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcar.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewcar.Location = new System.Drawing.Point(177, 39);
            this.btn_viewcar.Name = "btn_viewcar";
            this.btn_viewcar.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcar.TabIndex = 993;
            this.btn_viewcar.UseVisualStyleBackColor = true;
            this.btn_viewcar.Click += new System.EventHandler(this.btn_viewcar_Click);
            // 
            // btn_item
            // 
            this.btn_item.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_item.FlatAppearance.BorderSize = 0;
            this.btn_item.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_item.Image = global::NORRORIO.Properties.Resources.selectitem;
            this.btn_item.Location = new System.Drawing.Point(12, 102);
            this.btn_item.Name = "btn_item";
            this.btn_item.Size = new System.Drawing.Size(63, 23);
            this.btn_item.TabIndex = 945;
            this.btn_item.UseVisualStyleBackColor = true;
            this.btn_item.Click += new System.EventHandler(this.btn_item_Click);
            // 
            // btn_selectnetworks
            // 
            this.btn_selectnetworks.FlatAppearance.BorderSize = 0;
            this.btn_selectnetworks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_selectnetworks.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_selectnetworks.Location = new System.Drawing.Point(756, 11);
            this.btn_selectnetworks.Name = "btn_selectnetworks";
            this.btn_selectnetworks.Size = new System.Drawing.Size(16, 16);
            this.btn_selectnetworks.TabIndex = 767;
            this.btn_selectnetworks.UseVisualStyleBackColor = true;
            this.btn_selectnetworks.Click += new System.EventHandler(this.btn_selectnetworks_Click);
            // 
            // txtwaynetworkid
            // 
            this.txtwaynetworkid.Location = new System.Drawing.Point(782, 6);
            this.txtwaynetworkid.Name = "txtwaynetworkid";
            this.txtwaynetworkid.Size = new System.Drawing.Size(10, 23);
            this.txtwaynetworkid.TabIndex = 1002;
            this.txtwaynetworkid.Visible = false;
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(394, 397);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(90, 25);
            this.btn_print.TabIndex = 1010;
            this.btn_print.Values.Text = "打 印";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_saveprint
            // 
            this.btn_saveprint.Location = new System.Drawing.Point(490, 397);
            this.btn_saveprint.Name = "btn_saveprint";
            this.btn_saveprint.Size = new System.Drawing.Size(90, 25);
            this.btn_saveprint.TabIndex = 1009;
            this.btn_saveprint.Values.Text = "保存并打印";
            this.btn_saveprint.Click += new System.EventHandler(this.btn_saveprint_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(682, 397);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 1008;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(586, 397);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1007;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(68, 7);
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(109, 23);
            this.txtcode.TabIndex = 1011;
            // 
            // txtqfmoney
            // 
            this.txtqfmoney.Location = new System.Drawing.Point(272, 71);
            this.txtqfmoney.Name = "txtqfmoney";
            this.txtqfmoney.Size = new System.Drawing.Size(110, 23);
            this.txtqfmoney.TabIndex = 1052;
            this.txtqfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtqfmoney_KeyPress);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(231, 73);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel3.TabIndex = 1051;
            this.kryptonLabel3.Values.Text = "欠付：";
            // 
            // txtxfmoney
            // 
            this.txtxfmoney.Location = new System.Drawing.Point(68, 71);
            this.txtxfmoney.Name = "txtxfmoney";
            this.txtxfmoney.Size = new System.Drawing.Size(110, 23);
            this.txtxfmoney.TabIndex = 1050;
            this.txtxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtxfmoney_KeyPress);
            this.txtxfmoney.Leave += new System.EventHandler(this.txtxfmoney_Leave);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(26, 73);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel5.TabIndex = 1049;
            this.kryptonLabel5.Values.Text = "现付：";
            // 
            // txtdriver
            // 
            this.txtdriver.Location = new System.Drawing.Point(272, 39);
            this.txtdriver.Name = "txtdriver";
            this.txtdriver.Size = new System.Drawing.Size(109, 23);
            this.txtdriver.TabIndex = 1004;
            this.txtdriver.TextChanged += new System.EventHandler(this.txtdriver_TextChanged);
            this.txtdriver.Enter += new System.EventHandler(this.txtdriver_Enter);
            this.txtdriver.Leave += new System.EventHandler(this.txtdriver_Leave);
            // 
            // ddltonetwork
            // 
            this.ddltonetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltonetwork.DropDownWidth = 127;
            this.ddltonetwork.Location = new System.Drawing.Point(470, 7);
            this.ddltonetwork.Name = "ddltonetwork";
            this.ddltonetwork.Size = new System.Drawing.Size(110, 23);
            this.ddltonetwork.TabIndex = 598;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(388, 9);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(84, 19);
            this.kryptonLabel2.TabIndex = 597;
            this.kryptonLabel2.Values.Text = "终端网点(*)：";
            // 
            // txtcarcode
            // 
            this.txtcarcode.Location = new System.Drawing.Point(68, 37);
            this.txtcarcode.Name = "txtcarcode";
            this.txtcarcode.Size = new System.Drawing.Size(109, 23);
            this.txtcarcode.TabIndex = 1053;
            this.txtcarcode.TextChanged += new System.EventHandler(this.txtcarcode_TextChanged);
            this.txtcarcode.Enter += new System.EventHandler(this.txtcarcode_Enter);
            this.txtcarcode.Leave += new System.EventHandler(this.txtcarcode_Leave);
            // 
            // boxcar
            // 
            this.boxcar.Location = new System.Drawing.Point(68, 58);
            this.boxcar.Name = "boxcar";
            this.boxcar.Size = new System.Drawing.Size(121, 23);
            this.boxcar.TabIndex = 1054;
            this.boxcar.Visible = false;
            this.boxcar.SelectedValueChanged += new System.EventHandler(this.boxcar_SelectedValueChanged);
            // 
            // btn_viewdriver
            // 
            this.btn_viewdriver.FlatAppearance.BorderSize = 0;
            this.btn_viewdriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewdriver.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewdriver.Location = new System.Drawing.Point(381, 43);
            this.btn_viewdriver.Name = "btn_viewdriver";
            this.btn_viewdriver.Size = new System.Drawing.Size(16, 16);
            this.btn_viewdriver.TabIndex = 1055;
            this.btn_viewdriver.UseVisualStyleBackColor = true;
            this.btn_viewdriver.Click += new System.EventHandler(this.btn_viewdriver_Click);
            // 
            // boxdriver
            // 
            this.boxdriver.Location = new System.Drawing.Point(272, 58);
            this.boxdriver.Name = "boxdriver";
            this.boxdriver.Size = new System.Drawing.Size(125, 23);
            this.boxdriver.TabIndex = 1056;
            this.boxdriver.Visible = false;
            this.boxdriver.SelectedValueChanged += new System.EventHandler(this.boxdriver_SelectedValueChanged);
            // 
            // txtdriverid
            // 
            this.txtdriverid.Location = new System.Drawing.Point(397, 38);
            this.txtdriverid.Name = "txtdriverid";
            this.txtdriverid.Size = new System.Drawing.Size(16, 23);
            this.txtdriverid.TabIndex = 1057;
            this.txtdriverid.Text = "0";
            this.txtdriverid.Visible = false;
            // 
            // txtcarid
            // 
            this.txtcarid.Location = new System.Drawing.Point(196, 36);
            this.txtcarid.Name = "txtcarid";
            this.txtcarid.Size = new System.Drawing.Size(11, 23);
            this.txtcarid.TabIndex = 1058;
            this.txtcarid.Text = "0";
            this.txtcarid.Visible = false;
            // 
            // cbauto
            // 
            this.cbauto.Checked = true;
            this.cbauto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbauto.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbauto.Location = new System.Drawing.Point(179, 9);
            this.cbauto.Name = "cbauto";
            this.cbauto.Size = new System.Drawing.Size(48, 19);
            this.cbauto.TabIndex = 1086;
            this.cbauto.Text = "自动";
            this.cbauto.Values.Text = "自动";
            this.cbauto.CheckedChanged += new System.EventHandler(this.cbauto_CheckedChanged);
            // 
            // btn_mb
            // 
            this.btn_mb.Location = new System.Drawing.Point(298, 397);
            this.btn_mb.Name = "btn_mb";
            this.btn_mb.Size = new System.Drawing.Size(90, 25);
            this.btn_mb.TabIndex = 1088;
            this.btn_mb.Values.Text = "打印模板";
            this.btn_mb.Click += new System.EventHandler(this.btn_mb_Click);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(18, 131);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(757, 227);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 1087;
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.chitty_id.DefaultCellStyle = dataGridViewCellStyle3;
            this.chitty_id.HeaderText = "chitty_id";
            this.chitty_id.MinimumWidth = 100;
            this.chitty_id.Name = "chitty_id";
            this.chitty_id.ReadOnly = true;
            this.chitty_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chitty_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chitty_id.Visible = false;
            // 
            // txtitemcode
            // 
            this.txtitemcode.Location = new System.Drawing.Point(169, 102);
            this.txtitemcode.Multiline = true;
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(110, 23);
            this.txtitemcode.TabIndex = 1093;
            this.txtitemcode.Visible = false;
            this.txtitemcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitemcode_KeyPress);
            // 
            // cbsm
            // 
            this.cbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsm.Location = new System.Drawing.Point(81, 105);
            this.cbsm.Name = "cbsm";
            this.cbsm.Size = new System.Drawing.Size(85, 19);
            this.cbsm.TabIndex = 1092;
            this.cbsm.Text = "开启扫描区";
            this.cbsm.Values.Text = "开启扫描区";
            this.cbsm.CheckedChanged += new System.EventHandler(this.cbsm_CheckedChanged);
            // 
            // StowageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 433);
            this.Controls.Add(this.txtitemcode);
            this.Controls.Add(this.cbsm);
            this.Controls.Add(this.btn_mb);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.cbauto);
            this.Controls.Add(this.txtcarid);
            this.Controls.Add(this.txtdriverid);
            this.Controls.Add(this.boxdriver);
            this.Controls.Add(this.btn_viewdriver);
            this.Controls.Add(this.boxcar);
            this.Controls.Add(this.txtcarcode);
            this.Controls.Add(this.txtcode);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.txtqfmoney);
            this.Controls.Add(this.kryptonLabel3);
            this.Controls.Add(this.txtxfmoney);
            this.Controls.Add(this.kryptonLabel5);
            this.Controls.Add(this.btn_saveprint);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txtdriver);
            this.Controls.Add(this.kryptonTextBox1);
            this.Controls.Add(this.kryptonLabel32);
            this.Controls.Add(this.txtwaynetworkid);
            this.Controls.Add(this.btn_item);
            this.Controls.Add(this.kryptonLabel33);
            this.Controls.Add(this.btn_viewcar);
            this.Controls.Add(this.txtwaynetwork);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.btn_selectnetworks);
            this.Controls.Add(this.kryptonLabel10);
            this.Controls.Add(this.txttime);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.txtids3);
            this.Controls.Add(this.txtids2);
            this.Controls.Add(this.txtids);
            this.Controls.Add(this.txtmoney);
            this.Controls.Add(this.txtcorpid);
            this.Controls.Add(this.kryptonLabel6);
            this.Controls.Add(this.ddltonetwork);
            this.Controls.Add(this.txtmobile);
            this.Controls.Add(this.kryptonLabel9);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.kryptonLabel14);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StowageFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "装车发车";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StowageFrm_FormClosing);
            this.Load += new System.EventHandler(this.StowageFrm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtwaynetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private System.Windows.Forms.Button btn_item;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
        private System.Windows.Forms.Button btn_viewcar;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sm_del;
        private System.Windows.Forms.ToolStripMenuItem sm_delall;
        private System.Windows.Forms.Button btn_selectnetworks;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtwaynetworkid;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_print;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_saveprint;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtqfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtxfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriver;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltonetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarcode;
        public ComponentFactory.Krypton.Toolkit.KryptonListBox boxcar;
        private System.Windows.Forms.Button btn_viewdriver;
        public ComponentFactory.Krypton.Toolkit.KryptonListBox boxdriver;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriverid;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarid;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbauto;
        public NORRORIO.API.DataGridViewSummary dv_grid;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_mb;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtitemcode;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbsm;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;
    }
}
