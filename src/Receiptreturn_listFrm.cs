/*
 * Lists waybills at the current user's network whose chitty_pickstate is '2', filtered by
 * chitty_receiptreturnstate ('1' for the "未寄" radio button, '2' for "已寄"), by a pick-time date
 * range and by an optional search key, and lets the user flip that state for the selected row.
 * BindData is the single refresh path: it builds the SQL, loads it through DataBaseConn, rebuilds
 * the visible columns from p_column rows, re-attaches the summary totals and then re-syncs the
 * action labels. The date preset list, radio buttons, search button and settings dialog all end in
 * BindData. dv_grid_CellClick sets the text and enabled state of the toolbar link and the
 * context-menu item, and the toggle handler reads that text to pick its direction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;

namespace NORRORIO
{
    public class Receiptreturn_listFrm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private KryptonLinkLabel lb_return;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private KryptonLinkLabel lb_print;
        private KryptonLinkLabel lb_export;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private KryptonPanel kryptonPanel2;
        private System.Windows.Forms.Panel panel2;
        private KryptonRadioButton rbno;
        private KryptonRadioButton rbyes;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cm_return;
        private KryptonTextBox txtkey;
        private KryptonButton btn_search;
        /// <summary>
        /// Read-only summary grid; designer columns 0 and 1 (chitty_id, chitty_receiptreturnstate)
        /// stay fixed, and every later column is recreated by getColumnsText.
        /// </summary>
        private DataGridViewSummary dv_grid;
        private KryptonComboBox ddltime;
        private KryptonLabel kryptonLabel4;
        private KryptonDateTimePicker txtendtime;
        private KryptonLabel kryptonLabel1;
        private KryptonDateTimePicker txtbegintime;
        private System.Windows.Forms.ToolStripMenuItem cm_coset;
        private KryptonLinkLabel lb_l;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_receiptreturnstate;
        private Point startPosition;
        private string strsql1;
        private string strsql2;
        private string yess;

        private string strsql = "";
        /// <summary>
        /// Shared scratch SQL strings; BindData, dv_grid_CellClick and lb_return_LinkClicked all
        /// overwrite sql2 and sql3 before use, so no value carries over between them.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        /// <summary>
        /// Overwritten from Login.Mainnetwork on every BindData call, so the initial "0" never
        /// reaches a query.
        /// </summary>
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        public string skey = "";
        /// <summary>
        /// One connection helper shared by every query and update on this form.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        public Receiptreturn_listFrm()
        {
            InitializeComponent();
            // Turned off so that a.* and the computed aliases do not each become a column; only
            // designer columns and those added by getColumnsText appear.
            dv_grid.AutoGenerateColumns = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the query toolbar sits above the action toolbar, the grid fills the
        /// rest, and KeyPreview lets the form see Ctrl shortcuts before focused controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonPanel2 = new KryptonPanel();
            this.ddltime = new KryptonComboBox();
            this.kryptonLabel4 = new KryptonLabel();
            this.txtendtime = new KryptonDateTimePicker();
            this.kryptonLabel1 = new KryptonLabel();
            this.txtbegintime = new KryptonDateTimePicker();
            this.btn_search = new KryptonButton();
            this.txtkey = new KryptonTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbno = new KryptonRadioButton();
            this.rbyes = new KryptonRadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cm_return = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_coset = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_l = new KryptonLinkLabel();
            this.lb_return = new KryptonLinkLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lb_print = new KryptonLinkLabel();
            this.lb_export = new KryptonLinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv_grid = new DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptreturnstate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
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
            this.kryptonPanel2.PaletteMode = PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(797, 35);
            this.kryptonPanel2.TabIndex = 55;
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
            this.kryptonLabel4.Size = new System.Drawing.Size(97, 20);
            this.kryptonLabel4.TabIndex = 600;
            this.kryptonLabel4.Values.Text = "提货/签收时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(292, 6);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 22);
            this.txtendtime.TabIndex = 599;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(268, 7);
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
            this.txtbegintime.Location = new System.Drawing.Point(184, 6);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 22);
            this.txtbegintime.TabIndex = 597;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ButtonStyle.Cluster;
            this.btn_search.Location = new System.Drawing.Point(718, 4);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = PaletteMode.Office2007Blue;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btn_search.TabIndex = 588;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(499, 5);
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
            this.panel2.Location = new System.Drawing.Point(379, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(118, 25);
            this.panel2.TabIndex = 586;
            // 
            // rbno
            // 
            this.rbno.Checked = true;
            this.rbno.Location = new System.Drawing.Point(2, 2);
            this.rbno.Name = "rbno";
            this.rbno.Size = new System.Drawing.Size(50, 20);
            this.rbno.TabIndex = 234;
            this.rbno.Values.Text = "未寄";
            this.rbno.Click += new System.EventHandler(this.rbno_Click);
            // 
            // rbyes
            // 
            this.rbyes.Location = new System.Drawing.Point(58, 1);
            this.rbyes.Name = "rbyes";
            this.rbyes.Size = new System.Drawing.Size(50, 20);
            this.rbyes.TabIndex = 235;
            this.rbyes.Values.Text = "已寄";
            this.rbyes.Click += new System.EventHandler(this.rbyes_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_return,
            this.cm_coset});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // cm_return
            // 
            this.cm_return.Name = "cm_return";
            this.cm_return.Size = new System.Drawing.Size(152, 22);
            this.cm_return.Text = "确认寄送(J)";
            this.cm_return.Click += new System.EventHandler(this.lb_return_LinkClicked);
            // 
            // cm_coset
            // 
            this.cm_coset.Name = "cm_coset";
            this.cm_coset.Size = new System.Drawing.Size(152, 22);
            this.cm_coset.Text = "字段显示设置";
            this.cm_coset.Click += new System.EventHandler(this.cm_coset_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::NORRORIO.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.lb_l);
            this.panel1.Controls.Add(this.lb_return);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.lb_print);
            this.panel1.Controls.Add(this.lb_export);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(797, 27);
            this.panel1.TabIndex = 54;
            // 
            // lb_l
            // 
            this.lb_l.LabelStyle = LabelStyle.GroupBoxCaption;
            this.lb_l.LinkBehavior = KryptonLinkBehavior.HoverUnderline;
            this.lb_l.Location = new System.Drawing.Point(95, 4);
            this.lb_l.Name = "lb_l";
            this.lb_l.Size = new System.Drawing.Size(62, 20);
            this.lb_l.TabIndex = 47;
            this.lb_l.Values.Text = "列设置(I)";
            this.lb_l.LinkClicked += new System.EventHandler(this.lb_l_LinkClicked);
            // 
            // lb_return
            // 
            this.lb_return.LabelStyle = LabelStyle.GroupBoxCaption;
            this.lb_return.LinkBehavior = KryptonLinkBehavior.HoverUnderline;
            this.lb_return.Location = new System.Drawing.Point(4, 5);
            this.lb_return.Name = "lb_return";
            this.lb_return.Size = new System.Drawing.Size(77, 20);
            this.lb_return.TabIndex = 41;
            this.lb_return.Values.Text = "确认寄送(J)";
            this.lb_return.LinkClicked += new System.EventHandler(this.lb_return_LinkClicked);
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
            this.pictureBox2.Location = new System.Drawing.Point(792, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(5, 27);
            this.pictureBox2.TabIndex = 38;
            this.pictureBox2.TabStop = false;
            // 
            // lb_print
            // 
            this.lb_print.LabelStyle = LabelStyle.GroupBoxCaption;
            this.lb_print.LinkBehavior = KryptonLinkBehavior.HoverUnderline;
            this.lb_print.Location = new System.Drawing.Point(231, 5);
            this.lb_print.Name = "lb_print";
            this.lb_print.Size = new System.Drawing.Size(52, 20);
            this.lb_print.TabIndex = 35;
            this.lb_print.Values.Text = "打印(P)";
            this.lb_print.LinkClicked += new System.EventHandler(this.lb_print_Clicked);
            // 
            // lb_export
            // 
            this.lb_export.LabelStyle = LabelStyle.GroupBoxCaption;
            this.lb_export.LinkBehavior = KryptonLinkBehavior.HoverUnderline;
            this.lb_export.Location = new System.Drawing.Point(168, 5);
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
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id,
            this.chitty_receiptreturnstate});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = PaletteBackStyle.ControlToolTip;
            this.dv_grid.GridStyles.StyleColumn = GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 62);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(797, 298);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_grid.StateCommon.BackStyle = PaletteBackStyle.ControlToolTip;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.TabIndex = 60;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_grid_CellMouseDown);
            this.dv_grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dv_grid_Scroll);
            this.dv_grid.SizeChanged += new System.EventHandler(this.dv_grid_SizeChanged);
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            this.chitty_id.HeaderText = "id";
            this.chitty_id.Name = "chitty_id";
            this.chitty_id.ReadOnly = true;
            this.chitty_id.Visible = false;
            // 
            // chitty_receiptreturnstate
            // 
            this.chitty_receiptreturnstate.DataPropertyName = "chitty_receiptreturnstate";
            this.chitty_receiptreturnstate.HeaderText = "chitty_receiptreturnstate";
            this.chitty_receiptreturnstate.Name = "chitty_receiptreturnstate";
            this.chitty_receiptreturnstate.ReadOnly = true;
            this.chitty_receiptreturnstate.Visible = false;
            // 
            // Receiptreturn_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(797, 360);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Receiptreturn_listFrm";
            this.Text = "回单寄送";
            this.Load += new System.EventHandler(this.Receiptreturn_listFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Receiptreturn_listFrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Bindtime must run before BindData so the date pickers hold a preset range when the first
        /// query reads them.
        /// </summary>
        private void Receiptreturn_listFrm_Load(object sender, EventArgs e)
        {
            Bindtime();
            BindData();
            // Column 0 is the designer's chitty_id column, which getColumnsText never removes.
            dv_grid.Columns[0].Visible = false;
        }

        /// <summary>
        /// The Value strings "1" to "9" are the keys that ddltime_SelectedIndexChanged switches on,
        /// so their order and text must match those cases.
        /// </summary>
        private void Bindtime()
        {
            List<ListItem> data = new List<ListItem>();
            data.Add(new ListItem("1", "显示当天"));
            data.Add(new ListItem("2", "显示昨日"));
            data.Add(new ListItem("3", "显示本周"));
            data.Add(new ListItem("4", "显示上周"));
            data.Add(new ListItem("5", "显示本月"));
            data.Add(new ListItem("6", "显示上月"));
            data.Add(new ListItem("7", "显示本年"));
            data.Add(new ListItem("8", "显示去年"));
            data.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = data;
        }

        /// <summary>
        /// Summary columns are cleared first because getColumnsText deletes and recreates the
        /// columns they name.
        /// </summary>
        private void BindData()
        {
            this.dv_grid.SummaryColumns = new string[] { };
            snetwork = Login.Mainnetwork;
            skey = txtkey.Text.Trim();
            DataTable dtp = new DataTable();
            // rbyes checked selects sent rows ('2'); any other state, including rbno checked,
            // selects '1'.
            if (rbyes.Checked == true)
            {
                sql2 = " and a.chitty_receiptreturnstate='2'";
            }
            else
            {
                sql2 = " and a.chitty_receiptreturnstate='1'";
            }
            // The placeholder text counts as an empty key, so an untouched box adds no filter.
            if (skey != "" && skey != "输入单号/货号/货品/收货人/备注查询")
            {
                // Single quotes are doubled so the key stays inside the SQL literal; typing O'Neil
                // yields O''Neil.
                string skeysql = skey.Replace("'", "''");
                // The key is matched against chitty_code, chitty_corporder, the dbo.f_str text for
                // the code and the chitty_corp2 company name.
                sql3 = " and (a.chitty_code like '%" + skeysql + "%' or a.chitty_corporder like '%" + skeysql + "%'  or (select top 1 item_name = dbo.f_str(a.chitty_code))  like '%" + skeysql + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + skeysql + "%')";
            }
            else
            {
                sql3 = "";
            }
            // Dates are sent as yyyy-MM-dd, so the time part the pickers may carry from the week
            // or month presets is dropped; pro_amount, pro_weight and pro_buck become '' when
            // their item sums are not above zero.
            string strselect = "select a.*,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as area_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where a.chitty_pickstate='2' and a.chitty_tonetwork='" + Login.Mainnetwork + "'  " + sql2 + sql3 + " and  a.chitty_picktime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
            dtp = con.getDT(strselect);
            this.dv_grid.DataSource = dtp;
            // Must run after DataSource is set and before the summary columns are set, since the
            // summary names refer to columns it creates.
            getColumnsText();
            this.dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck" };
            this.dv_grid.SummaryRowVisible = true;
            // Called with null arguments only to refresh the link text and enabled state for
            // whatever row is current after the rebind.
            dv_grid_CellClick(null, null);
        }

        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports the grid as it is currently shown, under the given sheet title.
            Export.ExportTOExcel("回单寄送状态表", dv_grid);
        }

        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Stops with a message when no printer is installed, before any print preview is
            // built.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!"); return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "回单寄送状态表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            // Column widths are scaled so the whole grid fits the page width.
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            printer.PrintPreviewDataGridView(dv_grid);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            startPosition = Cursor.Position;

        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-clicks on a data cell are handled; header clicks report an index of -1
            // and are ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Moves the selection and current cell to the clicked row so the context menu acts
                // on that row rather than the previously selected one.
                this.dv_grid.ClearSelection();
                this.dv_grid.Rows[e.RowIndex].Selected = true;
                this.dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dv_grid_CellClick(null, null);
            }
        }
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
            OrderFrm orderlist = new OrderFrm(id,0);
            DialogResult dr = orderlist.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears only the exact placeholder text, so a real key is kept when the box gets
            // focus again.
            if (txtkey.Text == "输入单号/货号/货品/收货人/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
            {
                return;
            }
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {

                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);

                }

            }
        }

        private void cbyes_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Shared by the toolbar link, the context-menu item and Ctrl+J; it toggles the state of
        /// the current row in one direction or the other.
        /// </summary>
        private void lb_return_LinkClicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Reads chitty_code by column name, so the p_column rows for this screen must include
            // a chitty_code column or this lookup fails.
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
            string chitty_code = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value).Replace("'", "''");
            string uname = Convert.ToString(Login.MainUname).Replace("'", "''");
            // The direction comes from the label text that dv_grid_CellClick set from the row's
            // state, not from a fresh database read.
            if (lb_return.Text.Trim() == "确认寄送(J)")
            {
                // Confirming sets the state to '2' and stamps today's date, then writes a
                // 'receiptreturn' trace row with the user, network and minute-level time.
                this.sql2 = "update p_chitty set chitty_receiptreturnstate='2',chitty_receiptreturntime='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where chitty_id=" + id;
                this.sql3 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + chitty_code + "','receiptreturn','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','回单寄回中','" + Login.Mainnetwork + "','" + uname + "')";
                con.getExecS(sql2, sql3, "", "", "", "", "", "", "", "", "", "");               
                lb_return.Text = "取消寄送(J)";
                cm_return.Text = "取消寄送(J)";
            }
            else
            {
                // Cancelling resets the state to '1', blanks the return time and writes a matching
                // trace row.
                sql2 = "update p_chitty set chitty_receiptreturnstate='1',chitty_receiptreturntime='' where chitty_id=" + id;
                sql3 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + chitty_code + "','receiptreturn','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','取消回单寄回','" + Login.Mainnetwork + "','" + uname + "')";
                con.getExecS(sql2, sql3, "", "", "", "", "", "", "", "", "", "");               
                lb_return.Text = "确认寄送(J)";
                cm_return.Text = "确认寄送(J)";
            }


            MessageBox.Show("操作成功!");
            // The rebind applies the radio filter again, so a row just confirmed while "未寄" is
            // checked drops out of the list.
            BindData();
        }
        /// <summary>
        /// Also called directly with null arguments; it reads only the current row, never its own
        /// arguments.
        /// </summary>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            String id = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value);
            String chitty_receiptreturnstate = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_receiptreturnstate"].Value);

            // Any value other than "2", including an empty cell, offers the confirm action.
            if (chitty_receiptreturnstate != "2")
            {
                lb_return.Text = "确认寄送(J)";
                cm_return.Text = "确认寄送(J)";
            }
            else
            {
                lb_return.Text = "取消寄送(J)";
                cm_return.Text = "取消寄送(J)";
            }
            // Re-reads chitty_receiptysstate from the database; when it is "2" both actions are
            // disabled, which also blocks Ctrl+J.
            sql2 = "select chitty_receiptysstate from p_chitty where chitty_id=" + id;
            DataTable dt = con.getDT(sql2);
            // If no row comes back, the enabled state is left as the last row set it.
            if (dt.Rows.Count > 0)
            {
                string state = dt.Rows[0][0].ToString();
                if (state == "2")
                {
                    lb_return.Enabled = false;
                    cm_return.Enabled = false;
                    return;
                }
                else
                {
                    lb_return.Enabled = true;
                    cm_return.Enabled = true;
                }
            }

        }
        private void rbno_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void rbyes_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection falls back to "1", meaning today.
            string txttime = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime t1 = DateTime.Now;

            switch (txttime)
            {
                case "1":
                    {
                        txtbegintime.Value = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                        txtendtime.Value = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    break;
                case "2":
                    {
                        txtbegintime.Value = System.Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                        txtendtime.Value = System.Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    }
                    break;
                case "3":
                    {
                        // DayOfWeek formats as 0 for Sunday through 6 for Saturday, so (d+6)%7 is
                        // the number of days since Monday: Wednesday gives (3+6)%7=2, Sunday gives
                        // 6, and both land on this week's Monday.
                        txtbegintime.Value = t1.AddDays(-((System.Convert.ToInt32(t1.DayOfWeek.ToString("d")) + 6) % 7));
                        txtendtime.Value = txtbegintime.Value.AddDays(6);
                    }
                    break;
                case "4":
                    {
                        // Last week runs Monday to Sunday, the seven days before this week's Monday.
                        txtbegintime.Value = t1.AddDays(-((Convert.ToInt32(t1.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                        txtendtime.Value = txtbegintime.Value.AddDays(6);
                    }
                    break;
                case "5":
                    {
                        // Steps back to day 1: on the 15th this subtracts 14 days, and the end
                        // becomes one month later minus a day, the month's last day.
                        txtbegintime.Value = t1.AddDays(1 - t1.Day);
                        txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    }
                    break;
                case "6":
                    {
                        // From the first of this month: on March 10 this gives February 1 to the
                        // last day of February, so leap years are handled.
                        txtbegintime.Value = DateTime.Parse(t1.ToString("yyyy-MM-01")).AddMonths(-1);
                        txtendtime.Value = DateTime.Parse(t1.ToString("yyyy-MM-01")).AddDays(-1);

                    }
                    break;
                case "7":
                    {
                        txtbegintime.Value = new DateTime(t1.Year, 1, 1);
                        txtendtime.Value = new DateTime(t1.Year, 12, 31);
                    }
                    break;
                case "8":
                    {
                        // Previous calendar year, from January 1 to the day before this year's
                        // January 1.
                        txtbegintime.Value = DateTime.Parse(t1.ToString("yyyy-01-01")).AddYears(-1);
                        txtendtime.Value = DateTime.Parse(t1.ToString("yyyy-01-01")).AddDays(-1);
                    }
                    break;
                case "9":
                    {
                        // "Show all" runs from 1900-01-01 to today.
                        txtbegintime.Value = DateTime.Parse(t1.ToString("1900-01-01"));
                        txtendtime.Value = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    break;

            }
            // Every preset change queries again at once, with no need to press search.
            BindData();
        }

        private void cm_coset_Click(object sender, EventArgs e)
        {
            // Uses the same "receiptreturn" key that getColumnsText filters p_column by; on OK the
            // data is queried again in full.
            CosetFrm cosetfrm = new CosetFrm("receiptreturn");
            DialogResult dr = cosetfrm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void Receiptreturn_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+J is ignored while the action is disabled for the current row, so the shortcut
            // cannot bypass dv_grid_CellClick's check.
            if (e.Control && e.KeyCode == Keys.J)
            {
                if (lb_return.Enabled)
                {
                    lb_return_LinkClicked(null, null);
                }
                return;
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
                return;
            }

        }

        /// <summary>
        /// Unlike cm_coset_Click, this rebuilds only the columns on OK and keeps the already loaded
        /// rows without querying again.
        /// </summary>
        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            CosetFrm cosetfrm = new CosetFrm("receiptreturn");
            DialogResult dr = cosetfrm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.dv_grid.SummaryColumns = new string[] { };
                getColumnsText();
                this.dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck" };
                this.dv_grid.SummaryRowVisible = true;
            }
        }
        public void getColumnsText()
        {
            string strsql = "";
            strsql = "select * from p_column where co_sort='receiptreturn' order by co_xh asc";
            DataTable dt = con.getDT(strsql);
            int rowscount = dv_grid.Rows.Count;
            // Removes columns from the end until only the two designer columns remain; with 12
            // columns, 10 are removed.
            for (int i = dv_grid.Columns.Count; i > 2; i--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            // Adds one column per p_column row in co_xh order, built from that row's co_dataname,
            // co_name, co_weight and co_yes values.
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);

            }
            // Assumes the configuration includes pro_weight; its header shows the weight unit from
            // Login.Mainunit.
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }

    }
}
