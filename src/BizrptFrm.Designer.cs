namespace NORRORIO
{
    partial class BizrptFrm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print2 = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttabname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtnetworkid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.mytab = new System.Windows.Forms.CustomTabControl();
            this.tabychitty = new System.Windows.Forms.TabPage();
            this.dv_ychitty = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabjh = new System.Windows.Forms.TabPage();
            this.dv_jh = new NORRORIO.API.DataGridViewSummary();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabchitty = new System.Windows.Forms.TabPage();
            this.dv_chitty = new NORRORIO.API.DataGridViewSummary();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabfstowage = new System.Windows.Forms.TabPage();
            this.dv_fstowage = new NORRORIO.API.DataGridViewSummary();
            this.dataGridViewTextBoxColumn115 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabfdstock = new System.Windows.Forms.TabPage();
            this.dv_farstock = new NORRORIO.API.DataGridViewSummary();
            this.dataGridViewTextBoxColumn128 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabstowage = new System.Windows.Forms.TabPage();
            this.dv_stowage = new NORRORIO.API.DataGridViewSummary();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabdstock = new System.Windows.Forms.TabPage();
            this.dv_arstock = new NORRORIO.API.DataGridViewSummary();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabpick = new System.Windows.Forms.TabPage();
            this.dv_pick = new NORRORIO.API.DataGridViewSummary();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabdeliver = new System.Windows.Forms.TabPage();
            this.dv_deliver = new NORRORIO.API.DataGridViewSummary();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabsign = new System.Windows.Forms.TabPage();
            this.dv_sign = new NORRORIO.API.DataGridViewSummary();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabzzys = new System.Windows.Forms.TabPage();
            this.dv_zzys = new NORRORIO.API.DataGridViewSummary();
            this.dataGridViewTextBoxColumn61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabdzzys = new System.Windows.Forms.TabPage();
            this.dv_dzzys = new NORRORIO.API.DataGridViewSummary();
            this.dataGridViewTextBoxColumn96 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.network_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.mytab.SuspendLayout();
            this.tabychitty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_ychitty)).BeginInit();
            this.tabjh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_jh)).BeginInit();
            this.tabchitty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_chitty)).BeginInit();
            this.tabfstowage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_fstowage)).BeginInit();
            this.tabfdstock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_farstock)).BeginInit();
            this.tabstowage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_stowage)).BeginInit();
            this.tabdstock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_arstock)).BeginInit();
            this.tabpick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_pick)).BeginInit();
            this.tabdeliver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_deliver)).BeginInit();
            this.tabsign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_sign)).BeginInit();
            this.tabzzys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_zzys)).BeginInit();
            this.tabdzzys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_dzzys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::NORRORIO.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(646, 27);
            this.panel1.TabIndex = 56;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(301, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(0, 23);
            this.progressBar1.TabIndex = 56;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ErrorImage = global::NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox1.Image = global::NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_l,
            this.tm_export,
            this.tm_export2,
            this.tm_print,
            this.tm_print2});
            this.menuStrip1.Location = new System.Drawing.Point(5, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(458, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_l
            // 
            this.tm_l.Name = "tm_l";
            this.tm_l.Size = new System.Drawing.Size(70, 20);
            this.tm_l.Text = "列设置(L)";
            this.tm_l.Click += new System.EventHandler(this.tm_l_Click);
            // 
            // tm_export
            // 
            this.tm_export.Name = "tm_export";
            this.tm_export.Size = new System.Drawing.Size(91, 20);
            this.tm_export.Text = "导出统计表(I)";
            this.tm_export.Click += new System.EventHandler(this.tm_export_Click);
            // 
            // tm_export2
            // 
            this.tm_export2.Name = "tm_export2";
            this.tm_export2.Size = new System.Drawing.Size(99, 20);
            this.tm_export2.Text = "导出明细表(M)";
            this.tm_export2.Click += new System.EventHandler(this.tm_export2_Click);
            // 
            // tm_print
            // 
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new System.Drawing.Size(95, 20);
            this.tm_print.Text = "打印统计表(P)";
            this.tm_print.Click += new System.EventHandler(this.tm_print_Click);
            // 
            // tm_print2
            // 
            this.tm_print2.Name = "tm_print2";
            this.tm_print2.Size = new System.Drawing.Size(95, 20);
            this.tm_print2.Text = "打印明细表(X)";
            this.tm_print2.Click += new System.EventHandler(this.tm_print2_Click);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonTextBox1);
            this.kryptonPanel2.Controls.Add(this.txttabname);
            this.kryptonPanel2.Controls.Add(this.txtnetworkid);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.ddltime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.txtendtime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.txtbegintime);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(646, 35);
            this.kryptonPanel2.TabIndex = 57;
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(484, 6);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(44, 24);
            this.kryptonTextBox1.TabIndex = 1023;
            this.kryptonTextBox1.Text = "0";
            this.kryptonTextBox1.Visible = false;
            // 
            // txttabname
            // 
            this.txttabname.Location = new System.Drawing.Point(423, 6);
            this.txttabname.Name = "txttabname";
            this.txttabname.Size = new System.Drawing.Size(44, 24);
            this.txttabname.TabIndex = 1022;
            this.txttabname.Text = "0";
            this.txttabname.Visible = false;
            // 
            // txtnetworkid
            // 
            this.txtnetworkid.Location = new System.Drawing.Point(373, 4);
            this.txtnetworkid.Name = "txtnetworkid";
            this.txtnetworkid.Size = new System.Drawing.Size(44, 24);
            this.txtnetworkid.TabIndex = 1021;
            this.txtnetworkid.Text = "0";
            this.txtnetworkid.Visible = false;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Cluster;
            this.btn_search.Location = new System.Drawing.Point(317, 4);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btn_search.TabIndex = 1020;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(0, 5);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(80, 24);
            this.ddltime.TabIndex = 1019;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(82, 7);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel4.TabIndex = 1018;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(231, 6);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 22);
            this.txtendtime.TabIndex = 1017;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(207, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(24, 20);
            this.kryptonLabel1.TabIndex = 1016;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(121, 6);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 22);
            this.txtbegintime.TabIndex = 1015;
            // 
            // mytab
            // 
            this.mytab.Controls.Add(this.tabychitty);
            this.mytab.Controls.Add(this.tabjh);
            this.mytab.Controls.Add(this.tabchitty);
            this.mytab.Controls.Add(this.tabfstowage);
            this.mytab.Controls.Add(this.tabfdstock);
            this.mytab.Controls.Add(this.tabstowage);
            this.mytab.Controls.Add(this.tabdstock);
            this.mytab.Controls.Add(this.tabpick);
            this.mytab.Controls.Add(this.tabdeliver);
            this.mytab.Controls.Add(this.tabsign);
            this.mytab.Controls.Add(this.tabzzys);
            this.mytab.Controls.Add(this.tabdzzys);
            this.mytab.DisplayStyle = System.Windows.Forms.TabStyle.Chrome;
            this.mytab.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mytab.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.mytab.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.FromArgb(132, 130, 132);
            this.mytab.DisplayStyleProvider.CloserColor = System.Drawing.Color.DarkGray;
            this.mytab.DisplayStyleProvider.CloserColorActive = System.Drawing.Color.White;
            this.mytab.DisplayStyleProvider.FocusTrack = false;
            this.mytab.DisplayStyleProvider.HotTrack = true;
            this.mytab.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mytab.DisplayStyleProvider.Opacity = 1F;
            this.mytab.DisplayStyleProvider.Overlap = 16;
            this.mytab.DisplayStyleProvider.Padding = new System.Drawing.Point(7, 5);
            this.mytab.DisplayStyleProvider.Radius = 16;
            this.mytab.DisplayStyleProvider.ShowTabCloser = false;
            this.mytab.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.mytab.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.mytab.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.mytab.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mytab.HotTrack = true;
            this.mytab.Location = new System.Drawing.Point(0, 189);
            this.mytab.Name = "mytab";
            this.mytab.SelectedIndex = 0;
            this.mytab.Size = new System.Drawing.Size(646, 203);
            this.mytab.TabIndex = 65;
            this.mytab.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.mytab_Selecting);
            this.mytab.Selected += new System.Windows.Forms.TabControlEventHandler(this.mytab_Selected);
            // 
            // tabychitty
            // 
            this.tabychitty.BackColor = System.Drawing.Color.White;
            this.tabychitty.Controls.Add(this.dv_ychitty);
            this.tabychitty.Location = new System.Drawing.Point(4, 26);
            this.tabychitty.Name = "tabychitty";
            this.tabychitty.Padding = new System.Windows.Forms.Padding(3);
            this.tabychitty.Size = new System.Drawing.Size(638, 173);
            this.tabychitty.TabIndex = 0;
            this.tabychitty.Text = "预约登记";
            // 
            // dv_ychitty
            // 
            this.dv_ychitty.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_ychitty.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_ychitty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id});
            this.dv_ychitty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_ychitty.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_ychitty.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_ychitty.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_ychitty.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_ychitty.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_ychitty.Location = new System.Drawing.Point(3, 3);
            this.dv_ychitty.Name = "dv_ychitty";
            this.dv_ychitty.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_ychitty.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_ychitty.RowTemplate.Height = 23;
            this.dv_ychitty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_ychitty.Size = new System.Drawing.Size(632, 167);
            this.dv_ychitty.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_ychitty.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_ychitty.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_ychitty.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_ychitty.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_ychitty.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_ychitty.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_ychitty.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_ychitty.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_ychitty.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_ychitty.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_ychitty.SummaryColumns = null;
            this.dv_ychitty.SummaryHeaderBold = false;
            this.dv_ychitty.SummaryHeaderText = null;
            this.dv_ychitty.Summaryrightwidth = 0;
            this.dv_ychitty.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_ychitty.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_ychitty.SummaryRowVisible = true;
            this.dv_ychitty.TabIndex = 50;
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            this.chitty_id.HeaderText = "id";
            this.chitty_id.Name = "chitty_id";
            this.chitty_id.ReadOnly = true;
            this.chitty_id.Visible = false;
            // 
            // tabjh
            // 
            this.tabjh.BackColor = System.Drawing.Color.White;
            this.tabjh.Controls.Add(this.dv_jh);
            this.tabjh.Location = new System.Drawing.Point(4, 26);
            this.tabjh.Name = "tabjh";
            this.tabjh.Padding = new System.Windows.Forms.Padding(3);
            this.tabjh.Size = new System.Drawing.Size(638, 173);
            this.tabjh.TabIndex = 1;
            this.tabjh.Text = "接货明细";
            // 
            // dv_jh
            // 
            this.dv_jh.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_jh.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dv_jh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dv_jh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_jh.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_jh.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_jh.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_jh.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_jh.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_jh.Location = new System.Drawing.Point(3, 3);
            this.dv_jh.Name = "dv_jh";
            this.dv_jh.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dv_jh.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_jh.RowTemplate.Height = 23;
            this.dv_jh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_jh.Size = new System.Drawing.Size(632, 167);
            this.dv_jh.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_jh.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_jh.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_jh.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_jh.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_jh.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_jh.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_jh.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_jh.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_jh.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_jh.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_jh.SummaryColumns = null;
            this.dv_jh.SummaryHeaderBold = false;
            this.dv_jh.SummaryHeaderText = null;
            this.dv_jh.Summaryrightwidth = 0;
            this.dv_jh.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_jh.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_jh.SummaryRowVisible = true;
            this.dv_jh.TabIndex = 51;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "chitty_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // tabchitty
            // 
            this.tabchitty.BackColor = System.Drawing.Color.White;
            this.tabchitty.Controls.Add(this.dv_chitty);
            this.tabchitty.Location = new System.Drawing.Point(4, 26);
            this.tabchitty.Name = "tabchitty";
            this.tabchitty.Padding = new System.Windows.Forms.Padding(3);
            this.tabchitty.Size = new System.Drawing.Size(638, 173);
            this.tabchitty.TabIndex = 8;
            this.tabchitty.Text = "受理开单";
            // 
            // dv_chitty
            // 
            this.dv_chitty.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_chitty.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dv_chitty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.dv_chitty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_chitty.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_chitty.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_chitty.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_chitty.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_chitty.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_chitty.Location = new System.Drawing.Point(3, 3);
            this.dv_chitty.Name = "dv_chitty";
            this.dv_chitty.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.dv_chitty.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dv_chitty.RowTemplate.Height = 23;
            this.dv_chitty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_chitty.Size = new System.Drawing.Size(632, 167);
            this.dv_chitty.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_chitty.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_chitty.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_chitty.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_chitty.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_chitty.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_chitty.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_chitty.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_chitty.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_chitty.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_chitty.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_chitty.SummaryColumns = null;
            this.dv_chitty.SummaryHeaderBold = false;
            this.dv_chitty.SummaryHeaderText = null;
            this.dv_chitty.Summaryrightwidth = 0;
            this.dv_chitty.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_chitty.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_chitty.SummaryRowVisible = true;
            this.dv_chitty.TabIndex = 51;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "chitty_id";
            this.dataGridViewTextBoxColumn2.HeaderText = "id";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // tabfstowage
            // 
            this.tabfstowage.Controls.Add(this.dv_fstowage);
            this.tabfstowage.Location = new System.Drawing.Point(4, 26);
            this.tabfstowage.Name = "tabfstowage";
            this.tabfstowage.Padding = new System.Windows.Forms.Padding(3);
            this.tabfstowage.Size = new System.Drawing.Size(638, 173);
            this.tabfstowage.TabIndex = 3;
            this.tabfstowage.Text = "货物分拨";
            this.tabfstowage.UseVisualStyleBackColor = true;
            // 
            // dv_fstowage
            // 
            this.dv_fstowage.AllowUserToAddRows = false;
            this.dv_fstowage.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_fstowage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dv_fstowage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn115});
            this.dv_fstowage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_fstowage.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_fstowage.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_fstowage.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_fstowage.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_fstowage.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_fstowage.Location = new System.Drawing.Point(3, 3);
            this.dv_fstowage.Name = "dv_fstowage";
            this.dv_fstowage.ReadOnly = true;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dv_fstowage.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dv_fstowage.RowTemplate.Height = 23;
            this.dv_fstowage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_fstowage.Size = new System.Drawing.Size(632, 167);
            this.dv_fstowage.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_fstowage.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_fstowage.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_fstowage.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_fstowage.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_fstowage.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_fstowage.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_fstowage.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_fstowage.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_fstowage.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_fstowage.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_fstowage.SummaryColumns = null;
            this.dv_fstowage.SummaryHeaderBold = false;
            this.dv_fstowage.SummaryHeaderText = null;
            this.dv_fstowage.Summaryrightwidth = 0;
            this.dv_fstowage.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_fstowage.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_fstowage.SummaryRowVisible = true;
            this.dv_fstowage.TabIndex = 762;
            // 
            // dataGridViewTextBoxColumn115
            // 
            this.dataGridViewTextBoxColumn115.DataPropertyName = "chitty_id";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn115.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn115.HeaderText = "chitty_id";
            this.dataGridViewTextBoxColumn115.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn115.Name = "dataGridViewTextBoxColumn115";
            this.dataGridViewTextBoxColumn115.ReadOnly = true;
            this.dataGridViewTextBoxColumn115.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn115.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn115.Visible = false;
            // 
            // tabfdstock
            // 
            this.tabfdstock.Controls.Add(this.dv_farstock);
            this.tabfdstock.Location = new System.Drawing.Point(4, 26);
            this.tabfdstock.Name = "tabfdstock";
            this.tabfdstock.Padding = new System.Windows.Forms.Padding(3);
            this.tabfdstock.Size = new System.Drawing.Size(638, 173);
            this.tabfdstock.TabIndex = 4;
            this.tabfdstock.Text = "分拨到货库存";
            this.tabfdstock.UseVisualStyleBackColor = true;
            // 
            // dv_farstock
            // 
            this.dv_farstock.AllowUserToAddRows = false;
            this.dv_farstock.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_farstock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dv_farstock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn128});
            this.dv_farstock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_farstock.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_farstock.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_farstock.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_farstock.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_farstock.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_farstock.Location = new System.Drawing.Point(3, 3);
            this.dv_farstock.Name = "dv_farstock";
            this.dv_farstock.ReadOnly = true;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dv_farstock.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dv_farstock.RowTemplate.Height = 23;
            this.dv_farstock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_farstock.Size = new System.Drawing.Size(632, 167);
            this.dv_farstock.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_farstock.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_farstock.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_farstock.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_farstock.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_farstock.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_farstock.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_farstock.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_farstock.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_farstock.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_farstock.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_farstock.SummaryColumns = null;
            this.dv_farstock.SummaryHeaderBold = false;
            this.dv_farstock.SummaryHeaderText = null;
            this.dv_farstock.Summaryrightwidth = 0;
            this.dv_farstock.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_farstock.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_farstock.SummaryRowVisible = true;
            this.dv_farstock.TabIndex = 765;
            // 
            // dataGridViewTextBoxColumn128
            // 
            this.dataGridViewTextBoxColumn128.DataPropertyName = "chitty_id";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn128.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn128.HeaderText = "chitty_id";
            this.dataGridViewTextBoxColumn128.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn128.Name = "dataGridViewTextBoxColumn128";
            this.dataGridViewTextBoxColumn128.ReadOnly = true;
            this.dataGridViewTextBoxColumn128.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn128.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn128.Visible = false;
            // 
            // tabstowage
            // 
            this.tabstowage.BackColor = System.Drawing.Color.White;
            this.tabstowage.Controls.Add(this.dv_stowage);
            this.tabstowage.Location = new System.Drawing.Point(4, 26);
            this.tabstowage.Name = "tabstowage";
            this.tabstowage.Padding = new System.Windows.Forms.Padding(3);
            this.tabstowage.Size = new System.Drawing.Size(638, 173);
            this.tabstowage.TabIndex = 4;
            this.tabstowage.Text = "配载发车";
            // 
            // dv_stowage
            // 
            this.dv_stowage.AllowUserToAddRows = false;
            this.dv_stowage.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_stowage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dv_stowage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11});
            this.dv_stowage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_stowage.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_stowage.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_stowage.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_stowage.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_stowage.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_stowage.Location = new System.Drawing.Point(3, 3);
            this.dv_stowage.Name = "dv_stowage";
            this.dv_stowage.ReadOnly = true;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dv_stowage.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dv_stowage.RowTemplate.Height = 23;
            this.dv_stowage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_stowage.Size = new System.Drawing.Size(632, 167);
            this.dv_stowage.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_stowage.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_stowage.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_stowage.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_stowage.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_stowage.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_stowage.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_stowage.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_stowage.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_stowage.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_stowage.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_stowage.SummaryColumns = null;
            this.dv_stowage.SummaryHeaderBold = false;
            this.dv_stowage.SummaryHeaderText = null;
            this.dv_stowage.Summaryrightwidth = 0;
            this.dv_stowage.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_stowage.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_stowage.SummaryRowVisible = true;
            this.dv_stowage.TabIndex = 761;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "chitty_id";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn11.HeaderText = "chitty_id";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Visible = false;
            // 
            // tabdstock
            // 
            this.tabdstock.BackColor = System.Drawing.Color.White;
            this.tabdstock.Controls.Add(this.dv_arstock);
            this.tabdstock.Location = new System.Drawing.Point(4, 26);
            this.tabdstock.Name = "tabdstock";
            this.tabdstock.Padding = new System.Windows.Forms.Padding(3);
            this.tabdstock.Size = new System.Drawing.Size(638, 173);
            this.tabdstock.TabIndex = 5;
            this.tabdstock.Text = "配载到货库存";
            // 
            // dv_arstock
            // 
            this.dv_arstock.AllowUserToAddRows = false;
            this.dv_arstock.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_arstock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dv_arstock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn22});
            this.dv_arstock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_arstock.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_arstock.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_arstock.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_arstock.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_arstock.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_arstock.Location = new System.Drawing.Point(3, 3);
            this.dv_arstock.Name = "dv_arstock";
            this.dv_arstock.ReadOnly = true;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.dv_arstock.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dv_arstock.RowTemplate.Height = 23;
            this.dv_arstock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_arstock.Size = new System.Drawing.Size(632, 167);
            this.dv_arstock.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_arstock.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_arstock.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_arstock.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_arstock.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_arstock.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_arstock.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_arstock.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_arstock.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_arstock.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_arstock.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_arstock.SummaryColumns = null;
            this.dv_arstock.SummaryHeaderBold = false;
            this.dv_arstock.SummaryHeaderText = null;
            this.dv_arstock.Summaryrightwidth = 0;
            this.dv_arstock.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_arstock.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_arstock.SummaryRowVisible = true;
            this.dv_arstock.TabIndex = 764;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "chitty_id";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn22.HeaderText = "chitty_id";
            this.dataGridViewTextBoxColumn22.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn22.Visible = false;
            // 
            // tabpick
            // 
            this.tabpick.BackColor = System.Drawing.Color.White;
            this.tabpick.Controls.Add(this.dv_pick);
            this.tabpick.Location = new System.Drawing.Point(4, 26);
            this.tabpick.Name = "tabpick";
            this.tabpick.Padding = new System.Windows.Forms.Padding(3);
            this.tabpick.Size = new System.Drawing.Size(638, 173);
            this.tabpick.TabIndex = 3;
            this.tabpick.Text = "客户自提";
            // 
            // dv_pick
            // 
            this.dv_pick.AllowUserToAddRows = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_pick.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dv_pick.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn33});
            this.dv_pick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_pick.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_pick.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_pick.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_pick.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_pick.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_pick.Location = new System.Drawing.Point(3, 3);
            this.dv_pick.Name = "dv_pick";
            this.dv_pick.ReadOnly = true;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            this.dv_pick.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dv_pick.RowTemplate.Height = 23;
            this.dv_pick.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_pick.Size = new System.Drawing.Size(632, 167);
            this.dv_pick.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_pick.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_pick.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_pick.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_pick.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_pick.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_pick.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_pick.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_pick.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_pick.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_pick.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_pick.SummaryColumns = null;
            this.dv_pick.SummaryHeaderBold = false;
            this.dv_pick.SummaryHeaderText = null;
            this.dv_pick.Summaryrightwidth = 0;
            this.dv_pick.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_pick.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_pick.SummaryRowVisible = true;
            this.dv_pick.TabIndex = 58;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "chitty_id";
            this.dataGridViewTextBoxColumn33.HeaderText = "id";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            this.dataGridViewTextBoxColumn33.Visible = false;
            // 
            // tabdeliver
            // 
            this.tabdeliver.BackColor = System.Drawing.Color.White;
            this.tabdeliver.Controls.Add(this.dv_deliver);
            this.tabdeliver.Location = new System.Drawing.Point(4, 26);
            this.tabdeliver.Name = "tabdeliver";
            this.tabdeliver.Padding = new System.Windows.Forms.Padding(3);
            this.tabdeliver.Size = new System.Drawing.Size(638, 173);
            this.tabdeliver.TabIndex = 4;
            this.tabdeliver.Text = "派送明细";
            // 
            // dv_deliver
            // 
            this.dv_deliver.AllowUserToAddRows = false;
            this.dv_deliver.AllowUserToResizeRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_deliver.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dv_deliver.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn43});
            this.dv_deliver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_deliver.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_deliver.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_deliver.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_deliver.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_deliver.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_deliver.Location = new System.Drawing.Point(3, 3);
            this.dv_deliver.Name = "dv_deliver";
            this.dv_deliver.ReadOnly = true;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.dv_deliver.RowsDefaultCellStyle = dataGridViewCellStyle22;
            this.dv_deliver.RowTemplate.Height = 23;
            this.dv_deliver.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_deliver.Size = new System.Drawing.Size(632, 167);
            this.dv_deliver.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_deliver.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_deliver.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_deliver.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_deliver.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_deliver.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_deliver.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_deliver.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_deliver.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_deliver.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_deliver.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_deliver.SummaryColumns = null;
            this.dv_deliver.SummaryHeaderBold = false;
            this.dv_deliver.SummaryHeaderText = null;
            this.dv_deliver.Summaryrightwidth = 0;
            this.dv_deliver.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_deliver.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_deliver.SummaryRowVisible = true;
            this.dv_deliver.TabIndex = 762;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.DataPropertyName = "chitty_id";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn43.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn43.HeaderText = "chitty_id";
            this.dataGridViewTextBoxColumn43.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            this.dataGridViewTextBoxColumn43.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn43.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn43.Visible = false;
            // 
            // tabsign
            // 
            this.tabsign.BackColor = System.Drawing.Color.White;
            this.tabsign.Controls.Add(this.dv_sign);
            this.tabsign.Location = new System.Drawing.Point(4, 26);
            this.tabsign.Name = "tabsign";
            this.tabsign.Padding = new System.Windows.Forms.Padding(3);
            this.tabsign.Size = new System.Drawing.Size(638, 173);
            this.tabsign.TabIndex = 9;
            this.tabsign.Text = "签收明细";
            // 
            // dv_sign
            // 
            this.dv_sign.AllowUserToAddRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_sign.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dv_sign.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn46});
            this.dv_sign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_sign.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_sign.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_sign.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_sign.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_sign.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_sign.Location = new System.Drawing.Point(3, 3);
            this.dv_sign.Name = "dv_sign";
            this.dv_sign.ReadOnly = true;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            this.dv_sign.RowsDefaultCellStyle = dataGridViewCellStyle25;
            this.dv_sign.RowTemplate.Height = 23;
            this.dv_sign.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_sign.Size = new System.Drawing.Size(632, 167);
            this.dv_sign.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_sign.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_sign.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_sign.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_sign.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_sign.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_sign.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_sign.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_sign.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_sign.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_sign.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_sign.SummaryColumns = null;
            this.dv_sign.SummaryHeaderBold = false;
            this.dv_sign.SummaryHeaderText = null;
            this.dv_sign.Summaryrightwidth = 0;
            this.dv_sign.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_sign.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_sign.SummaryRowVisible = true;
            this.dv_sign.TabIndex = 59;
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.DataPropertyName = "chitty_id";
            this.dataGridViewTextBoxColumn46.HeaderText = "id";
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.ReadOnly = true;
            this.dataGridViewTextBoxColumn46.Visible = false;
            // 
            // tabzzys
            // 
            this.tabzzys.BackColor = System.Drawing.Color.White;
            this.tabzzys.Controls.Add(this.dv_zzys);
            this.tabzzys.Location = new System.Drawing.Point(4, 26);
            this.tabzzys.Name = "tabzzys";
            this.tabzzys.Padding = new System.Windows.Forms.Padding(3);
            this.tabzzys.Size = new System.Drawing.Size(638, 173);
            this.tabzzys.TabIndex = 5;
            this.tabzzys.Text = "中转外包明细";
            // 
            // dv_zzys
            // 
            this.dv_zzys.AllowUserToAddRows = false;
            this.dv_zzys.AllowUserToResizeRows = false;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_zzys.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dv_zzys.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dv_zzys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn61});
            this.dv_zzys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_zzys.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_zzys.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_zzys.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_zzys.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_zzys.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_zzys.Location = new System.Drawing.Point(3, 3);
            this.dv_zzys.Name = "dv_zzys";
            this.dv_zzys.ReadOnly = true;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.dv_zzys.RowsDefaultCellStyle = dataGridViewCellStyle27;
            this.dv_zzys.RowTemplate.Height = 23;
            this.dv_zzys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_zzys.Size = new System.Drawing.Size(632, 167);
            this.dv_zzys.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_zzys.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_zzys.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_zzys.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_zzys.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_zzys.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_zzys.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_zzys.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_zzys.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_zzys.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_zzys.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_zzys.SummaryColumns = null;
            this.dv_zzys.SummaryHeaderBold = false;
            this.dv_zzys.SummaryHeaderText = null;
            this.dv_zzys.Summaryrightwidth = 0;
            this.dv_zzys.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_zzys.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_zzys.SummaryRowVisible = true;
            this.dv_zzys.TabIndex = 762;
            // 
            // dataGridViewTextBoxColumn61
            // 
            this.dataGridViewTextBoxColumn61.DataPropertyName = "chitty_id";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn61.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewTextBoxColumn61.HeaderText = "chitty_id";
            this.dataGridViewTextBoxColumn61.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn61.Name = "dataGridViewTextBoxColumn61";
            this.dataGridViewTextBoxColumn61.ReadOnly = true;
            this.dataGridViewTextBoxColumn61.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn61.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn61.Visible = false;
            // 
            // tabdzzys
            // 
            this.tabdzzys.BackColor = System.Drawing.Color.White;
            this.tabdzzys.Controls.Add(this.dv_dzzys);
            this.tabdzzys.Location = new System.Drawing.Point(4, 26);
            this.tabdzzys.Name = "tabdzzys";
            this.tabdzzys.Padding = new System.Windows.Forms.Padding(3);
            this.tabdzzys.Size = new System.Drawing.Size(638, 173);
            this.tabdzzys.TabIndex = 10;
            this.tabdzzys.Text = "到货中转明细";
            // 
            // dv_dzzys
            // 
            this.dv_dzzys.AllowUserToAddRows = false;
            this.dv_dzzys.AllowUserToResizeRows = false;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_dzzys.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle29;
            this.dv_dzzys.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dv_dzzys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn96});
            this.dv_dzzys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_dzzys.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_dzzys.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_dzzys.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_dzzys.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_dzzys.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_dzzys.Location = new System.Drawing.Point(3, 3);
            this.dv_dzzys.Name = "dv_dzzys";
            this.dv_dzzys.ReadOnly = true;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = null;
            this.dv_dzzys.RowsDefaultCellStyle = dataGridViewCellStyle30;
            this.dv_dzzys.RowTemplate.Height = 23;
            this.dv_dzzys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_dzzys.Size = new System.Drawing.Size(632, 167);
            this.dv_dzzys.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_dzzys.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_dzzys.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_dzzys.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_dzzys.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_dzzys.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_dzzys.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_dzzys.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_dzzys.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_dzzys.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_dzzys.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_dzzys.SummaryColumns = null;
            this.dv_dzzys.SummaryHeaderBold = false;
            this.dv_dzzys.SummaryHeaderText = null;
            this.dv_dzzys.Summaryrightwidth = 0;
            this.dv_dzzys.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_dzzys.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_dzzys.SummaryRowVisible = true;
            this.dv_dzzys.TabIndex = 763;
            // 
            // dataGridViewTextBoxColumn96
            // 
            this.dataGridViewTextBoxColumn96.DataPropertyName = "chitty_id";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn96.DefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewTextBoxColumn96.HeaderText = "chitty_id";
            this.dataGridViewTextBoxColumn96.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn96.Name = "dataGridViewTextBoxColumn96";
            this.dataGridViewTextBoxColumn96.ReadOnly = true;
            this.dataGridViewTextBoxColumn96.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn96.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn96.Visible = false;
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            this.dv_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.network_id,
            this.Column1});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 62);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle33;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(646, 127);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.TabIndex = 66;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dv_grid_Scroll);
            this.dv_grid.SizeChanged += new System.EventHandler(this.dv_grid_SizeChanged);
            // 
            // network_id
            // 
            this.network_id.DataPropertyName = "network_id";
            this.network_id.HeaderText = "network_id";
            this.network_id.Name = "network_id";
            this.network_id.ReadOnly = true;
            this.network_id.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // BizrptFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(646, 392);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.mytab);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.Name = "BizrptFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "业务经营分析";
            this.Load += new System.EventHandler(this.BizrptFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BizrptFrm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.mytab.ResumeLayout(false);
            this.tabychitty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_ychitty)).EndInit();
            this.tabjh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_jh)).EndInit();
            this.tabchitty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_chitty)).EndInit();
            this.tabfstowage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_fstowage)).EndInit();
            this.tabfdstock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_farstock)).EndInit();
            this.tabstowage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_stowage)).EndInit();
            this.tabdstock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_arstock)).EndInit();
            this.tabpick.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_pick)).EndInit();
            this.tabdeliver.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_deliver)).EndInit();
            this.tabsign.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_sign)).EndInit();
            this.tabzzys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_zzys)).EndInit();
            this.tabdzzys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_dzzys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_export;
        private System.Windows.Forms.ToolStripMenuItem tm_print;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtendtime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtbegintime;
        private System.Windows.Forms.CustomTabControl mytab;
        private System.Windows.Forms.TabPage tabychitty;
        private System.Windows.Forms.TabPage tabjh;
        private System.Windows.Forms.TabPage tabstowage;
        private System.Windows.Forms.TabPage tabpick;
        private System.Windows.Forms.TabPage tabdeliver;
        private System.Windows.Forms.TabPage tabzzys;
        public NORRORIO.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.TabPage tabdstock;
        private System.Windows.Forms.TabPage tabchitty;
        private System.Windows.Forms.TabPage tabsign;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtnetworkid;
        private System.Windows.Forms.ToolStripMenuItem tm_export2;
        private System.Windows.Forms.ToolStripMenuItem tm_print2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttabname;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private NORRORIO.API.DataGridViewSummary dv_ychitty;
        private NORRORIO.API.DataGridViewSummary dv_jh;
        private NORRORIO.API.DataGridViewSummary dv_chitty;
        public NORRORIO.API.DataGridViewSummary dv_stowage;
        private NORRORIO.API.DataGridViewSummary dv_pick;
        public NORRORIO.API.DataGridViewSummary dv_deliver;
        private NORRORIO.API.DataGridViewSummary dv_sign;
        public NORRORIO.API.DataGridViewSummary dv_zzys;
        public NORRORIO.API.DataGridViewSummary dv_arstock;
        private System.Windows.Forms.TabPage tabdzzys;
        public NORRORIO.API.DataGridViewSummary dv_dzzys;
        private System.Windows.Forms.TabPage tabfstowage;
        public NORRORIO.API.DataGridViewSummary dv_fstowage;
        private System.Windows.Forms.TabPage tabfdstock;
        public NORRORIO.API.DataGridViewSummary dv_farstock;
        private System.Windows.Forms.ToolStripMenuItem tm_l;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn115;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn128;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn61;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn96;
        private System.Windows.Forms.DataGridViewTextBoxColumn network_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
