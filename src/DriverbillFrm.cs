/*
 * Shows the current network's driver finance records (receivable, payable or both) for a date
 * range, and lets the user settle or unsettle the selected records, export the grid or print it.
 * On load, three combo boxes are filled and then BindData runs. BindData rebuilds the filter
 * fragments sql2, sql3 and sql4 from the controls, runs the query through con and binds the result
 * to the grid. The filter combos, the search button and Enter in the key box all rerun BindData.
 * CellClick sets the settle-menu text from the current row, and lb_bill_Click reads that text to
 * choose between opening BillsetFrm and running a reset update. The scroll and resize handlers add
 * or remove one blank trailing row through bindingSource1.
 */
using NORRORIO.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    public partial class DriverbillFrm : Form
    {
        protected OleDbConnection objConn;
        string strsql = "";
        string strsql1 = "";
        string sql1 = "";
        private string ssendstate = "";
        private string state = "";
        string sql = "";
        /// <summary>
        /// Keyword filter fragment, rebuilt on every BindData call; empty when no keyword is given.
        /// </summary>
        public string sql2 = "";
        /// <summary>
        /// Direction filter on finance_anction; empty when both directions are shown.
        /// </summary>
        public string sql3 = "";
        /// <summary>
        /// Settlement filter comparing money against cashmoney; empty for "all".
        /// </summary>
        public string sql4 = "";
        public string sql5 = "";
        public string ssort = "0";
        string yess;
        string stime;
        /// <summary>
        /// Trimmed keyword captured by the last BindData call.
        /// </summary>
        public string skey = "";
        string sendstate = "0";
        string tally="0";
        /// <summary>
        /// Database helper: getDT runs the grid query and getExec runs the settlement reset.
        /// </summary>
        private API.DataBaseConn con = new API.DataBaseConn();
        DataTable dt = new DataTable();
        public DriverbillFrm()
        {
            InitializeComponent();
            // Only the columns defined on the grid itself are shown; the query's extra columns are
            // not added.
            this.dv_grid.AutoGenerateColumns = false;
        }
        private void DriverbillFrm_Load(object sender, EventArgs e)
        {
            // The combos are bound before BindData so it can read their selected values; a null
            // selection falls back to "0".
            Bindtime();
            Bindanction();
            Bindstate();
            BindData();
        }
        private void Bindtime()
        {
            // The values "1" to "9" are the keys that ddltime_SelectedIndexChanged switches on.
            List<API.ListItem> itemlist = new List<API.ListItem>();
            itemlist.Add(new API.ListItem("1", "显示当天"));
            itemlist.Add(new API.ListItem("2", "显示昨日"));
            itemlist.Add(new API.ListItem("3", "显示本周"));
            itemlist.Add(new API.ListItem("4", "显示上周"));
            itemlist.Add(new API.ListItem("5", "显示本月"));
            itemlist.Add(new API.ListItem("6", "显示上月"));
            itemlist.Add(new API.ListItem("7", "显示本年"));
            itemlist.Add(new API.ListItem("8", "显示去年"));
            itemlist.Add(new API.ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = itemlist;
        }
        private void Bindanction()
        {
            List<API.ListItem> itemlist = new List<API.ListItem>();
            // "0" means no direction filter and also selects the combined query with signed
            // amounts; "1" and "2" are appended to the SQL as numbers.
            itemlist.Add(new API.ListItem("0", "应收应付"));
            itemlist.Add(new API.ListItem("1", "应收"));
            itemlist.Add(new API.ListItem("2", "应付"));

            ddlanction.DisplayMember = "Text";
            ddlanction.ValueMember = "Value";
            ddlanction.DataSource = itemlist;
        }
        private void Bindstate()
        {
            List<API.ListItem> itemlist = new List<API.ListItem>();
            // "0" adds no filter; "1" and "2" become the balance comparisons in BindData.
            itemlist.Add(new API.ListItem("0", "结清状态"));
            itemlist.Add(new API.ListItem("1", "未结清"));
            itemlist.Add(new API.ListItem("2", "已结清"));

            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = itemlist;
        }
        private void BindData()
        {
                // Totals are switched off while the new table is bound and set again after
                // binding.
                this.dv_grid.SummaryColumns = new string[] { };
                string state = ddlstate.SelectedValue == null ? "0" : ddlstate.SelectedValue.ToString();
                string anction = ddlanction.SelectedValue == null ? "0" : ddlanction.SelectedValue.ToString();
                this.skey = txtkey.Text.Trim();
                DataTable dt = new DataTable();
                // The placeholder prompt counts as an empty keyword, so no name or plate filter is
                // added.
                if (skey != "" && skey != "请输入驾驶员/车牌号查询")
                {
                    // Single quotes are doubled so the keyword can sit inside a SQL string
                    // literal.
                    string safekey = skey.Replace("'", "''");
                    // Matches the keyword against the driver's name, looked up by subquery, or
                    // against the record's car code.
                    sql2 = " and ((select driver_name from p_driver where driver_id=b.finance_driver)  like '%" + safekey + "%' or b.finance_carcode  like '%" + safekey + "%')";
                }
                else
                {
                    sql2 = "";
                }
                if (anction != "0")
                {
                    sql3 = " and finance_anction=" + anction;
                }
                else
                {
                    sql3 = "";
                }
                switch (state)
                {
                    case "0":
                        sql4 = ""; ;
                        break;
                    case "1":

                        // Unsettled means a positive outstanding amount: money 100.00 and
                        // cashmoney 40.00 leave 60.00 > 0, so the row is kept; "2" keeps rows
                        // whose difference is zero or less.
                        sql4 = " and (convert(decimal(18,2),b.finance_money)-convert(decimal(18,2),b.finance_cashmoney))>'0.00'";
                        break;
                    case "2":
                        sql4 = " and (convert(decimal(18,2),b.finance_money)-convert(decimal(18,2),b.finance_cashmoney))<='0.00'";
                        break;
                }
                // In combined mode, the money column is negated for anction 2. A '-' is prefixed
                // and any '--' is removed, so 30.5 becomes -30.5 and -30.5 becomes 30.5.
                if (anction == "0")
                {
                    // Both queries keep only drivers with driver_state 2, non-zero amounts, the
                    // login network, and finance_time between the two pickers formatted as
                    // yyyy-MM-dd.
                    this.sql = string.Format("select a.driver_id,a.driver_name,a.driver_mobile,b.*,(case b.finance_state when '2' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_sort when 'jhxf' then '应付接货费(现付)' when 'jhqf' then '应付接货费(欠付)' when 'fstowagexf' then '应付到分拨中心运输费(现付)' when 'fstowageqf' then '应付到分拨中心运输费(欠付)' when 'stowagexf' then '应付配载发车费(现付)' when 'stowageqf' then '应付配载发车费(欠付)' when 'deliverxf' then '应付派送费(现付)' when 'deliverqf' then '应付派送费(欠付)' when 'zzysshfxf' then '应付中转送货费(现付)' when 'zzysshfqf' then '应付中转送货费(欠付)'  else ''end) sort_name,(case b.finance_state when '2' then '已结清'  else '未结清'end) state_name,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end) money from p_driver a left join p_finance b on a.driver_id=b.finance_driver where 1=1 and a.driver_state=2 " + sql2 + sql3 + sql4 + " and convert(decimal(18,2),b.finance_money)!='0.00' and b.finance_network='" + Login.Mainnetwork + "' and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'");
                }
                else
                {
                    // This branch exposes money and cashmoney directly. Its label list has no
                    // fstowage codes, so those rows get an empty sort_name.
                    this.sql = string.Format("select a.driver_id,a.driver_name,a.driver_mobile,b.*,b.finance_money as money,b.finance_cashmoney as cashmoney,(case b.finance_state when '2' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_sort when 'jhxf' then '应付接货费(现付)' when 'jhqf' then '应付接货费(欠付)' when 'stowagexf' then '应付配载发车费(现付)' when 'stowageqf' then '应付配载发车费(欠付)' when 'deliverxf' then '应付派送费(现付)' when 'deliverqf' then '应付派送费(欠付)' when 'zzysshfxf' then '应付中转送货费(现付)' when 'zzysshfqf' then '应付中转送货费(欠付)'  else ''end) sort_name from p_driver a left join p_finance b on a.driver_id=b.finance_driver where 1=1 and a.driver_state=2 " + sql2 + sql3 + sql4 + " and convert(decimal(18,2),b.finance_money)!='0.00' and b.finance_network='" + Login.Mainnetwork + "' and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'");
                }
                // The same table feeds bindingSource1 and the grid; the scroll and resize handlers
                // work through the binding source.
                dt = con.getDT(this.sql);
                bindingSource1.DataSource = dt;
                dv_grid.DataSource = dt;
                // The summary row totals the money, cashmoney and nocashmoney columns.
                this.dv_grid.SummaryColumns = new string[] { "money", "cashmoney", "nocashmoney" };
                this.dv_grid.SummaryRowVisible = true;
                // Called with nulls to refresh the settle-menu text for whichever row is current
                // after rebinding.
                dv_grid_CellClick(null, null);
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection is treated as "today".
            string types = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime Today = System.DateTime.Now;
            switch (types)
            {
                case "1":
                    // Formatting to a date string and parsing it back strips the time of day.
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    // Weeks start on Monday. (DayOfWeek + 6) % 7 is the number of days since
                    // Monday: Wednesday (3) gives 2 and Sunday (0) gives 6.
                    this.txtbegintime.Value = Today.AddDays(-((Convert.ToInt32(Today.DayOfWeek.ToString("d")) + 6) % 7));
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // The same Monday, moved back 7 days, starts last week; the end date is 6 days
                    // later.
                    this.txtbegintime.Value = Today.AddDays(-((Convert.ToInt32(Today.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Subtracting Day - 1 days gives the 1st of this month; one month later minus
                    // one day gives the month's last day.
                    this.txtbegintime.Value = Today.AddDays(1 - Today.Day);
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // The 1st of this month, moved back one month, starts last month, and the day
                    // before this month's 1st ends it.
                    this.txtbegintime.Value = DateTime.Parse(Today.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = DateTime.Parse(Today.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    this.txtbegintime.Value = new DateTime(Today.Year, 1, 1);
                    this.txtendtime.Value = new DateTime(Today.Year, 12, 31);
                    break;
                case "8":
                    // Formatting with a literal month and day gives January 1 of this year; moved
                    // back one year it starts last year, and the day before this year's start ends
                    // it.
                    this.txtbegintime.Value = DateTime.Parse(Today.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = DateTime.Parse(Today.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // The format string has no date specifiers, so it always yields 1900-01-01 as
                    // the earliest start; the range ends today.
                    this.txtbegintime.Value = DateTime.Parse(Today.ToString("1900-01-01"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;

            }
            // Any change of range requeries immediately.
            BindData();
        }
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports the grid as currently shown, under the report title.
            NORRORIO.API.Export.ExportTOExcel("驾驶员应收应付结算表", dv_grid);
        }
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Printing is abandoned with a message when no printer is installed.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            NORRORIO.API.DGVPrinter printer = new DGVPrinter();
            printer.Title = "驾驶员应收应付结算表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = false; ;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            printer.ShowTotalPageNumber = true;
            // Shows a preview of the grid with numbered pages and proportional columns.
            printer.PrintPreviewDataGridView(dv_grid);
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            // Focus returns to the key box so another search can be typed right away.
            txtkey.Focus();
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click does the same as the settle action, using the current selection.
            lb_bill_Click(null, null);
        }
        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder prompt when the box gets focus, so typing starts from empty.
            if (txtkey.Text.Trim() == "请输入驾驶员/车牌号查询")
            {
                txtkey.Clear();
            }
        }
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Nothing is added when every row is already visible or the grid is empty.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0 ) return;
            // Appends a blank row only when the last row's first cell is filled, so at most one
            // blank row is kept at the end.
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                this.bindingSource1.AddNew();      //增加一行
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // Once every row fits on screen, the trailing blank row added by scrolling is removed.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0) return;
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    this.bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);      //删除一行 
            }
        }
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-clicking a data cell selects its row and makes that cell current, so later
            // actions apply to that row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)   //判断是否是右键
            {
                dv_grid.ClearSelection();                        //清空表格的选择   
                dv_grid.Rows[e.RowIndex].Selected = true;        //单元格选择
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];  //设置活动单元格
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
                // Marking Enter as handled stops the key from reaching the text box before the
                // search runs.
                e.Handled = true;
                this.BindData();
            }
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Exits when there is no current cell, for example when BindData returns no rows.
            if (this.dv_grid.CurrentCell == null)
                return;

            string id = Convert.ToString(this.dv_grid.CurrentRow.Cells[1].Value);
            // The state is read from the ninth column by position. A value of "2" switches both
            // menu items to the cancel action.
            string status = Convert.ToString(this.dv_grid.CurrentRow.Cells[9].Value);
            if (status != "2")
            {
                // Both items get the same text because lb_bill_Click reads tm_bill.Text to choose
                // the action.
                tm_bill.Text = "确认结账(B)";
                sm_bill.Text = "确认结账(B)";
            }
            else
            {
                tm_bill.Text = "取消结账(B)";
                sm_bill.Text = "取消结账(B)";
            }
        }

        private void lb_bill_Click(object sender, EventArgs e)
        {
            string billid = "";
            // Collects the finance_id of every selected row, skipping rows whose id is empty such
            // as the blank padding row.
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                var row = dv_grid.Rows[i];
                var index = row.Index;
                if (row.Selected && dv_grid.Rows[index].Cells["finance_id"].Value.ToString() != "")
                {
                    billid += dv_grid.Rows[index].Cells["finance_id"].Value.ToString() + ",";
                }
            }
            if (billid != "")
                billid = billid.Substring(0, billid.Length - 1);

            // The action follows the text set from the current row, not the states of all the
            // selected rows.
            if (tm_bill.Text == "确认结账(B)")
            {
                // BillsetFrm receives the id list; the grid is reloaded only when the dialog
                // returns OK.
                BillsetFrm bbfrm = new BillsetFrm(billid);
                DialogResult dr = bbfrm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    BindData();
                }
            }
            else//取消结账
            {
                // Cancelling puts records back to state 1, zeroes cashmoney and clears the bill
                // fields. Only records currently in state 2 are changed.
                string sqlstr = "update p_finance set finance_state='1',finance_cashmoney='0',finance_billman='',finance_billtime='',finance_billbank='',finance_billremark='' where finance_state='2' and finance_id in (" + billid + ")";
                con.getExec(sqlstr);
                MessageBox.Show("操作成功 !");
                // The grid is reloaded so the records show their reset state.
                BindData();
            }
        }
        private void txtkey_TextChanged(object sender, EventArgs e)
        {
            // Clears the box when its text equals this prompt string.
            if (txtkey.Text.Trim() == "输入单号/客户名称/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void ddlanction_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void DriverbillFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == System.Windows.Forms.Keys.B)
            {
                lb_bill_Click(null, null);
            }
            else if (e.Control == true && e.KeyCode == System.Windows.Forms.Keys.I)
            {
                lb_export_Clicked(null, null);
            }
            else if (e.Control == true && e.KeyCode == System.Windows.Forms.Keys.P)
            {
                lb_print_Clicked(null, null);
            }
        }
    }
}
