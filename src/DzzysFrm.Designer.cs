namespace NORRORIO
{
    partial class DzzysFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private System.Windows.Forms.ToolStripMenuItem sm_del;

        private System.Windows.Forms.ToolStripMenuItem sm_delall;

        public ComponentFactory.Krypton.Toolkit.KryptonListBox boxcar;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdsmoney;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpickmoney;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;

        public NORRORIO.API.DataGridViewSummary dv_grid;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtshfqfmoney;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtshfxfmoney;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtshfmoney;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbauto;

        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarid;

        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriverid;

        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarcode;

        public ComponentFactory.Krypton.Toolkit.KryptonListBox boxdriver;

        private System.Windows.Forms.Button btn_viewdriver;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtqfmoney;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtxfmoney;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;

        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriver;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtzzfmoney;

        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbjh;

        private System.Windows.Forms.Button btn_viewcar;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;

        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlzcorp;

        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbzs;

        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_print;

        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_saveprint;

        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;

        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;

        public ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;

        private System.Windows.Forms.Button btn_selectitem;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtzcorpid;

        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;

        private System.Windows.Forms.Panel panel2;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;

        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_mb;

        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtitemcode;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbsm;

        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DzzysFrm));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_delall = new System.Windows.Forms.ToolStripMenuItem();
            this.boxcar = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdsmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtpickmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtshfqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtshfxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtshfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbauto = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtcarid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtdriverid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcarcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.boxdriver = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.btn_viewdriver = new System.Windows.Forms.Button();
            this.txtqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtzzfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.rbjh = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btn_viewcar = new System.Windows.Forms.Button();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlzcorp = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.rbzs = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btn_print = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_saveprint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_selectitem = new System.Windows.Forms.Button();
            this.txtzcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_mb = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtitemcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlzcorp)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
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
            // boxcar
            // 
            this.boxcar.Location = new System.Drawing.Point(461, 105);
            this.boxcar.Name = "boxcar";
            this.boxcar.Size = new System.Drawing.Size(121, 23);
            this.boxcar.TabIndex = 1160;
            this.boxcar.Visible = false;
            this.boxcar.SelectedValueChanged += new System.EventHandler(this.boxcar_SelectedValueChanged);
            // 
            // txtmoney
            // 
            this.txtmoney.Enabled = false;
            this.txtmoney.Location = new System.Drawing.Point(653, 49);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(119, 23);
            this.txtmoney.TabIndex = 1159;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(584, 51);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel13.TabIndex = 1158;
            this.kryptonLabel13.Values.Text = "应付金额：";
            // 
            // txtdsmoney
            // 
            this.txtdsmoney.Enabled = false;
            this.txtdsmoney.Location = new System.Drawing.Point(274, 49);
            this.txtdsmoney.Name = "txtdsmoney";
            this.txtdsmoney.Size = new System.Drawing.Size(109, 23);
            this.txtdsmoney.TabIndex = 1157;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(205, 51);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel12.TabIndex = 1156;
            this.kryptonLabel12.Values.Text = "代收货款：";
            // 
            // txtpickmoney
            // 
            this.txtpickmoney.Enabled = false;
            this.txtpickmoney.Location = new System.Drawing.Point(73, 49);
            this.txtpickmoney.Name = "txtpickmoney";
            this.txtpickmoney.Size = new System.Drawing.Size(110, 23);
            this.txtpickmoney.TabIndex = 1155;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(31, 51);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel11.TabIndex = 1154;
            this.kryptonLabel11.Values.Text = "提付：";
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(15, 175);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(757, 192);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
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
            this.dv_grid.TabIndex = 1153;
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
            // txtshfqfmoney
            // 
            this.txtshfqfmoney.Location = new System.Drawing.Point(461, 116);
            this.txtshfqfmoney.Name = "txtshfqfmoney";
            this.txtshfqfmoney.Size = new System.Drawing.Size(119, 23);
            this.txtshfqfmoney.TabIndex = 1152;
            this.txtshfqfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtshfqfmoney_KeyPress);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(420, 118);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel2.TabIndex = 1151;
            this.kryptonLabel2.Values.Text = "欠付：";
            // 
            // txtshfxfmoney
            // 
            this.txtshfxfmoney.Location = new System.Drawing.Point(274, 116);
            this.txtshfxfmoney.Name = "txtshfxfmoney";
            this.txtshfxfmoney.Size = new System.Drawing.Size(110, 23);
            this.txtshfxfmoney.TabIndex = 1150;
            this.txtshfxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtshfxfmoney_KeyPress);
            this.txtshfxfmoney.Leave += new System.EventHandler(this.txtshfxfmoney_Leave);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(232, 118);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel4.TabIndex = 1149;
            this.kryptonLabel4.Values.Text = "现付：";
            // 
            // txtshfmoney
            // 
            this.txtshfmoney.Location = new System.Drawing.Point(73, 114);
            this.txtshfmoney.Name = "txtshfmoney";
            this.txtshfmoney.Size = new System.Drawing.Size(109, 23);
            this.txtshfmoney.TabIndex = 1148;
            this.txtshfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtshfmoney_KeyPress);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(17, 116);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(60, 19);
            this.kryptonLabel9.TabIndex = 1147;
            this.kryptonLabel9.Values.Text = "送货费：";
            // 
            // cbauto
            // 
            this.cbauto.Checked = true;
            this.cbauto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbauto.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbauto.Location = new System.Drawing.Point(182, 18);
            this.cbauto.Name = "cbauto";
            this.cbauto.Size = new System.Drawing.Size(48, 19);
            this.cbauto.TabIndex = 1146;
            this.cbauto.Text = "自动";
            this.cbauto.Values.Text = "自动";
            // 
            // txtcarid
            // 
            this.txtcarid.Location = new System.Drawing.Point(558, 80);
            this.txtcarid.Name = "txtcarid";
            this.txtcarid.Size = new System.Drawing.Size(11, 23);
            this.txtcarid.TabIndex = 1145;
            this.txtcarid.Text = "0";
            this.txtcarid.Visible = false;
            // 
            // txtdriverid
            // 
            this.txtdriverid.Location = new System.Drawing.Point(772, 78);
            this.txtdriverid.Name = "txtdriverid";
            this.txtdriverid.Size = new System.Drawing.Size(16, 23);
            this.txtdriverid.TabIndex = 1144;
            this.txtdriverid.Text = "0";
            this.txtdriverid.Visible = false;
            // 
            // txtcarcode
            // 
            this.txtcarcode.Location = new System.Drawing.Point(461, 81);
            this.txtcarcode.Name = "txtcarcode";
            this.txtcarcode.Size = new System.Drawing.Size(109, 23);
            this.txtcarcode.TabIndex = 1141;
            this.txtcarcode.TextChanged += new System.EventHandler(this.txtcarcode_TextChanged);
            this.txtcarcode.Enter += new System.EventHandler(this.txtcarcode_Enter);
            this.txtcarcode.Leave += new System.EventHandler(this.txtcarcode_Leave);
            // 
            // boxdriver
            // 
            this.boxdriver.Location = new System.Drawing.Point(652, 100);
            this.boxdriver.Name = "boxdriver";
            this.boxdriver.Size = new System.Drawing.Size(118, 23);
            this.boxdriver.TabIndex = 1143;
            this.boxdriver.Visible = false;
            this.boxdriver.SelectedValueChanged += new System.EventHandler(this.boxdriver_SelectedValueChanged);
            // 
            // btn_viewdriver
            // 
            this.btn_viewdriver.FlatAppearance.BorderSize = 0;
            this.btn_viewdriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewdriver.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewdriver.Location = new System.Drawing.Point(754, 83);
            this.btn_viewdriver.Name = "btn_viewdriver";
            this.btn_viewdriver.Size = new System.Drawing.Size(16, 16);
            this.btn_viewdriver.TabIndex = 1142;
            this.btn_viewdriver.UseVisualStyleBackColor = true;
            this.btn_viewdriver.Click += new System.EventHandler(this.btn_viewdriver_Click);
            // 
            // txtqfmoney
            // 
            this.txtqfmoney.Location = new System.Drawing.Point(274, 82);
            this.txtqfmoney.Name = "txtqfmoney";
            this.txtqfmoney.Size = new System.Drawing.Size(119, 23);
            this.txtqfmoney.TabIndex = 1140;
            this.txtqfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtqfmoney_KeyPress);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(232, 84);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel3.TabIndex = 1139;
            this.kryptonLabel3.Values.Text = "欠付：";
            // 
            // txtxfmoney
            // 
            this.txtxfmoney.Location = new System.Drawing.Point(73, 81);
            this.txtxfmoney.Name = "txtxfmoney";
            this.txtxfmoney.Size = new System.Drawing.Size(110, 23);
            this.txtxfmoney.TabIndex = 1138;
            this.txtxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtxfmoney_KeyPress);
            this.txtxfmoney.Leave += new System.EventHandler(this.txtxfmoney_Leave);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(31, 83);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel5.TabIndex = 1137;
            this.kryptonLabel5.Values.Text = "现付：";
            // 
            // txtdriver
            // 
            this.txtdriver.Location = new System.Drawing.Point(652, 81);
            this.txtdriver.Name = "txtdriver";
            this.txtdriver.Size = new System.Drawing.Size(102, 23);
            this.txtdriver.TabIndex = 1136;
            this.txtdriver.TextChanged += new System.EventHandler(this.txtdriver_TextChanged);
            this.txtdriver.Enter += new System.EventHandler(this.txtdriver_Enter);
            this.txtdriver.Leave += new System.EventHandler(this.txtdriver_Leave);
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(394, 81);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel32.TabIndex = 1133;
            this.kryptonLabel32.Values.Text = "车牌号(*)：";
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(585, 81);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel33.TabIndex = 1135;
            this.kryptonLabel33.Values.Text = "驾驶员(*)：";
            // 
            // txtzzfmoney
            // 
            this.txtzzfmoney.Location = new System.Drawing.Point(461, 49);
            this.txtzzfmoney.Name = "txtzzfmoney";
            this.txtzzfmoney.Size = new System.Drawing.Size(109, 23);
            this.txtzzfmoney.TabIndex = 1132;
            this.txtzzfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzzfmoney_KeyPress);
            this.txtzzfmoney.Leave += new System.EventHandler(this.txtzzfmoney_Leave);
            // 
            // rbjh
            // 
            this.rbjh.Location = new System.Drawing.Point(69, 3);
            this.rbjh.Name = "rbjh";
            this.rbjh.Size = new System.Drawing.Size(47, 19);
            this.rbjh.TabIndex = 234;
            this.rbjh.Values.Text = "接货";
            // 
            // btn_viewcar
            // 
            this.btn_viewcar.FlatAppearance.BorderSize = 0;
            this.btn_viewcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcar.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewcar.Location = new System.Drawing.Point(569, 83);
            this.btn_viewcar.Name = "btn_viewcar";
            this.btn_viewcar.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcar.TabIndex = 1134;
            this.btn_viewcar.UseVisualStyleBackColor = true;
            this.btn_viewcar.Click += new System.EventHandler(this.btn_viewcar_Click);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(406, 51);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(60, 19);
            this.kryptonLabel6.TabIndex = 1131;
            this.kryptonLabel6.Values.Text = "中转费：";
            // 
            // ddlzcorp
            // 
            this.ddlzcorp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlzcorp.DropDownWidth = 127;
            this.ddlzcorp.Location = new System.Drawing.Point(461, 16);
            this.ddlzcorp.Name = "ddlzcorp";
            this.ddlzcorp.Size = new System.Drawing.Size(110, 23);
            this.ddlzcorp.TabIndex = 1130;
            this.ddlzcorp.DropDownClosed += new System.EventHandler(this.ddlzcorp_DropDownClosed);
            // 
            // rbzs
            // 
            this.rbzs.Checked = true;
            this.rbzs.Location = new System.Drawing.Point(3, 3);
            this.rbzs.Name = "rbzs";
            this.rbzs.Size = new System.Drawing.Size(47, 19);
            this.rbzs.TabIndex = 235;
            this.rbzs.Values.Text = "自送";
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(398, 407);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(90, 25);
            this.btn_print.TabIndex = 1129;
            this.btn_print.Values.Text = "打 印";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_saveprint
            // 
            this.btn_saveprint.Location = new System.Drawing.Point(494, 407);
            this.btn_saveprint.Name = "btn_saveprint";
            this.btn_saveprint.Size = new System.Drawing.Size(90, 25);
            this.btn_saveprint.TabIndex = 1128;
            this.btn_saveprint.Values.Text = "保存并打印";
            this.btn_saveprint.Click += new System.EventHandler(this.btn_saveprint_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(686, 407);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 1127;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(590, 407);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1126;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(73, 16);
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(110, 23);
            this.txtcode.TabIndex = 1125;
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(281, 406);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(110, 23);
            this.kryptonTextBox1.TabIndex = 1124;
            this.kryptonTextBox1.Visible = false;
            // 
            // btn_selectitem
            // 
            this.btn_selectitem.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_selectitem.FlatAppearance.BorderSize = 0;
            this.btn_selectitem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_selectitem.Image = global::NORRORIO.Properties.Resources.selectitem;
            this.btn_selectitem.Location = new System.Drawing.Point(14, 144);
            this.btn_selectitem.Name = "btn_selectitem";
            this.btn_selectitem.Size = new System.Drawing.Size(63, 23);
            this.btn_selectitem.TabIndex = 1122;
            this.btn_selectitem.UseVisualStyleBackColor = true;
            this.btn_selectitem.Click += new System.EventHandler(this.btn_selectitem_Click);
            // 
            // txtzcorpid
            // 
            this.txtzcorpid.Location = new System.Drawing.Point(565, 16);
            this.txtzcorpid.Name = "txtzcorpid";
            this.txtzcorpid.Size = new System.Drawing.Size(12, 23);
            this.txtzcorpid.TabIndex = 1121;
            this.txtzcorpid.Text = "0.00";
            this.txtzcorpid.Visible = false;
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(274, 17);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(110, 21);
            this.txttime.TabIndex = 1120;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbjh);
            this.panel2.Controls.Add(this.rbzs);
            this.panel2.Location = new System.Drawing.Point(652, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(135, 25);
            this.panel2.TabIndex = 1119;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(584, 18);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel10.TabIndex = 1118;
            this.kryptonLabel10.Values.Text = "交接方式：";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(232, 18);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel1.TabIndex = 1117;
            this.kryptonLabel1.Values.Text = "时间：";
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(23, 81);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(0, 23);
            this.txtcorpid.TabIndex = 1116;
            this.txtcorpid.Text = "0";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(393, 18);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel7.TabIndex = 1114;
            this.kryptonLabel7.Values.Text = "中转单位：";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(4, 18);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel8.TabIndex = 1115;
            this.kryptonLabel8.Values.Text = "中转单号：";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(75, 372);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(697, 23);
            this.txtremark.TabIndex = 1113;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(7, 372);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel14.TabIndex = 1112;
            this.kryptonLabel14.Values.Text = "备注信息：";
            // 
            // btn_mb
            // 
            this.btn_mb.Location = new System.Drawing.Point(303, 407);
            this.btn_mb.Name = "btn_mb";
            this.btn_mb.Size = new System.Drawing.Size(90, 25);
            this.btn_mb.TabIndex = 1161;
            this.btn_mb.Values.Text = "打印模板";
            this.btn_mb.Click += new System.EventHandler(this.btn_mb_Click);
            // 
            // txtitemcode
            // 
            this.txtitemcode.Location = new System.Drawing.Point(171, 144);
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(110, 23);
            this.txtitemcode.TabIndex = 1163;
            this.txtitemcode.Visible = false;
            this.txtitemcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitemcode_KeyPress);
            // 
            // cbsm
            // 
            this.cbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsm.Location = new System.Drawing.Point(83, 147);
            this.cbsm.Name = "cbsm";
            this.cbsm.Size = new System.Drawing.Size(85, 19);
            this.cbsm.TabIndex = 1162;
            this.cbsm.Text = "开启扫描区";
            this.cbsm.Values.Text = "开启扫描区";
            this.cbsm.CheckedChanged += new System.EventHandler(this.cbsm_CheckedChanged);
            // 
            // DzzysFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 448);
            this.Controls.Add(this.txtitemcode);
            this.Controls.Add(this.cbsm);
            this.Controls.Add(this.btn_mb);
            this.Controls.Add(this.boxcar);
            this.Controls.Add(this.txtmoney);
            this.Controls.Add(this.kryptonLabel13);
            this.Controls.Add(this.txtdsmoney);
            this.Controls.Add(this.kryptonLabel12);
            this.Controls.Add(this.txtpickmoney);
            this.Controls.Add(this.kryptonLabel11);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.txtshfqfmoney);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.txtshfxfmoney);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.txtshfmoney);
            this.Controls.Add(this.kryptonLabel9);
            this.Controls.Add(this.cbauto);
            this.Controls.Add(this.txtcarid);
            this.Controls.Add(this.txtdriverid);
            this.Controls.Add(this.txtcarcode);
            this.Controls.Add(this.boxdriver);
            this.Controls.Add(this.btn_viewdriver);
            this.Controls.Add(this.txtqfmoney);
            this.Controls.Add(this.kryptonLabel3);
            this.Controls.Add(this.txtxfmoney);
            this.Controls.Add(this.kryptonLabel5);
            this.Controls.Add(this.txtdriver);
            this.Controls.Add(this.kryptonLabel32);
            this.Controls.Add(this.kryptonLabel33);
            this.Controls.Add(this.txtzzfmoney);
            this.Controls.Add(this.btn_viewcar);
            this.Controls.Add(this.kryptonLabel6);
            this.Controls.Add(this.ddlzcorp);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_saveprint);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txtcode);
            this.Controls.Add(this.kryptonTextBox1);
            this.Controls.Add(this.btn_selectitem);
            this.Controls.Add(this.txtzcorpid);
            this.Controls.Add(this.txttime);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.kryptonLabel10);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.txtcorpid);
            this.Controls.Add(this.kryptonLabel7);
            this.Controls.Add(this.kryptonLabel8);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.kryptonLabel14);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DzzysFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "到达中转";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DzzysFrm_FormClosing);
            this.Load += new System.EventHandler(this.DzzysFrm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlzcorp)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
