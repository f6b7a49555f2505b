/*
 * Reports receivables and payables per branch from p_finance over a date range. On load the period
 * combo is filled and the summary grid is bound. Choosing a period sets both date pickers and
 * rebinds, while Search rebinds with dates picked by hand. Clicking a summary row copies its
 * hidden network_id into the hidden txtnetworkid box, and Binditem reads that box to load the
 * branch's finance entries into the detail grid. Menu items and Ctrl shortcuts export or
 * print-preview either grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using NORRORIO.API;

namespace NORRORIO
{
    public partial class BillrptFrm : System.Windows.Forms.Form
    {
        //窗体起始位置
        private Point startPosition;
        protected OleDbConnection objConn;
        public String sql2 = "";
        public String sql3 = "";
        public String sql4 = "";
        public String sql5 = "";
        String sql;
        public String network = "0";
        public String state = "0";
        private string strsql;
        private string strsql1;
        private string strsql2;
        private string strsql3;
        public string key = "";
        DataBaseConn con = new DataBaseConn();

        public BillrptFrm()
        {
            InitializeComponent();
            // With auto-generation off, only the designer's columns appear, filled by
            // DataPropertyName, so the extra fields returned by "select *" and "b.*" stay hidden.
            this.dv_grid.AutoGenerateColumns = false;
            this.dv_item.AutoGenerateColumns = false;
        }
        private void BillrptFrm_Load(object sender, EventArgs e)
        {
            this.Bindtime();
            this.BindData();
        }

        /// <summary>
        /// Fills the period combo; the Value strings "1" to "9" are exactly the cases
        /// ddltime_SelectedIndexChanged switches on, so the two must change together.
        /// </summary>
        private void Bindtime()
        {
            List<ListItem> list = new List<ListItem>();
            list.Add(new ListItem("1", "显示当天"));
            list.Add(new ListItem("2", "显示昨日"));
            list.Add(new ListItem("3", "显示本周"));
            list.Add(new ListItem("4", "显示上周"));
            list.Add(new ListItem("5", "显示本月"));
            list.Add(new ListItem("6", "显示上月"));
            list.Add(new ListItem("7", "显示本年"));
            list.Add(new ListItem("8", "显示去年"));
            list.Add(new ListItem("9", "显示所有"));
            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            this.ddltime.DataSource = list;
        }
        /// <summary>
        /// Rebuilds the per-branch summary for the dates currently in the two pickers and turns on
        /// the grid's summary row for the three money columns.
        /// </summary>
        private void BindData()
        {
            this.dv_grid.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
            // For each branch in Login.Mainnetworks, which is pasted into the IN list as is,
            // ysmoney sums finance_action '1' and yfmoney sums '2' for rows in state '1' within
            // the range, and isnull turns an empty sum into 0. The outer select adds xmoney =
            // ysmoney - yfmoney, e.g. 500.00 - 120.50 = 379.50. Dates are cut to yyyy-MM-dd, and
            // "between" includes both ends.
            this.sql = "select *,xmoney = ysmoney - yfmoney from (select a.network_id,a.network_name,(select isnull(sum(convert(decimal(18,2),b.finance_money)),0) from p_finance b where 1=1  and b.finance_state='1' and b.finance_network=a.network_id and b.finance_anction='1' and b.finance_time between '" + this.txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd") + "') as ysmoney,(select isnull(sum(convert(decimal(18,2),b.finance_money)),0) from p_finance b where 1=1 and b.finance_state='1'  and b.finance_network=a.network_id and b.finance_anction='2' and b.finance_time between '" + this.txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd") + "') as yfmoney from p_network a where 1=1 and a.network_id in(" + Login.Mainnetworks + "))t";
            // The hidden kryptonTextBox1 keeps the text of the last query run.
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            // bindingSource1 points at the same table as the grid; dv_grid_Scroll appends rows
            // through it.
            bindingSource1.DataSource = dt;
            this.dv_grid.DataSource = dt;
            this.dv_grid.SummaryColumns = new string[] { "ysmoney", "yfmoney", "xmoney" };
            this.dv_grid.SummaryRowVisible = true;
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection is treated as "1", today.
            string selectValue = (this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString());
            DateTime CurrentDate = DateTime.Now;
            switch (selectValue)
            {
                case "1"://今天
                    // Formatting to yyyy-MM-dd and parsing back drops the time of day, giving
                    // midnight.
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2"://昨天
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3": //本周
                    // Counts back to Monday, e.g. on a Wednesday (3) it moves -((3 + 6) % 7) = -2 days.
                    txtbegintime.Value = CurrentDate.AddDays(-((Convert.ToInt32(CurrentDate.DayOfWeek.ToString("d")) + 6) % 7)); //本周第一天
                    txtendtime.Value = txtbegintime.Value.AddDays(6);//本周最后一天  
                    break;
                case "4"://上周
                    // Last week runs Monday to Sunday, the seven days before this week's Monday.
                    txtbegintime.Value = CurrentDate.AddDays(-((Convert.ToInt32(CurrentDate.DayOfWeek.ToString("d")) + 6) % 7) - 7);    //上周第一天
                    txtendtime.Value = txtbegintime.Value.AddDays(6);   //上周最后一天
                    break;
                case "5": //本月
                    // Stepping back Day - 1 days lands on the 1st, e.g. the 17th moves back 16
                    // days. The end is that 1st plus one month minus one day, so a February start
                    // of a leap year ends on the 29th.
                    txtbegintime.Value = CurrentDate.AddDays(1 - CurrentDate.Day);   //本月第一天 
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);//本月最后一天  
                    break;
                case "6": //上月
                    // Starts at the first of this month moved back one month and ends the day
                    // before the first of this month, e.g. in March it runs from 1 February to 28
                    // or 29 February.
                    txtbegintime.Value = DateTime.Parse(CurrentDate.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(CurrentDate.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7"://本年
                    txtbegintime.Value = new DateTime(CurrentDate.Year, 1, 1);
                    txtendtime.Value = new DateTime(CurrentDate.Year, 12, 31);
                    break;
                case "8"://去年
                    // Only "yyyy" is a specifier in "yyyy-01-01", so this is 1 January of this
                    // year moved back one year, and the end is 31 December of last year.
                    txtbegintime.Value = DateTime.Parse(CurrentDate.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(CurrentDate.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9"://全部
                    // The format string holds no specifiers, so it yields the fixed start
                    // 1900-01-01 whatever the current date.
                    txtbegintime.Value = DateTime.Parse(CurrentDate.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Only the summary grid is reloaded; dv_item keeps the last branch's rows until a
            // summary row is clicked again.
            BindData();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // There is no current cell when the grid has no rows, so there is nothing to look up.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // Column 0 is the hidden network_id column, the first one the designer adds.
            txtnetworkid.Text = System.Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value);
            Binditem();
        }

        /// <summary>
        /// Loads every nonzero, state '1' finance entry of the branch held in txtnetworkid within
        /// the picked dates.
        /// </summary>
        private void Binditem()
        {
            DataTable dt = new DataTable();
            // For finance_action '2' the amount gets a leading '-', and '--' is then removed, so
            // '30' shows as '-30' and '-30' as '30'. finance_sort codes map to labels, with '' for
            // any unknown code. Single quotes in the branch id are doubled.
            sql = string.Format("select b.*,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end) as financemoney,(case b.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '运费现付应收' when 'orderpick' then '提付运费应收' when 'orderreceipt' then '运费回单付应收' when 'ordermonth' then '运费月结应收'  when 'orderds' then '应付代收货款'  when 'pickxf' then '提货/签收应收(现付)' when 'pickqf' then '提货/签收应收(久付)' when 'jhxf' then '应付接货费(现付)' when 'jhqf' then '应付接货费(欠付)' when 'stowagexf' then '应付配载发车费(现付)' when 'stowageqf' then '应付配载发车费(欠付)' when 'deliverxf' then '应付派送费(现付)' when 'deliverqf' then '应付派送费(欠付)' when 'zzysshfxf' then '应付中转送货费(现付)' when 'zzysshfqf' then '应付中转送货费(欠付)' when 'zcorp' then '期初应付' when 'zzysxf' then '中转应付(现付)' when 'zzysqf' then '中转应付(欠付)'  when 'dstonetwork' then '应收到货网点代收货款' when 'dstofromnetwork' then '应付发货网点代收货款' when 'picktofromnetwork' then '应付发货网点提付费' when 'picktonetwork' then '应收到货网点提付费' when 'income' then '其他收入/费用支出' when 'oil' then '加油费' when 'repair' then '车辆维修保养费' when 'ycorp' then '期初应付' when 'ywmoney' then '应付业务费' else ''end) as sort_name from  p_finance b where b.finance_state='1' and b.finance_network='" + txtnetworkid.Text.Replace("'", "''") + "' and convert(decimal(18,2),b.finance_money)!='0.00' and b.finance_time between '"+ this.txtbegintime.Value.ToString("yyyy-MM-dd")+"' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd") + "'");
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            // bindingSource1 now points at the detail table and no longer follows the summary
            // grid.
            bindingSource1.DataSource = dt;
            this.dv_item.DataSource = dt;
        }

        private void tm_export_Click(object sender, EventArgs e)
        {
            // Exports the summary grid's rows under the given sheet title.
            Export.ExportTOExcel("财务统计表", this.dv_grid);
        }

        private void tm_export2_Click(object sender, EventArgs e)
        {
            Export.ExportTOExcel("应收应付明细表", this.dv_item);
        }

        private void tm_print_Click(object sender, EventArgs e)
        {
            //判断是否有打印机
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            // Page numbers go in the footer as the current page, " / ", then the total, and
            // columns are scaled to fit the page width.
            DGVPrinter newdp = new DGVPrinter();
            newdp.Title = "应收应付统计表";
            newdp.SubTitle = "";
            newdp.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            newdp.PageNumbers = true;
            newdp.PageNumberInHeader = false;
            newdp.PorportionalColumns = true;
            newdp.HeaderCellAlignment = StringAlignment.Near;
            newdp.Footer = "";
            newdp.FooterSpacing = 15;
            newdp.ShowTotalPageNumber = true;
            newdp.PageSeparator = " / ";
            newdp.PageText = "";
            newdp.PrintPreviewDataGridView(dv_grid);
        }

        private void tm_print2_Click(object sender, EventArgs e)
        {
            //判断是否有打印机
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            string network = System.Convert.ToString(this.txttabname.Text.Trim());
            DGVPrinter newdp = new DGVPrinter();
            newdp.Title = "应收应付明细表";
            newdp.SubTitle = "";
            newdp.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            newdp.PageNumbers = true;
            newdp.PageNumberInHeader = false;
            newdp.PorportionalColumns = true;
            newdp.HeaderCellAlignment = StringAlignment.Near;
            newdp.Footer = "";
            newdp.FooterSpacing = 15;
            newdp.ShowTotalPageNumber = true;
            newdp.PageSeparator = " / ";
            newdp.PageText = "";
            newdp.PrintPreviewDataGridView(dv_item);
        }
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                return;
            }

            if (dv_grid.Rows.Count == 0)
            {
                return;
            }
            if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                this.bindingSource1.DataSource = this.dv_grid.DataSource;
                this.bindingSource1.AddNew();
            }
        }

        private void BillrptFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.A)
            {
                tm_export_Click(null, null);
                return;
            }

            if (e.Control == true && e.KeyCode == Keys.M)
            {
                tm_print_Click(null, null);
                return;
            }

            if (e.Control == true && e.KeyCode == Keys.I)
            {
                tm_export2_Click(null, null);
                return;
            }

            if (e.Control == true && e.KeyCode == Keys.P)
            {
                tm_print2_Click(null, null);
                return;
            }
        }
    }
}
