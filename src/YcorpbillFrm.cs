/*
 * Lists supplier finance records from p_finance joined with p_ycorp in a grid with a totals row,
 * and lets the user settle or unsettle the selected rows. On load the period and state combos are
 * bound first, then BindData builds one SQL query from the keyword fragment sql2, the state
 * fragment sql3, the two date pickers and the login network. It fills the grid and turns totals
 * on. Changing the period, changing the state, the search button and Enter in the keyword box all
 * rebind. Each rebind ends in dv_grid_CellClick, which sets the bill menu captions from the
 * current row's state. lb_bill_Click reads the tm_bill caption to choose between opening
 * BillsetFrm and resetting rows directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;
using NORRORIO.Properties;

namespace NORRORIO
{
    public class YcorpbillFrm : Form
    {
        private String strsql = "";
        private String strsql1 = "";
        protected System.Data.OleDb.OleDbConnection objConn;
        private string yess;
        private string stime;
        private String sql1 = "";
        private String ssendstate = "";
        private String state = "";
        private string sql = "";
        /// <summary>
        /// sql2 and sql3 hold the keyword and state WHERE fragments that BindData rebuilds and
        /// splices into its query on every call.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string ssort = "0";
        /// <summary>
        /// Trimmed contents of txtkey, captured at the start of each BindData call.
        /// </summary>
        public string skey = "";
        private string sendstate = "0";
        private string tally = "0";
        /// <summary>
        /// Shared helper for every query (getDT) and update (getExec) this form runs.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        DataTable dt = new DataTable();
        

        public YcorpbillFrm()
        {
            InitializeComponent();
            // This leaves only the ten designer columns visible; each one is matched to a query
            // column by its DataPropertyName, such as money, sort_name or finance_state.
            this.dv_grid.AutoGenerateColumns = false;//用datatable填充datagridview属性中,必须设置此属性默认为true
        }

        /// <summary>
        /// Bindtime runs first so the date pickers hold a period before BindData reads them.
        /// </summary>
        void YcorpbillFrm_Load(object sender, EventArgs e)
        {
            Bindtime();
            Bindstate();
            BindData();
        }
        /// <summary>
        /// The values "1" to "9" are the keys that ddltime_SelectedIndexChanged switches on.
        /// Setting DataSource selects the first item and can raise SelectedIndexChanged, which
        /// calls BindData before ddlstate is bound.
        /// </summary>
        void Bindtime()
        {
            List<ListItem> lt = new List<ListItem>();
            lt.Add(new ListItem("1", "显示当天"));
            lt.Add(new ListItem("2", "显示昨日"));
            lt.Add(new ListItem("3", "显示本周"));
            lt.Add(new ListItem("4", "显示上周"));
            lt.Add(new ListItem("5", "显示本月"));
            lt.Add(new ListItem("6", "显示上月"));
            lt.Add(new ListItem("7", "显示本年"));
            lt.Add(new ListItem("8", "显示去年"));
            lt.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = lt;
        }
        /// <summary>
        /// The value "0" adds no state filter, "1" selects outstanding rows and "2" selects settled
        /// rows, matching the switch in BindData.
        /// </summary>
        void Bindstate()
        {
            List<ListItem> lt = new List<ListItem>();
            lt.Add(new ListItem("0", "结清状态"));
            lt.Add(new ListItem("1", "未结清"));
            lt.Add(new ListItem("2", "已结清"));
            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = lt;
        }

        //绘制数据绑定
        void BindData()
        {
            // Summary columns are cleared before the data source is replaced and set again at the
            // end of the method.
            dv_grid.SummaryColumns= new string[]{};
            // SelectedValue is still null when BindData runs before Bindstate, so the state filter
            // falls back to "0", meaning none.
            string sssstate = ddlstate.SelectedValue == null ? "0" : ddlstate.SelectedValue.ToString();
            skey = txtkey.Text.Trim();
            DataTable dt = new DataTable();
            // The placeholder text counts as no keyword, so the box's initial text never filters
            // rows.
            if (skey != "" && skey != "输入货源单位名称查询")
            {
                // The supplier name is found through a subquery on finance_ycorp. Single quotes
                // are doubled so a name such as O'Neil stays inside the string literal.
                sql2 = " and (select ycorp_name from p_ycorp where ycorp_id=b.finance_ycorp)  like '%" + skey.Replace("'", "''") + "%'";
            }
            else
            {
                sql2 = "";
            }

            switch (sssstate)
            {
                case "0":
                    sql3 = "";  
                    break;
                // A row is outstanding when money minus cash money is above zero. For example,
                // 100.00 − 40.00 = 60.00, so that row is listed under "1" and not under "2".
                case "1":
                    sql3 = " and (convert(decimal(18,2),b.finance_money)-convert(decimal(18,2),b.finance_cashmoney))>'0.00'";  
                    break;
                case "2":
                    sql3 = " and (convert(decimal(18,2),b.finance_money)-convert(decimal(18,2),b.finance_cashmoney))<='0.00'";  
                    break;
                // An unknown value leaves sql3 as it was on the previous call.
                default:  
                    break;
            }

            // The WHERE conditions on b drop suppliers that have no finance rows, and rows with
            // zero money are excluded. state_name shows '2' as settled and any other value as
            // outstanding. A null network becomes an empty string. The BETWEEN on yyyy-MM-dd
            // strings includes both end days.
            sql = "select a.ycorp_id,a.ycorp_name,a.ycorp_mobile,a.ycorp_add,b.*,(case b.finance_state when '2' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_sort when 'ycorp' then '期初应付' when 'ywmoney' then '应付业务费'   else ''end) sort_name,b.finance_money as money from p_ycorp a left join p_finance b on a.ycorp_id=b.finance_ycorp where 1=1 " + sql2 + "" + sql3 + " and convert(decimal(18,2),b.finance_money)!='0.00' and b.finance_network='" + (Login.Mainnetwork ?? "").Replace("'", "''") + "' and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'";
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_grid.DataSource = dt;
            // Totals are drawn only after the new table is bound.
            dv_grid.SummaryColumns = new string[]{"money","cashmoney","nocashmoney"};
            dv_grid.SummaryRowVisible = true;
            // Passing nulls is fine because the handler only reads CurrentCell and CurrentRow. The
            // captions follow the current row after every rebind.
            dv_grid_CellClick(null, null);
        }
        void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null value falls back to "1", which is today.
            string sstime = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime dt = DateTime.Now;
            switch (sstime)
            {
                case "1"://今天
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2"://昨天
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3"://本周
                    // DayOfWeek as a number runs from 0 for Sunday to 6 for Saturday, and (d+6)%7
                    // is the number of days since Monday. For Wednesday (3) that is 2 days back;
                    // for Sunday (0) it is 6 days back, to the previous Monday. The time of day is
                    // kept.
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7)); //本周第一天
                    txtendtime.Value = txtbegintime.Value.AddDays(6);    //本周最后一天 
                    break;
                case "4"://上周
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5"://本月
                    // Going back Day−1 days gives the first of the month. For the 15th that is 14
                    // days back; one month later minus one day is the last day of the month.
                    txtbegintime.Value = dt.AddDays(1 - dt.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6"://上月
                    // The first of the current month moved back one month starts last month, and
                    // the day before that first ends it.
                    txtbegintime.Value = System.DateTime.Parse(dt.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = System.DateTime.Parse(dt.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7"://今年
                     txtbegintime.Value = new DateTime(dt.Year, 1, 1);
                     txtendtime.Value = new DateTime(dt.Year, 12, 31);
                    break;
                case "8"://去年
                    txtbegintime.Value = System.DateTime.Parse(dt.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = System.DateTime.Parse(dt.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9"://所有时间
                    // The format string has no date specifiers, so the start is always this fixed
                    // early day.
                    txtbegintime.Value = DateTime.Parse(dt.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                default:
                    break;
            }
            // The new range takes effect immediately.
            BindData();
        }
        //导出
        void lb_export_Clicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("货源结算结算表", dv_grid);
        }
        //打印
        void lb_print_Clicked(object sender, EventArgs e)
        {
            // With no printer installed, the message is shown and no preview opens.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }

            DGVPrinter printer = new DGVPrinter();
            printer.Title = "货源结算结算表";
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
            // The preview prints the grid rows as displayed, including any padding row.
            printer.PrintPreviewDataGridView(this.dv_grid);
        }

        void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            txtkey.Focus();
        }
        void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click runs the same settle or unsettle action on the selected rows.
            lb_bill_Click(null, null);
        }
        void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text.Trim() == "输入货源单位名称查询")
            {
                txtkey.Clear();
            }
        }

        /// <summary>
        /// When the rows overflow the view and the last row has a non-empty first cell
        /// (finance_id), one blank padding row is appended through bindingSource1.
        /// </summary>
        void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
            {
                return;
            }
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew(); //添加新行
            }
        }

        /// <summary>
        /// When every row fits again, a trailing padding row with an empty first cell is removed.
        /// This undoes dv_grid_Scroll.
        /// </summary>
        void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1); //删除最后一行
                }
            }
        }
//单元格单击
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a cell selects that row and makes it current, so the context menu's
            // bill item acts on it and its state.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
           
        }

//结账状态
        void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                BindData();
            }
        }
//单击事件
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The method returns when there is no current cell, for example after a query that
            // returned no rows.
            if (this.dv_grid.CurrentCell == null)
                return;
            // Index 9 is the hidden finance_state column, the tenth in the designer order. Only
            // the current row decides the captions, even when several rows are selected.
            string sfinance_state = Convert.ToString(dv_grid.CurrentRow.Cells[9].Value);
            if (sfinance_state != "2")
            {
                tm_bill.Text = "确认结账(B)";
                sm_bill.Text = "确认结账(B)";
            }
            else
            {
                tm_bill.Text = "取消结账(B)";
                sm_bill.Text = "取消结账(B)";
            }
        }

        void lb_bill_Click(object sender, EventArgs e)
        {
            string finaceids = "";
            // The finance_id values of selected rows are joined with commas, skipping padding rows
            // with empty ids. For example, ids 5 and 8 give "5,8" once the trailing comma is cut.
            for (int i = 0; i < this.dv_grid.Rows.Count; i++)
            {
                DataGridViewRow r = dv_grid.Rows[i];
                int index = r.Index; //行下标
                if (r.Selected && dv_grid.Rows[index].Cells["finance_id"].Value.ToString() != "")
                {
                    finaceids += dv_grid.Rows[index].Cells["finance_id"].Value.ToString() + ",";
                }
            }
            if (finaceids != "")
            {
                finaceids = finaceids.Substring(0, finaceids.Length - 1);
            }
            // The branch is chosen by caption text, so these strings must match the ones set in
            // dv_grid_CellClick.
            if (tm_bill.Text == "确认结账(B)")
            {
                BillsetFrm bfrm = new BillsetFrm(finaceids);
                DialogResult drr = bfrm.ShowDialog();
                // The grid is reloaded only when the dialog returns OK.
                if (drr == DialogResult.OK)
                {
                    BindData();
                }
            }
            else
            {
                // Matched rows are reset to outstanding ('1') with zero cash money and blank bill
                // fields. The finance_state='2' condition leaves rows that are already outstanding
                // untouched.
                string sssql = "update p_finance set finance_state='1',finance_cashmoney='0',finance_billman='',finance_billtime='',finance_billbank='',finance_billremark='' where finance_state='2' and finance_id in (" + finaceids + ")";
                con.getExec(sssql);
                MessageBox.Show("操作成功 !");
                BindData();
            }
            
        }

        void ddlanction_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
//快捷键绑定
        void YcorpbillFrm_KeyDown(object sender, KeyEventArgs e)
        {
            //结账
            if (e.Control == true && e.KeyCode == Keys.J)
            {
                lb_bill_Click(null, null);
                return;
            }
            //导出
            if (e.Control == true && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);
                return;
            }
            //打印
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
                return;
            }
        }

        /// <summary>
        /// Disposes the components container, which holds the context menu and the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events. Both tm_bill and sm_bill call lb_bill_Click, and the
        /// grid's Scroll and SizeChanged events drive the padding row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_bill = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddlstate = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.finance_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ycorp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ycorp_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bank_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_billman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_billtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_billremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_bill = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlstate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(734, 27);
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
            this.pictureBox1.ErrorImage = Resources.toolbarborder;
            this.pictureBox1.Image = Resources.toolbarborder;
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
            this.tm_bill,
            this.tm_export,
            this.tm_print});
            this.menuStrip1.Location = new System.Drawing.Point(5, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(205, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_bill
            // 
            this.tm_bill.Name = "tm_bill";
            this.tm_bill.Size = new System.Drawing.Size(83, 20);
            this.tm_bill.Text = "确认结账(B)";
            this.tm_bill.Click += new System.EventHandler(this.lb_bill_Click);
            // 
            // tm_export
            // 
            this.tm_export.Name = "tm_export";
            this.tm_export.Size = new System.Drawing.Size(55, 20);
            this.tm_export.Text = "导出(I)";
            this.tm_export.Click += new System.EventHandler(this.lb_export_Clicked);
            // 
            // tm_print
            // 
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new System.Drawing.Size(59, 20);
            this.tm_print.Text = "打印(P)";
            this.tm_print.Click += new System.EventHandler(this.lb_print_Clicked);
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
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(734, 35);
            this.kryptonPanel2.TabIndex = 56;
            // 
            // ddlstate
            // 
            this.ddlstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlstate.DropDownWidth = 127;
            this.ddlstate.Location = new System.Drawing.Point(318, 4);
            this.ddlstate.Name = "ddlstate";
            this.ddlstate.Size = new System.Drawing.Size(77, 24);
            this.ddlstate.TabIndex = 107;
            this.ddlstate.SelectedIndexChanged += new System.EventHandler(this.ddlstate_SelectedIndexChanged);
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(3, 4);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(77, 24);
            this.ddltime.TabIndex = 106;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(81, 6);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel4.TabIndex = 62;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(230, 5);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 22);
            this.txtendtime.TabIndex = 61;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(206, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(24, 20);
            this.kryptonLabel1.TabIndex = 60;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(120, 5);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 22);
            this.txtbegintime.TabIndex = 59;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.btn_search.Location = new System.Drawing.Point(566, 3);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(398, 4);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(166, 24);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入货源单位名称查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.finance_id,
            this.ycorp_name,
            this.ycorp_mobile,
            this.sort_name,
            this.money,
            this.bank_name,
            this.finance_billman,
            this.finance_billtime,
            this.finance_billremark,
            this.finance_state});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 62);
            this.dv_grid.Name = "dv_grid";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(734, 318);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dv_grid.TabIndex = 112;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellDoubleClick);
            this.dv_grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dv_grid_Scroll);
            this.dv_grid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_grid_CellMouseDown);
            this.dv_grid.SizeChanged += new System.EventHandler(this.dv_grid_SizeChanged);
            // 
            // finance_id
            // 
            this.finance_id.DataPropertyName = "finance_id";
            this.finance_id.HeaderText = "finance_id";
            this.finance_id.Name = "finance_id";
            this.finance_id.Visible = false;
            // 
            // ycorp_name
            // 
            this.ycorp_name.DataPropertyName = "ycorp_name";
            this.ycorp_name.HeaderText = "货源单位";
            this.ycorp_name.Name = "ycorp_name";
            // 
            // ycorp_mobile
            // 
            this.ycorp_mobile.DataPropertyName = "ycorp_mobile";
            this.ycorp_mobile.HeaderText = "电话";
            this.ycorp_mobile.Name = "ycorp_mobile";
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.money.DefaultCellStyle = dataGridViewCellStyle3;
            this.money.HeaderText = "结账金额";
            this.money.Name = "money";
            // 
            // bank_name
            // 
            this.bank_name.DataPropertyName = "bank_name";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.finance_state.DefaultCellStyle = dataGridViewCellStyle5;
            this.finance_state.HeaderText = "finance_state";
            this.finance_state.Name = "finance_state";
            this.finance_state.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_bill});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
            // 
            // sm_bill
            // 
            this.sm_bill.Name = "sm_bill";
            this.sm_bill.Size = new System.Drawing.Size(152, 22);
            this.sm_bill.Text = "确认结账(B)";
            this.sm_bill.Click += new System.EventHandler(this.lb_bill_Click);
            // 
            // YcorpbillFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(734, 380);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "YcorpbillFrm";
            this.Text = "货源单位结算";
            this.Load += new System.EventHandler(this.YcorpbillFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.YcorpbillFrm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlstate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_bill;
        private System.Windows.Forms.ToolStripMenuItem tm_export;
        private System.Windows.Forms.ToolStripMenuItem tm_print;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlstate;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtendtime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtbegintime;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        /// <summary>
        /// A grid subclass with a totals row, driven through SummaryColumns and SummaryRowVisible
        /// in BindData.
        /// </summary>
        public NORRORIO.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sm_bill;
        /// <summary>
        /// Bound to the same table as the grid so that padding rows can be added and removed.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Hidden column that lb_bill_Click reads by name to collect ids.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn ycorp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn ycorp_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn sort_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn money;
        private System.Windows.Forms.DataGridViewTextBoxColumn bank_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_billman;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_billtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_billremark;
        /// <summary>
        /// Hidden column read by index 9 in dv_grid_CellClick; moving it changes that index.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_state;
    }
}
