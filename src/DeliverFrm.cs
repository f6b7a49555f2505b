/*
 * Edits a delivery note: header fields, a payable amount split into paid-now and owed parts, and a
 * grid of the waybills it carries. An empty note number opens a new note; any other number opens
 * that note for editing. Loading proposes a number, reads the stored header and waybills, builds
 * grid columns from configuration and applies permission flags. Vehicle and driver come from
 * filtered lists that keep the chosen id in hidden boxes, and waybills arrive by picker or
 * scanner. Saving validates, writes everything in one OleDb transaction, raises refreshData and
 * closes; printing feeds three queried datasets to a FastReport template.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORRORIO.API;
using NORRORIO.Reporting;
using System.Text.RegularExpressions;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using ComponentFactory.Krypton.Toolkit;

namespace NORRORIO
{
	public class DeliverFrm : Form
	{
        #region 内存定义
        private ProMgr cm = new ProMgr();
        /// <summary>
        /// Every query and the save transaction's connection string go through this one instance.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        private DataQuery dp = new DataQuery();
        /// <summary>
        /// Holds the most recent waybill query result; BandItem and getiteminfo both overwrite it
        /// before copying its rows into the grid.
        /// </summary>
        DataTable dt1 = new DataTable();
        /// <summary>
        /// Scratch table for the vehicle and driver list queries; getcode, BandData and save
        /// declare locals of the same name that hide this field.
        /// </summary>
        DataTable dt = new DataTable();
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Backing delegate for refreshData: the event accessors below update it and OnRefreshData
        /// invokes it.
        /// </summary>
        private EventHandler q;
        /// <summary>
        /// A new connection is assigned on every save, opened for that save's transaction and
        /// closed in its finally block.
        /// </summary>
        protected System.Data.OleDb.OleDbConnection objConn;
        public System.Windows.Forms.DataGridViewTextBoxEditingControl dgvTxt;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox txtremark;
        private KryptonLabel kryptonLabel14;
        private KryptonLabel kryptonLabel1;
        private KryptonTextBox txtids3;
        private KryptonTextBox txtids2;
        private KryptonTextBox txtids;
        private KryptonDateTimePicker txttime;
        private System.Windows.Forms.Button btn_selectitem;
        private KryptonTextBox txtmoney;
        private KryptonTextBox txtmobile;
        private KryptonLabel kryptonLabel9;
        private KryptonLabel kryptonLabel6;
        private KryptonTextBox txtcode;
        public DataGridViewSummary dv_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;
        private KryptonButton btn_print;
        private KryptonButton btn_saveprint;
        private KryptonButton btn_exit;
        private KryptonButton btn_save;
        private KryptonTextBox txtqfmoney;
        private KryptonLabel kryptonLabel3;
        private KryptonTextBox txtxfmoney;
        private KryptonLabel kryptonLabel4;
        /// <summary>
        /// Hidden id of the chosen vehicle. '0' means the typed plate hasn't been matched to a list
        /// entry, and saving refuses to go on in that state.
        /// </summary>
        public KryptonTextBox txtcarid;
        public KryptonListBox boxcar;
        public KryptonTextBox txtcarcode;
        private KryptonLabel kryptonLabel32;
        private System.Windows.Forms.Button btn_viewcar;
        /// <summary>
        /// Hidden id of the chosen driver, with the same '0' meaning as txtcarid.
        /// </summary>
        public KryptonTextBox txtdriverid;
        public KryptonListBox boxdriver;
        private System.Windows.Forms.Button btn_viewdriver;
        public KryptonTextBox txtdriver;
        private KryptonLabel kryptonLabel33;
        /// <summary>
        /// When checked, a number found to be taken at save time is replaced by a fresh getcode
        /// result instead of stopping the save.
        /// </summary>
        private KryptonCheckBox cbauto;
        private KryptonButton btn_mb;
        /// <summary>
        /// Multiline scan box; pressing Enter in it feeds each line to getiteminfo.
        /// </summary>
        public KryptonTextBox txtitemcode;
        private KryptonCheckBox cbsm;
        int id, network;
        public string ids;
        /// <summary>
        /// SQL text buffers shared across methods. save and btn_saveprint_Click reset sql1 to sql8
        /// to empty before building each batch, so nothing from an earlier attempt is carried over.
        /// </summary>
        public string sql, strsql, sql1, sql2, sql3, sql4, sql5, sql6, sql7, sql8;
        /// <summary>
        /// code holds the note number passed to the constructor; save uses it to pick inserts or
        /// updates and as the key of the update statements.
        /// </summary>
        string receipt, service, amounts, weights, bucks, code;
        /// <summary>
        /// Cursor position captured when the grid's context menu opens.
        /// </summary>
        Point startPosition;
        /// <summary>
        /// Datasets most recently built for printing or template setup: note header, waybills and
        /// company rows.
        /// </summary>
        DataSet ds1, ds2, ds3;
        #endregion

        /// <summary>
        /// Lets owning forms learn that the note was saved or the form closed. Each accessor
        /// retries a compare-and-swap: it combines or removes the handler against a snapshot of q
        /// and loops if another thread replaced q in between, so a concurrent subscription isn't
        /// lost and no lock is taken.
        /// </summary>
        public event EventHandler refreshData
        {
            add
            {
                EventHandler handler = q;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(handler2, value);
                    // CompareExchange stores value2 only if q still equals the snapshot handler2
                    // and returns what q held; a different return value means a concurrent change,
                    // so the loop rebuilds from that newer list.
                    handler = Interlocked.CompareExchange(ref q, value2, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler = q;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Delegate.Remove drops the last matching occurrence of the handler; removing
                    // one that isn't subscribed leaves the list unchanged.
                    EventHandler value2 = (EventHandler)Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange(ref q, value2, handler2);
                }
                while (handler != handler2);
            }
        }
		/// <summary>
		/// An empty code selects new-note mode and any other value edit mode for that number; the
		/// Load handler and every query keyed on the note read it later.
		/// </summary>
		public DeliverFrm(string code)
		{
            this.code = code; 
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the component container, which owns the context menu, before the base form
		/// cleans up its controls; when disposing is false, as from a finalizer, managed objects
		/// are left alone.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliverFrm));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtids3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.btn_selectitem = new System.Windows.Forms.Button();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_print = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_saveprint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcarid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.boxcar = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.txtcarcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_viewcar = new System.Windows.Forms.Button();
            this.txtdriverid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.boxdriver = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.btn_viewdriver = new System.Windows.Forms.Button();
            this.txtdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbauto = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btn_mb = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtitemcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem1.Text = "删除";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem2.Text = "查看库存";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(232, 5);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel2.TabIndex = 640;
            this.kryptonLabel2.Values.Text = "时间：";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(88, 334);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(688, 23);
            this.txtremark.TabIndex = 631;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(20, 336);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel14.TabIndex = 630;
            this.kryptonLabel14.Values.Text = "备注信息：";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 5);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(59, 19);
            this.kryptonLabel1.TabIndex = 627;
            this.kryptonLabel1.Values.Text = "单号(*)：";
            // 
            // txtids3
            // 
            this.txtids3.Location = new System.Drawing.Point(383, 111);
            this.txtids3.Name = "txtids3";
            this.txtids3.Size = new System.Drawing.Size(0, 23);
            this.txtids3.TabIndex = 760;
            this.txtids3.Text = "0";
            // 
            // txtids2
            // 
            this.txtids2.Location = new System.Drawing.Point(349, 111);
            this.txtids2.Name = "txtids2";
            this.txtids2.Size = new System.Drawing.Size(0, 23);
            this.txtids2.TabIndex = 759;
            this.txtids2.Text = "0";
            // 
            // txtids
            // 
            this.txtids.Location = new System.Drawing.Point(315, 111);
            this.txtids.Name = "txtids";
            this.txtids.Size = new System.Drawing.Size(0, 23);
            this.txtids.TabIndex = 758;
            this.txtids.Text = "0";
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(274, 4);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(118, 21);
            this.txttime.TabIndex = 761;
            // 
            // btn_selectitem
            // 
            this.btn_selectitem.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_selectitem.FlatAppearance.BorderSize = 0;
            this.btn_selectitem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_selectitem.Image = global::NORRORIO.Properties.Resources.selectitem;
            this.btn_selectitem.Location = new System.Drawing.Point(13, 74);
            this.btn_selectitem.Name = "btn_selectitem";
            this.btn_selectitem.Size = new System.Drawing.Size(63, 23);
            this.btn_selectitem.TabIndex = 947;
            this.btn_selectitem.UseVisualStyleBackColor = true;
            this.btn_selectitem.Click += new System.EventHandler(this.btn_selectitem_Click);
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(274, 38);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(117, 23);
            this.txtmoney.TabIndex = 1021;
            this.txtmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmoney_KeyPress);
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(68, 38);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(110, 23);
            this.txtmobile.TabIndex = 1020;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(-2, 40);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel9.TabIndex = 1019;
            this.kryptonLabel9.Values.Text = "联系手机：";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(208, 40);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel6.TabIndex = 1018;
            this.kryptonLabel6.Values.Text = "应付金额：";
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(68, 4);
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(110, 23);
            this.txtcode.TabIndex = 1036;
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
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(14, 102);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(757, 227);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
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
            this.dv_grid.TabIndex = 1037;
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
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(397, 366);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(90, 25);
            this.btn_print.TabIndex = 1041;
            this.btn_print.Values.Text = "打 印";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_saveprint
            // 
            this.btn_saveprint.Location = new System.Drawing.Point(493, 366);
            this.btn_saveprint.Name = "btn_saveprint";
            this.btn_saveprint.Size = new System.Drawing.Size(90, 25);
            this.btn_saveprint.TabIndex = 1040;
            this.btn_saveprint.Values.Text = "保存并打印";
            this.btn_saveprint.Click += new System.EventHandler(this.btn_saveprint_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(685, 366);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 1039;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(589, 366);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1038;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtqfmoney
            // 
            this.txtqfmoney.Location = new System.Drawing.Point(662, 38);
            this.txtqfmoney.Name = "txtqfmoney";
            this.txtqfmoney.Size = new System.Drawing.Size(110, 23);
            this.txtqfmoney.TabIndex = 1048;
            this.txtqfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtqfmoney_KeyPress);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(623, 40);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel3.TabIndex = 1047;
            this.kryptonLabel3.Values.Text = "欠付：";
            // 
            // txtxfmoney
            // 
            this.txtxfmoney.Location = new System.Drawing.Point(471, 38);
            this.txtxfmoney.Name = "txtxfmoney";
            this.txtxfmoney.Size = new System.Drawing.Size(110, 23);
            this.txtxfmoney.TabIndex = 1046;
            this.txtxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txxfmoney_KeyPress);
            this.txtxfmoney.Leave += new System.EventHandler(this.txtxfmoney_Leave);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(429, 40);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel4.TabIndex = 1045;
            this.kryptonLabel4.Values.Text = "现付：";
            // 
            // txtcarid
            // 
            this.txtcarid.Location = new System.Drawing.Point(599, 6);
            this.txtcarid.Name = "txtcarid";
            this.txtcarid.Size = new System.Drawing.Size(16, 23);
            this.txtcarid.TabIndex = 1064;
            this.txtcarid.Text = "0";
            this.txtcarid.Visible = false;
            // 
            // boxcar
            // 
            this.boxcar.Location = new System.Drawing.Point(471, 28);
            this.boxcar.Name = "boxcar";
            this.boxcar.Size = new System.Drawing.Size(121, 23);
            this.boxcar.TabIndex = 1063;
            this.boxcar.Visible = false;
            this.boxcar.SelectedValueChanged += new System.EventHandler(this.boxcar_SelectedValueChanged);
            // 
            // txtcarcode
            // 
            this.txtcarcode.Location = new System.Drawing.Point(471, 7);
            this.txtcarcode.Name = "txtcarcode";
            this.txtcarcode.Size = new System.Drawing.Size(109, 23);
            this.txtcarcode.TabIndex = 1062;
            this.txtcarcode.TextChanged += new System.EventHandler(this.txtcarcode_TextChanged);
            this.txtcarcode.Enter += new System.EventHandler(this.txtcarcode_Enter);
            this.txtcarcode.Leave += new System.EventHandler(this.txtcarcode_Leave);
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(403, 7);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel32.TabIndex = 1060;
            this.kryptonLabel32.Values.Text = "车牌号(*)：";
            // 
            // btn_viewcar
            // 
            this.btn_viewcar.FlatAppearance.BorderSize = 0;
            this.btn_viewcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcar.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewcar.Location = new System.Drawing.Point(580, 9);
            this.btn_viewcar.Name = "btn_viewcar";
            this.btn_viewcar.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcar.TabIndex = 1061;
            this.btn_viewcar.UseVisualStyleBackColor = true;
            this.btn_viewcar.Click += new System.EventHandler(this.btn_viewcar_Click);
            // 
            // txtdriverid
            // 
            this.txtdriverid.Location = new System.Drawing.Point(787, 7);
            this.txtdriverid.Name = "txtdriverid";
            this.txtdriverid.Size = new System.Drawing.Size(16, 23);
            this.txtdriverid.TabIndex = 1069;
            this.txtdriverid.Text = "0";
            this.txtdriverid.Visible = false;
            // 
            // boxdriver
            // 
            this.boxdriver.Location = new System.Drawing.Point(662, 27);
            this.boxdriver.Name = "boxdriver";
            this.boxdriver.Size = new System.Drawing.Size(125, 23);
            this.boxdriver.TabIndex = 1068;
            this.boxdriver.Visible = false;
            this.boxdriver.SelectedValueChanged += new System.EventHandler(this.boxdriver_SelectedValueChanged);
            // 
            // btn_viewdriver
            // 
            this.btn_viewdriver.FlatAppearance.BorderSize = 0;
            this.btn_viewdriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewdriver.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewdriver.Location = new System.Drawing.Point(771, 12);
            this.btn_viewdriver.Name = "btn_viewdriver";
            this.btn_viewdriver.Size = new System.Drawing.Size(16, 16);
            this.btn_viewdriver.TabIndex = 1067;
            this.btn_viewdriver.UseVisualStyleBackColor = true;
            this.btn_viewdriver.Click += new System.EventHandler(this.btn_viewdriver_Click);
            // 
            // txtdriver
            // 
            this.txtdriver.Location = new System.Drawing.Point(662, 8);
            this.txtdriver.Name = "txtdriver";
            this.txtdriver.Size = new System.Drawing.Size(109, 23);
            this.txtdriver.TabIndex = 1066;
            this.txtdriver.TextChanged += new System.EventHandler(this.txtdriver_TextChanged);
            this.txtdriver.Enter += new System.EventHandler(this.txtdriver_Enter);
            this.txtdriver.Leave += new System.EventHandler(this.txtdriver_Leave);
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(597, 8);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel33.TabIndex = 1065;
            this.kryptonLabel33.Values.Text = "驾驶员(*)：";
            // 
            // cbauto
            // 
            this.cbauto.Checked = true;
            this.cbauto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbauto.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbauto.Location = new System.Drawing.Point(181, 7);
            this.cbauto.Name = "cbauto";
            this.cbauto.Size = new System.Drawing.Size(48, 19);
            this.cbauto.TabIndex = 1086;
            this.cbauto.Text = "自动";
            this.cbauto.Values.Text = "自动";
            // 
            // btn_mb
            // 
            this.btn_mb.Location = new System.Drawing.Point(302, 367);
            this.btn_mb.Name = "btn_mb";
            this.btn_mb.Size = new System.Drawing.Size(90, 25);
            this.btn_mb.TabIndex = 1087;
            this.btn_mb.Values.Text = "打印模板";
            this.btn_mb.Click += new System.EventHandler(this.btn_mb_Click);
            // 
            // txtitemcode
            // 
            this.txtitemcode.Location = new System.Drawing.Point(170, 74);
            this.txtitemcode.Multiline = true;
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(110, 23);
            this.txtitemcode.TabIndex = 1095;
            this.txtitemcode.Visible = false;
            this.txtitemcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitemcode_KeyPress);
            // 
            // cbsm
            // 
            this.cbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsm.Location = new System.Drawing.Point(82, 77);
            this.cbsm.Name = "cbsm";
            this.cbsm.Size = new System.Drawing.Size(85, 19);
            this.cbsm.TabIndex = 1094;
            this.cbsm.Text = "开启扫描区";
            this.cbsm.Values.Text = "开启扫描区";
            this.cbsm.CheckedChanged += new System.EventHandler(this.cbsm_CheckedChanged);
            // 
            // DeliverFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 404);
            this.Controls.Add(this.txtitemcode);
            this.Controls.Add(this.cbsm);
            this.Controls.Add(this.btn_mb);
            this.Controls.Add(this.cbauto);
            this.Controls.Add(this.txtdriverid);
            this.Controls.Add(this.boxdriver);
            this.Controls.Add(this.btn_viewdriver);
            this.Controls.Add(this.txtdriver);
            this.Controls.Add(this.kryptonLabel33);
            this.Controls.Add(this.txtcarid);
            this.Controls.Add(this.boxcar);
            this.Controls.Add(this.txtcarcode);
            this.Controls.Add(this.kryptonLabel32);
            this.Controls.Add(this.btn_viewcar);
            this.Controls.Add(this.txtqfmoney);
            this.Controls.Add(this.kryptonLabel3);
            this.Controls.Add(this.txtxfmoney);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_saveprint);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.txtcode);
            this.Controls.Add(this.txtmobile);
            this.Controls.Add(this.txtmoney);
            this.Controls.Add(this.kryptonLabel6);
            this.Controls.Add(this.kryptonLabel9);
            this.Controls.Add(this.btn_selectitem);
            this.Controls.Add(this.txtids3);
            this.Controls.Add(this.txtids2);
            this.Controls.Add(this.txttime);
            this.Controls.Add(this.txtids);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.kryptonLabel14);
            this.Controls.Add(this.kryptonLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeliverFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "到货派送单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeliverFrm_FormClosing);
            this.Load += new System.EventHandler(this.deliverFrm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        /// <summary>
        /// Disables buttons from the logged-in user's permission flags, each compared to '1'. The
        /// add right is checked only for a new note (code empty) and the update right only for an
        /// existing one. The print flag also disables save-and-print, so that button needs both a
        /// save right and the print right. deliverFrm_Load calls this last so these settings
        /// override the print state set before.
        /// </summary>
        private void checkrole()
        {
            if (Login.s_deliveradd != "1" && this.code == "")
            {
                this.btn_save.Enabled = false;
                this.btn_saveprint.Enabled = false;
                this.btn_selectitem.Enabled = false;
            }
            if (Login.s_deliverupdate != "1" && this.code != "")
            {
                this.btn_save.Enabled = false;
                this.btn_saveprint.Enabled = false;
                this.btn_selectitem.Enabled = false;
            }
            if (Login.s_deliverexportprint != "1")
            {
                this.btn_print.Enabled = false;
                this.btn_saveprint.Enabled = false;
            }
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, for example a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the next free note number from the p_sysset row with sys_id 1 as prefix + date
        /// part + separator + zero-padded serial, writes it into txtcode and returns it. Example
        /// with prefix 'PS', year and month enabled (six digits), separator '-' and a four-digit
        /// serial: if the newest matching code ends in 0007, the result is PS + those six digits +
        /// '-0008'.
        /// </summary>
        string getcode()
        {
            string curyear = "";
            string curmonth = "";
            string curday = "";
            string curtime = "";
            string hg;
            int jl;
            string hh;
            // Columns in order: year, month and day flags ('1' includes that part), separator,
            // serial length and prefix. The code below reads them by position, so this order must
            // stay; with no such row, Rows[0] throws.
            sql = "select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_deliverqz from p_sysset where sys_id=1";
            DataTable dt = con.getDT(sql);
            string strYear = dt.Rows[0][0].ToString();
            if (strYear == "1")
            {
                curyear = System.DateTime.Now.Year.ToString();
            }
            else
            {
                curyear = "";
            }
            string strMonth = dt.Rows[0][1].ToString();
            if (strMonth == "1")
            {
                // {0:d2} pads to two digits, so March gives 03 and the date part keeps a fixed
                // length for the substring matching below.
                curmonth = string.Format("{0:d2}", (System.DateTime.Now.Month));
            }
            else
            {
                curmonth = "";
            }
            string strDay = dt.Rows[0][2].ToString();
            if (strDay == "1")
            {
                curday = string.Format("{0:d2}", (System.DateTime.Now.Day));
            }
            else
            {
                curday = "";
            }
            // The date part joins year, month and day in that order from whichever flags are set;
            // with none set it is empty and all numbers share one serial sequence.
            curtime = curyear + curmonth + curday;
            int jjcdtime = curtime.Length;
            hg = dt.Rows[0][3].ToString();
            int jjcdchar = hg.Length;
            // int.Parse throws if the stored serial length isn't an integer.
            jl = int.Parse(dt.Rows[0][4].ToString());
            string qz = dt.Rows[0][5].ToString();
            int qzcd = qz.Length;
            // Finds the highest-id note whose code has exactly this layout: same prefix, same date
            // part, same separator, and total length prefix + date + separator + serial. Codes
            // with another prefix, date or length are ignored, so when the day part is enabled
            // each day restarts at 1. SQL substring positions are 1-based, hence the +1 offsets.
            sql = "select top 1 d_id,d_code from p_deliver where " + " left(d_code," + qzcd + ")='" + qz + "'  and '" + curtime + "'=substring(d_code," + qzcd + "+1," + jjcdtime + ") " + " and '" + hg + "'=substring(d_code," + qzcd + "+" + jjcdtime + "+1," + jjcdchar + ")  and len(d_code)=" + qzcd + "+" + jjcdtime + "+" + jjcdchar + "+" + jl + " order by d_id desc";
            dt = con.getDT(sql);
            hh = ""; string bh = "0001";
            if (dt.Rows.Count > 0 && dt.Rows[0]["d_code"].ToString().Length > 0)
            {
                hh = dt.Rows[0]["d_code"].ToString();//取出最后一条记录
                // Takes the last jl characters as the serial and adds one: '0007' becomes 8 and
                // PadLeft(4, '0') gives '0008'. PadLeft only adds characters, so a serial that
                // outgrows jl digits keeps its longer form; Convert.ToInt32 throws if those
                // characters aren't digits.
                bh = Convert.ToString(Convert.ToInt32(hh.Substring(hh.Length - jl, jl)) + 1).PadLeft(jl, '0');
                hh = qz + curtime + hg + bh;
            }
            else
            {
                // First number for this layout: the fixed parts are padded with '0' to one short
                // of the full length and '1' is appended. In the example above the fixed part is 9
                // characters, padded to 12 and ended by '1', which gives serial 0001.
                hh = Convert.ToString(qz + curtime + hg).PadRight((qzcd + jjcdtime + jjcdchar + jl - 1), '0') + "1";
            }
            txtcode.Text = hh;
            return hh;
        }
        /// <summary>
        /// Loads the header of the note named by code into the form. car_id is looked up from the
        /// stored plate and driver_name from the stored driver id, because the note table keeps
        /// plate and driver id. With no matching row the fields keep their defaults and the number
        /// getcode proposed.
        /// </summary>
        void BandData()
        {
            strsql = "select a.*,(select car_id from p_car where car_code=a.d_carcode) as car_id,(select driver_name from p_driver where driver_id=a.d_driver) as driver_name from p_deliver a where a.d_code='" + code + "'";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count != 0)
            {
                // The number of an existing note is locked; the update statements in save key on
                // this.code in any case.
                txtcode.Enabled = false;
                txtcode.Text = dt.Rows[0]["d_code"].ToString();
                txttime.Value = Convert.ToDateTime(dt.Rows[0]["d_time"].ToString());
                // Setting the plate raises txtcarcode_TextChanged, which can reset txtcarid to '0'
                // when the id it sees doesn't match, so the id is assigned on the next line, after
                // the text. The driver pair below keeps the same text-then-id order.
                txtcarcode.Text = dt.Rows[0]["d_carcode"].ToString();
                txtcarid.Text = dt.Rows[0]["car_id"].ToString();
                txtdriver.Text = dt.Rows[0]["driver_name"].ToString();
                txtdriverid.Text = dt.Rows[0]["d_driver"].ToString();
                txtmobile.Text = dt.Rows[0]["d_mobile"].ToString();
                txtmoney.Text = dt.Rows[0]["d_money"].ToString();
                txtxfmoney.Text = dt.Rows[0]["d_xfmoney"].ToString();
                txtqfmoney.Text = dt.Rows[0]["d_qfmoney"].ToString();
                txtremark.Text = dt.Rows[0]["d_remark"].ToString();
                // The TextChanged handlers fired by the assignments above make both suggestion
                // lists visible, so they are hidden again here.
                boxcar.Visible = false;
                boxdriver.Visible = false;
                // A stored empty number leaves printing off, because print looks the note up by
                // number.
                if (dt.Rows[0]["d_code"].ToString() == "")
                {
                    btn_print.Enabled = false;
                    return;
                }
                btn_print.Enabled = true;
            }
        }
        /// <summary>
        /// Builds the grid columns from p_column configuration, then fills one row per waybill
        /// linked to this note through p_deliveritem. It has to run before getiteminfo adds rows,
        /// because every cell write here and there addresses columns by the data names created
        /// below.
        /// </summary>
        void BandItem()
        {
            strsql = "select * from p_column where co_sort='deliveritem' order by co_xh asc";
            con.getDT(strsql);
            DataTable dtc = con.getDT(strsql);

            for (int s = 0; s < dtc.Rows.Count; s++)
            {
                // Each configuration row supplies the column's data name, header text and two
                // integer settings from co_weight and co_yes; int.Parse throws if either isn't
                // numeric. Columns are added in co_xh order after chitty_id, which
                // InitializeComponent adds.
                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, dtc.Rows[s]["co_dataname"].ToString(), dtc.Rows[s]["co_name"].ToString(), dtc.Rows[s]["co_dataname"].ToString(), "", 100, int.Parse(dtc.Rows[s]["co_weight"].ToString()), true, int.Parse(dtc.Rows[s]["co_yes"].ToString()), false, System.Drawing.Color.Empty);
            }

            // Needs a configured column named pro_weight; without one Columns returns null and
            // this line throws. The header shows the weight unit from the login settings.
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";

            // Reads linked waybills with display fields. Flags become '是' (yes) when 2 and '否'
            // (no) otherwise; billsort 1 to 4 become pay now, pay at pickup, pay on returned
            // receipt and monthly, anything else other. Item count, weight and volume are summed
            // per waybill and returned as text, or as '' when the sum isn't above zero. The join
            // to p_chittyitem repeats a waybill per item, and the long GROUP BY folds those back
            // to one row each.
            strsql = "select a.*,b.*,(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck   from p_deliveritem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1 and a.item_code='" + code + "' group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode order by a.item_id desc";

            dt1=con.getDT(strsql);
            // The count is taken once and row 0 removed that many times, which empties the grid
            // even though indexes shift after each removal.
            int rows = dv_grid.Rows.Count;
            for (int l = 0; l < rows; l++)
            {
                this.dv_grid.Rows.RemoveAt(0);
            }
            if (dt1.Rows.Count > 0)
            {
                // After clearing, the grid is empty and AllowUserToAddRows is false, so the row
                // added for result l has index l.
                for (int l = 0; l < dt1.Rows.Count; l++)
                {
                    this.dv_grid.Rows.Add();
                    dv_grid.Rows[l].Cells["chitty_id"].Value = dt1.Rows[l]["chitty_id"];
                    dv_grid.Rows[l].Cells["chitty_id"].Value = dt1.Rows[l]["chitty_id"];
                    dv_grid.Rows[l].Cells["chitty_code"].Value = dt1.Rows[l]["chitty_code"];
                    dv_grid.Rows[l].Cells["chitty_corporder"].Value = dt1.Rows[l]["chitty_corporder"];
                    dv_grid.Rows[l].Cells["chitty_time"].Value = dt1.Rows[l]["chitty_time"];
                    dv_grid.Rows[l].Cells["toarea_name"].Value = dt1.Rows[l]["toarea_name"];
                    dv_grid.Rows[l].Cells["tonetwork_name"].Value = dt1.Rows[l]["tonetwork_name"];
                    dv_grid.Rows[l].Cells["corp_name"].Value = dt1.Rows[l]["corp_name"];
                    dv_grid.Rows[l].Cells["chitty_company"].Value = dt1.Rows[l]["chitty_company"];
                    dv_grid.Rows[l].Cells["chitty_tel"].Value = dt1.Rows[l]["chitty_tel"];
                    dv_grid.Rows[l].Cells["chitty_mobile"].Value = dt1.Rows[l]["chitty_mobile"];
                    dv_grid.Rows[l].Cells["chitty_add"].Value = dt1.Rows[l]["chitty_add"];
                    dv_grid.Rows[l].Cells["corp_name2"].Value = dt1.Rows[l]["corp_name2"];
                    dv_grid.Rows[l].Cells["chitty_company2"].Value = dt1.Rows[l]["chitty_company2"];
                    dv_grid.Rows[l].Cells["chitty_tel2"].Value = dt1.Rows[l]["chitty_tel2"];
                    dv_grid.Rows[l].Cells["chitty_mobile2"].Value = dt1.Rows[l]["chitty_mobile2"];
                    dv_grid.Rows[l].Cells["chitty_add2"].Value = dt1.Rows[l]["chitty_add2"];
                    // Name and packing text come from the database functions f_str and f_packstr
                    // applied to the waybill code.
                    dv_grid.Rows[l].Cells["pro_name"].Value = dt1.Rows[l]["pro_name"];
                    dv_grid.Rows[l].Cells["pro_pack"].Value = dt1.Rows[l]["pro_pack"];
                    dv_grid.Rows[l].Cells["pro_amount"].Value = dt1.Rows[l]["pro_amount"];
                    dv_grid.Rows[l].Cells["pro_buck"].Value = dt1.Rows[l]["pro_buck"];
                    dv_grid.Rows[l].Cells["pro_weight"].Value = dt1.Rows[l]["pro_weight"];
                    dv_grid.Rows[l].Cells["jh_name"].Value = dt1.Rows[l]["jh_name"];
                    dv_grid.Rows[l].Cells["dhfh_name"].Value = dt1.Rows[l]["dhfh_name"];
                    dv_grid.Rows[l].Cells["kp_name"].Value = dt1.Rows[l]["kp_name"];
                    dv_grid.Rows[l].Cells["shsm_name"].Value = dt1.Rows[l]["shsm_name"];
                    dv_grid.Rows[l].Cells["qhd_name"].Value = dt1.Rows[l]["qhd_name"];
                    dv_grid.Rows[l].Cells["chitty_tranmoney"].Value = dt1.Rows[l]["chitty_tranmoney"];
                    dv_grid.Rows[l].Cells["chitty_pickupmoney"].Value = dt1.Rows[l]["chitty_pickupmoney"];
                    dv_grid.Rows[l].Cells["chitty_delivermoney"].Value = dt1.Rows[l]["chitty_delivermoney"];
                    dv_grid.Rows[l].Cells["chitty_insure"].Value = dt1.Rows[l]["chitty_insure"];
                    dv_grid.Rows[l].Cells["chitty_insuremoney"].Value = dt1.Rows[l]["chitty_insuremoney"];
                    dv_grid.Rows[l].Cells["chitty_dsmoney"].Value = dt1.Rows[l]["chitty_dsmoney"];
                    dv_grid.Rows[l].Cells["chitty_dssxfmoney"].Value = dt1.Rows[l]["chitty_dssxfmoney"];
                    dv_grid.Rows[l].Cells["chitty_zxmoney"].Value = dt1.Rows[l]["chitty_zxmoney"];
                    dv_grid.Rows[l].Cells["chitty_othermoney"].Value = dt1.Rows[l]["chitty_othermoney"];
                    dv_grid.Rows[l].Cells["chitty_money"].Value = dt1.Rows[l]["chitty_money"];
                    dv_grid.Rows[l].Cells["billsort_name"].Value = dt1.Rows[l]["billsort_name"];
                    dv_grid.Rows[l].Cells["chitty_repaymoney"].Value = dt1.Rows[l]["chitty_repaymoney"];
                    dv_grid.Rows[l].Cells["chitty_pickmoney"].Value = dt1.Rows[l]["chitty_pickmoney"];
                    dv_grid.Rows[l].Cells["chitty_receiptmoney"].Value = dt1.Rows[l]["chitty_receiptmoney"];
                    dv_grid.Rows[l].Cells["chitty_monthmoney"].Value = dt1.Rows[l]["chitty_monthmoney"];
                    dv_grid.Rows[l].Cells["ycorp_name"].Value = dt1.Rows[l]["ycorp_name"];
                    dv_grid.Rows[l].Cells["chitty_ywmoney"].Value = dt1.Rows[l]["chitty_ywmoney"];
                    dv_grid.Rows[l].Cells["fb_name"].Value = dt1.Rows[l]["fb_name"];
                    dv_grid.Rows[l].Cells["tofnetwork_name"].Value = dt1.Rows[l]["tofnetwork_name"];
                    dv_grid.Rows[l].Cells["man_name"].Value = dt1.Rows[l]["man_name"];
                    dv_grid.Rows[l].Cells["fromnetwork_name"].Value = dt1.Rows[l]["fromnetwork_name"];
                }
            }
        }
        /// <summary>
        /// Validates the form and writes the note in one transaction. Checks run in this order and
        /// the first failure shows a message and returns: number present, number unique, plate
        /// present and matched, driver present and matched, at least one grid row, amounts numeric,
        /// payable equal to paid-now plus owed. Nothing is written before every check passes.
        /// </summary>
        void save()
        {
            // This local holds each grid row's waybill code and hides the field of the same name,
            // which is still reached as this.code.
            string code = "";
            if (this.txtcode.Text == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("送货单号不能为空！");
                txtcode.Focus();
                return;
            }
            // Looks for another note already using the typed number. The original number of an
            // edited note is excluded so re-saving doesn't collide with itself, and empty codes
            // are not counted.
            sql = "select d_code from p_deliver where d_code='" + Esc(this.txtcode.Text.Trim()) + "' and d_code!=''  and d_code!='" + Esc(this.code) + "'";
            DataTable dt = this.con.getDT(this.sql); 
            if (dt.Rows.Count > 0)
            {
                if (this.cbauto.Checked)
                {
                  // getcode writes a new number into txtcode and the save continues with it
                  // without checking it again.
                  this.getcode();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("单号有重复，请重新填写!");
                    txtcode.Focus();
                    return;
                }
            }
            if (txtcarcode.Text.Trim() == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("车牌号不能为空！");
                return;
            }
            // txtcarid stays '0' unless a list entry was chosen, so a plate typed by hand without
            // picking it from the list is refused here.
            if (txtcarcode.Text.Trim() != string.Empty && txtcarid.Text == "0")
            {
                System.Windows.Forms.MessageBox.Show("没有找到此车牌号！");
                return;
            }
            if (txtdriver.Text.Trim() == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("驾驶员不能为空！");
                return;
            }
            if (txtdriver.Text.Trim() != string.Empty && txtdriverid.Text == "0")
            {
                System.Windows.Forms.MessageBox.Show("没有找到此驾驶员！");
                return;
            }
            // Rows.Count equals the number of waybill rows, because the grid has no new-row
            // placeholder.
            if (this.dv_grid.Rows.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show("请选择运单!");
                return;
            }
            string money;
            if (txtmoney.Text.Trim() == "")
            {
                money = "0";
            }
            else
            {
                // Commas are removed because amounts may carry group separators such as those N2
                // formatting writes into txtqfmoney: '1,234.50' becomes '1234.50'. Empty boxes
                // count as 0.
                money = txtmoney.Text.Trim().Replace(",", "");
            }
            string xf;
            if (txtxfmoney.Text.Trim() == "")
            {
                xf = "0";
            }
            else
            {
                xf = txtxfmoney.Text.Trim().Replace(",", "");
            }
            string qf;
            if (txtqfmoney.Text.Trim() == "")
            {
                qf = "0";
            }
            else
            {
                qf = txtqfmoney.Text.Trim().Replace(",", "");
            }
            decimal dmoney, dxf, dqf;
            // Parsing uses the current culture; an unreadable amount stops the save here before
            // any SQL is built.
            if (!decimal.TryParse(money, out dmoney) || !decimal.TryParse(xf, out dxf) || !decimal.TryParse(qf, out dqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            // Payable and paid-now plus owed are compared as text after rounding both to two
            // decimals. Payable 100 with paid 60 and owed 40 gives '100.00' on both sides and
            // passes; paid 60 and owed 30 gives '90.00' and fails.
            string summoney = dmoney.ToString("N2"); 
            string summoneyzf=(dxf+dqf).ToString("N2");
            int compare = string.Compare(summoney, summoneyzf);
            if (Convert.ToString(compare) != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            else
            {
                string datetime;
                datetime = System.DateTime.Now.ToString("yyyy-MM-dd");
                // A dedicated connection per save keeps the transaction to these statements; the
                // finally block closes it whether the batch commits or not.
                objConn = new System.Data.OleDb.OleDbConnection(con.GetConnectionString());
                System.Data.OleDb.OleDbCommand cmdj = new System.Data.OleDb.OleDbCommand();
                cmdj.Connection = objConn;
                try
                {
                if (objConn.State != System.Data.ConnectionState.Open)
                {
                    objConn.Open();
                }
                cmdj.Transaction = objConn.BeginTransaction();
                // All eight buffers are cleared so fragments from an earlier attempt on this form
                // never run again.
                sql1 = sql2 = sql3 = sql4 = sql5 = sql6 = sql7 = sql8 = "";
                // New note: for each waybill row, insert a link row, mark the waybill as in
                // delivery (state '2', this note number, today's date) and add a tracking entry;
                // then insert two finance rows, one for the paid-now amount (deliverxf) and one
                // for the owed amount (deliverqf), and finally the note header.
                if (this.code == "")
                {
                    int i;
                    for (i = 0; i < this.dv_grid.Rows.Count; i++)
                    {
                        // Rows whose first cell, the hidden chitty_id column, is empty are
                        // skipped.
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            // A null waybill code is written as '0'.
                            code = this.dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                            // Statements are joined with '|' so the whole batch can be split and
                            // executed one by one below.
                            this.sql1 = this.sql1 + "insert into p_deliveritem(item_code,item_chitty)  values('" + Esc(this.txtcode.Text.Trim()) + "','" + code + "')" + "|";
                            sql2 = sql2 + "update p_chitty set chitty_delivercode='" + Esc(this.txtcode.Text.Trim()) + "',chitty_deliverstate='2',chitty_delivertime='" + datetime + "' where chitty_code='" + code + "'" + "|";

                            // The tracking time uses the date and time chosen in txttime, while
                            // chitty_delivertime above uses today's date.
                            this.sql8 = this.sql8 + "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + code + "','deliver','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','正在派送中','" + Login.Mainnetwork + "','" + Login.MainUname + "')" + "|";

                        }
                    }
                    this.sql3 = "";
                    // Both finance rows carry the note number as finance_code, which the edit
                    // branch later uses together with finance_sort to find them again.
                    this.sql4 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + Esc(txtcarcode.Text.Trim()) + "','" + this.txtdriverid.Text + "','deliverxf','" + this.txttime.Value.ToString("yyyy-MM-dd") + "','" + Esc(this.txtcode.Text.Trim()) + "','" + xf + "','" + Login.MainUname + "','" + System.DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')" + "|";
                    this.sql5 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + Esc(txtcarcode.Text.Trim()) + "','" + this.txtdriverid.Text + "','deliverqf','" + this.txttime.Value.ToString("yyyy-MM-dd") + "','" + Esc(this.txtcode.Text.Trim()) + "','" + qf + "','" + Login.MainUname + "','" + System.DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')" + "|";

                    this.sql6 = "insert into p_deliver(d_code,d_time,d_carcode,d_driver,d_mobile,d_money,d_xfmoney,d_qfmoney,d_network,d_remark,d_oper)  values('" + Esc(txtcode.Text.Trim()) + "','" + this.txttime.Value.ToString("yyyy-MM-dd") + "','" + Esc(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','" + Esc(txtmobile.Text.Trim()) + "','" + money + "','" + xf + "','" + qf + "','" + Login.Mainnetwork + "','" + Esc(txtremark.Text.Trim()) + "','" + Login.MainUname + "')" + "|";

                    this.sql7 = "";
                }
                else
                {
                    // Edit: first release every waybill linked to the old number (state back to
                    // '1', number cleared), then delete those links, then relink and re-mark the
                    // waybills now in the grid. The release has to run before the delete because
                    // its subquery reads the very links the delete removes; waybills taken out of
                    // the grid simply stay released.
                    sql1 = "update p_chitty set chitty_delivercode=NULL,chitty_deliverstate='1',chitty_delivertime='' where chitty_code IN (select item_chitty from p_deliveritem where item_code='" + Esc(this.code) + "')" + "|";
                    sql2 = "delete p_deliveritem from p_deliveritem "
                     + "  where item_code='" + Esc(this.code) + "'" + "|";
                    for (int j = 0; j < dv_grid.Rows.Count; j++)
                    {
                        if (dv_grid[0, j].Value.ToString() != "")
                        {
                            code = this.dv_grid.Rows[j].Cells["chitty_code"].Value == null ? "0" : this.dv_grid.Rows[j].Cells["chitty_code"].Value.ToString();
                            this.sql3 = this.sql3 + "insert into p_deliveritem(item_code,item_chitty)  values('" + Esc(this.txtcode.Text.Trim()) + "','" + code + "')" + "|";
                            sql4 = sql4 + "update p_chitty set chitty_delivercode='" + Esc(this.txtcode.Text.Trim()) + "',chitty_deliverstate='2',chitty_delivertime='" + datetime + "' where chitty_code='" + code + "'" + "|";

                            // Existing tracking entries of sort 'deliver' for each waybill are
                            // updated in place rather than inserted again.
                            this.sql8 = this.sql8 + "update p_ordertrance set ot_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',ot_content='正在派送中',ot_network='" + Login.Mainnetwork + "',ot_oper='" + Login.MainUname + "' where ot_chitty='" + code + "' and ot_sort='deliver'" + "|";
                        }
                    }
                    // The header is found by the original number in this.code; txtcode is locked
                    // in edit mode, so d_code is normally rewritten with the same value.
                    this.sql5 = "update p_deliver set d_code='" + Esc(this.txtcode.Text.Trim()) + "',d_time='" + this.txttime.Value.ToString("yyyy-MM-dd") + "',d_network='" + Login.Mainnetwork + "',d_carcode='" + Esc(txtcarcode.Text.Trim()) + "',d_driver='" + txtdriverid.Text.Trim() + "',d_mobile='" + Esc(txtmobile.Text.Trim()) + "',d_money='" + money + "',d_xfmoney='" + xf + "',d_qfmoney='" + qf + "',d_remark='" + Esc(txtremark.Text.Trim()) + "',d_oper='" + Login.MainUname + "' where d_code='" + Esc(this.code) + "'" + "|";

                    // The two finance rows are found by note number plus sort and receive the new
                    // amounts, vehicle, driver and date.
                    this.sql6 = "update p_finance set finance_carcode='" + Esc(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + xf + "',finance_network='" + Login.Mainnetwork + "',finance_oper='" + Login.MainUname + "' where finance_code='" + Esc(this.txtcode.Text.Trim()) + "' and finance_sort='deliverxf'" + "|";
                    this.sql7 = "update p_finance set finance_carcode='" + Esc(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + qf + "',finance_network='" + Login.Mainnetwork + "',finance_oper='" + Login.MainUname + "' where finance_code='" + Esc(this.txtcode.Text.Trim()) + "' and finance_sort='deliverqf'";
                }
                // Execution order is sql1, sql2, sql8, then sql3 to sql7. For a new note that
                // gives links, waybill updates, tracking, finance and header; for an edit,
                // release, unlink, tracking updates, relink, re-mark, header and finance. Buffers
                // a branch doesn't use are empty and add nothing.
                sql = sql1 + sql2 + this.sql8 + this.sql3 + this.sql4 + this.sql5 + this.sql6 + this.sql7;
                string[] a = sql.Split(new char[] { '|' });
                foreach (string b in a)
                {
                    cmdj.CommandText = b;
                    // Splitting leaves an empty piece after the last '|'; pieces of one character
                    // or less are not executed.
                    if (b.Length > 1)
                    {
                        cmdj.ExecuteNonQuery();
                    }
                }
                // The commit runs only after every statement has succeeded.
                cmdj.Transaction.Commit();
                }
                catch
                {
                    // Any failure rolls the whole batch back and rethrows, so the success message,
                    // refresh and close below are skipped.
                    if (cmdj.Transaction != null)
                    {
                        cmdj.Transaction.Rollback();
                    }
                    throw;
                }
                finally
                {
                    objConn.Close();
                }
                MessageBox.Show("操作成功!");
                // Close raises FormClosing, whose handler calls OnRefreshData again, so
                // subscribers receive the event twice after a save.
                OnRefreshData(); Close();
            }
        }
		#endregion

		#region 工具栏事件
		private void btn_save_Click(object sender, System.EventArgs e)
		{
            save();
		}
		#endregion 

		#region deliverFrm事件
		/// <summary>
		/// Order matters: getcode proposes a number, BandData overwrites it when a stored note is
		/// found, BandItem creates the columns before filling rows, and checkrole runs last so
		/// permissions override the print state set here and in BandData.
		/// </summary>
		private void deliverFrm_Load(object sender, System.EventArgs e)
		{
            // Turning cbsm on raises cbsm_CheckedChanged, which reveals and focuses the scan box
            // when the login setting enables scanning.
            if (Login.Mainsm == "1")
            {
                cbsm.Checked = true;
            }
            else
            {
                cbsm.Checked = false;
            }
            // A new note has nothing stored yet, so printing starts disabled; an existing note can
            // be printed.
            if (this.code == "")
            {
                btn_print.Enabled = false;
            }
            else
            {
                btn_print.Enabled = true;
            }
            this.getcode();
			this.BandData();
			this.BandItem();
			this.checkrole();
		}
		#endregion

		#region 右键菜单事件
		/// <summary>
		/// Stores where the cursor was when the grid's menu opened.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.startPosition = Cursor.Position;
		}

		#endregion

        /// <summary>
        /// Restricts the payable box to digits, '.' and backspace (char 8), with at most one point
        /// and at most two decimals. The checks run inside a loop over the current text, so when
        /// the box is empty every allowed key passes.
        /// </summary>
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int count1 = 0;//小数点个数 
                int count = 0;//小数点后字数
                bool ispoint = false;
                //遍历小数点
                for (int i = 0; i < txtmoney.Text.Length; i++)
                {
                    if (txtmoney.Text[i] == '.')
                    {
                        count1++;
                        ispoint = true;
                    }
                    if (ispoint && (char.IsNumber(txtmoney.Text[i])) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        count++;
                    }
                    //判断如果字符串中有超过一个小数点，就不输入 并且选定文本没有小数点
                    if (count1 >= 1 && e.KeyChar == '.' && txtmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    //判断如果输入小数点后，小数位大于2则不再输入 
                    if (ispoint == false && e.KeyChar == '.' && (txtmoney.Text.Length - txtmoney.SelectionStart - txtmoney.SelectedText.Length) > 2)
                    {
                        e.Handled = true;
                    }
                    //判断如果小数点后已经有两位小数位，不再进行输入 ，并且选定文本长度为零
                    if (count == 2 && txtmoney.SelectionStart > txtmoney.Text.IndexOf('.') && txtmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }


                }

            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the zero placeholder when the box gains focus; txtmoney_Leave puts it back if the
        /// box is left empty.
        /// </summary>
        private void txtmoney_Enter(object sender, EventArgs e)
        {
            if (txtmoney.Text == "0.00")
            {
                txtmoney.Clear();
            }
        }

        private void txtmoney_Leave(object sender, EventArgs e)
        {
            if (txtmoney.Text == "")
            {
                txtmoney.Text = "0.00";
            }
        }
        /// <summary>
        /// print(1) sends the report straight to the printer; with no printer installed it stops
        /// with a message instead.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            else
            {
                print(1);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the waybill picker without blocking and hands it this form as MainForm.
        /// </summary>
        private void btn_selectitem_Click(object sender, EventArgs e)
        {
            SelectOrderFrm frm = new SelectOrderFrm("deliverfrm","","");
            frm.MainForm = this;
            frm.Show();
        }
        /// <summary>
        /// Appends one grid row for the waybill with the given code, using the same display columns
        /// as BandItem. An empty code returns at once, which also absorbs empty pieces from split
        /// scan text. A code with no matching waybill adds nothing and leaves the scan box
        /// untouched, and the same code entered twice produces two rows.
        /// </summary>
        public void getiteminfo(string code)
        {
            if (code.ToString() == "")
            {
                return;
            }
            // One row per waybill: the GROUP BY folds the rows repeated by the join to
            // p_chittyitem, and the code is quoted through Esc.
            strsql = string.Format("select a.*,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty   where  1=1 and a.chitty_code='" + Esc(code) + "' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc", new object[0]);

            dt1 = this.con.getDT(this.strsql);
            if (dt1.Rows.Count > 0)
            {
                // One row is added before the loop and every result row writes into that same last
                // row, so if the query returned several rows the last would win.
                this.dv_grid.Rows.Add();
                int rows = this.dv_grid.RowCount;
                for (int s = 0; s < this.dt1.Rows.Count; s++)
                {
                    this.dv_grid.Rows[rows - 1].Cells["chitty_id"].Value = this.dt1.Rows[s]["chitty_id"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_code"].Value = this.dt1.Rows[s]["chitty_code"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_corporder"].Value = this.dt1.Rows[s]["chitty_corporder"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_time"].Value = this.dt1.Rows[s]["chitty_time"];
                    this.dv_grid.Rows[rows - 1].Cells["toarea_name"].Value = this.dt1.Rows[s]["toarea_name"];
                    this.dv_grid.Rows[rows - 1].Cells["tonetwork_name"].Value = this.dt1.Rows[s]["tonetwork_name"];
                    this.dv_grid.Rows[rows - 1].Cells["corp_name"].Value = this.dt1.Rows[s]["corp_name"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_company"].Value = this.dt1.Rows[s]["chitty_company"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_tel"].Value = this.dt1.Rows[s]["chitty_tel"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_mobile"].Value = this.dt1.Rows[s]["chitty_mobile"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_add"].Value = this.dt1.Rows[s]["chitty_add"];
                    this.dv_grid.Rows[rows - 1].Cells["corp_name2"].Value = this.dt1.Rows[s]["corp_name2"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_company2"].Value = this.dt1.Rows[s]["chitty_company2"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_tel2"].Value = this.dt1.Rows[s]["chitty_tel2"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_mobile2"].Value = this.dt1.Rows[s]["chitty_mobile2"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_add2"].Value = this.dt1.Rows[s]["chitty_add2"];
                    this.dv_grid.Rows[rows - 1].Cells["pro_name"].Value = this.dt1.Rows[s]["pro_name"];
                    this.dv_grid.Rows[rows - 1].Cells["pro_pack"].Value = this.dt1.Rows[s]["pro_pack"];
                    this.dv_grid.Rows[rows - 1].Cells["pro_amount"].Value = this.dt1.Rows[s]["pro_amount"];
                    this.dv_grid.Rows[rows - 1].Cells["pro_buck"].Value = this.dt1.Rows[s]["pro_buck"];
                    this.dv_grid.Rows[rows - 1].Cells["pro_weight"].Value = this.dt1.Rows[s]["pro_weight"];
                    this.dv_grid.Rows[rows - 1].Cells["jh_name"].Value = this.dt1.Rows[s]["jh_name"];
                    this.dv_grid.Rows[rows - 1].Cells["dhfh_name"].Value = this.dt1.Rows[s]["dhfh_name"];
                    this.dv_grid.Rows[rows - 1].Cells["kp_name"].Value = this.dt1.Rows[s]["kp_name"];
                    this.dv_grid.Rows[rows - 1].Cells["shsm_name"].Value = this.dt1.Rows[s]["shsm_name"];
                    this.dv_grid.Rows[rows - 1].Cells["qhd_name"].Value = this.dt1.Rows[s]["qhd_name"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_tranmoney"].Value = this.dt1.Rows[s]["chitty_tranmoney"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_pickupmoney"].Value = this.dt1.Rows[s]["chitty_pickupmoney"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_delivermoney"].Value = this.dt1.Rows[s]["chitty_delivermoney"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_insure"].Value = this.dt1.Rows[s]["chitty_insure"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_insuremoney"].Value = this.dt1.Rows[s]["chitty_insuremoney"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_dsmoney"].Value = this.dt1.Rows[s]["chitty_dsmoney"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_dssxfmoney"].Value = this.dt1.Rows[s]["chitty_dssxfmoney"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_zxmoney"].Value = this.dt1.Rows[s]["chitty_zxmoney"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_othermoney"].Value = this.dt1.Rows[s]["chitty_othermoney"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_money"].Value = this.dt1.Rows[s]["chitty_money"];
                    this.dv_grid.Rows[rows - 1].Cells["billsort_name"].Value = this.dt1.Rows[s]["billsort_name"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_repaymoney"].Value = this.dt1.Rows[s]["chitty_repaymoney"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_pickmoney"].Value = this.dt1.Rows[s]["chitty_pickmoney"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_receiptmoney"].Value = this.dt1.Rows[s]["chitty_receiptmoney"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_monthmoney"].Value = this.dt1.Rows[s]["chitty_monthmoney"];
                    this.dv_grid.Rows[rows - 1].Cells["ycorp_name"].Value = this.dt1.Rows[s]["ycorp_name"];
                    this.dv_grid.Rows[rows - 1].Cells["chitty_ywmoney"].Value = this.dt1.Rows[s]["chitty_ywmoney"];
                    this.dv_grid.Rows[rows - 1].Cells["fb_name"].Value = this.dt1.Rows[s]["fb_name"];
                    this.dv_grid.Rows[rows - 1].Cells["tofnetwork_name"].Value = this.dt1.Rows[s]["tofnetwork_name"];
                    this.dv_grid.Rows[rows - 1].Cells["man_name"].Value = this.dt1.Rows[s]["man_name"];
                    this.dv_grid.Rows[rows - 1].Cells["fromnetwork_name"].Value = this.dt1.Rows[s]["fromnetwork_name"];
                }
                // Clearing and refocusing readies the scan box for the next code.
                txtitemcode.Text = "";
                this.txtitemcode.Focus();
            }
        }
        /// <summary>
        /// Rebuilds the vehicle suggestions from active vehicles (car_state '2') whose plate
        /// contains the typed text, appends the add-new entry and shows the list. It also decides
        /// whether the chosen id still stands: the id is kept only if some returned row has both
        /// that id and exactly the typed plate.
        /// </summary>
        private void txtcarcode_TextChanged(object sender, EventArgs e)
        {
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            string keycode = txtcarcode.Text.Trim();
            strsql = "select car_id,car_code from p_car where car_state='2' and car_code like '%" + Esc(keycode) + "%'";
            dt = con.getDT(strsql);
            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Id and plate travel together in one value so the selection handler can recover
                // both by splitting on '#@'.
                boxcar.Items.Add(new ListItem(dt.Rows[i]["car_id"].ToString() + "#@" + dt.Rows[i]["car_code"].ToString(), dt.Rows[i]["car_code"].ToString()));
                if (dt.Rows[i]["car_id"].ToString() == txtcarid.Text && dt.Rows[i]["car_code"].ToString().Trim() == keycode)
                {
                    matched = true;
                }
            }
            boxcar.Items.Add(new ListItem("0#@0", "新增..."));
            // txtcarcode_Enter calls this handler with a null sender; that path refreshes the list
            // without dropping an id, while real typing resets it to '0' when nothing matches.
            if (!matched && sender != null)
            {
                txtcarid.Text = "0";
            }

            // Height is 22 per vehicle plus 22 for the add-new entry: 1 vehicle gives 44, 3 give
            // 88, and four or more use a fixed 67 and scroll. With no vehicles the id is reset and
            // the height stays as it was.
            if (dt.Rows.Count == 0)
            {
                txtcarid.Text = "0";
            }
            else if (dt.Rows.Count < 4)
            {
                boxcar.Height = 22 * dt.Rows.Count + 22;
            }
            else
            {
                boxcar.Height = 67;
            }
            boxcar.Visible = true;
        }

        /// <summary>
        /// Shows the suggestions as soon as the plate box gets focus.
        /// </summary>
        private void txtcarcode_Enter(object sender, EventArgs e)
        {
            txtcarcode_TextChanged(null, null);
        }

        private void boxcar_SelectedIndexChanged(object sender, EventArgs e)
        {
            string box = ((ListItem)boxcar.SelectedItem).Value.ToString();
            string[] sArr = Regex.Split(box, "#@");
            txtcarcode.Text = sArr[0].Trim().ToString();
            txtmobile.Text = sArr[2].Trim().ToString();
        }

        /// <summary>
        /// Same input rules as txtmoney_KeyPress, applied to the paid-now box.
        /// </summary>
        private void txxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int count1 = 0;//小数点个数 
                int count = 0;//小数点后字数
                bool ispoint = false;
                //遍历小数点
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (txtxfmoney.Text[i] == '.')
                    {
                        count1++;
                        ispoint = true;
                    }
                    if (ispoint && (char.IsNumber(txtxfmoney.Text[i])) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        count++;
                    }
                    //判断如果字符串中有超过一个小数点，就不输入 并且选定文本没有小数点
                    if (count1 >= 1 && e.KeyChar == '.' && txtxfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    //判断如果输入小数点后，小数位大于2则不再输入 
                    if (ispoint == false && e.KeyChar == '.' && (txtxfmoney.Text.Length - txtxfmoney.SelectionStart - txtxfmoney.SelectedText.Length) > 2)
                    {
                        e.Handled = true;
                    }
                    //判断如果小数点后已经有两位小数位，不再进行输入 ，并且选定文本长度为零
                    if (count == 2 && txtxfmoney.SelectionStart > txtxfmoney.Text.IndexOf('.') && txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }


                }

            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same input rules as txtmoney_KeyPress, applied to the owed box.
        /// </summary>
        private void txtqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int count1 = 0;//小数点个数 
                int count = 0;//小数点后字数
                bool ispoint = false;
                //遍历小数点
                for (int i = 0; i < txtqfmoney.Text.Length; i++)
                {
                    if (txtqfmoney.Text[i] == '.')
                    {
                        count1++;
                        ispoint = true;
                    }
                    if (ispoint && (char.IsNumber(txtqfmoney.Text[i])) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        count++;
                    }
                    //判断如果字符串中有超过一个小数点，就不输入 并且选定文本没有小数点
                    if (count1 >= 1 && e.KeyChar == '.' && txtqfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    //判断如果输入小数点后，小数位大于2则不再输入 
                    if (ispoint == false && e.KeyChar == '.' && (txtqfmoney.Text.Length - txtqfmoney.SelectionStart - txtqfmoney.SelectedText.Length) > 2)
                    {
                        e.Handled = true;
                    }
                    //判断如果小数点后已经有两位小数位，不再进行输入 ，并且选定文本长度为零
                    if (count == 2 && txtqfmoney.SelectionStart > txtqfmoney.Text.IndexOf('.') && txtqfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }

            }
            else
            {
                e.Handled = true;
            }
     }

        /// <summary>
        /// Leaving the plate box hides the list; whatever id was chosen stays in txtcarid.
        /// </summary>
        private void txtcarcode_Leave(object sender, EventArgs e)
        {
            boxcar.Visible = false;
        }

        /// <summary>
        /// Applies a chosen vehicle, or for the add-new entry opens CarFrm when the user has the
        /// vehicle permission. For a real entry the plate is written first; the TextChanged it
        /// fires may reset txtcarid, and the id assigned right after restores it.
        /// </summary>
        private void boxcar_SelectedValueChanged(object sender, EventArgs e)
        {
            string box = ((ListItem)boxcar.SelectedItem).Value.ToString();
            string[] sArr = Regex.Split(box, "#@");
            // The plate part decides: the add-new entry carries '0' there.
            if (sArr[1].Trim().ToString() != "0")
            {

                txtcarcode.Text = sArr[1].Trim().ToString();
                txtcarid.Text = sArr[0].Trim().ToString();
                boxcar.Visible = false;
            }
            else
            {
                if (Login.s_car != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                boxcar.Visible = false;
                 CarFrm frm = new CarFrm(0, 2, "deliverfrm");
                 frm.MainForm = this;
                 frm.Show();
            }
            // Hidden again because the TextChanged raised by the plate assignment made the list
            // visible.
            boxcar.Visible = false;
        }

        /// <summary>
        /// Lists every active vehicle without a text filter, with the same add-new entry and height
        /// rule as txtcarcode_TextChanged. It resets the id only when no vehicle exists at all.
        /// </summary>
        private void btn_viewcar_Click(object sender, EventArgs e)
        {
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            strsql = "select car_id,car_code from p_car where car_state='2'";
            dt = con.getDT(strsql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxcar.Items.Add(new ListItem(dt.Rows[i]["car_id"].ToString() + "#@" + dt.Rows[i]["car_code"].ToString(), dt.Rows[i]["car_code"].ToString()));
            }
            boxcar.Items.Add(new ListItem("0#@0", "新增..."));
            if (dt.Rows.Count == 0)
            {
                txtcarid.Text = "0";
            }
            else if (dt.Rows.Count < 4)
            {
                boxcar.Height = 22 * dt.Rows.Count + 22;
            }
            else
            {
                boxcar.Height = 67;
            }
            boxcar.Visible = true;
        }

        /// <summary>
        /// Driver counterpart of txtcarcode_TextChanged: active drivers (driver_state '2') whose
        /// name contains the text, values packing id, name and mobile, with the same id-keeping
        /// rule, null-sender path and height rule.
        /// </summary>
        private void txtdriver_TextChanged(object sender, EventArgs e)
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            string keycode = txtdriver.Text.Trim();
            strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2' and driver_name like '%" + Esc(keycode) + "%'";
            dt = con.getDT(strsql);
            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new ListItem(dt.Rows[i]["driver_id"].ToString() + "#@" + dt.Rows[i]["driver_name"].ToString() + "#@" + dt.Rows[i]["driver_mobile"].ToString() + "", dt.Rows[i]["driver_name"].ToString()));
                if (dt.Rows[i]["driver_id"].ToString() == txtdriverid.Text && dt.Rows[i]["driver_name"].ToString().Trim() == keycode)
                {
                    matched = true;
                }
            }
            boxdriver.Items.Add(new ListItem("0#@0#@0", "新增..."));
            if (!matched && sender != null)
            {
                txtdriverid.Text = "0";
            }
            if (dt.Rows.Count == 0)
            {
                txtdriverid.Text = "0";
            }
            else if (dt.Rows.Count < 4)
            {
                boxdriver.Height = 22 * dt.Rows.Count + 22;
            }
            else
            {
                boxdriver.Height = 67;
            }
            boxdriver.Visible = true;
        }

        /// <summary>
        /// Leaving the driver box hides the list; the chosen id stays in txtdriverid.
        /// </summary>
        private void txtdriver_Leave(object sender, EventArgs e)
        {
            boxdriver.Visible = false;
        }

        /// <summary>
        /// Shows the driver suggestions as soon as the box gets focus.
        /// </summary>
        private void txtdriver_Enter(object sender, EventArgs e)
        {
            txtdriver_TextChanged(null, null);
        }

        /// <summary>
        /// Applies a chosen driver and fills the mobile box from the entry. The id is written
        /// before the name, so the TextChanged fired by the name finds a row with this id and exact
        /// name and keeps the id. The add-new entry, recognised by id '0', opens DriverFrm when the
        /// user has the driver permission.
        /// </summary>
        private void boxdriver_SelectedValueChanged(object sender, EventArgs e)
        {
            string box = ((ListItem)boxdriver.SelectedItem).Value.ToString();
            string[] sArr = Regex.Split(box, "#@");
            if (sArr[0].Trim().ToString() != "0")
            {
                txtdriverid.Text = sArr[0].Trim().ToString();
                txtdriver.Text = sArr[1].Trim().ToString();
                txtmobile.Text = sArr[2].Trim().ToString();
            }
            else
            {
                if (Login.s_driver != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                boxdriver.Visible = false;
                 DriverFrm frm = new DriverFrm(0, 2, "deliverfrm");
                 frm.MainForm = this;
                 frm.Show();
            }
            // Hidden again because the TextChanged raised by the name assignment made the list
            // visible.
            boxdriver.Visible = false;
        }

        /// <summary>
        /// Lists every active driver. With none it resets the id and returns before showing the
        /// list, so the add-new entry isn't displayed in that case.
        /// </summary>
        private void btn_viewdriver_Click(object sender, EventArgs e)
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2'";
            dt = con.getDT(strsql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new ListItem(dt.Rows[i]["driver_id"].ToString() + "#@" + dt.Rows[i]["driver_name"].ToString() + "#@" + dt.Rows[i]["driver_mobile"].ToString(), dt.Rows[i]["driver_name"].ToString()));
            }
            boxdriver.Items.Add(new ListItem("0#@0#@0", "新增..."));

            if (dt.Rows.Count == 0)
            {
                txtdriverid.Text = "0";
                return;
            }
            else if (dt.Rows.Count < 4)
            {
                boxdriver.Height = 22 * dt.Rows.Count + 22;
            }
            else
            {
                boxdriver.Height = 67;
            }
            boxdriver.Visible = true;
        }
        /// <summary>
        /// Derives the owed amount as payable minus paid-now, formatted N2, with commas stripped
        /// and empty boxes read as 0. Payable '1,000.00' and paid '300' give '700.00'; paid above
        /// payable gives a negative value such as '-50.00', which still satisfies the sum check in
        /// save. decimal.Parse throws on text it can't read.
        /// </summary>
        private void txtxfmoney_Leave(object sender, EventArgs e)
        {
            string money;
            string xf;
            if (txtmoney.Text.Trim() == "")
            {
                money = "0";
            }
            else
            {
                money = txtmoney.Text.Trim().Replace(",", "");
            }
            if (txtxfmoney.Text.Trim() == "")
            {
                xf = "0";
            }
            else
            {
                xf = txtxfmoney.Text.Trim().Replace(",", "");
            }
            txtqfmoney.Text=(decimal.Parse(money) - decimal.Parse(xf)).ToString("N2");
        }

        /// <summary>
        /// Same validation and transaction as save, followed by printing: after the success
        /// message, refresh and close, btn_print_Click runs so the report reads the rows just
        /// committed. A failed save rethrows before reaching the print call.
        /// </summary>
        private void btn_saveprint_Click(object sender, EventArgs e)
        {
            string code = "";
            if (this.txtcode.Text == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("送货单号不能为空！");
                txtcode.Focus();
                return;
            }
            // Same duplicate-number check as save, excluding the note's own original number.
            sql = "select d_code from p_deliver where d_code='" + Esc(this.txtcode.Text.Trim()) + "' and d_code!=''  and d_code!='" + Esc(this.code) + "'";
            DataTable dt = this.con.getDT(this.sql);
            if (dt.Rows.Count > 0)
            {
                if (this.cbauto.Checked)
                {
                    this.getcode();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("单号有重复，请重新填写!");
                    txtcode.Focus();
                    return;
                }
            }
            if (txtcarcode.Text.Trim() == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("车牌号不能为空！");
                return;
            }
            if (txtcarcode.Text.Trim() != string.Empty && txtcarid.Text == "0")
            {
                System.Windows.Forms.MessageBox.Show("没有找到此车牌号！");
                return;
            }
            if (txtdriver.Text.Trim() == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("驾驶员不能为空！");
                return;
            }
            if (txtdriver.Text.Trim() != string.Empty && txtdriverid.Text == "0")
            {
                System.Windows.Forms.MessageBox.Show("没有找到此驾驶员！");
                return;
            }
            if (this.dv_grid.Rows.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show("请选择运单!");
                return;
            }
            string money;
            if (txtmoney.Text.Trim() == "")
            {
                money = "0";
            }
            else
            {
                money = txtmoney.Text.Trim().Replace(",", "");
            }
            string xf;
            if (txtxfmoney.Text.Trim() == "")
            {
                xf = "0";
            }
            else
            {
                xf = txtxfmoney.Text.Trim().Replace(",", "");
            }
            string qf;
            if (txtqfmoney.Text.Trim() == "")
            {
                qf = "0";
            }
            else
            {
                qf = txtqfmoney.Text.Trim().Replace(",", "");
            }
            decimal dmoney, dxf, dqf;
            if (!decimal.TryParse(money, out dmoney) || !decimal.TryParse(xf, out dxf) || !decimal.TryParse(qf, out dqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            string summoney = dmoney.ToString("N2");
            string summoneyzf = (dxf + dqf).ToString("N2");
            // Same rounded two-decimal comparison of payable against paid-now plus owed as in
            // save.
            int compare = string.Compare(summoney, summoneyzf);
            if (Convert.ToString(compare) != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            else
            {
                string datetime;
                datetime = System.DateTime.Now.ToString("yyyy-MM-dd");
                objConn = new System.Data.OleDb.OleDbConnection(con.GetConnectionString());
                System.Data.OleDb.OleDbCommand cmdj = new System.Data.OleDb.OleDbCommand();
                cmdj.Connection = objConn;
                try
                {
                if (objConn.State != System.Data.ConnectionState.Open)
                {
                    objConn.Open();
                }
                cmdj.Transaction = objConn.BeginTransaction();
                sql1 = sql2 = sql3 = sql4 = sql5 = sql6 = sql7 = sql8 = "";
                // New-note branch, identical in effect to save's.
                if (this.code == "")
                {
                    int i;
                    for (i = 0; i < this.dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            code = this.dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                            this.sql1 = this.sql1 + "insert into p_deliveritem(item_code,item_chitty)  values('" + Esc(this.txtcode.Text.Trim()) + "','" + code + "')" + "|";
                            sql2 = sql2 + "update p_chitty set chitty_delivercode='" + Esc(this.txtcode.Text.Trim()) + "',chitty_deliverstate='2',chitty_delivertime='" + datetime + "' where chitty_code='" + code + "'" + "|";
                            this.sql8 = this.sql8 + "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + code + "','deliver','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','正在派送中','" + Login.Mainnetwork + "','" + Login.MainUname + "')" + "|";
                        }
                    }
                    this.sql3 = "";
                    this.sql4 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + Esc(txtcarcode.Text.Trim()) + "','" + this.txtdriverid.Text + "','deliverxf','" + this.txttime.Value.ToString("yyyy-MM-dd") + "','" + Esc(this.txtcode.Text.Trim()) + "','" + xf + "','" + Login.MainUname + "','" + System.DateTime.Now.ToString("yyyy-MM-dd") +"','2','"+ Login.Mainnetwork + "')" + "|";
                    this.sql5 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + Esc(txtcarcode.Text.Trim()) + "','" + this.txtdriverid.Text + "','deliverqf','" + this.txttime.Value.ToString("yyyy-MM-dd") + "','" + Esc(this.txtcode.Text.Trim()) + "','" + qf + "','" + Login.MainUname + "','" + System.DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')" + "|";

                    this.sql6 = "insert into p_deliver(d_code,d_time,d_carcode,d_driver,d_mobile,d_money,d_xfmoney,d_qfmoney,d_network,d_remark,d_oper)  values('" + Esc(txtcode.Text.Trim()) + "','" + this.txttime.Value.ToString("yyyy-MM-dd") + "','" + Esc(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','" + Esc(txtmobile.Text.Trim()) + "','" + money + "','" + xf + "','" + qf + "','" + Login.Mainnetwork + "','" + Esc(txtremark.Text.Trim()) + "','" + Login.MainUname + "')";

                    this.sql7 = "";
                }
                else
                {
                    // Edit branch: release and unlink the old waybills before relinking the grid's
                    // waybills, as in save.
                    sql1 = "update p_chitty set chitty_delivercode=NULL,chitty_deliverstate='1',chitty_delivertime='' where chitty_code IN (select item_chitty from p_deliveritem where item_code='" + Esc(this.code) + "')" + "|";
                    sql2 = "delete p_deliveritem from p_deliveritem "
                     + "  where item_code='" + Esc(this.code) + "'" + "|";
                    for (int j = 0; j < dv_grid.Rows.Count; j++)
                    {
                        if (dv_grid[0, j].Value.ToString() != "")
                        {
                            code = this.dv_grid.Rows[j].Cells["chitty_code"].Value == null ? "0" : this.dv_grid.Rows[j].Cells["chitty_code"].Value.ToString();
                            this.sql3 = this.sql3 + "insert into p_deliveritem(item_code,item_chitty)  values('" + Esc(this.txtcode.Text.Trim()) + "','" + code + "')" + "|";
                            sql4 = sql4 + "update p_chitty set chitty_delivercode='" + Esc(this.txtcode.Text.Trim()) + "',chitty_deliverstate='2',chitty_delivertime='" + datetime + "' where chitty_code='" + code + "'" + "|";
                            this.sql8 = this.sql8 + "update p_ordertrance set ot_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',ot_content='正在派送中',ot_network='" + Login.Mainnetwork + "',ot_oper='" + Login.MainUname + "' where ot_chitty='" + code + "' and ot_sort='deliver'" + "|";
                        }
                    }
                    this.sql5 = "update p_deliver set d_code='" + Esc(this.txtcode.Text.Trim()) + "',d_time='" + this.txttime.Value.ToString("yyyy-MM-dd") + "',d_network='" + Login.Mainnetwork + "',d_carcode='" + Esc(txtcarcode.Text.Trim()) + "',d_driver='" + txtdriverid.Text.Trim() + "',d_mobile='" + Esc(txtmobile.Text.Trim()) + "',d_money='" + money + "',d_xfmoney='" + xf + "',d_qfmoney='" + qf + "',d_remark='" + Esc(txtremark.Text.Trim()) + "',d_oper='" + Login.MainUname + "' where d_code='" + Esc(this.code) + "'" + "|";

                    this.sql6 = "update p_finance set finance_carcode='" + Esc(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + xf + "',finance_network='" + Login.Mainnetwork + "',finance_oper='" + Login.MainUname + "' where finance_code='" + Esc(this.txtcode.Text.Trim()) + "' and finance_sort='deliverxf'" + "|";
                    this.sql7 = "update p_finance set finance_carcode='" + Esc(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + qf + "',finance_network='" + Login.Mainnetwork + "',finance_oper='" + Login.MainUname + "' where finance_code='" + Esc(this.txtcode.Text.Trim()) + "' and finance_sort='deliverqf'";
                }
                // Same execution order as save; the header insert here has no trailing '|', and
                // sql7 after it is empty, so the split still yields one statement per piece.
                sql = sql1 + sql2 + this.sql8 + this.sql3 + this.sql4 + this.sql5 + this.sql6 + this.sql7;
                string[] a = sql.Split(new char[] { '|' });
                foreach (string b in a)
                {
                    cmdj.CommandText = b;
                    if (b.Length > 1)
                    {
                        cmdj.ExecuteNonQuery();
                    }
                }
                cmdj.Transaction.Commit();
                }
                catch
                {
                    // Any failure rolls back and rethrows, so neither the close nor the printing
                    // below happens.
                    if (cmdj.Transaction != null)
                    {
                        cmdj.Transaction.Rollback();
                    }
                    throw;
                }
                finally
                {
                    objConn.Close();
                }
                MessageBox.Show("操作成功!");
                OnRefreshData(); Close();
                // btn_print_Click reads neither argument, so null sender and args are enough.
                btn_print_Click(null, null);
            }
        }
        /// <summary>
        /// Raises refreshData with this form as sender; nothing happens when no handler is
        /// subscribed. Called after a successful save and from FormClosing, so closing with Exit
        /// also notifies subscribers.
        /// </summary>
        public void OnRefreshData()
        {
            if (q != null)
            {
                q(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Closing the form, by Exit, the window box or after saving, notifies subscribers.
        /// </summary>
        private void DeliverFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.OnRefreshData();
        }
        /// <summary>
        /// Queries three datasets for the number in txtcode and hands them to the standard template
        /// under Reporting\deliver: 'main' for the header with a driver name lookup, 'item' for
        /// waybills whose chitty_delivercode equals that number, and 'comp' for the company rows.
        /// Because everything comes from the database, unsaved grid changes don't appear. anction 1
        /// prints without a dialog; any other value opens the preview form modally.
        /// </summary>
        private void print(int anction)
        {
            // The path is built from the application's startup folder, so the template has to sit
            // in that folder tree.
            string filename = System.IO.Path.Combine(Application.StartupPath, "Reporting", "deliver", "标准样式.frx");

            strsql = "select a.d_code as '单号',a.d_time as '时间',a.d_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.d_driver)as '驾驶员',a.d_mobile as '手机号',a.d_money as '承运费', a.d_xfmoney as '现付',a.d_qfmoney as '欠付',a.d_remark as '备注',a.d_oper as '操作员' from p_deliver a  where a.d_code='" + Esc(txtcode.Text.Trim()) + "'";
            ds1 = con.getDS2(strsql.ToString(), "main");
            // The Chinese aliases become the column names the report sees; the item query folds
            // the p_chittyitem join back to one row per waybill with the same GROUP BY as
            // BandItem.
            strsql = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select network_name from p_network where network_id=a.chitty_tofnetwork)as '分拨中心',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(select top 1 item_name = dbo.f_str(a.chitty_code)) as '品名',(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '体积', (case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注'  from  p_chitty a  left join p_chittyitem b on a.chitty_code=b.item_chitty  where a.chitty_delivercode='" + Esc(txtcode.Text.Trim()) + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode";
            ds2 = con.getDS2(strsql.ToString(), "item");

            strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
            ds3 = con.getDS2(strsql.ToString(), "comp");
            if (anction == 1)
            {
                FastReport.Report report = new FastReport.Report();
                report.Load(filename);
                report.RegisterData(ds1);
                report.RegisterData(ds2);
                report.RegisterData(ds3);
                // With ShowDialog false, FastReport prints with its current print settings without
                // asking the user.
                report.PrintSettings.ShowDialog = false;
                report.Print();
            }
            else
            {
                NORRORIO.Reporting.RepviewFrm viewfrm = new NORRORIO.Reporting.RepviewFrm("deliver", filename, ds1, ds2, ds3);
                viewfrm.ShowDialog();
            }
        }


        /// <summary>
        /// Opens the template setup form with the same three datasets as print, after checking the
        /// template permission flag.
        /// </summary>
        private void btn_mb_Click(object sender, EventArgs e)
        {
            if (Login.s_mb != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            // These queries repeat those in print, so a change to one set should be mirrored in
            // the other.
            strsql = "select a.d_code as '单号',a.d_time as '时间',a.d_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.d_driver)as '驾驶员',a.d_mobile as '手机号',a.d_money as '承运费', a.d_xfmoney as '现付',a.d_qfmoney as '欠付',a.d_remark as '备注',a.d_oper as '操作员' from p_deliver a  where a.d_code='" + Esc(txtcode.Text.Trim()) + "'";
            ds1 = con.getDS2(strsql.ToString(), "main");
            strsql = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select network_name from p_network where network_id=a.chitty_tofnetwork)as '分拨中心',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(select top 1 item_name = dbo.f_str(a.chitty_code)) as '品名',(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '体积', (case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注'  from  p_chitty a  left join p_chittyitem b on a.chitty_code=b.item_chitty  where a.chitty_delivercode='" + Esc(txtcode.Text.Trim()) + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode";
            ds2 = con.getDS2(strsql.ToString(), "item");
            strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
            ds3 = con.getDS2(strsql.ToString(), "comp");
            NORRORIO.Reporting.FrsetFrm frm = new NORRORIO.Reporting.FrsetFrm("deliver","标准样式.frx","", ds1, ds2, ds3);
            frm.ShowDialog();
        }

        /// <summary>
        /// Showing the scan box also focuses it so scanner input lands there.
        /// </summary>
        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
            if (cbsm.Checked)
            {
                txtitemcode.Visible = true;
                txtitemcode.Focus();
            }
            else
            {
                txtitemcode.Visible = false;
            }
        }

        /// <summary>
        /// On Enter the key is swallowed and the box's text is treated as one or more waybill
        /// codes. Multi-line text is cut at each line break: 'A1\r\nB2' becomes 'A1@B2' and then A1
        /// and B2, each passed to getiteminfo. A code that itself contains '@' would be cut there
        /// too.
        /// </summary>
        private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true; //把Enter键截下来 

                string infocode = txtitemcode.Text;
                if (infocode.Contains("\r\n"))//表示有多行文本
                {
                    infocode = infocode.Replace("\r\n", "@");//把换行符替换为特殊字符

                    string[] str1 = infocode.Split(new char[] { '@' });
                    foreach (string codelist1 in str1)
                    {
                        getiteminfo(codelist1.ToString());
                    }
                }
                else
                {
                    string codelist = txtitemcode.Text;
                    getiteminfo(codelist.ToString());
                }
            }
        }
	}
}
