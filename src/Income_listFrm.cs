/*
 * Lists "other income" and "expense" records from p_income in a grid and lets the user add, edit,
 * delete, export, print and settle them. On load the date pickers are set to the current month and
 * both combo boxes are bound before BindData runs. BindData rebuilds the query each time from the
 * category combo, the keyword box and the two date pickers, then binds the result to the grid. The
 * toolbar links and the matching Ctrl shortcuts open IncomeFrm or BillsetFrm and refresh the grid
 * afterwards. Settlement state is read from p_finance and shown through the lb_bill link text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRORIO.API;
using ComponentFactory.Krypton.Toolkit;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;

namespace NORRORIO
{
    public partial class Income_listFrm : Form
    {
        /// <summary>
        /// Holds the last statement built here; BindData and lb_del_Clicked both overwrite it.
        /// </summary>
        private string strsql = "";
        /// <summary>
        /// Optional keyword clause that BindData appends to the query, or "" when there is no
        /// keyword.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        /// <summary>
        /// Value of the chosen time range, "1" to "9", which selects a case in
        /// ddltime_SelectedIndexChanged.
        /// </summary>
        private string stime = "";
        /// <summary>
        /// Category value compared with income_sort in the query: "1" for other income, "2" for
        /// expense.
        /// </summary>
        private string sort = "";
        public string skey = "";
        /// <summary>
        /// One connection helper that every query, delete and update on this form goes through.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        public Income_listFrm()
        {
            InitializeComponent();
            // Only the designer columns are shown, and each one is filled through its
            // DataPropertyName from the query's column names.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void Income_listFrm_Load(object sender, EventArgs e)
        {
            // Turning the date back into a "yyyy-MM-01" string and parsing it gives midnight on
            // the first day of this month.
            this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-01"));
            // For example, on 15 March this is 15 April minus 15 days, which gives 31 March.
            this.txtendtime.Value = Convert.ToDateTime((System.DateTime.Now.AddMonths(1).AddDays(-System.DateTime.Now.Day)).ToString("yyyy-MM-dd"));
            // The combos are bound before BindData so it can read ddlsort.SelectedValue; if
            // nothing is selected it falls back to "1".
            Bindtime();
            Bindsort();
            BindData();
        }
        private void Bindtime()
        {
            // Each ListItem pairs a value with its display text; the values "1" to "9" are the
            // cases handled in ddltime_SelectedIndexChanged.
            List<ListItem> brandlist = new List<ListItem>();
            brandlist.Add(new ListItem("1", "显示当天"));
            brandlist.Add(new ListItem("2", "显示昨日"));
            brandlist.Add(new ListItem("3", "显示本周"));
            brandlist.Add(new ListItem("4", "显示上周"));
            brandlist.Add(new ListItem("5", "显示本月"));
            brandlist.Add(new ListItem("6", "显示上月"));
            brandlist.Add(new ListItem("7", "显示本年"));
            brandlist.Add(new ListItem("8", "显示去年"));
            brandlist.Add(new ListItem("9", "显示所有"));


            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = brandlist;
         

        }

        private void Bindsort()
        {
            // The values "1" and "2" are compared directly with p_income.income_sort.
            List<ListItem> brandlist = new List<ListItem>();
            brandlist.Add(new ListItem("1", "其他收入"));
            brandlist.Add(new ListItem("2", "费用支出"));
            

            ddlsort.DisplayMember = "Text";
            ddlsort.ValueMember = "Value";
            ddlsort.DataSource = brandlist;
        }

        private void BindData()
        {
            // The summary columns are cleared while the data source is replaced and set again once
            // the new table is bound.
            this.dv_grid.SummaryColumns = new string[] { };
            skey = this.txtkey.Text.Trim();
            sort = this.ddlsort.SelectedValue == null ? "1" : this.ddlsort.SelectedValue.ToString();
            DataTable objdt = new DataTable();
            // The placeholder text counts as an empty search, and single quotes are doubled so the
            // keyword stays inside the SQL string literal.
            if (skey != "" && skey != "输入收支项目名称查询")
            {
                sql2 = " and (a.income_name like '%" + skey.Replace("'", "''") + "%')";
            }
            else
            {
                sql2 = "";
            }

            // Subqueries add the staff name, a category label (2 gives expense, anything else
            // other income), and the p_finance id and state for finance_sort 'income'. The dates
            // are sent as yyyy-MM-dd, so any time of day on the pickers is dropped, and rows come
            // newest id first.
            strsql = "select a.*,(select staff_name from p_staff where staff_id=a.income_man) as man_name,(case a.income_sort when 2 then '费用支出'  else '其他收入'end) AS sort_name,(select finance_id from p_finance where finance_income=a.income_id and finance_sort='income') as finance_id,(select finance_state from p_finance where finance_income=a.income_id and finance_sort='income') as finance_state from p_income a where income_sort='" + sort + "' " + sql2 + " and a.income_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'  order by a.income_id desc";
            objdt = con.getDT(strsql);
            // The same table also backs bindingSource1, which the scroll and resize handlers use
            // to add or remove a blank trailing row.
            bindingSource1.DataSource = objdt;
            dv_grid.DataSource = objdt;
            this.dv_grid.SummaryColumns = new string[] { "income_money" };
            this.dv_grid.SummaryRowVisible = true;
            // Called with null arguments to set the lb_bill text from whichever row is now
            // current.
            dv_grid_CellClick(null, null);
        }

        //添加
        private void lb_add_Clicked(object sender, EventArgs e)
        {
            // Passes 0 in place of a row id, while editing passes the selected income_id.
            IncomeFrm ff = new IncomeFrm(0, 1);
            ff.refreshData += new EventHandler(ff_refreshData2);
            ff.ShowDialog();
        }

        void ff_refreshData2(object sender, EventArgs e)
        {
            BindData();
            // Reloads and then scrolls to the last row when there is more than one row.
            if (dv_grid.RowCount > 1)
            {
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }

        //修改
        private void lb_update_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null) { return; }
            int id;
            // Returns without action when column 0 (income_id) is not an integer, as in the blank
            // padding row.
            if (!int.TryParse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value), out id)) { return; }
            IncomeFrm ff = new IncomeFrm(id, 1);
            ff.refreshData += new EventHandler(ff_refreshData);
            ff.ShowDialog();
        }

        void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }

        //删除
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null) { return; }

            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                // The current cell is checked again because the confirmation dialog comes between
                // the first check and the delete.
                if (dv_grid.CurrentCell == null) { return; }
                int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
                try
                {
                    // judgeun shows its own warning when the record is settled, so nothing more is
                    // shown here.
                    bool strun = judgeun(id);
                    if (!strun)
                    {
                        strsql = string.Format("delete from p_payitem where income_id=" + id + "");
                        string SQL3 = string.Format("delete from p_income where income_id=" + id + "");
                        // The payitem rows and the income row go in one call; the remaining
                        // arguments are empty strings.
                        con.getExecS(strsql, SQL3, "", "", "", "", "", "", "", "", "", "");
                        // The finance record is removed with a parameter in place of the id.
                        con.getExec("delete from p_finance where finance_income=? and finance_sort='income'", id);
                        MessageBox.Show("删除成功!");
                        BindData();
                    }
                }
                catch
                {
                    // A failure in the check or in any of the deletes ends here with one generic
                    // message.
                    MessageBox.Show("删除数据出现错误!");
                }
            }
        }

        /// <summary>
        /// Returns true, after warning, when a p_finance row for this income has finance_state 2,
        /// the state that the settle action sets and that cancelling clears.
        /// </summary>
        private bool judgeun(int id)
        {
            string SQL2 = "select a.income_id from (p_income a left join p_finance  b on a.income_id= b.finance_income) where  b.finance_income=" + id + " and b.finance_sort='income' and b.finance_state=2";
            DataTable dt2 = con.getDT(SQL2);
            if (dt2.Rows.Count > 0)
            {
                MessageBox.Show("已发生结账操作，不能删除！");
                return true;

            }
            return false;
        }

        //导出
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("其他收入费用支出资料表", dv_grid);
        }
        //打印
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Print preview runs only when at least one printer is installed.
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                DGVPrinter printer = new DGVPrinter();
                printer.Title = "其他收入费用支出资料表";
                printer.SubTitle = "";
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit |
                                              StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.ShowTotalPageNumber = true;
                printer.PageNumberInHeader = false;
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = "";
                printer.FooterSpacing = 15;
                printer.PageSeparator = " / ";
                printer.PageText = "";
                printer.PrintPreviewDataGridView(dv_grid);
            }
            else
            {
                MessageBox.Show("没有找到打印机!");
            }
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            // Puts focus back in the keyword box, so Enter there can repeat the search.
            txtkey.Focus();
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click uses the same path as the edit link, including its checks on the
            // current row.
            lb_update_Clicked(null, null);
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on first entry so it is not searched for as a keyword.
            if (this.txtkey.Text == "输入收支项目名称查询")
            {
                txtkey.Clear();
            }

        }

        /// <summary>
        /// When not every row fits, adds one blank row through bindingSource1 unless the last row
        /// is already blank. Its DBNull id gives "" from ToString, so repeated scrolling adds only
        /// one such row.
        /// </summary>
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount || dv_grid.Rows.Count == 0)
            {
                return;
            }
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value .ToString() != "")
            {
                bindingSource1.AddNew();
            }
        }

        /// <summary>
        /// Once every row fits again, removes the blank row that the scroll handler added.
        /// </summary>
        private void Income_listFrm_SizeChanged(object sender, EventArgs e)
        {
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0) { return; }
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    this.bindingSource1.RemoveAt(this.dv_grid.Rows.Count - 1);
                }
            }
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) runs the search, and Handled keeps the key press from going on to the
            // text box.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                BindData();
            }
        }

        private void ddlsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

       

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection is treated as "1", today.
            stime = this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString();
            DateTime datetime = DateTime.Now;
            switch (stime)
            {
                case "1":     //显示当天
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":     //显示昨天
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":     //显示本周
                    // DayOfWeek as "d" is 0 for Sunday through 6 for Saturday, so (d+6)%7 is the
                    // number of days since Monday. For example, Wednesday gives 9%7=2 and Sunday
                    // gives 6. The time of day is kept, but BindData formats only the date.
                    this.txtbegintime.Value = datetime.AddDays(-((Convert.ToInt32(datetime.DayOfWeek.ToString("d")) + 6) % 7));
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;

                case "4":     //显示上周
                    // Last week runs Monday to Sunday, the seven days before this week's Monday.
                    this.txtbegintime.Value = datetime.AddDays(-((Convert.ToInt32(datetime.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "5":     //显示本月
                    this.txtbegintime.Value = datetime.AddDays(1 - datetime.Day);       // 本月第一天
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);    // 本月最后一天
                    break;
                case "6":     //显示上月
                    // Last month starts one month before the first day of this month and ends the
                    // day before this month's first day.
                    this.txtbegintime.Value = System.DateTime.Parse(datetime.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = System.DateTime.Parse(datetime.ToString("yyyy-MM-01")).AddDays(-1);      // 上月最后一天
                    break;
                case "7":     //显示本年
                    this.txtbegintime.Value = new System.DateTime(datetime.Year, 1, 1);
                    this.txtendtime.Value = new System.DateTime(datetime.Year, 12, 31);
                    break;
                case "8":     //显示去年
                    this.txtbegintime.Value = System.DateTime.Parse(datetime.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = System.DateTime.Parse(datetime.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":     //显示所有
                    // The format string has no date specifiers, so it yields the fixed date 1
                    // January 1900; the range ends today.
                    this.txtbegintime.Value = System.DateTime.Parse(datetime.ToString("1900-01-01"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Each time-range choice runs the query again right away.
            BindData();

        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null) { return; }
            // Column 8 is the hidden finance_state, and "2" means settled. The link text set here
            // decides which branch lb_bill_LinkClicked takes.
            string cotent = Convert.ToString(dv_grid.CurrentRow.Cells[8].Value);
            if (cotent != "2")
            {
                this.lb_bill.Text = "确认结账(B)";
                return;
            }
            this.lb_bill.Text = "取消结账(B)";
        }

        private void lb_bill_LinkClicked(object sender, EventArgs e)
        {
            string id = "";
            // Gathers the finance_id of every selected row that has one into a comma list; for
            // example, ids 5 and 7 give "5,7" once the trailing comma is removed.
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                DataGridViewRow row = (DataGridViewRow)dv_grid.Rows[i];
                int n = row.Index;

                if (row.Selected == true && dv_grid.Rows[n].Cells["finance_id"].Value.ToString() != "")
                {
                    id = id + dv_grid.Rows[n].Cells["finance_id"].Value.ToString() + ",";
                }

            }
            if (id != "")
            {
                id = id.Substring(0, id.Length - 1);
            }

            // The mode follows the current row only, even when other selected rows are in a
            // different state.
            if (this.lb_bill.Text == "确认结账(B)")
            {
                // The grid is reloaded only when the settle dialog returns OK.
                BillsetFrm ff = new BillsetFrm(id);
                DialogResult dr = ff.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    BindData();
                }
            }
            else
            {
                // Cancelling returns the settled records to state 1 and clears the cash amount and
                // settlement details.
                string sql = "update p_finance set finance_state='1',finance_cashmoney='0',finance_billman='',finance_billtime='',finance_billbank='' where finance_state='2' and finance_id in (" + id + ")";
                con.getExec(sql);
                MessageBox.Show("操作成功 !");
                BindData();
            }

        }

        private void Income_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these Ctrl shortcuts reach the form even while a child control
            // has focus. The handlers are called with nulls because none of them read their
            // arguments.
            if (e.Control && e.KeyCode == Keys.B)
            {
                lb_bill_LinkClicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.N)
            {
                //增加
                lb_add_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                //修改
                lb_update_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                //删除
                lb_del_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                //导出
                lb_export_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                //打印
                lb_print_Clicked(null, null);
                return;
            }
        }


    }
}
