/*
 * Windows Forms screen that lists payable finance records of transfer partners, filtered by date
 * range, settle state and a name keyword, and lets the user confirm or undo settlement of selected
 * rows. On load it fills the period and state combo boxes, then calls BindData, which rebuilds the
 * SQL from the filter controls and binds the result to the grid and a BindingSource. Any change of
 * a combo box, or a search, rebinds the grid. A cell click sets the settle menu labels from the
 * current row's hidden finance_state, and lb_bill_Click later branches on that label text to
 * either open BillsetFrm or run an undo update.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing.Printing;
using NORRORIO.API;


namespace NORRORIO
{
    /// <summary>
    /// Fields sql2 and sql3 hold the keyword and state filter fragments that BindData rebuilds on
    /// every call before composing the full query.
    /// </summary>
    public class ZcorpbillFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the BindingSource and ContextMenuStrip created in InitializeComponent so Dispose
		/// can release them.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private Panel panel1;
        private ProgressBar progressBar1;
        private PictureBox pictureBox1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tm_bill;
        private ToolStripMenuItem tm_export;
        private ToolStripMenuItem tm_print;
        private BindingSource bindingSource1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem sm_bill;
        private KryptonPanel kryptonPanel2;
        private KryptonComboBox ddlstate;
        private KryptonComboBox ddltime;
        private KryptonLabel kryptonLabel4;
        private KryptonDateTimePicker txtendtime;
        private KryptonLabel kryptonLabel1;
        private KryptonDateTimePicker txtbegintime;
        private KryptonButton btn_search;
        private KryptonTextBox txtkey;
        /// <summary>
        /// Summary grid whose hidden finance_id and finance_state columns are read by the settle
        /// and cell-click handlers.
        /// </summary>
        public NORRORIO.API.DataGridViewSummary dv_grid;
        private DataGridViewTextBoxColumn finance_id;
        private DataGridViewTextBoxColumn zcorp_name;
        private DataGridViewTextBoxColumn zcorp_mobile;
        private DataGridViewTextBoxColumn sort_name;
        private DataGridViewTextBoxColumn money;
        private DataGridViewTextBoxColumn bank_name;
        private DataGridViewTextBoxColumn finance_billman;
        private DataGridViewTextBoxColumn finance_billtime;
        private DataGridViewTextBoxColumn finance_billremark;
        private DataGridViewTextBoxColumn finance_state;
        protected OleDbConnection objConn;
        private string yess;
        private string stime;
        string strsql = "", strsql1 = "", sql1 = "";
        string ssendstate = "", state = "";
        string sql = "";
        public string sql2 = "", sql3 = "", sql4 = "",sql5="";
        public string ssort = "0";
        /// <summary>
        /// Trimmed keyword captured by BindData from txtkey on each bind.
        /// </summary>
        public string skey = "";
        string sendstate = "0", tally = "0";
        /// <summary>
        /// Database helper used for the list query (getDT) and the undo update (getExec).
        /// </summary>
        NORRORIO.API.DataBaseConn con = new  NORRORIO.API.DataBaseConn();
        DataTable dt = new DataTable();

		public ZcorpbillFrm()
		{
			InitializeComponent();

            // Only the designer columns are shown, matched to query columns by DataPropertyName;
            // extra query columns such as zcorp_add stay hidden.
            this.dv_grid.AutoGenerateColumns = false;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Wires both the menu bar item tm_bill and the context item sm_bill to lb_bill_Click, so
        /// both labels must be kept in step by dv_grid_CellClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.progressBar1 = new ProgressBar();
            this.pictureBox1 = new PictureBox();
            this.menuStrip1 = new MenuStrip();
            this.tm_bill = new ToolStripMenuItem();
            this.tm_export = new ToolStripMenuItem();
            this.tm_print = new ToolStripMenuItem();
            this.bindingSource1 = new BindingSource(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.sm_bill = new ToolStripMenuItem();
            this.kryptonPanel2 = new KryptonPanel();
            this.ddlstate = new KryptonComboBox();
            this.ddltime = new KryptonComboBox();
            this.kryptonLabel4 = new KryptonLabel();
            this.txtendtime = new KryptonDateTimePicker();
            this.kryptonLabel1 = new KryptonLabel();
            this.txtbegintime = new KryptonDateTimePicker();
            this.btn_search = new KryptonButton();
            this.txtkey = new KryptonTextBox();
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.finance_id = new DataGridViewTextBoxColumn();
            this.zcorp_name = new DataGridViewTextBoxColumn();
            this.zcorp_mobile = new DataGridViewTextBoxColumn();
            this.sort_name = new DataGridViewTextBoxColumn();
            this.money = new DataGridViewTextBoxColumn();
            this.bank_name = new DataGridViewTextBoxColumn();
            this.finance_billman = new DataGridViewTextBoxColumn();
            this.finance_billtime = new DataGridViewTextBoxColumn();
            this.finance_billremark = new DataGridViewTextBoxColumn();
            this.finance_state = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((ISupportInitialize)(this.ddlstate)).BeginInit();
            ((ISupportInitialize)(this.ddltime)).BeginInit();
            ((ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = NORRORIO.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(809, 27);
            this.panel1.TabIndex = 54;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(301, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(0, 23);
            this.progressBar1.TabIndex = 56;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.ErrorImage = NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox1.Image = NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.tm_bill,
            this.tm_export,
            this.tm_print});
            this.menuStrip1.Location = new Point(5, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(205, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_bill
            // 
            this.tm_bill.Name = "tm_bill";
            this.tm_bill.Size = new Size(83, 20);
            this.tm_bill.Text = "确认结账(B)";
            this.tm_bill.Click += new EventHandler(this.lb_bill_Click);
            // 
            // tm_export
            // 
            this.tm_export.Name = "tm_export";
            this.tm_export.Size = new Size(55, 20);
            this.tm_export.Text = "导出(I)";
            this.tm_export.Click += new EventHandler(this.lb_export_Clicked);
            // 
            // tm_print
            // 
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new Size(59, 20);
            this.tm_print.Text = "打印(P)";
            this.tm_print.Click += new EventHandler(this.lb_print_Clicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.sm_bill});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(140, 26);
            // 
            // sm_bill
            // 
            this.sm_bill.Name = "sm_bill";
            this.sm_bill.Size = new Size(139, 22);
            this.sm_bill.Text = "确认结账(B)";
            this.sm_bill.Click += new EventHandler(this.lb_bill_Click);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.ddlstate);
            this.kryptonPanel2.Controls.Add(this.ddltime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.txtendtime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.txtbegintime);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = DockStyle.Top;
            this.kryptonPanel2.Location = new Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new Size(809, 35);
            this.kryptonPanel2.TabIndex = 55;
            // 
            // ddlstate
            // 
            this.ddlstate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlstate.DropDownWidth = 127;
            this.ddlstate.Location = new Point(318, 4);
            this.ddlstate.Name = "ddlstate";
            this.ddlstate.Size = new Size(77, 24);
            this.ddlstate.TabIndex = 107;
            this.ddlstate.SelectedIndexChanged += new EventHandler(this.ddlstate_SelectedIndexChanged);
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new Point(3, 4);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new Size(77, 24);
            this.ddltime.TabIndex = 106;
            this.ddltime.SelectedIndexChanged += new EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new Point(81, 6);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(38, 20);
            this.kryptonLabel4.TabIndex = 62;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = DateTimePickerFormat.Custom;
            this.txtendtime.Location = new Point(230, 5);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new Size(85, 22);
            this.txtendtime.TabIndex = 61;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(206, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(24, 20);
            this.kryptonLabel1.TabIndex = 60;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new Point(120, 5);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new Size(85, 22);
            this.txtbegintime.TabIndex = 59;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ButtonStyle.Cluster;
            this.btn_search.Location = new Point(566, 3);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = PaletteMode.Office2007Blue;
            this.btn_search.Size = new Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = Color.White;
            this.btn_search.StateCommon.Back.Color2 = Color.FromArgb(177, 192, 214);
            this.btn_search.StateCommon.Border.Color1 = Color.White;
            this.btn_search.StateCommon.Border.Color2 = Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new Point(398, 4);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new Size(166, 24);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入中转外包商名称查询";
            this.txtkey.Enter += new EventHandler(this.txtkey_Enter);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(243, 247, 252);
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dv_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.finance_id,
            this.zcorp_name,
            this.zcorp_mobile,
            this.sort_name,
            this.money,
            this.bank_name,
            this.finance_billman,
            this.finance_billtime,
            this.finance_billremark,
            this.finance_state});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.Dock = DockStyle.Fill;
            this.dv_grid.GridStyles.Style = DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = PaletteBackStyle.ControlToolTip;
            this.dv_grid.GridStyles.StyleColumn = GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = GridStyle.Sheet;
            this.dv_grid.Location = new Point(0, 62);
            this.dv_grid.Name = "dv_grid";
            dataGridViewCellStyle2.BackColor = Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new Size(809, 340);
            this.dv_grid.StateCommon.Background.Color1 = Color.FromArgb(232, 245, 254);
            this.dv_grid.StateCommon.BackStyle = PaletteBackStyle.ControlToolTip;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.DataCell.Border.Color2 = Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.TabIndex = 111;
            this.dv_grid.CellClick += new DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellDoubleClick += new DataGridViewCellEventHandler(this.dv_grid_CellDoubleClick);
            this.dv_grid.Scroll += new ScrollEventHandler(this.dv_grid_Scroll);
            this.dv_grid.SizeChanged += new EventHandler(this.dv_grid_SizeChanged);
            // 
            // finance_id
            // 
            this.finance_id.DataPropertyName = "finance_id";
            this.finance_id.HeaderText = "finance_id";
            this.finance_id.Name = "finance_id";
            this.finance_id.Visible = false;
            // 
            // zcorp_name
            // 
            this.zcorp_name.DataPropertyName = "zcorp_name";
            this.zcorp_name.HeaderText = "中转外包单位";
            this.zcorp_name.Name = "zcorp_name";
            // 
            // zcorp_mobile
            // 
            this.zcorp_mobile.DataPropertyName = "zcorp_mobile";
            this.zcorp_mobile.HeaderText = "电话";
            this.zcorp_mobile.Name = "zcorp_mobile";
            // 
            // sort_name
            // 
            this.sort_name.DataPropertyName = "sort_name";
            this.sort_name.HeaderText = "结账项目";
            this.sort_name.Name = "sort_name";
            // 
            // money
            // 
            this.money.DataPropertyName = "money";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.money.DefaultCellStyle = dataGridViewCellStyle3;
            this.money.HeaderText = "结账金额";
            this.money.Name = "money";
            // 
            // bank_name
            // 
            this.bank_name.DataPropertyName = "bank_name";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.bank_name.DefaultCellStyle = dataGridViewCellStyle4;
            this.bank_name.HeaderText = "结账账户";
            this.bank_name.Name = "bank_name";
            // 
            // finance_billman
            // 
            this.finance_billman.DataPropertyName = "finance_billman";
            this.finance_billman.HeaderText = "结账人";
            this.finance_billman.Name = "finance_billman";
            // 
            // finance_billtime
            // 
            this.finance_billtime.DataPropertyName = "finance_billtime";
            this.finance_billtime.HeaderText = "结账时间";
            this.finance_billtime.Name = "finance_billtime";
            // 
            // finance_billremark
            // 
            this.finance_billremark.DataPropertyName = "finance_billremark";
            this.finance_billremark.HeaderText = "备注";
            this.finance_billremark.Name = "finance_billremark";
            // 
            // finance_state
            // 
            this.finance_state.DataPropertyName = "finance_state";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.finance_state.DefaultCellStyle = dataGridViewCellStyle5;
            this.finance_state.HeaderText = "finance_state";
            this.finance_state.Name = "finance_state";
            this.finance_state.Visible = false;
            // 
            // ZcorpbillFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(809, 402);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "ZcorpbillFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "中转商结算";
            this.Load += new EventHandler(this.ZcorpbillFrm_Load);
            this.KeyDown += new KeyEventHandler(this.ZcorpbillFrm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((ISupportInitialize)(this.ddlstate)).EndInit();
            ((ISupportInitialize)(this.ddltime)).EndInit();
            ((ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 绑定方法
        /// <summary>
        /// 窗体加载实例化数据
        /// </summary>
        private void ZcorpbillFrm_Load(object sender, EventArgs e)
        {
            // The combo boxes are filled first so BindData can read ddlstate.SelectedValue and the
            // date pickers.
            this.Bindtime();
            this.Bindstate();
            this.BindData();
        }
        /// <summary>
        /// 绑定时间下拉列表
        /// </summary>
        private void Bindtime()
        {
            // Values "1" to "9" must match the cases in ddltime_SelectedIndexChanged.
            List<NORRORIO.API.ListItem> press = new List<ListItem>();
            press.Add(new ListItem("1", "显示当天"));
            press.Add(new ListItem("2", "显示昨日"));
            press.Add(new ListItem("3", "显示本周"));
            press.Add(new ListItem("4", "显示上周"));
            press.Add(new ListItem("5", "显示本月"));
            press.Add(new ListItem("6", "显示上月"));
            press.Add(new ListItem("7", "显示本年"));
            press.Add(new ListItem("8", "显示去年"));
            press.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = press;
        }
        /// <summary>
        /// 绑定结清状态下拉列表
        /// </summary>
        private void Bindstate()
        {
            // Values "0", "1" and "2" must match the cases of the stateId switch in BindData; "0"
            // means no state filter.
            List<NORRORIO.API.ListItem> press = new List<ListItem>();
            press.Add(new ListItem("0", "结清状态"));
            press.Add(new ListItem("1", "未结清"));
            press.Add(new ListItem("2", "已结清"));

            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = press;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Summary columns are emptied while the data source is replaced and set again after
            // binding.
            dv_grid.SummaryColumns = new string[] { };
            // A null selection, as before the list is bound, is treated as "0", so no state filter
            // is applied.
            string stateId = Convert.ToString(ddlstate.SelectedValue == null ? "0" : ddlstate.SelectedValue);

            skey = txtkey.Text.Trim();
            DataTable dt = new DataTable();
            // The placeholder hint is ignored so the default text does not filter rows.
            if (skey != "" && skey != "输入中转外包商名称查询")
            {
                // Quotes are doubled to keep the keyword inside the LIKE literal, e.g. O'Neil
                // becomes '%O''Neil%'; the partner name is looked up through finance_zcorp.
                sql2 = " and (select zcorp_name from p_zcorp where zcorp_id=b.finance_zcorp)  like '%" + skey.Replace("'", "''") + "%'";
            }
            else
            {
                sql2 = "";

            }


            // With no default case, any other value would leave sql3 as it was on the previous
            // bind.
            switch (stateId)
            {
                case "0":
                    sql3 = "";
                    break;

                case "1":
                    // Unsettled means money minus cashmoney is above zero, e.g. 100.00 - 40.00 =
                    // 60.00, so the row counts as unsettled.
                    sql3 = " and (convert(decimal(18,2),b.finance_money)-convert(decimal(18,2),b.finance_cashmoney))>'0.00'";
                    break;
                case "2":
                    sql3 = " and (convert(decimal(18,2),b.finance_money)-convert(decimal(18,2),b.finance_cashmoney))<='0.00'";
                    break;
            }

            
            // Conditions on b columns in the WHERE clause drop partners without finance rows, skip
            // zero-money rows and keep only the login network; dates are passed as yyyy-MM-dd so
            // the time of day on the pickers is ignored.
            sql =string.Format( "select a.zcorp_id,a.zcorp_name,a.zcorp_mobile,a.zcorp_add,b.*,"
                    + "(case b.finance_state when '2' then '已结清'  else '未结清'end) state_name,"
                    + "(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,"
                    + "(case b.finance_sort when 'zcorp' then '期初应付' when 'zzysxf' then '中转应付(现付)' when 'zzysqf' then '中转应付(欠付)'   else ''end) sort_name,b.finance_money as money"
                    + " from p_zcorp a left join p_finance b on a.zcorp_id=b.finance_zcorp where 1=1 "
                    + sql2 + sql3
                    + " and convert(decimal(18,2),b.finance_money)!='0.00' and b.finance_network='" + Convert.ToString(Login.Mainnetwork).Replace("'", "''") + "'"
					+ " and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'");
            dt = con.getDT(sql);

            // The same table backs both bindingSource1 and the grid, so rows added or removed
            // through bindingSource1 by the scroll and resize handlers appear in the grid.
            bindingSource1.DataSource = dt;
            this.dv_grid.DataSource = dt;


            // After rebinding, the summary row is turned back on for the listed columns.
            dv_grid.SummaryColumns = new string[] { "money", "cashmoney", "nocashmoney" };
            dv_grid.SummaryRowVisible = true;
            // Refreshes the settle menu labels for whatever row is current after the rebind.
            dv_grid_CellClick(null, null);
        }
        #endregion


        #region 事件
        #region 时间段--查询
        /// <summary>
        /// 时间改变
        /// </summary>
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection falls back to "1", today.
            string stime_type = Convert.ToString(ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue);
            DateTime dtime = System.DateTime.Now;
            switch (stime_type)
            {
                #region  当天

                case "1":
                    // Formatting to a date string and parsing back drops the time of day, giving
                    // midnight.
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                #endregion

                #region 昨日

                case "2":
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                #endregion

                #region 本周

                case "3":
                    // DayOfWeek counts Sunday as 0, so (d + 6) % 7 is days since Monday: Wednesday
                    // 3 gives 2, Sunday 0 gives 6, both landing on this week's Monday.
                    this.txtbegintime.Value = dtime.AddDays(-((Convert.ToInt32(dtime.DayOfWeek.ToString("d")) + 6) % 7));
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                #endregion

                #region 上周

                case "4":
                    // Last week runs Monday to Sunday, the seven days before this week's Monday.
                    this.txtbegintime.Value = dtime.AddDays(-((Convert.ToInt32(dtime.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                #endregion

                #region 本月

                case "5":
                    // Moves back Day - 1 days to the 1st, e.g. the 17th goes back 16 days.
                    this.txtbegintime.Value = dtime.AddDays(1 - dtime.Day);
                    // One month after the 1st minus one day is the month's last day, e.g. Feb 1
                    // gives Feb 28 or 29.
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                #endregion

                #region 上月

                case "6":
                    // From March 15 this gives Feb 1, and the next line gives the day before Mar
                    // 1, the last day of February.
                    this.txtbegintime.Value = DateTime.Parse(dtime.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = DateTime.Parse(dtime.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                #endregion

                #region 本年

                case "7":
                    this.txtbegintime.Value = new DateTime(dtime.Year, 1, 1);
                    this.txtendtime.Value = new DateTime(dtime.Year, 12, 31);
                    break;
                #endregion

                #region 去年

                case "8":
                    // The format keeps only the year and the literal 01-01, so this is Jan 1 of
                    // last year and the next line Dec 31 of last year.
                    this.txtbegintime.Value = DateTime.Parse(dtime.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = DateTime.Parse(dtime.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                #endregion

                #region 全部

                case "9":
                    // The format has no date specifiers, so this always yields 1900-01-01 as the
                    // lower bound for all records.
                    this.txtbegintime.Value = DateTime.Parse(dtime.ToString("1900-01-01"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                #endregion

            }
            // Each period change rebinds with the new picker values.
            BindData();
        }
        #endregion

        #region 菜单事件

        #region 导出(I)

        /// <summary>
        /// 导出数据
        /// </summary> 
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports the grid as currently bound, including the active filters.
            Export.ExportTOExcel("中转外包商应收应付结算表", dv_grid);
        }
        #endregion

        #region 打印(P)

        /// <summary>
        /// 打印(P)
        /// </summary> 
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // With no installed printer the user is told and no printer object is built.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }

            NORRORIO.API.DGVPrinter printer = new NORRORIO.API.DGVPrinter();
            printer.Title = "中转外包商应收应付结算表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = (StringFormatFlags.LineLimit | StringFormatFlags.NoClip);
            printer.PageNumbers = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.ShowTotalPageNumber = true;
            printer.PageText = "";
            // Opens a preview of the grid with the settings above rather than printing directly.
            printer.PrintPreviewDataGridView(dv_grid);
        }
        #endregion
        #endregion

        #region 搜索
        private void btn_search_Click(object sender, EventArgs e)
        {
            // Focus goes back to the keyword box so another search can be typed straight away.
            this.BindData();
            this.txtkey.Focus();
        }
        #endregion

        #region 双击修改事件
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click runs the same confirm or undo action as the menu, on the selected rows.
            lb_bill_Click(null, null);
        }
        #endregion

        #region 进入搜索框，清空数据
        private void txtkey_Enter(object sender, EventArgs e)
        {
           // Only the placeholder text is cleared on focus; a typed keyword is kept.
           if ( txtkey.Text.Trim() == "输入中转外包商名称查询")
           {
               txtkey.Clear();
           }
        }

        #endregion

        #region 滚动时候新增一行触发
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Nothing is added when every row is already visible or the grid is empty.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
            {
                return;
            }
            // A blank row added through the binding source has DBNull in finance_id, which prints
            // as "", so a blank last row stops further additions.
            if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();
            }
        }
        #endregion

        #region 当行改变时候移除最后一行
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // Once all rows fit, the trailing blank row added on scroll is removed.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }
            }
        }
		#endregion
		
        #region 右键选中行
		private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                this.dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        #endregion

        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                BindData();
            }
        }

        #region 单击单元格事件
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
                return;

            // finance_state "2" marks a settled row; both labels are switched because
            // lb_bill_Click decides its branch from tm_bill.Text.
            string state = Convert.ToString(this.dv_grid.CurrentRow.Cells["finance_state"].Value);
            if (state=="2")
            {
                tm_bill.Text = "取消结账(B)";
                sm_bill.Text = "取消结账(B)";
            }
            else
            {
                tm_bill.Text = "确认结账(B)";
                sm_bill.Text = "确认结账(B)";
            }
        }
        #endregion

       

        #region 结清
        private void lb_bill_Click(object sender, EventArgs e)
        {
           
               string ssql = "";
               string sids = "";
                for (int i = 0; i < this.dv_grid.Rows.Count; i++)
                {
                    DataGridViewRow row = this.dv_grid.Rows[i];
                    int index = row.Index;

                    // Only selected rows with a non-empty finance_id are used, which skips the
                    // blank filler row.
                    if (row.Selected && this.dv_grid.Rows[index].Cells["finance_id"].Value.ToString()!="")
                    {
                        // ssql collects plain ids for BillsetFrm and sids quoted ids for the SQL
                        // IN list, e.g. ids 12 and 15 give "12,15" and "'12','15'".
                        ssql = ssql + this.dv_grid.Rows[index].Cells["finance_id"].Value.ToString()+",";
                        sids = sids + "'" + this.dv_grid.Rows[index].Cells["finance_id"].Value.ToString().Replace("'", "''") + "',";
                    }
                }
                // Removes the trailing comma left by the loop.
                if(ssql!="")
                ssql = ssql.Substring(0, ssql.Length - 1);
                if (sids != "")
                sids = sids.Substring(0, sids.Length - 1);

                // The mode follows the current row's state only, while the action covers every
                // selected row.
                if (tm_bill.Text == "确认结账(B)")
                {
                    BillsetFrm q = new BillsetFrm(ssql);
                    DialogResult r = q.ShowDialog();
                    // The list is refreshed only when the dialog returns OK.
                    if (r == DialogResult.OK)
                    {
                        BindData();
                    }
                }
                else
                {
                    // Undo sets the settled rows' state back to '1' and cashmoney back to 0, and clears the
                    // payer, time, bank and remark.
                    string ssql1 = "update p_finance set finance_state='1',finance_cashmoney='0',finance_billman='',finance_billtime='',finance_billbank='',finance_billremark='' where finance_state='2' and finance_id in (" + sids + ")";
                    // The finance_state='2' condition limits the undo to rows that are settled
                    // among the selected ids.
                    con.getExec(ssql1);
                    MessageBox.Show("操作成功 !");
                    BindData();
                }
           
        }
        #endregion

        private void ddlanction_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #region 快捷键
        private void ZcorpbillFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.J)
            {
                lb_bill_Click(null, null);
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);

            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
            }
        }
        #endregion
        #endregion
    }
}
