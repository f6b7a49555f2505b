/*
 * Lists the receivable and payable records (p_finance rows joined to p_network) held by the
 * logged-in main network, filtered by date range, direction, settled state and a network-name
 * keyword, and lets the user settle or unsettle the selected records. On load the three combo
 * boxes are filled, then BindData builds a query from the shared fragment fields sql2–sql4 and
 * rebinds both the grid and bindingSource1. A change in any of the three combo boxes, or the
 * search button, reruns BindData. Each rebind and row click resets the settle menu caption from
 * the current row's hidden state column. lb_bill_Click reads that caption to choose between
 * opening BillsetFrm for the selected ids and resetting them to unsettled in the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NORRORIO.API;
using System.Data.OleDb;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing.Printing;
using FastReport;
namespace NORRORIO
{
    public class NetworkbillFrm : System.Windows.Forms.Form
    {
        #region 代码部分

        private string strsql = "", strsql1 = "", sql1 = "";

        private string ssendstate = "";
        private string state = "";
        private string sql = "";
        /// <summary>
        /// BindData rebuilds sql2 (network-name keyword), sql3 (direction) and sql4 (settled state)
        /// on every call, and both query templates splice them in as {0}–{2}.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";

        public string ssort = "0";
        /// <summary>
        /// Holds the trimmed keyword from the most recent BindData call.
        /// </summary>
        public string skey = "";
        private string sendstate = "0";
        private string tally = "0";
        private string yess;
        private string stime;

        /// <summary>
        /// Shared database helper: getDT runs the list query and getExec runs the unsettle update.
        /// </summary>
        NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();
        protected OleDbConnection objConn;
        DataTable dt = new DataTable();

        public NetworkbillFrm()
        {
            //        
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Only the columns defined in InitializeComponent appear, each bound through its
            // DataPropertyName, so the extra columns returned by b.* stay hidden.
            this.dv_grid.AutoGenerateColumns = false;

        }


        private void NetworkbillFrm_Load(object sender, System.EventArgs e)
        {
            // The combo boxes are bound before BindData because it reads their SelectedValue, and
            // it falls back to "0" while a combo has no selection.
            Bindtime();
            Bindanction();
            Bindstate();
            BindData();

        }

        /// <summary>
        /// 绑定查询的时间
        /// </summary>
        void Bindtime()
        {
            // The values "1" to "9" are the case labels in ddltime_SelectedIndexChanged, which
            // turns each one into a begin and end date.
            List<ListItem> itemlist = new List<ListItem>();
            itemlist.Add(new ListItem("1", "显示当天"));
            itemlist.Add(new ListItem("2", "显示昨日"));
            itemlist.Add(new ListItem("3", "显示本周"));
            itemlist.Add(new ListItem("4", "显示上周"));
            itemlist.Add(new ListItem("5", "显示本月"));
            itemlist.Add(new ListItem("6", "显示上月"));
            itemlist.Add(new ListItem("7", "显示本年"));
            itemlist.Add(new ListItem("8", "显示去年"));
            itemlist.Add(new ListItem("9", "显示所有"));

            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            this.ddltime.DataSource = itemlist;


        }

        /// <summary>
        /// 绑定查询的应收应付
        /// </summary>
        void Bindanction()
        {
            List<ListItem> itemlist = new List<ListItem>();
            // "0" adds no finance_anction filter and selects the query with signed money, while
            // "1" and "2" are compared directly with finance_anction.
            itemlist.Add(new ListItem("0", "应收应付"));
            itemlist.Add(new ListItem("1", "应收"));
            itemlist.Add(new ListItem("2", "应付"));

            this.ddlanction.DisplayMember = "Text";
            this.ddlanction.ValueMember = "Value";
            this.ddlanction.DataSource = itemlist;


        }

        /// <summary>
        /// 绑定查询的状态
        /// </summary>
        void Bindstate()
        {
            List<ListItem> itemlist = new List<ListItem>();
            // These values are the cases in BindData's sql4 switch: "1" keeps rows with an unpaid
            // balance above zero, and "2" keeps rows whose balance is zero or less.
            itemlist.Add(new ListItem("0", "结清状态"));
            itemlist.Add(new ListItem("1", "未结清"));
            itemlist.Add(new ListItem("2", "已结清"));
            this.ddlstate.DisplayMember = "Text";
            this.ddlstate.ValueMember = "Value";
            this.ddlstate.DataSource = itemlist;


        }




        private void BindData()
        {

            // Summary columns are cleared before the new table is bound and set again afterwards,
            // so the summary row is built against the fresh data.
            this.dv_grid.SummaryColumns = new string[] { };
            string sanction = ddlanction.SelectedValue == null ? "0" : ddlanction.SelectedValue.ToString();
            string sstate = ddlstate.SelectedValue == null ? "0" : ddlstate.SelectedValue.ToString();
            skey = this.txtkey.Text.Trim();
            DataTable dt_count = new DataTable();
            // The placeholder hint counts as empty input, so the hint text never becomes a filter;
            // doubling single quotes keeps a keyword such as a'b inside the literal as '%a''b%'.
            if (skey != "" && skey != "输入网点名称查询")//供快速访问
            {
                sql2 = " and (select network_name from p_network where network_id=b.finance_tonetwork)  like '%" + skey.Replace("'", "''") + "%'";

            }
            else
            {
                sql2 = "";
            }
            if (sanction != "0")
            {
                sql3 = " and finance_anction=" + sanction + "";
            }
            else
            {
                sql3 = "";
            }
            switch (sstate)
            {
                case "0":
                    sql4 = "";
                    break;
                case "1":
                    // The balance is money minus cashmoney, both as decimal(18,2); for example
                    // 100.00 - 40.00 = 60.00 passes the unsettled filter, while 100.00 - 100.00 =
                    // 0.00 falls to case "2".
                    sql4 = " and (convert(decimal(18,2),b.finance_money)-convert(decimal(18,2),b.finance_cashmoney))>'0.00'";
                    break;
                case "2":
                    sql4 = " and (convert(decimal(18,2),b.finance_money)-convert(decimal(18,2),b.finance_cashmoney))<='0.00'";
                    break;
            }

            // With both directions shown, payable rows (finance_anction 2) get a '-' prefix and
            // any '--' is removed, so 30 becomes -30 and -30 becomes 30; receivable amounts are
            // kept as stored.
            if (sanction == "0")
            {

                sql = string.Format(@"select a.network_id,a.network_name,b.*,
(case b.finance_state when '2' then '已结清'  else '未结清'end) state_name,
(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,
(case b.finance_sort  when 'dstofromnetwork' then '应付发货网点代收货款'  when 'picktofromnetwork' then '应付发货网点提付费'
 when 'dstonetwork' then '应收到货网点代收货款'  when 'picktonetwork' then '应收到货网点提付费'  else ''end) sort_name,
(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end) money
from p_network a left join p_finance b on a.network_id=b.finance_tonetwork where 1=1 {0} {1} {2} and convert(decimal(18,2),b.finance_money)!='0.00' and b.finance_network='{3}' and  b.finance_time between '{4}' and '{5}'", sql2, sql3, sql4, Login.Mainnetwork, this.txtbegintime.Value.ToString("yyyy-MM-dd"), this.txtendtime.Value.ToString("yyyy-MM-dd"));

            }
            else
            {
                // A single direction keeps money unsigned and adds cashmoney and nocashmoney
                // (money minus cashmoney). Both queries drop zero-money rows, keep only records
                // whose finance_network is Login.Mainnetwork, and compare finance_time against the
                // picker dates as yyyy-MM-dd.
                sql = string.Format(@"select a.network_id,a.network_name,b.*,
(case b.finance_state when '2' then '已结清'  else '未结清'end) state_name,
(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,
(case b.finance_sort  when 'dstofromnetwork' then '应付发货网点代收货款'  when 'picktofromnetwork' then '应付发货网点提付费'
 when 'dstonetwork' then '应收到货网点代收货款'  when 'picktonetwork' then '应收到货网点提付费'  else ''end) sort_name,
b.finance_money as money,b.finance_cashmoney as cashmoney,(convert(decimal(18,2),b.finance_money)-convert(decimal(18,2),b.finance_cashmoney))as nocashmoney
from p_network a left join p_finance b on a.network_id=b.finance_tonetwork where 1=1 {0} {1} {2} and convert(decimal(18,2),b.finance_money)!='0.00' and b.finance_network='{3}' and  b.finance_time between '{4}' and '{5}'", sql2, sql3, sql4, Login.Mainnetwork, this.txtbegintime.Value.ToString("yyyy-MM-dd"), this.txtendtime.Value.ToString("yyyy-MM-dd"));

            }
            dt_count = con.getDT(sql);
            // The same table feeds bindingSource1, which the Scroll and SizeChanged handlers use
            // to add and remove the blank padding row.
            this.bindingSource1.DataSource = dt_count;
            this.dv_grid.DataSource = dt_count;
            this.dv_grid.SummaryColumns = new string[] { "money", "cashmoney", "nocashmoney" };
            this.dv_grid.SummaryRowVisible = true;

            // Refreshes the settle caption for the row that becomes current after rebinding; the
            // handler reads only CurrentCell and CurrentRow, so null arguments are fine.
            dv_grid_CellClick(null, null);
        }

  

        private void ddltime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // With no selection, the range defaults to today ("1").
            string stime = this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString();
            DateTime day = DateTime.Now;
            switch (stime)
            {
                case "1":
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    // DayOfWeek formatted as "d" gives 0 for Sunday through 6 for Saturday, and
                    // (d+6)%7 is the number of days since Monday. Wednesday (3) gives 2, so the
                    // range steps back two days to Monday; Sunday (0) gives 6, back to the
                    // previous Monday. The end date is six days later, on Sunday.
                    this.txtbegintime.Value = day.AddDays(-((Convert.ToInt32(day.DayOfWeek.ToString("d")) + 6) % 7));
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(+6);
                    break;
                case "4":
                    // Same Monday calculation moved back a further seven days for the previous
                    // week.
                    this.txtbegintime.Value = day.AddDays(-((Convert.ToInt32(day.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // On the 15th, AddDays(1-15) lands on the 1st; the end is the first of next
                    // month minus one day, so for February it is the 28th or 29th.
                    this.txtbegintime.Value = day.AddDays(1 - day.Day);
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // The begin date is the first of the current month minus one month, and the
                    // end date is the day before the first of the current month.
                    this.txtbegintime.Value = DateTime.Parse(day.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = DateTime.Parse(day.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    this.txtbegintime.Value = new DateTime(day.Year, 1, 1);
                    this.txtendtime.Value = new DateTime(day.Year, 12, 31);
                    break;
                case "8":
                    this.txtbegintime.Value = DateTime.Parse(day.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = DateTime.Parse(day.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // Every character of this format is a literal, so the result is always
                    // 1900-01-01, which serves as the open lower bound.
                    this.txtbegintime.Value = DateTime.Parse(day.ToString("1900-01-01"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;

            }
            // The date pickers have no change handlers of their own, so a new range reaches the
            // query only here or through another reload.
            BindData();
        }

     

        //导出EXCEL
        private void lb_export_Clicked(Object sender, System.EventArgs e)
        {
            // Exports the grid as currently displayed, including its filters and row order.
            Export.ExportTOExcel("网点间应收应付表", dv_grid);
        }

        //打印
        private void lb_print_Clicked(Object sender, System.EventArgs e)
        {
            // Without an installed printer the preview is not opened.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "网点间应收应付表";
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
            // Opens a paginated print preview of the grid with proportional column widths and "n /
            // total" page numbers in the footer.
            printer.PrintPreviewDataGridView(dv_grid);
        }

        //查询
        private void btn_search_Click(object sender, System.EventArgs e)
        {
            BindData();
            // Focus returns to the keyword box so the user can type the next search right away.
            txtkey.Focus();

        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row runs the same settle or unsettle action on the selected rows.
            lb_bill_Click(null,null);
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the hint text on focus so typing starts from an empty box.
            if (this.txtkey.Text.Trim() == "输入网点名称查询")
            {
                this.txtkey.Clear();
            }
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // If the rows overflow the view and the last row has a finance_id, a blank row is
            // added through bindingSource1; lb_bill_Click skips rows whose finance_id is empty.
            if (this.dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || this.dv_grid.Rows.Count == 0)
                return;
            if (this.dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                this.bindingSource1.AddNew();
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // Once all rows fit again, the trailing blank row (empty first cell) is removed.
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
            {
                if (this.dv_grid.Rows.Count == 0)
                    return;
                if (this.dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    this.bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
            }
        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click selects and focuses the row under the pointer, so the context menu's
            // sm_bill acts on that row.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    this.dv_grid.ClearSelection();
                    dv_grid.Rows[e.RowIndex].Selected = true;
                    this.dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
        }

        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;	// 已经处理了按键，不需要windows再进一步处理这个事情..
                BindData();
            }
        }
        /// <summary>
        /// 判断是否是待结账是则显示状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid has no current cell, so the caption is left unchanged.
            if (this.dv_grid.CurrentCell == null)
                return;
            // Index 8 is finance_state in the column order set in InitializeComponent; "2" means
            // settled. Both captions must change together, because lb_bill_Click checks
            // lb_bill.Text to choose its branch.
            string ssnumber_state = Convert.ToString(this.dv_grid.CurrentRow.Cells[8].Value);
            if (ssnumber_state != "2")
            {
                lb_bill.Text = "确认结账(B)";
                sm_bill.Text = "确认结账(B)";
            }
            else
            {
                lb_bill.Text = "取消结账(B)";
                sm_bill.Text = "取消结账(B)";
            }
        }


        private void lb_bill_Click(object sender, EventArgs e)
        {
            string str_id = ""; //获取选择行
            // Joins the finance_id of every selected row, skipping blank padding rows; for
            // example, ids 12 and 15 give "12,15" once the trailing comma is removed.
            for (int i = 0; i < this.dv_grid.Rows.Count; i++)
            {
                DataGridViewRow row = this.dv_grid.Rows[i];
                int index = row.Index;
                if (row.Selected == true)
                {
                    if (this.dv_grid.Rows[index].Cells["finance_id"].Value.ToString()!="")
                    str_id += this.dv_grid.Rows[index].Cells["finance_id"].Value.ToString() + ",";
                }
            }
            if (str_id != "")
                str_id = str_id.Substring(0, str_id.Length - 1);
            // The branch follows the current row's state through the caption, even when the
            // selected rows differ in state.
            if (lb_bill.Text == "确认结账(B)")
            {
                // BillsetFrm receives the comma-separated ids, and the grid reloads only when that
                // dialog returns OK.
                BillsetFrm f = new BillsetFrm(str_id);
                DialogResult result = f.ShowDialog();
                if (result == DialogResult.OK)
                {
                    BindData();
                }
            }
            else
            {
                string stsql = "";
                // Unsettling sets the state back to '1', zeroes cashmoney and clears the bill
                // fields; the finance_state='2' condition leaves rows that are already unsettled
                // untouched.
                stsql = "update p_finance set finance_state='1',finance_cashmoney='0',finance_billman='',finance_billtime='',finance_billbank='',finance_billremark='' where finance_state='2' and finance_id in (" + str_id + ")";

                con.getExec(stsql);
                MessageBox.Show("操作成功 !");
                BindData();
            }
        }

        private void ddlanction_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void NetworkbillFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.B)
            {
                lb_bill_Click(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.I)// CTRL+I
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


        #endregion 代码结束

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. lb_bill and sm_bill share lb_bill_Click, ddlstate reloads on both
        /// Click and SelectedIndexChanged, and the order of the grid columns fixes index 8 as
        /// finance_state.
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
            this.lb_bill = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddlanction = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ddlstate = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_bill = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.finance_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.network_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bank_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_billman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_billtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_billremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_anction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlanction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlstate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = NORRORIO.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(837, 27);
            this.panel1.TabIndex = 54;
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
            this.pictureBox1.ErrorImage = NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox1.Image = NORRORIO.Properties.Resources.toolbarborder;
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
            this.lb_bill,
            this.tm_export,
            this.tm_print});
            this.menuStrip1.Location = new System.Drawing.Point(5, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(205, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // lb_bill
            // 
            this.lb_bill.Name = "lb_bill";
            this.lb_bill.Size = new System.Drawing.Size(83, 20);
            this.lb_bill.Text = "确认结账(B)";
            this.lb_bill.Click += new System.EventHandler(this.lb_bill_Click);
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
            this.kryptonPanel2.Controls.Add(this.ddlanction);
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
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.SeparatorHighInternalProfile;
            this.kryptonPanel2.Size = new System.Drawing.Size(837, 35);
            this.kryptonPanel2.TabIndex = 55;
            // 
            // ddlanction
            // 
            this.ddlanction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlanction.DropDownWidth = 127;
            this.ddlanction.Location = new System.Drawing.Point(319, 4);
            this.ddlanction.Name = "ddlanction";
            this.ddlanction.Size = new System.Drawing.Size(77, 24);
            this.ddlanction.TabIndex = 109;
            this.ddlanction.SelectedIndexChanged += new System.EventHandler(this.ddlanction_SelectedIndexChanged);
            // 
            // ddlstate
            // 
            this.ddlstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlstate.DropDownWidth = 127;
            this.ddlstate.Location = new System.Drawing.Point(398, 4);
            this.ddlstate.Name = "ddlstate";
            this.ddlstate.Size = new System.Drawing.Size(77, 24);
            this.ddlstate.TabIndex = 107;
            this.ddlstate.SelectedIndexChanged += new System.EventHandler(this.ddlstate_SelectedIndexChanged);
            this.ddlstate.Click += new System.EventHandler(this.ddlstate_SelectedIndexChanged);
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
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Cluster;
            this.btn_search.Location = new System.Drawing.Point(645, 3);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(477, 4);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(166, 24);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入网点名称查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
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
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.finance_id,
            this.network_name,
            this.sort_name,
            this.money,
            this.bank_name,
            this.finance_billman,
            this.finance_billtime,
            this.finance_billremark,
            this.finance_state,
            this.finance_anction});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 62);
            this.dv_grid.Name = "dv_grid";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(837, 292);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.TabIndex = 111;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellDoubleClick);
            this.dv_grid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_grid_CellMouseDown);
            this.dv_grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dv_grid_Scroll);
            this.dv_grid.SizeChanged += new System.EventHandler(this.dv_grid_SizeChanged);
            // 
            // finance_id
            // 
            this.finance_id.DataPropertyName = "finance_id";
            this.finance_id.HeaderText = "finance_id";
            this.finance_id.Name = "finance_id";
            this.finance_id.Visible = false;
            // 
            // network_name
            // 
            this.network_name.DataPropertyName = "network_name";
            this.network_name.HeaderText = "网点名称";
            this.network_name.Name = "network_name";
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.finance_billman.DefaultCellStyle = dataGridViewCellStyle5;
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
            this.finance_state.HeaderText = "finance_state";
            this.finance_state.Name = "finance_state";
            this.finance_state.Visible = false;
            // 
            // finance_anction
            // 
            this.finance_anction.DataPropertyName = "finance_anction";
            this.finance_anction.HeaderText = "finance_anction";
            this.finance_anction.Name = "finance_anction";
            this.finance_anction.Visible = false;
            // 
            // NetworkbillFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(837, 354);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "NetworkbillFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网点结算单";
            this.Load += new System.EventHandler(this.NetworkbillFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NetworkbillFrm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlanction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlstate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem lb_bill;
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
        /// DataGridViewSummary supplies the SummaryColumns and SummaryRowVisible members that
        /// BindData sets after each rebind.
        /// </summary>
        public NORRORIO.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sm_bill;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlanction;
        /// <summary>
        /// This hidden column is read by name in lb_bill_Click to collect the ids to settle or
        /// unsettle.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn network_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn sort_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn money;
        private System.Windows.Forms.DataGridViewTextBoxColumn bank_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_billman;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_billtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_billremark;
        /// <summary>
        /// This hidden column is read by index (8) in dv_grid_CellClick to choose the settle
        /// caption.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_state;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_anction;

        #endregion
    }
}
