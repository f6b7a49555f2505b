/*
 * Lists orders (p_chitty rows) from the current login network whose stowage or transfer state is
 * 2, and lets the user confirm or cancel receipt acceptance on the selected one. Loading fills the
 * period drop-down and calls BindData, which builds one SQL query from the accepted/not-accepted
 * radio choice, an optional keyword and the two date pickers, binds the result and rebuilds the
 * grid columns from the p_column settings rows. Each grid click re-reads the current row to set
 * the toggle caption and disables the toggle when the row's chitty_receiptfcstate is 2. The toggle
 * writes the new state plus a trace record, then rebinds. The fields sql2 and sql3 hold filter
 * fragments inside BindData and write statements inside the toggle, so every use rebuilds them
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;
using NORRORIO.Properties;

namespace NORRORIO
{
	public class Receiptys_listFrm : System.Windows.Forms.Form
	{
		/// <summary>   Designer variable   </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Text of the last SELECT built by BindData.
		/// </summary>
		private string strsql="";
		/// <summary>
		/// Shared scratch SQL: the acceptance-state filter in BindData, the UPDATE in
		/// lb_ys_LinkClicked and the receipt lookup in dv_grid_CellClick.
		/// </summary>
		public string sql2 = "";
		/// <summary>
		/// Keyword filter fragment in BindData (empty when no keyword) and the trace INSERT in
		/// lb_ys_LinkClicked.
		/// </summary>
		public string sql3 = "";
		public string sql4 = "";
		public string sql5 = "";
		/// <summary>
		/// Refreshed from Login.Mainnetwork at the start of each BindData.
		/// </summary>
		public string snetwork = "0";
		public string ssort="0";
		public string sstate="0";
		/// <summary>
		/// Trimmed search text; the placeholder caption counts as no keyword.
		/// </summary>
		public string skey = "";
		
		/// <summary>
		/// One database helper instance serves every query and write on this form.
		/// </summary>
		DataBaseConn con = new DataBaseConn();
		
		private System.Windows.Forms.Panel panel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_ys;
		private ProgressBar progressBar1;
		private PictureBox pictureBox2;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_print;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_export;
		private System.Windows.Forms.PictureBox pictureBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltime;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
		private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtendtime;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtbegintime;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
		private Panel panel2;
		private KryptonRadioButton rbno;
		private KryptonRadioButton rbyes;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem cm_ys;
		private BindingSource bindingSource1;
		private NORRORIO.API.DataGridViewSummary dv_grid;
		private ToolStripMenuItem cm_coset;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_l;
		
		public Receiptys_listFrm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// With auto-generation off, only the two hidden designer columns and the columns added
			// by getColumnsText show, not every field of the a.* select.
			dv_grid.AutoGenerateColumns = false;

		}
		
		/// <summary>    Clean up any resources being used.    </summary>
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
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the toolbar (accept toggle, column settings, export, print), the filter bar
		/// (period list, date range, state radios, keyword box, search) and the summary grid with
		/// its context menu. The context-menu accept item shares lb_ys_LinkClicked, and rbyes wires
		/// its Click to rbyes_CheckedChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lb_ys = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lb_print = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.lb_export = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
			this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.rbno = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbyes = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cm_ys = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_coset = new System.Windows.Forms.ToolStripMenuItem();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.dv_grid = new NORRORIO.API.DataGridViewSummary();
			this.lb_l = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chitty_receiptysstate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
			this.kryptonPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
			this.panel2.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::NORRORIO.Properties.Resources.toolbarbg11;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.lb_l);
			this.panel1.Controls.Add(this.lb_ys);
			this.panel1.Controls.Add(this.progressBar1);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.lb_print);
			this.panel1.Controls.Add(this.lb_export);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(819, 27);
			this.panel1.TabIndex = 55;
			// 
			// lb_ys
			// 
			this.lb_ys.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lb_ys.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.AlwaysUnderline;
			this.lb_ys.Location = new System.Drawing.Point(4, 5);
			this.lb_ys.Name = "lb_ys";
			this.lb_ys.Size = new System.Drawing.Size(79, 20);
			this.lb_ys.TabIndex = 41;
			this.lb_ys.Values.Text = "确认验收(Y)";
			this.lb_ys.LinkClicked += new System.EventHandler(this.lb_ys_LinkClicked);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(185, 3);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(0, 23);
			this.progressBar1.TabIndex = 39;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
			this.pictureBox2.Image = global::NORRORIO.Properties.Resources.toolbarborder2;
			this.pictureBox2.InitialImage = null;
			this.pictureBox2.Location = new System.Drawing.Point(814, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(5, 27);
			this.pictureBox2.TabIndex = 38;
			this.pictureBox2.TabStop = false;
			// 
			// lb_print
			// 
			this.lb_print.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lb_print.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.AlwaysUnderline;
			this.lb_print.Location = new System.Drawing.Point(219, 5);
			this.lb_print.Name = "lb_print";
			this.lb_print.Size = new System.Drawing.Size(52, 20);
			this.lb_print.TabIndex = 35;
			this.lb_print.Values.Text = "打印(P)";
			this.lb_print.LinkClicked += new System.EventHandler(this.lb_print_Clicked);
			// 
			// lb_export
			// 
			this.lb_export.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lb_export.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.AlwaysUnderline;
			this.lb_export.Location = new System.Drawing.Point(159, 5);
			this.lb_export.Name = "lb_export";
			this.lb_export.Size = new System.Drawing.Size(48, 20);
			this.lb_export.TabIndex = 33;
			this.lb_export.Values.Text = "导出(I)";
			this.lb_export.LinkClicked += new System.EventHandler(this.lb_export_Clicked);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox1.Image = global::NORRORIO.Properties.Resources.toolbarborder;
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(5, 27);
			this.pictureBox1.TabIndex = 24;
			this.pictureBox1.TabStop = false;
			// 
			// kryptonPanel2
			// 
			this.kryptonPanel2.Controls.Add(this.ddltime);
			this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
			this.kryptonPanel2.Controls.Add(this.txtendtime);
			this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
			this.kryptonPanel2.Controls.Add(this.txtbegintime);
			this.kryptonPanel2.Controls.Add(this.btn_search);
			this.kryptonPanel2.Controls.Add(this.txtkey);
			this.kryptonPanel2.Controls.Add(this.panel2);
			this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
			this.kryptonPanel2.Name = "kryptonPanel2";
			this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
			this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.kryptonPanel2.Size = new System.Drawing.Size(819, 35);
			this.kryptonPanel2.TabIndex = 56;
			// 
			// ddltime
			// 
			this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddltime.DropDownWidth = 127;
			this.ddltime.Location = new System.Drawing.Point(2, 5);
			this.ddltime.Name = "ddltime";
			this.ddltime.Size = new System.Drawing.Size(80, 24);
			this.ddltime.TabIndex = 601;
			this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
			// 
			// kryptonLabel4
			// 
			this.kryptonLabel4.Location = new System.Drawing.Point(85, 7);
			this.kryptonLabel4.Name = "kryptonLabel4";
			this.kryptonLabel4.Size = new System.Drawing.Size(65, 20);
			this.kryptonLabel4.TabIndex = 600;
			this.kryptonLabel4.Values.Text = "开单时间";
			// 
			// txtendtime
			// 
			this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
			this.txtendtime.CustomFormat = "yyyy-MM-dd";
			this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.txtendtime.Location = new System.Drawing.Point(254, 6);
			this.txtendtime.Name = "txtendtime";
			this.txtendtime.Size = new System.Drawing.Size(85, 22);
			this.txtendtime.TabIndex = 599;
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new System.Drawing.Point(230, 7);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(24, 20);
			this.kryptonLabel1.TabIndex = 598;
			this.kryptonLabel1.Values.Text = "至";
			// 
			// txtbegintime
			// 
			this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
			this.txtbegintime.CustomFormat = "yyyy-MM-dd";
			this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.txtbegintime.Location = new System.Drawing.Point(146, 6);
			this.txtbegintime.Name = "txtbegintime";
			this.txtbegintime.Size = new System.Drawing.Size(85, 22);
			this.txtbegintime.TabIndex = 597;
			// 
			// btn_search
			// 
			this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.btn_search.Location = new System.Drawing.Point(701, 4);
			this.btn_search.Name = "btn_search";
			this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
			this.btn_search.Size = new System.Drawing.Size(50, 26);
			this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
			this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
			this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
			this.btn_search.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.btn_search.TabIndex = 588;
			this.btn_search.Values.Text = "搜 索";
			this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
			// 
			// txtkey
			// 
			this.txtkey.Location = new System.Drawing.Point(482, 5);
			this.txtkey.Name = "txtkey";
			this.txtkey.Size = new System.Drawing.Size(218, 24);
			this.txtkey.TabIndex = 587;
			this.txtkey.Text = "输入单号/货号/货品/收货人/备注查询";
			this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.rbno);
			this.panel2.Controls.Add(this.rbyes);
			this.panel2.Location = new System.Drawing.Point(341, 5);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(135, 25);
			this.panel2.TabIndex = 586;
			// 
			// rbno
			// 
			this.rbno.Checked = true;
			this.rbno.Location = new System.Drawing.Point(2, 2);
			this.rbno.Name = "rbno";
			this.rbno.Size = new System.Drawing.Size(63, 20);
			this.rbno.TabIndex = 234;
			this.rbno.Values.Text = "未验收";
			this.rbno.Click += new System.EventHandler(this.rbno_Click);
			// 
			// rbyes
			// 
			this.rbyes.Location = new System.Drawing.Point(67, 1);
			this.rbyes.Name = "rbyes";
			this.rbyes.Size = new System.Drawing.Size(63, 20);
			this.rbyes.TabIndex = 235;
			this.rbyes.Values.Text = "已验收";
			this.rbyes.Click += new System.EventHandler(this.rbyes_CheckedChanged);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_ys,
            this.cm_coset});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(149, 48);
			// 
			// cm_ys
			// 
			this.cm_ys.Name = "cm_ys";
			this.cm_ys.Size = new System.Drawing.Size(148, 22);
			this.cm_ys.Text = "确认验收(Y)";
			this.cm_ys.Click += new System.EventHandler(this.lb_ys_LinkClicked);
			// 
			// cm_coset
			// 
			this.cm_coset.Name = "cm_coset";
			this.cm_coset.Size = new System.Drawing.Size(148, 22);
			this.cm_coset.Text = "字段显示设置";
			this.cm_coset.Click += new System.EventHandler(this.cm_coset_Click);
			// 
			// dv_grid
			// 
			this.dv_grid.AllowUserToAddRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
			this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id,
            this.chitty_receiptysstate});
			this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
			this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
			this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlLowProfile;
			this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
			this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
			this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
			this.dv_grid.Location = new System.Drawing.Point(0, 62);
			this.dv_grid.Name = "dv_grid";
			this.dv_grid.ReadOnly = true;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dv_grid.RowTemplate.Height = 23;
			this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dv_grid.Size = new System.Drawing.Size(819, 324);
			this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
			this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlLowProfile;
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
			this.dv_grid.TabIndex = 61;
			this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
			this.dv_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellDoubleClick);
			this.dv_grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dv_grid_Scroll);
			this.dv_grid.SizeChanged += new System.EventHandler(this.dv_grid_SizeChanged);
			// 
			// lb_l
			// 
			this.lb_l.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lb_l.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.AlwaysUnderline;
			this.lb_l.Location = new System.Drawing.Point(89, 5);
			this.lb_l.Name = "lb_l";
			this.lb_l.Size = new System.Drawing.Size(62, 20);
			this.lb_l.TabIndex = 48;
			this.lb_l.Values.Text = "列设置(I)";
			this.lb_l.LinkClicked += new System.EventHandler(this.lb_l_LinkClicked);
			// 
			// chitty_id
			// 
			this.chitty_id.DataPropertyName = "chitty_id";
			this.chitty_id.HeaderText = "id";
			this.chitty_id.Name = "chitty_id";
			this.chitty_id.ReadOnly = true;
			this.chitty_id.Visible = false;
			// 
			// chitty_receiptysstate
			// 
			this.chitty_receiptysstate.DataPropertyName = "chitty_receiptysstate";
			this.chitty_receiptysstate.HeaderText = "chitty_receiptysstate";
			this.chitty_receiptysstate.Name = "chitty_receiptysstate";
			this.chitty_receiptysstate.ReadOnly = true;
			this.chitty_receiptysstate.Visible = false;
			// 
			// Receiptys_listFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(819, 386);
			this.Controls.Add(this.dv_grid);
			this.Controls.Add(this.kryptonPanel2);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Name = "Receiptys_listFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "回单验收";
			this.Load += new System.EventHandler(this.Receiptys_listFrm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Receiptys_listFrm_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
			this.kryptonPanel2.ResumeLayout(false);
			this.kryptonPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Drawing.Point startPosition;

		private void Receiptys_listFrm_Load(object sender, EventArgs e)
		{
			// The period list must be filled before the first query; setting its DataSource
			// selects an entry, and ddltime_SelectedIndexChanged turns that entry into the date
			// range BindData reads.
			Bindtime();
			BindData();
			// Column 0 is the chitty_id column, which getColumnsText keeps and lookups by name
			// still need, so it stays hidden.
			this.dv_grid.Columns[0].Visible = false;
		}
		/// <summary>
		/// Fills the period drop-down; the Value strings "1" to "9" are the case keys in
		/// ddltime_SelectedIndexChanged.
		/// </summary>
		private void Bindtime()
		{
			List<ListItem> lst = new List<ListItem>();
			lst.Add(new ListItem("1", "显示当天"));
			lst.Add(new ListItem("2", "显示昨日"));
			lst.Add(new ListItem("3", "显示本周"));
			lst.Add(new ListItem("4", "显示上周"));
			lst.Add(new ListItem("5", "显示本月"));
			lst.Add(new ListItem("6", "显示上月"));
			lst.Add(new ListItem("7", "显示本年"));
			lst.Add(new ListItem("8", "显示去年"));
			lst.Add(new ListItem("9", "显示所有"));
			this.ddltime.DisplayMember = "Text";  
			this.ddltime.ValueMember = "Value";  
			this.ddltime.DataSource = lst;  
		}
		
		void BindData()
		{
			// Summaries are cleared while the columns are removed and rebuilt, then restored at
			// the end, so the summary never names a column that is missing.
			dv_grid.SummaryColumns = new string[]{};
			
			snetwork=Login.Mainnetwork;
			skey = this.txtkey.Text.Trim();

			System.Data.DataTable dt = new System.Data.DataTable();

			// State '2' lists accepted receipts and '1' lists those not yet accepted; rbno starts
			// checked.
			if(this.rbyes.Checked)
			{
				sql2 =" and a.chitty_receiptysstate='2'";
			}else{
				sql2 =" and a.chitty_receiptysstate='1'";
			}
			
			// Single quotes are doubled before the keyword is placed inside the LIKE literals. It
			// matches order code, customer order number, item names from dbo.f_str, or the name of
			// the chitty_corp2 company.
			if(skey!=""&&skey!="输入单号/货号/货品/收货人/备注查询")
			{
				string skeysql = skey.Replace("'", "''");
				sql3 =" and (a.chitty_code like '%"+skeysql+"%' or a.chitty_corporder like '%"+skeysql+"%'  or (select top 1 item_name = dbo.f_str(a.chitty_code))  like '%"+skeysql+"%' or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%"+skeysql+"%')";
			}
			else
			{
				sql3="";
			}
			
			// Joining p_chittyitem can repeat an order once per item, so the GROUP BY over every
			// selected column folds them back to one row. Item amount, weight and buck totals come
			// from correlated subqueries and are shown as '' when their sum is not above 0. Rows
			// are limited to stowage or transfer state 2, the login network as origin, and
			// chitty_time between the two picker dates.
			strsql="select a.*,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as area_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name"+
				",(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name"+
				",(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack"+
				",(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount" +
				",(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight" +
				",(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck" +
				
				"  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty " +
				"  where 1=1 and (a.chitty_stowagestate='2' or a.chitty_zzysstate='2') and a.chitty_fromnetwork='"+Login.Mainnetwork+"'  "+sql2+sql3+
				" and  a.chitty_time between '"+txtbegintime.Value.ToString("yyyy-MM-dd")+"' and '"+txtendtime.Value.ToString("yyyy-MM-dd")+"'"+
				" group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode"+
				" order by a.chitty_id desc";
			dt=con.getDT(strsql);

			this.dv_grid.DataSource = dt;
			// Columns are rebuilt after binding so their data property names line up with the new
			// table.
			getColumnsText();
			
			dv_grid.SummaryColumns = new string[]{"pro_amount","pro_weight","pro_buck"};
			dv_grid.SummaryRowVisible = true;
		
			// Syncs the toggle caption and enabled state with whatever row is current after
			// rebinding.
			this.dv_grid_CellClick(null,null);
			
		}
		void lb_export_Clicked(object sender, EventArgs e)
		{
			Export.ExportTOExcel("回单验收状态表", this.dv_grid);
		}
		
		void lb_print_Clicked(object sender, EventArgs e)
		{
			// Check whether there are any printers installed
			if (PrinterSettings.InstalledPrinters.Count <= 0)
			{
				MessageBox.Show("没找到打印机!");
				return;
			}
			DGVPrinter printer = new DGVPrinter();

			printer.Title = "回单验收状态表";
			printer.SubTitle = "";
			printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
			printer.PageNumbers = true;
			printer.ShowTotalPageNumber = true;
			printer.PageNumberInHeader = false;
			printer.PorportionalColumns = true;
			printer.HeaderCellAlignment = StringAlignment.Near;
			printer.Footer = "";
			printer.FooterSpacing = 15;
			printer.PageSeparator = " / ";
			printer.PageText = "";

			// Prints exactly what the grid shows, so hidden columns and the current filter carry
			// over.
			printer.PrintPreviewDataGridView(this.dv_grid);
		}

		
		void btn_search_Click(object sender, EventArgs e)
		{
			BindData();
		}
		
		void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			startPosition = System.Windows.Forms.Cursor.Position;
		}
		
		void dv_grid_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			if ((e.Button == MouseButtons.Right) && (e.RowIndex >= 0) && (e.ColumnIndex >= 0))
			{
				//使鼠标右击的新行为选中行
				this.dv_grid.ClearSelection();
				this.dv_grid.Rows[e.RowIndex].Selected = true;
				this.dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];

			}
		}
		
		void dv_grid_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (this.dv_grid.CurrentCell == null)
			{
				return;
			}
			// The id is read from the hidden chitty_id column; the order form opened with it
			// triggers a reload only when it closes with OK.
			int chitty_id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_id"].Value));

			OrderFrm dt = new OrderFrm(chitty_id,0);
			DialogResult dr = dt.ShowDialog();
			if (dr == DialogResult.OK)
			{
				BindData();
			}
		}
		
		void txtkey_Enter(object sender, EventArgs e)
		{
			// The keyword box shows a placeholder caption; focusing it clears only that caption,
			// not typed text.
			if(this.txtkey.Text=="输入单号/货号/货品/收货人/备注查询")
			{
			  txtkey.Clear();
			}
		}
		void dv_grid_Scroll(object sender, ScrollEventArgs e)
		{
			// Nothing happens when every row already fits on screen or the grid is empty.
			if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount || this.dv_grid.Rows.Count==0)
			{
				return;
			}
			// Calls AddNew on bindingSource1 when the last row's first cell (chitty_id) holds a
			// value; dv_grid_SizeChanged removes such a trailing empty entry again.
			if( this.dv_grid.Rows[this.dv_grid.Rows.Count-1].Cells[0].Value.ToString()!="")
			{
			 bindingSource1.AddNew();
			}
		}
		void dv_grid_SizeChanged(object sender, EventArgs e)
		{
			// Once all rows fit, a trailing entry whose first cell is empty is removed from
			// bindingSource1.
			if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
			{
				if (this.dv_grid.Rows.Count == 0)
				{
					return;
				}
				if( this.dv_grid.Rows[this.dv_grid.Rows.Count-1].Cells[0].Value.ToString()=="")
				{
					bindingSource1.RemoveAt(this.dv_grid.Rows.Count-1);
				}
			}
		}
		void cbyes_CheckedChanged(object sender, EventArgs e)
		{
			this.BindData();
		}
		void rbno_CheckedChanged(object sender, EventArgs e)
		{
			this.BindData();
		}
		void lb_ys_LinkClicked(object sender, EventArgs e)
		{
			if (this.dv_grid.CurrentCell == null)
			{
				return;
			}
			// The code is read alongside the id because the trace row is keyed by order code while
			// the update is keyed by id.
			int chitty_id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_id"].Value));
			string chitty_code = Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_code"].Value);
			string chitty_codesql = chitty_code.Replace("'", "''");
			
			// Which way the toggle goes depends on the caption set in dv_grid_CellClick: the
			// confirm caption sets state '2' with today's date, any other caption sets state '1'
			// and clears the date.
			if(this.lb_ys.Text.Trim()=="确认验收(Y)")
			{
				sql2="update p_chitty set chitty_receiptysstate='2',chitty_receiptystime='"+DateTime.Now.ToString("yyyy-MM-dd")+"' where chitty_id="+chitty_id;
				  //写运单节点

				sql3="insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('"+
					chitty_codesql+"','receiptys','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','回单已到达验收','"+Login.Mainnetwork+"','"+Login.MainUname+"')"
					;

				// Only the first two statement slots are used; the other ten are passed as empty
				// strings.
				con.getExecS(sql2,sql3,"","","","","","","","","","");
				this.lb_ys.Text="取消验收(Y)";
				this.cm_ys.Text="取消验收(Y)";
				
			}else{
				
				sql2="update p_chitty set chitty_receiptysstate='1',chitty_receiptystime='' where chitty_id="+chitty_id;
				//写运单节点

				sql3="insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('"+
					chitty_codesql+"','receiptys','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")+"','取消回单到达验收','"+Login.Mainnetwork+"','"+Login.MainUname+"')"
					;

				con.getExecS(sql2,sql3,"","","","","","","","","","");
				
				this.lb_ys.Text="确认验收(Y)";
				this.cm_ys.Text="确认验收(Y)";
			}

			MessageBox.Show("操作成功!");
			// After rebinding, the changed row drops out of the current list because the radio
			// filter now excludes its new state.
			this.BindData();
		}
		void dv_grid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (this.dv_grid.CurrentCell == null)
			{
				return;
			}
			string chitty_id = Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_id"].Value);
			string chitty_receiptysstate = Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_receiptysstate"].Value);
			
			// Any state other than "2", including empty, offers confirmation; "2" offers
			// cancellation.
			if(chitty_receiptysstate!="2")
			{
				this.lb_ys.Text ="确认验收(Y)";
				this.cm_ys.Text ="确认验收(Y)";
			}
			else
			{
				this.lb_ys.Text ="取消验收(Y)";
				this.cm_ys.Text ="取消验收(Y)";
			}
			// The receipt state is read fresh from the database on each click rather than from the
			// grid.
			sql2 = "select chitty_receiptfcstate from p_chitty where chitty_id="+chitty_id;
			System.Data.DataTable dt = con.getDT(sql2);
			// When the id matches no row, the enabled state from the previous selection stays as
			// it was.
			if (dt.Rows.Count > 0)
			{
				string isreceiptfc=dt.Rows[0][0].ToString();
				// State "2" in chitty_receiptfcstate disables both the link and its menu item, and
				// with it the Ctrl+Y shortcut.
				if(isreceiptfc=="2")
				{
					this.lb_ys.Enabled=false;
					this.cm_ys.Enabled=false;
				}else{
					this.lb_ys.Enabled=true;
					this.cm_ys.Enabled=true;
				}
			}
		}
		
		void rbno_Click(object sender, EventArgs e)
		{
			this.BindData();
		}
		
		void rbyes_CheckedChanged(object sender, EventArgs e)
		{
			this.BindData();
		}
		
		void ddltime_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A null selection is treated as "1" (today).
			string ds=ddltime.SelectedValue==null?"1":ddltime.SelectedValue.ToString();
			DateTime dst = DateTime.Now;
			switch (ds)
			{
					case "1":
						// Round-tripping through a date string drops the time of day.
						txtbegintime.Value =Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
						txtendtime.Value =Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
						break;
					case "2":
		                txtbegintime.Value =Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
						txtendtime.Value =Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
						break;
					case "3":
						// DayOfWeek as a number counts Sunday as 0, so (day + 6) % 7 is the number
						// of days back to Monday: Wednesday 3 gives 2, Sunday 0 gives 6, both
						// landing on that week's Monday.
						txtbegintime.Value = dst.AddDays(-((Convert.ToInt32(dst.DayOfWeek.ToString("d")) + 6) % 7));
						txtendtime.Value = txtbegintime.Value.AddDays(6);
						break;
					case "4":
						// Same Monday as the current week, moved back seven days; the end is that
						// week's Sunday.
						txtbegintime.Value = dst.AddDays(-((Convert.ToInt32(dst.DayOfWeek.ToString("d")) + 6) % 7) - 7);
						txtendtime.Value = txtbegintime.Value.AddDays(6);
						break;
					case "5":
						// Subtracting Day - 1 lands on the 1st: the 15th goes back 14 days. The
						// end is one month later minus a day, the month's last day.
						txtbegintime.Value = dst.AddDays(-dst.Day + 1);
						txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
						break;
					case "6":
						// First of the current month minus one month to the day before it, e.g. a
						// March date gives February 1 to February's last day.
						txtbegintime.Value = DateTime.Parse(dst.ToString("yyyy-MM-01")).AddMonths(-1);
						txtendtime.Value = DateTime.Parse(dst.ToString("yyyy-MM-01")).AddDays(-1);
						break;
					case "7":
						txtbegintime.Value = new DateTime(dst.Year, 1, 1);
						txtendtime.Value = new DateTime(dst.Year, 12, 31);
						break;
					case "8":
						// January 1 of the current year, less one year, through December 31 of
						// last year.
						txtbegintime.Value = DateTime.Parse(dst.ToString("yyyy-01-01")).AddYears(-1);
						txtendtime.Value = DateTime.Parse(dst.ToString("yyyy-01-01")).AddDays(-1);
						break;
					case "9":
						// The format text contains no date specifiers, so this always yields
						// 1900-01-01 as the start of "all".
						txtbegintime.Value =DateTime.Parse( dst.ToString("1900-01-01"));
						txtendtime.Value =Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
						break;
			}
			// Every period change re-queries with the new range.
			BindData();
		}
		
		void cm_coset_Click(object sender, EventArgs e)
		{
			// Opens the column settings for the "receiptys" set; on OK everything, data included,
			// is reloaded.
			CosetFrm sf = new CosetFrm("receiptys");
			DialogResult dr = sf.ShowDialog();
			if (dr == DialogResult.OK)
			{
				BindData();
			}
		}
		
		void Receiptys_listFrm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Y)
			{
				if (this.lb_ys.Enabled)
				{
					lb_ys_LinkClicked(null,null);
				}
			}
			else
				if (e.Control && e.KeyCode == Keys.I)
			{
				lb_export_Clicked(null,null);
			}
			else
				if (e.Control && e.KeyCode == Keys.P)
			{
				lb_print_Clicked(null,null);
			}
		}
		void lb_l_LinkClicked(object sender, EventArgs e)
		{
			// Same settings dialog as the context menu, but on OK only the columns and summary are
			// rebuilt over the data already bound, with no new query.
			CosetFrm sf = new CosetFrm("receiptys");
			DialogResult dr = sf.ShowDialog();
			if (dr == DialogResult.OK)
			{
				dv_grid.SummaryColumns = new string[]{};
				getColumnsText();
				dv_grid.SummaryColumns = new string[]{"pro_amount","pro_weight","pro_buck"};
				dv_grid.SummaryRowVisible = true;
			}
		}
		
		private DataGridViewTextBoxColumn chitty_id;
		private DataGridViewTextBoxColumn chitty_receiptysstate;
		
		public void getColumnsText()
		{
			string sql="";
			// Column layout comes from p_column rows for "receiptys" in co_xh order.
			sql="select * from p_column where co_sort='receiptys' order by co_xh asc";
			DataTable dt = con.getDT(sql);
			//删除除第一列，第二列之外的所有列
			int j = this.dv_grid.Columns.Count;
			// Removes columns from the end until two remain, the hidden chitty_id and
			// chitty_receiptysstate: with 10 columns, q runs 10 down to 3 and removes 8.
			for (int q = j; q > 2; q--)
			{
				this.dv_grid.Columns.Remove(this.dv_grid.Columns[this.dv_grid.Columns.Count - 1]);
			}
			
			for (int k = 0; k < dt.Rows.Count; k++)
			{
				// Each settings row adds one centered text column: co_dataname serves as data
				// property and name, co_name as header, and co_weight and co_yes are passed as
				// integers.
				DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid, DataGridViewContentAlignment.MiddleCenter,dt.Rows[k]["co_dataname"].ToString(), dt.Rows[k]["co_name"].ToString(),dt.Rows[k]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[k]["co_weight"].ToString()), true,int.Parse(dt.Rows[k]["co_yes"].ToString()),false,Color.Empty);
			}
			// Assumes a settings row named pro_weight exists; its header gets the login unit
			// appended.
			this.dv_grid.Columns["pro_weight"].HeaderText="重量("+Login.Mainunit+")";

		}
	}
}
