namespace NORRORIO
{
    partial class JHFrm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JHFrm));
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtitemcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.txtids3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_print = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_saveprint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtcarid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcarcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtdriverid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.boxdriver = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.txtdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_viewdriver = new System.Windows.Forms.Button();
            this.btn_viewcar = new System.Windows.Forms.Button();
            this.btn_selectitem = new System.Windows.Forms.Button();
            this.cbauto = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.boxcar = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_delall = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_mb = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(70, 8);
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(110, 23);
            this.txtcode.TabIndex = 1;
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(395, 8);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel32.TabIndex = 1061;
            this.kryptonLabel32.Values.Text = "车牌号(*)：";
            // 
            // txtqfmoney
            // 
            this.txtqfmoney.Location = new System.Drawing.Point(463, 39);
            this.txtqfmoney.Name = "txtqfmoney";
            this.txtqfmoney.Size = new System.Drawing.Size(110, 23);
            this.txtqfmoney.TabIndex = 1058;
            this.txtqfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtqfmoney_KeyPress);
            this.txtqfmoney.Leave += new System.EventHandler(this.txtqfmoney_Leave);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(422, 41);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel12.TabIndex = 1057;
            this.kryptonLabel12.Values.Text = "欠付：";
            // 
            // txtxfmoney
            // 
            this.txtxfmoney.Location = new System.Drawing.Point(278, 39);
            this.txtxfmoney.Name = "txtxfmoney";
            this.txtxfmoney.Size = new System.Drawing.Size(110, 23);
            this.txtxfmoney.TabIndex = 1056;
            this.txtxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtxfmoney_KeyPress);
            this.txtxfmoney.Leave += new System.EventHandler(this.txtqfmoney_Leave);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(236, 41);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel11.TabIndex = 1055;
            this.kryptonLabel11.Values.Text = "现付：";
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(70, 39);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(118, 23);
            this.txtmoney.TabIndex = 1054;
            this.txtmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmoney_KeyPress);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(17, 41);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(60, 19);
            this.kryptonLabel6.TabIndex = 1051;
            this.kryptonLabel6.Values.Text = "接货费：";
            // 
            // txtitemcode
            // 
            this.txtitemcode.Location = new System.Drawing.Point(700, 78);
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(80, 23);
            this.txtitemcode.TabIndex = 1049;
            this.txtitemcode.Visible = false;
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(277, 9);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(118, 21);
            this.txttime.TabIndex = 1047;
            // 
            // txtids3
            // 
            this.txtids3.Location = new System.Drawing.Point(382, 146);
            this.txtids3.Name = "txtids3";
            this.txtids3.Size = new System.Drawing.Size(0, 23);
            this.txtids3.TabIndex = 1046;
            this.txtids3.Text = "0";
            // 
            // txtids2
            // 
            this.txtids2.Location = new System.Drawing.Point(348, 146);
            this.txtids2.Name = "txtids2";
            this.txtids2.Size = new System.Drawing.Size(0, 23);
            this.txtids2.TabIndex = 1045;
            this.txtids2.Text = "0";
            // 
            // txtids
            // 
            this.txtids.Location = new System.Drawing.Point(314, 146);
            this.txtids.Name = "txtids";
            this.txtids.Size = new System.Drawing.Size(0, 23);
            this.txtids.TabIndex = 1044;
            this.txtids.Text = "0";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(235, 10);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel2.TabIndex = 1043;
            this.kryptonLabel2.Values.Text = "时间：";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(87, 369);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(688, 23);
            this.txtremark.TabIndex = 1039;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(19, 371);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel14.TabIndex = 1038;
            this.kryptonLabel14.Values.Text = "备注信息：";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(17, 10);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(59, 19);
            this.kryptonLabel1.TabIndex = 1037;
            this.kryptonLabel1.Values.Text = "单号(*)：";
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(589, 78);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(110, 23);
            this.kryptonTextBox1.TabIndex = 1071;
            this.kryptonTextBox1.Visible = false;
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(397, 402);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(90, 25);
            this.btn_print.TabIndex = 1075;
            this.btn_print.Values.Text = "打 印";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_saveprint
            // 
            this.btn_saveprint.Location = new System.Drawing.Point(493, 402);
            this.btn_saveprint.Name = "btn_saveprint";
            this.btn_saveprint.Size = new System.Drawing.Size(90, 25);
            this.btn_saveprint.TabIndex = 1074;
            this.btn_saveprint.Values.Text = "保存并打印";
            this.btn_saveprint.Click += new System.EventHandler(this.btn_saveprint_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(685, 402);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 1073;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(589, 402);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1072;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtcarid
            // 
            this.txtcarid.Location = new System.Drawing.Point(593, 3);
            this.txtcarid.Name = "txtcarid";
            this.txtcarid.Size = new System.Drawing.Size(5, 23);
            this.txtcarid.TabIndex = 1079;
            this.txtcarid.Text = "0";
            this.txtcarid.Visible = false;
            // 
            // txtcarcode
            // 
            this.txtcarcode.Location = new System.Drawing.Point(462, 4);
            this.txtcarcode.Name = "txtcarcode";
            this.txtcarcode.Size = new System.Drawing.Size(109, 23);
            this.txtcarcode.TabIndex = 1077;
            this.txtcarcode.TextChanged += new System.EventHandler(this.txtcarcode_TextChanged);
            this.txtcarcode.Enter += new System.EventHandler(this.txtcarcode_Enter);
            this.txtcarcode.Leave += new System.EventHandler(this.txtcarcode_Leave);
            // 
            // txtdriverid
            // 
            this.txtdriverid.Location = new System.Drawing.Point(774, 4);
            this.txtdriverid.Name = "txtdriverid";
            this.txtdriverid.Size = new System.Drawing.Size(16, 23);
            this.txtdriverid.TabIndex = 1084;
            this.txtdriverid.Text = "0";
            this.txtdriverid.Visible = false;
            // 
            // boxdriver
            // 
            this.boxdriver.Location = new System.Drawing.Point(653, 28);
            this.boxdriver.Name = "boxdriver";
            this.boxdriver.Size = new System.Drawing.Size(125, 23);
            this.boxdriver.TabIndex = 1083;
            this.boxdriver.Visible = false;
            this.boxdriver.SelectedValueChanged += new System.EventHandler(this.boxdriver_SelectedValueChanged);
            // 
            // txtdriver
            // 
            this.txtdriver.Location = new System.Drawing.Point(653, 4);
            this.txtdriver.Name = "txtdriver";
            this.txtdriver.Size = new System.Drawing.Size(109, 23);
            this.txtdriver.TabIndex = 1081;
            this.txtdriver.TextChanged += new System.EventHandler(this.txtdriver_TextChanged);
            this.txtdriver.Enter += new System.EventHandler(this.txtdriver_Enter);
            this.txtdriver.Leave += new System.EventHandler(this.txtdriver_Leave);
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(587, 5);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel33.TabIndex = 1080;
            this.kryptonLabel33.Values.Text = "驾驶员(*)：";
            // 
            // btn_viewdriver
            // 
            this.btn_viewdriver.FlatAppearance.BorderSize = 0;
            this.btn_viewdriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewdriver.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewdriver.Location = new System.Drawing.Point(762, 6);
            this.btn_viewdriver.Name = "btn_viewdriver";
            this.btn_viewdriver.Size = new System.Drawing.Size(16, 16);
            this.btn_viewdriver.TabIndex = 1082;
            this.btn_viewdriver.UseVisualStyleBackColor = true;
            this.btn_viewdriver.Click += new System.EventHandler(this.btn_viewdriver_Click);
            // 
            // btn_viewcar
            // 
            this.btn_viewcar.FlatAppearance.BorderSize = 0;
            this.btn_viewcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcar.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewcar.Location = new System.Drawing.Point(571, 6);
            this.btn_viewcar.Name = "btn_viewcar";
            this.btn_viewcar.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcar.TabIndex = 1076;
            this.btn_viewcar.UseVisualStyleBackColor = true;
            this.btn_viewcar.Click += new System.EventHandler(this.btn_viewcar_Click);
            // 
            // btn_selectitem
            // 
            this.btn_selectitem.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_selectitem.FlatAppearance.BorderSize = 0;
            this.btn_selectitem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_selectitem.Image = global::NORRORIO.Properties.Resources.btnyorder;
            this.btn_selectitem.Location = new System.Drawing.Point(18, 78);
            this.btn_selectitem.Name = "btn_selectitem";
            this.btn_selectitem.Size = new System.Drawing.Size(84, 23);
            this.btn_selectitem.TabIndex = 1048;
            this.btn_selectitem.UseVisualStyleBackColor = true;
            this.btn_selectitem.Click += new System.EventHandler(this.btn_selectitem_Click);
            // 
            // cbauto
            // 
            this.cbauto.Checked = true;
            this.cbauto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbauto.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbauto.Location = new System.Drawing.Point(183, 11);
            this.cbauto.Name = "cbauto";
            this.cbauto.Size = new System.Drawing.Size(48, 19);
            this.cbauto.TabIndex = 1085;
            this.cbauto.Text = "自动";
            this.cbauto.Values.Text = "自动";
            this.cbauto.CheckedChanged += new System.EventHandler(this.cbauto_CheckedChanged);
            // 
            // boxcar
            // 
            this.boxcar.Location = new System.Drawing.Point(462, 28);
            this.boxcar.Name = "boxcar";
            this.boxcar.Size = new System.Drawing.Size(121, 23);
            this.boxcar.TabIndex = 1088;
            this.boxcar.Visible = false;
            this.boxcar.SelectedValueChanged += new System.EventHandler(this.boxcar_SelectedValueChanged);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(19, 108);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(757, 250);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 1050;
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_del,
            this.sm_delall});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // sm_del
            // 
            this.sm_del.Name = "sm_del";
            this.sm_del.Size = new System.Drawing.Size(152, 22);
            this.sm_del.Text = "删除此行(D)";
            this.sm_del.Click += new System.EventHandler(this.sm_del_Click);
            // 
            // sm_delall
            // 
            this.sm_delall.Name = "sm_delall";
            this.sm_delall.Size = new System.Drawing.Size(152, 22);
            this.sm_delall.Text = "全部删除(Q)";
            this.sm_delall.Click += new System.EventHandler(this.sm_delall_Click);
            // 
            // btn_mb
            // 
            this.btn_mb.Location = new System.Drawing.Point(298, 402);
            this.btn_mb.Name = "btn_mb";
            this.btn_mb.Size = new System.Drawing.Size(93, 25);
            this.btn_mb.TabIndex = 1089;
            this.btn_mb.Values.Text = "打印模板设置";
            this.btn_mb.Click += new System.EventHandler(this.btn_mb_Click);
            // 
            // JHFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 439);
            this.Controls.Add(this.btn_mb);
            this.Controls.Add(this.cbauto);
            this.Controls.Add(this.boxcar);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.txtdriverid);
            this.Controls.Add(this.btn_viewdriver);
            this.Controls.Add(this.boxdriver);
            this.Controls.Add(this.txtdriver);
            this.Controls.Add(this.txtcarid);
            this.Controls.Add(this.kryptonLabel33);
            this.Controls.Add(this.txtcarcode);
            this.Controls.Add(this.btn_viewcar);
            this.Controls.Add(this.btn_saveprint);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonTextBox1);
            this.Controls.Add(this.txtcode);
            this.Controls.Add(this.txtqfmoney);
            this.Controls.Add(this.kryptonLabel32);
            this.Controls.Add(this.kryptonLabel12);
            this.Controls.Add(this.txtxfmoney);
            this.Controls.Add(this.kryptonLabel11);
            this.Controls.Add(this.txtmoney);
            this.Controls.Add(this.kryptonLabel6);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.btn_selectitem);
            this.Controls.Add(this.txttime);
            this.Controls.Add(this.txtitemcode);
            this.Controls.Add(this.txtids3);
            this.Controls.Add(this.txtids2);
            this.Controls.Add(this.txtids);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.kryptonLabel14);
            this.Controls.Add(this.kryptonLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "JHFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "上门接货设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JHFrm_FormClosing);
            this.Load += new System.EventHandler(this.JHFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtqfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtxfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        public NORRORIO.API.DataGridViewSummary dv_grid;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtitemcode;
        private System.Windows.Forms.Button btn_selectitem;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_print;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_saveprint;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarid;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarcode;
        private System.Windows.Forms.Button btn_viewcar;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriverid;
        public ComponentFactory.Krypton.Toolkit.KryptonListBox boxdriver;
        private System.Windows.Forms.Button btn_viewdriver;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriver;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbauto;
        public ComponentFactory.Krypton.Toolkit.KryptonListBox boxcar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sm_del;
        private System.Windows.Forms.ToolStripMenuItem sm_delall;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_mb;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;
    }
}
