/*
 * Lists outsourced transfer records from p_zzys in an upper grid and shows the waybill items of
 * the selected record in a lower grid. On load it sets the date range, applies the Login
 * permission flags and fills the state and time-range combo boxes. It then builds the item grid's
 * columns and runs BindData. BindData builds one SQL query from the network, acceptance-state,
 * keyword and date filters, binds the result and rebuilds the grid columns from p_column settings.
 * It then calls dv_grid_CellClick, which passes the current record's z_code to Binditem. Add and
 * edit open ZzysFrm and rebind when its refreshData event fires, and delete runs a pipe-separated
 * batch of statements inside one OleDb transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;
using NORRORIO.API;
using ComponentFactory.Krypton.Toolkit;

namespace NORRORIO
{
	/// <summary>
	/// Zzys_listFrm 的摘要说明。
	/// </summary>
	public class Zzys_listFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem tm_add;
		private System.Windows.Forms.ToolStripMenuItem tm_update;
		private System.Windows.Forms.ToolStripMenuItem tm_del;
		private System.Windows.Forms.ToolStripMenuItem tm_export;
		private System.Windows.Forms.ToolStripMenuItem tm_print;
		private KryptonPanel kryptonPanel2;
		private KryptonButton btn_search;
		private KryptonTextBox txtkey;
		private CustomTabControl customTabControl1;
		private TabPage tabPage1;
		public NORRORIO.API.DataGridViewSummary dv_grid;
		private System.Windows.Forms.BindingSource bindingSource1;
		private KryptonComboBox ddltime;
		private KryptonLabel kryptonLabel4;
		private KryptonDateTimePicker txtendtime;
		private KryptonLabel kryptonLabel1;
		private KryptonDateTimePicker txtbegintime;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem sm_fc;
		private ToolStripMenuItem sm_del;
		private ContextMenuStrip contextMenuStrip2;
		private ToolStripMenuItem cm_coset;
		private NORRORIO.API.DataGridViewSummary dv_grid2;
		private ToolStripMenuItem tm_l;
		private ToolStripMenuItem tm_l1;
		private ToolStripMenuItem tm_l2;
		private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn z_id;
	    private Point startPosition;
		
		/// <summary>
		/// Filter fragments that BindData appends to its WHERE clause: sql2 limits by network, sql3
		/// by the search keyword and sql4 by acceptance state. Each is rebuilt on every call.
		/// </summary>
		public string sql2="";
		public string sql3="";
		public string sql4="";
		public string sql5="";
		public string network="0";//网点
		public string state="0";
		public string key="";
        KryptonComboBox ddlstate;
        /// <summary>
        /// Holds the waybill code being examined during the delete loop in lb_del_Clicked.
        /// </summary>
        private string item_chitty = "";
		public Zzys_listFrm()
		{
			InitializeComponent();
			// With auto-generation off, only z_id and the columns that getColumnsText adds from
			// p_column appear, even though the query returns many more fields.
			dv_grid.AutoGenerateColumns = false;
            dv_grid2.AutoGenerateColumns = false;
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddlstate = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.customTabControl1 = new System.Windows.Forms.CustomTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dv_grid2 = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cm_coset = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_fc = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.z_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_add = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_update = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlstate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.customTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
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
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(729, 35);
            this.kryptonPanel2.TabIndex = 56;
            // 
            // ddlstate
            // 
            this.ddlstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlstate.DropDownWidth = 127;
            this.ddlstate.Location = new System.Drawing.Point(323, 6);
            this.ddlstate.Name = "ddlstate";
            this.ddlstate.Size = new System.Drawing.Size(80, 23);
            this.ddlstate.TabIndex = 602;
            this.ddlstate.SelectedIndexChanged += new System.EventHandler(this.ddlstate_SelectedIndexChanged);
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(3, 5);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(80, 23);
            this.ddltime.TabIndex = 601;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(85, 7);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(35, 19);
            this.kryptonLabel4.TabIndex = 600;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(234, 6);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 21);
            this.txtendtime.TabIndex = 599;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(210, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(23, 19);
            this.kryptonLabel1.TabIndex = 598;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(124, 6);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 21);
            this.txtbegintime.TabIndex = 597;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Alternate;
            this.btn_search.Location = new System.Drawing.Point(656, 3);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Clicked);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(406, 5);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(249, 23);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入单号/外包单位/车牌号/驾驶员/备注查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.tabPage1);
            this.customTabControl1.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.customTabControl1.DisplayStyleProvider.CloserColor = System.Drawing.Color.DarkGray;
            this.customTabControl1.DisplayStyleProvider.FocusTrack = true;
            this.customTabControl1.DisplayStyleProvider.HotTrack = true;
            this.customTabControl1.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customTabControl1.DisplayStyleProvider.Opacity = 1F;
            this.customTabControl1.DisplayStyleProvider.Overlap = 0;
            this.customTabControl1.DisplayStyleProvider.Padding = new System.Drawing.Point(6, 3);
            this.customTabControl1.DisplayStyleProvider.Radius = 2;
            this.customTabControl1.DisplayStyleProvider.ShowTabCloser = false;
            this.customTabControl1.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.customTabControl1.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.customTabControl1.HotTrack = true;
            this.customTabControl1.Location = new System.Drawing.Point(0, 200);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(729, 203);
            this.customTabControl1.TabIndex = 65;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.dv_grid2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(721, 177);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "运单信息";
            // 
            // dv_grid2
            // 
            this.dv_grid2.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id});
            this.dv_grid2.ContextMenuStrip = this.contextMenuStrip2;
            this.dv_grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid2.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom;
            this.dv_grid2.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid2.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dv_grid2.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dv_grid2.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dv_grid2.Location = new System.Drawing.Point(3, 3);
            this.dv_grid2.Name = "dv_grid2";
            this.dv_grid2.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid2.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid2.RowTemplate.Height = 23;
            this.dv_grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid2.Size = new System.Drawing.Size(715, 171);
            this.dv_grid2.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid2.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid2.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid2.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.dv_grid2.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.dv_grid2.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.dv_grid2.SummaryColumns = null;
            this.dv_grid2.SummaryHeaderBold = false;
            this.dv_grid2.SummaryHeaderText = null;
            this.dv_grid2.Summaryrightwidth = 0;
            this.dv_grid2.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid2.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid2.SummaryRowVisible = true;
            this.dv_grid2.TabIndex = 52;
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            this.chitty_id.HeaderText = "id";
            this.chitty_id.Name = "chitty_id";
            this.chitty_id.ReadOnly = true;
            this.chitty_id.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_coset});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(149, 26);
            // 
            // cm_coset
            // 
            this.cm_coset.Name = "cm_coset";
            this.cm_coset.Size = new System.Drawing.Size(148, 22);
            this.cm_coset.Text = "字段显示设置";
            this.cm_coset.Click += new System.EventHandler(this.cm_coset_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_fc,
            this.sm_del});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 48);
            // 
            // sm_fc
            // 
            this.sm_fc.Name = "sm_fc";
            this.sm_fc.Size = new System.Drawing.Size(138, 22);
            this.sm_fc.Text = "确认发车(F)";
            // 
            // sm_del
            // 
            this.sm_del.Name = "sm_del";
            this.sm_del.Size = new System.Drawing.Size(138, 22);
            this.sm_del.Text = "删除(D)";
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dv_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.z_id});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dv_grid.Location = new System.Drawing.Point(0, 62);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(729, 138);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 66;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellDoubleClick);
            this.dv_grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dv_grid_Scroll);
            this.dv_grid.SizeChanged += new System.EventHandler(this.dv_grid_SizeChanged);
            // 
            // z_id
            // 
            this.z_id.DataPropertyName = "z_id";
            this.z_id.HeaderText = "z_id";
            this.z_id.Name = "z_id";
            this.z_id.ReadOnly = true;
            this.z_id.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(729, 27);
            this.panel1.TabIndex = 55;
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
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_add,
            this.tm_update,
            this.tm_del,
            this.tm_l,
            this.tm_export,
            this.tm_print});
            this.menuStrip1.Location = new System.Drawing.Point(5, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(350, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_add
            // 
            this.tm_add.Name = "tm_add";
            this.tm_add.Size = new System.Drawing.Size(57, 20);
            this.tm_add.Text = "添加(N)";
            this.tm_add.Click += new System.EventHandler(this.lb_add_Clicked);
            // 
            // tm_update
            // 
            this.tm_update.Name = "tm_update";
            this.tm_update.Size = new System.Drawing.Size(55, 20);
            this.tm_update.Text = "修改(E)";
            this.tm_update.Click += new System.EventHandler(this.lb_update_Clicked);
            // 
            // tm_del
            // 
            this.tm_del.Name = "tm_del";
            this.tm_del.Size = new System.Drawing.Size(57, 20);
            this.tm_del.Text = "删除(D)";
            this.tm_del.Click += new System.EventHandler(this.lb_del_Clicked);
            // 
            // tm_l
            // 
            this.tm_l.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_l1,
            this.tm_l2});
            this.tm_l.Name = "tm_l";
            this.tm_l.Size = new System.Drawing.Size(66, 20);
            this.tm_l.Text = "列设置(L)";
            this.tm_l.Click += new System.EventHandler(this.tm_l_Click);
            // 
            // tm_l1
            // 
            this.tm_l1.Name = "tm_l1";
            this.tm_l1.Size = new System.Drawing.Size(123, 22);
            this.tm_l1.Text = "单据列(A)";
            this.tm_l1.Click += new System.EventHandler(this.tm_l1_Click);
            // 
            // tm_l2
            // 
            this.tm_l2.Name = "tm_l2";
            this.tm_l2.Size = new System.Drawing.Size(123, 22);
            this.tm_l2.Text = "明细列(B)";
            this.tm_l2.Click += new System.EventHandler(this.tm_l2_Click);
            // 
            // tm_export
            // 
            this.tm_export.Name = "tm_export";
            this.tm_export.Size = new System.Drawing.Size(52, 20);
            this.tm_export.Text = "导出(I)";
            this.tm_export.Click += new System.EventHandler(this.lb_export_Clicked);
            // 
            // tm_print
            // 
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new System.Drawing.Size(55, 20);
            this.tm_print.Text = "打印(P)";
            this.tm_print.Click += new System.EventHandler(this.lb_print_Clicked);
            // 
            // Zzys_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(729, 403);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.customTabControl1);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Zzys_listFrm";
            this.Text = "外包单";
            this.Load += new System.EventHandler(this.Zzys_listFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Zzys_listFrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlstate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.customTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

		}
		/// <summary>
		/// Shared database helper. getDT serves every read in this form, and GetConnectionString
		/// opens the connection used for the delete transaction.
		/// </summary>
		NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();		

		#endregion
		/// <summary>
		/// Only lb_del_Clicked opens this connection, and it closes it on both the rollback path
		/// and the commit path.
		/// </summary>
		protected OleDbConnection objConn = null;
		/// <summary>
		/// Reused by BindData, Binditem and the column loaders, so it only holds whichever query
		/// ran last.
		/// </summary>
		string sql = "";
        string strsql = "";
        string strsql1 = "";
        string strsql2 = "";
        string strsql3 = "";
        string yess = "";
		private void Zzys_listFrm_Load(object sender, System.EventArgs e)
		{
			//设置起始时间
			txtbegintime.Value = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-01"));
            // Adding one month and then subtracting today's day number lands on the last day of
            // the current month. On the 15th of a 31-day month, for example, it moves 15 days back
            // from the 15th of the next month.
            this.txtendtime.Value = System.Convert.ToDateTime(System.DateTime.Now.AddMonths(1).AddDays(-(System.DateTime.Now.Day)).ToString("yyyy-MM-dd"));
		    // Permissions are applied before any data is bound, so the menu state is right from
		    // the first display.
		    checkrole();
            // Setting a combo box DataSource can raise its SelectedIndexChanged event, which runs
            // BindData. For ddltime, that event also replaces the month range set above with the
            // range of the first entry.
            Bindstate();
		    Bindtime();
            
            // The item grid's columns must exist before BindData, because BindData ends by loading
            // items into dv_grid2 through dv_grid_CellClick.
            getColumnsText2();
			BindData();
            // Column 0 of each grid is the id column kept by the column loaders, and it stays
            // hidden.
            dv_grid.Columns[0].Visible = false;
            dv_grid2.Columns[0].Visible = false;
		}
        /// <summary>
        /// Each Login flag must equal "1" to grant a right. Without edit rights the edit item stays
        /// enabled but is relabelled as view, so it still opens ZzysFrm. Without column-setting
        /// rights the parent item and both sub-items are disabled.
        /// </summary>
        private void checkrole()
        {
            if (Login.s_zzysadd != "1")
            {
                tm_add.Enabled = false;
            }
            if (Login.s_zzysupdate != "1")
            {
                tm_update.Text = "查看(E)";
            }
            if (Login.s_zzysdel != "1")
            {
                tm_del.Enabled = false;
            }
            if (Login.s_zzysexportprint != "1")
            {
                tm_export.Enabled = false;
                tm_print.Enabled = false;
            }
            if (Login.s_zdset != "1")
            {
                tm_l.Enabled = false;
                tm_l1.Enabled = false;
                tm_l2.Enabled = false;
            }
        }
        
        
		/// <summary>
		/// The values "1" to "9" are the keys that ddltime_SelectedIndexChanged switches on to set
		/// the date pickers.
		/// </summary>
		private void Bindtime()   //绑定时间
		{  
			System.Collections.Generic.List<NORRORIO.API.ListItem> querys = new System.Collections.Generic.List<NORRORIO.API.ListItem>();
			querys.Add(new NORRORIO.API.ListItem("1","显示当天"));
		    querys.Add(new NORRORIO.API.ListItem("2","显示昨日"));
			querys.Add(new NORRORIO.API.ListItem("3","显示本周"));
            querys.Add(new NORRORIO.API.ListItem("4", "显示上周"));
		    querys.Add(new NORRORIO.API.ListItem("5","显示本月"));
			querys.Add(new NORRORIO.API.ListItem("6","显示上月"));
            querys.Add(new NORRORIO.API.ListItem("7", "显示本年"));
            querys.Add(new NORRORIO.API.ListItem("8", "显示去年"));
			querys.Add(new NORRORIO.API.ListItem("9","显示所有"));
			this.ddltime.DisplayMember = "Text";
			this.ddltime.ValueMember = "Value";
			this.ddltime.DataSource = querys;
		}
        /// <summary>
        /// Value "0" means no state filter. Values "1" to "3" select the sql4 subqueries in
        /// BindData.
        /// </summary>
        private void Bindstate()   //验收状态
        {
            System.Collections.Generic.List<NORRORIO.API.ListItem> querys = new System.Collections.Generic.List<NORRORIO.API.ListItem>();
            querys.Add(new NORRORIO.API.ListItem("0", "验收状态"));
            querys.Add(new NORRORIO.API.ListItem("1", "未验收"));
            querys.Add(new NORRORIO.API.ListItem("2", "已验收"));
            querys.Add(new NORRORIO.API.ListItem("3", "部分验收"));
            this.ddlstate.DisplayMember = "Text";
            this.ddlstate.ValueMember = "Value";
            this.ddlstate.DataSource = querys;
        }
        private void BindData()//绑定数据
		{
		    // The keyword is read on every bind, so a search uses whatever text the box holds at
		    // that moment.
		    key = txtkey.Text.Trim();
            DataTable dtb = new DataTable();
		    // "0" means the user is not tied to one network, so records from all networks are
		    // listed.
		    if (Login.Mainnetwork != "0")
		    {
		        sql2 = " and a.z_network='" + Login.Mainnetwork + "'";
		    }
		    else
		    {
		        sql2 = "";
		    }
		    // A null selection, such as during binding before any item is chosen, is treated as
		    // "0", which means no state filter.
		    string a = ddlstate.SelectedValue == null ? "0" : (ddlstate.SelectedValue).ToString();

            // Partial acceptance means at least one item of the record has receipt state 2, and
            // the count of items with state 1 is at least the count with state 2. For example, 3
            // unaccepted and 1 accepted passes, while 1 unaccepted and 3 accepted does not.
            if (a == "3")
            {
                sql4 = " and (select count(item_id) from p_zzysitem c left  join p_chitty d on c.item_chitty=d.chitty_code where c.item_code=a.z_code and d.chitty_receiptysstate=1)>=(select count(item_id) from p_zzysitem c left  join p_chitty d on c.item_chitty=d.chitty_code where c.item_code=a.z_code and d.chitty_receiptysstate=2) and (select count(item_id) from p_zzysitem c left  join p_chitty d on c.item_chitty=d.chitty_code where c.item_code=a.z_code and d.chitty_receiptysstate=2)>0 ";
            }
            // This if starts a separate chain from the "3" check above. For "3" none of the
            // branches below match, so the partial-acceptance filter is kept.
            if (a == "2")
            {
                // Fully accepted means the accepted-item count equals the total item count. A
                // record with no items has 0 of each, so it also matches.
                sql4 = " and (select count(item_id) from p_zzysitem c left  join p_chitty d on c.item_chitty=d.chitty_code where c.item_code=a.z_code and d.chitty_receiptysstate=2)=(select count(item_id) from p_zzysitem c left  join p_chitty d on c.item_chitty=d.chitty_code where c.item_code=a.z_code) ";
            }
            else if (a == "1")
            {
                // Unaccepted means no item of the record has receipt state 2.
                sql4 = " and (select count(item_id) from p_zzysitem c left  join p_chitty d on c.item_chitty=d.chitty_code where c.item_code=a.z_code and d.chitty_receiptysstate=2)=0 ";
            }
            else if (a == "0")
            {
                sql4 = "";
            }
		    // The placeholder text counts as an empty search. Single quotes are doubled so the
		    // keyword stays inside its SQL string literals.
		    if (key != "" & key != "输入单号/外包单位/车牌号/驾驶员/备注查询")
		    {
		        string keySql = key.Replace("'", "''");
		        sql3 =
		            " and (a.z_code like '%" + keySql + "%' or a.z_carcode like '%" + keySql +
		            "%' or a.z_remark like '%" + keySql + "%' or (select driver_name from p_driver where driver_id=a.z_driver) like '%" + keySql + "%' )";
		    }
		    else
		    {
		        sql3 = "";
		    }
            // The date range is inclusive at both ends, compared as yyyy-MM-dd text against
            // z_time. Only rows with z_anction '1' are listed, newest id first.
            sql = "select a.*,(select network_name from p_network where network_id=a.z_network) as network_name,(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp) as corp_name,(Case a.z_jhsort When 2 Then '接货' Else '自送' End )AS sort_name,(select driver_name from p_driver where driver_id=a.z_driver)as driver_name from p_zzys a where 1=1 and a.z_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' and a.z_anction='1' " + sql2 + sql4 + sql3+"  order by a.z_id desc";
            dtb = con.getDT(sql);		    
            bindingSource1.DataSource = dtb;
            // bindingSource1 and the grid share the same DataTable, so rows that the scroll
            // handlers add or remove through bindingSource1 show up in the grid.
            dv_grid.DataSource = dtb;
            // Columns are rebuilt after binding on every call, so changes made in the column
            // settings take effect on the next search.
            getColumnsText();
            // Passing nulls reuses the click handler to load the items of whichever row is now
            // current, or to bind an empty code when there is none.
            dv_grid_CellClick(null, null);
		}
         /// <summary>
         /// Joins each item of the transfer record to its waybill and sums the quantity fields per
         /// waybill. Flag fields equal to 2 become 是, and all other values become 否. Summed amount,
         /// weight and count are shown as text, or as an empty string when the sum is not greater
         /// than zero. Callers pass an empty string when no row is selected.
         /// </summary>
         private void Binditem(string code)   //绑定订单数据
        {
            DataTable dtb = new DataTable();
            string codeSql = code.Replace("'", "''");
            sql = string.Format("select a.*,b.*,(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name,(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(Case b.chitty_receiptysstate When 2 Then '已验收' Else '未验收' End )AS ysstate_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck  from p_zzysitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1  and a.item_code='" + codeSql + "' group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode");
            dtb = con.getDT(sql);
            dv_grid2.DataSource = dtb;
        }
        
		private void lb_add_Clicked(object sender, System.EventArgs e)
		{		
		    // An empty code opens ZzysFrm for a new record.
		    ZzysFrm frm = new ZzysFrm("");
            frm.refreshData += new EventHandler(ff_refreshData2);
			frm.ShowDialog();
		}
        private void ff_refreshData2(object sender, EventArgs e)
        {
            // Rebinding, then running the scroll handler, lets the pad-row logic react to the new
            // row count before the grid scrolls to its last row. Scrolling only happens when there
            // are at least two rows.
            BindData();
            this.dv_grid_Scroll(null, null);
            if (dv_grid.RowCount > 1)
            {
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }

		private void lb_update_Clicked(object sender, System.EventArgs e)
		{
            // Without a current cell there is no row to read z_code from. This relies on the grid
            // having a column named z_code from the p_column settings.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["z_code"].Value);
            ZzysFrm frm = new ZzysFrm(code);
            frm.refreshData += new EventHandler(ff_refreshData);
            frm.ShowDialog();
		}		
        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }		
		/// <summary>
		/// Deleting a record is refused if any of its waybills has receipt state 2. Otherwise the
		/// waybills are unlinked and the record's finance rows, items and header are deleted, all
		/// in one transaction.
		/// </summary>
		private void lb_del_Clicked(object sender, System.EventArgs e)
		{
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            strsql1 = "";
            strsql = "";
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["z_code"].Value);
            // An empty code skips deletion, as does the user cancelling the confirmation.
            if (code != "" && DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                string codeSql = code.Replace("'", "''");
                objConn = new OleDbConnection(con.GetConnectionString());
                OleDbCommand mda = new OleDbCommand();
                mda.Connection = objConn;
                if (objConn.State != ConnectionState.Open)
                    objConn.Open();
                mda.Transaction = objConn.BeginTransaction();
                string sqla = "select item_chitty from p_zzysitem where item_code='" + codeSql + "'";
                DataTable sqladt = con.getDT(sqla);

                string sqlb = "select count(item_id) from p_zzysitem where item_code='" + codeSql + "'";
                DataTable sqlbdt = con.getDT(sqlb);
                // The loop bound comes from a separate count query and indexes the rows of the
                // first query, so the two queries must return the same number of items.
                for (int k = 0; k < int.Parse(sqlbdt.Rows[0][0].ToString()); k++)
                {
                    item_chitty = sqladt.Rows[k][0].ToString();
                    string chittySql = item_chitty.Replace("'", "''");
                    string chittysqla = "select chitty_receiptysstate from p_chitty where chitty_code='" + chittySql + "' and chitty_receiptysstate=2";
                    DataTable chittysqladt = con.getDT(chittysqla);
                    // One accepted waybill rolls back the transaction and aborts the whole delete
                    // before any statement has run.
                    if (chittysqladt.Rows.Count > 0)
                    {
                        mda.Transaction.Rollback();
                        objConn.Close();
                        MessageBox.Show("此运单已验收,不能进行删除操作,如需删除，请取消验收!");
                        return;
                    }
                    else
                    {
                        // Each update ends with '|', the separator used below. It only resets
                        // waybills whose receipt state is '1'.
                        strsql1 = strsql1 + "update p_chitty set chitty_zzyscode='NULL',chitty_zzysstate='1',chitty_zzystime='' where chitty_receiptysstate='1' and chitty_code='" + chittySql + "'|";
                    }

                }
                string strsqla = "delete from p_finance where finance_sort='zzysxf' and  finance_code='" + codeSql + "'|";
                string strsqlb = "delete from p_finance where finance_sort='zzysqf' and  finance_code='" + codeSql + "'|";
                string strsqlc = "delete from p_finance where finance_sort='zzysshfxf' and  finance_code='" + codeSql + "'|";
                string strsqld = "delete from p_finance where finance_sort='zzysshfqf' and  finance_code='" + codeSql + "'|";
                string strsqle = "delete from p_zzysitem where item_code='" + codeSql + "'|";
                string strsql4 = "delete from p_zzys where z_code='" + codeSql + "'";
                // Order of execution is waybill updates, then the four finance deletions, then the
                // items, then the header row. The last statement has no trailing '|', so the split
                // produces no empty command.
                strsql = strsql1 + strsqla + strsqlb + strsqlc + strsqld + strsqle + strsql4;
                string[] s = strsql.Split('|');
                foreach (string a in s)
                {
                    mda.CommandText = a;
                    mda.ExecuteNonQuery();
                }
                // The commit happens only after every statement has executed on the transaction's
                // connection.
                mda.Transaction.Commit();
                objConn.Close();
                MessageBox.Show("操作成功!");
                BindData();
                // The detail grid is cleared, then the click handler loads items for whatever row
                // is current after the rebind.
                Binditem("");
                dv_grid_CellClick(null, null);
            }
        }
		
		//导出Excel
		private void lb_export_Clicked(object sender, System.EventArgs e)
		{  
			// Exports the rows and columns currently shown in dv_grid under the sheet title given
			// here.
			Export.ExportTOExcel("外包中转表", dv_grid);
		}
		//打印
        private void lb_print_Clicked(object sender, System.EventArgs e)
		{  
			// Stops before building the preview when the machine has no installed printers.
			if (PrinterSettings.InstalledPrinters.Count <= 0)
			{
				MessageBox.Show("没找到打印机!");
				return;
			}
				DGVPrinter print = new DGVPrinter();
				print.Title = "外包中转表";
				print.SubTitle = "";
				print.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
				print.PageNumbers = true;
				print.ShowTotalPageNumber = true;
				print.PageNumberInHeader = false;
				// Proportional columns scale the grid's column widths to fit the page width.
				print.PorportionalColumns = true;
				print.HeaderCellAlignment = StringAlignment.Near;
				print.Footer = "";
				print.FooterSpacing = 15;
				print.PageSeparator = " / ";
				print.PageText = "";
				// Shows a print preview of dv_grid as it is currently laid out, including any
				// columns hidden by the settings.
				print.PrintPreviewDataGridView(dv_grid);
		}		
	    private void btn_search_Clicked(object sender, EventArgs e)
	    {
            BindData();            
	    }         
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Records where the cursor was when the context menu opened.
            startPosition = Cursor.Position;
        }
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click moves the selection and the current cell to the clicked row, so a
            // context-menu action applies to the row under the cursor. Header clicks, where the
            // row or column index is negative, are ignored.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    this.dv_grid.ClearSelection();
                    this.dv_grid.Rows[e.RowIndex].Selected = true;
                    this.dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
        }
        private void ddlbeginnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddlendnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on focus so the user types into an empty box. Text the user
            // typed earlier is left alone.
            if (txtkey.Text == "输入单号/外包单位/车牌号/驾驶员/备注查询")
            {
                txtkey.Clear();
            }
        }
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                Binditem("");
                return;
            }
            // Reads z_code from the current row, not from the clicked cell's row index, which lets
            // callers pass null event arguments.
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["z_code"].Value);
            Binditem(code);
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row opens it for editing, or for viewing when edit rights are
            // missing.
            lb_update_Clicked(null, null);
        }
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Does nothing when every row is already visible or the grid is empty.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
                return;
            // Appends one new row when the last row's first cell (z_id) is not empty. A trailing
            // row whose z_id is empty stops further rows from being added.
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // Once all rows fit, a trailing row whose z_id is empty, as added by the scroll
            // handler, is removed again.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                    return;
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }

            }
        }
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection falls back to "1", which is today.
            string a = ddltime.SelectedValue == null ? "1" : (ddltime.SelectedValue).ToString();
            DateTime dt = DateTime.Now;
            switch (a)
            {
                                
                case "1":
                    {
                        txtbegintime.Value = (System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd")));
                        txtendtime.Value = (System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd")));
                        break;
                    }
                case "2":
                    {
                        txtbegintime.Value = (System.Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")));
                        txtendtime.Value = (System.Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")));
                        break;
                    }
              
                case "3":
                    {
                        // DayOfWeek as a number is 0 for Sunday through 6 for Saturday. Adding 6
                        // modulo 7 gives the days since Monday: Wednesday gives 2, and Sunday
                        // gives 6.
                        txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7));
                        txtendtime.Value = txtbegintime.Value.AddDays(6);
                        break;
                    }
                case "4":
                    {
                        // Last week runs Monday to Sunday, the seven days before this week's Monday.
                        txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                        txtendtime.Value = txtbegintime.Value.AddDays(6);
                        break;
                    }
                case "5":
                    {
                        // Subtracting the day number minus one moves back to the first of the
                        // month, and the end is one month later minus one day. The time of day is
                        // kept, but BindData formats dates as yyyy-MM-dd.
                        txtbegintime.Value = dt.AddDays(1 - dt.Day);
                        txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                        break;
                    }
                case "6":
                    {
                        // The first of this month minus one month gives the start of last month.
                        // The day before the first of this month gives its end.
                        txtbegintime.Value = (System.DateTime.Parse(dt.ToString("yyyy-MM-01")).AddMonths(-1));
                        txtendtime.Value = System.DateTime.Parse(dt.ToString("yyyy-MM-01")).AddDays(-1);                        
                        break;
                    }
                case "7":
                    {
                        txtbegintime.Value = (new DateTime(dt.Year, 1, 1));
                        txtendtime.Value = (new DateTime(dt.Year, 12, 31));
                        break;
                    }
                case "8":
                    {
                        // Formatting with a literal month and day gives the first day of this
                        // year. One year earlier is the start, and the day before this year's
                        // first day is the end.
                        txtbegintime.Value = (System.DateTime.Parse(dt.ToString("yyyy-01-01")).AddYears(-1)); ;
                        txtendtime.Value = System.DateTime.Parse(dt.ToString("yyyy-01-01")).AddDays(-1);
                        break;
                    }
                case "9":
                    {
                        // The format string holds only literal digits and dashes, so it always
                        // produces that fixed early date as the lower bound for showing
                        // everything.
                        txtbegintime.Value = (System.DateTime.Parse(dt.ToString("1900-01-01")));
                        txtendtime.Value = (System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd")));
                        break;
                    }
            }
            // The chosen range is applied at once. A value that matches no case leaves the pickers
            // unchanged and still rebinds.
            BindData();
        }
        private void cm_coset_Click(object sender, EventArgs e)
        {
            // Opens the detail-column settings. When the user confirms, only the item rows are
            // reloaded for the current record.
            CosetFrm frm = new CosetFrm("zzysitem");
            DialogResult dras = frm.ShowDialog();
            if (dras == DialogResult.OK)
            {
                string code;
                if (dv_grid.CurrentCell == null)
                {
                    code = "";
                }
                else
                {
                    code = Convert.ToString(dv_grid.CurrentRow.Cells["z_code"].Value);
                }
                Binditem(code);
            }
        }
        //热键
        private void Zzys_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            //添加快捷键Ctrl+N
            if (e.Control && e.KeyCode == Keys.N && (Login.s_zzysadd == "1"))
            {
                // KeyPreview lets the form see these keys before the focused control. Each
                // shortcut checks the same flag as checkrole, so the edit shortcut needs edit
                // rights even though the menu item stays usable as view.
                this.lb_add_Clicked(null, null); return;
            }
            else if (e.Control && e.KeyCode == Keys.E && (Login.s_zzysupdate == "1"))
            {
                this.lb_update_Clicked(null, null); return;
            }
            else if (e.Control && e.KeyCode == Keys.D && (Login.s_zzysdel == "1"))
            {
                this.lb_del_Clicked(null, null); return;
            }
            else if (e.Control && e.KeyCode == Keys.I && (Login.s_zzysexportprint == "1"))
            {
                this.lb_export_Clicked(null, null); return;
            }
            else if (e.Control && e.KeyCode == Keys.P && (Login.s_zzysexportprint == "1"))
            {
                this.lb_print_Clicked(null, null); return;
            }
            else if (e.Control && e.KeyCode == Keys.A && (Login.s_zdset == "1"))
            {
                this.tm_l1_Click(null, null); return;
            }
            else if (e.Control && e.KeyCode == Keys.B && (Login.s_zdset == "1"))
            {
                this.tm_l2_Click(null, null); return;
            }
        }
        private void tm_l_Click(object sender, EventArgs e)
        {
            // Clicking the parent item opens its drop-down with the two column-setting entries.
            tm_l.ShowDropDown();
        }

        private void tm_l1_Click(object sender, EventArgs e)
        {
            CosetFrm frm = new CosetFrm("zzys");
            DialogResult dras = frm.ShowDialog();
            if (dras == DialogResult.OK)
            {
                // The summary columns are reset to an empty array before the grid's columns are
                // rebuilt from the new settings.
                this.dv_grid.SummaryColumns = new string[] { };

                this.getColumnsText();
            }
        }

        private void tm_l2_Click(object sender, EventArgs e)
        {
            CosetFrm frm = new CosetFrm("zzysitem");
            DialogResult dras = frm.ShowDialog();
            if (dras == DialogResult.OK)
            {
                // Only the detail columns are rebuilt. The item rows appear under the new layout
                // on the next Binditem.
                this.getColumnsText2();
            }
        }
        public void getColumnsText()
        {
            sql = "";
            sql = "select * from p_column where co_sort='zzys' order by co_xh asc";
            DataTable dt = con.getDT(sql);
            // Counts the rows currently in the top grid before its columns are rebuilt.
            int count = this.dv_grid.Rows.Count;

            // Removes columns from the end until one is left, which keeps z_id at index 0. With 5
            // columns, for example, the loop runs for j = 5, 4, 3 and 2 and removes four.
            for (int j = this.dv_grid.Columns.Count; j > 1; j--)
            {
                this.dv_grid.Columns.Remove(this.dv_grid.Columns[this.dv_grid.Columns.Count - 1]);
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Adds one column per p_column row in co_xh order. co_weight and co_yes must parse
                // as integers, or int.Parse throws.
                NORRORIO.API.DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(),
                    dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
        }
        public void getColumnsText2()
        {
            sql = "";
            sql = "select * from p_column where co_sort='zzysitem' order by co_xh asc";
            DataTable dt = con.getDT(sql);
            // Keeps only chitty_id at index 0 before adding the configured detail columns.
            for (int j = this.dv_grid2.Columns.Count; j > 1; j--)
            {
                this.dv_grid2.Columns.Remove(this.dv_grid2.Columns[this.dv_grid2.Columns.Count - 1]);
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                NORRORIO.API.DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid2, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(),
                    dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            // The settings for zzysitem must include a column named pro_weight, because the
            // collection indexer returns null for a missing name. The unit comes from
            // Login.Mainunit.
            this.dv_grid2.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }
    }
}
