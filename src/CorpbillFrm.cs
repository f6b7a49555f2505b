/*
 * Lists each customer's receivable and payable finance records in a grid, filtered by date range,
 * direction, settlement state and a customer-name keyword, and lets the user settle or unsettle
 * the selected records. On load the three drop-downs are filled, then BindData builds the SQL from
 * the current control values, loads a DataTable through the shared DataBaseConn, shows a money
 * total and refreshes the settle caption. Filter changes, the search button and Enter in the
 * keyword box all call BindData again. lb_bill_Click reads the caption that dv_grid_CellClick sets
 * to choose between opening BillsetFrm and running an update that reverts settled records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Management;
using Microsoft.Win32;
using ComponentFactory.Krypton.Toolkit;

namespace NORRORIO
{
    public partial class CorpbillFrm : System.Windows.Forms.Form
    {
        private string strsql = "";
        private string strsql1 = "";
        private string sql1 = "";
        private string ssendstate = "";
        private string state = "";
        private string sql = "";
        /// <summary>
        /// sql2, sql3 and sql4 hold the keyword, direction and state WHERE fragments, rebuilt on
        /// every BindData call before being spliced into sql.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string ssort = "0";
        /// <summary>
        /// Trimmed keyword text as read by the most recent BindData call.
        /// </summary>
        public string skey = "";
        String sendstate = "0";
        string tally = "0";
        /// <summary>
        /// Shared helper used both for the grid query in BindData and for the unsettle update in
        /// lb_bill_Click.
        /// </summary>
        NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();
        protected System.Data.OleDb.OleDbConnection objConn;
        
        DataTable dt = new DataTable();
        public CorpbillFrm()
        {
            InitializeComponent();
            // Only the columns defined on the grid are shown, so a query column appears only if a
            // grid column is bound to it.
            this.dv_grid.AutoGenerateColumns = false;
        }
        string yess;
        string stime;
        private void CorpbillFrm_Load(object sender, EventArgs e)
        {
            // The drop-downs are filled before BindData so their SelectedValue is available;
            // BindData still falls back to "0" when a value is null.
            Bindtime();
            Bindanction();
            Bindstate();
            BindData();
        }
        /// <summary>
        /// Values "1" to "9" are the cases that ddltime_SelectedIndexChanged switches on to set the
        /// begin and end date pickers.
        /// </summary>
        private void Bindtime()
        {
            List<NORRORIO.API.ListItem> list = new List<NORRORIO.API.ListItem>();
            list.Add(new NORRORIO.API.ListItem("1", "显示当天"));
            list.Add(new NORRORIO.API.ListItem("2", "显示昨日"));
            list.Add(new NORRORIO.API.ListItem("3", "显示本周"));
            list.Add(new NORRORIO.API.ListItem("4", "显示上周"));
            list.Add(new NORRORIO.API.ListItem("5", "显示本月"));
            list.Add(new NORRORIO.API.ListItem("6", "显示上月"));
            list.Add(new NORRORIO.API.ListItem("7", "显示本年"));
            list.Add(new NORRORIO.API.ListItem("8", "显示去年"));
            list.Add(new NORRORIO.API.ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = list;
        }
        /// <summary>
        /// Value "0" means both directions and adds no filter; "1" and "2" are compared directly
        /// with finance_anction in BindData.
        /// </summary>
        private void Bindanction()
        {
            List<NORRORIO.API.ListItem> list = new List<NORRORIO.API.ListItem>();
           
            list.Add(new NORRORIO.API.ListItem("0", "应收应付"));
            list.Add(new NORRORIO.API.ListItem("1", "应收"));
             list.Add(new NORRORIO.API.ListItem("2", "应付"));
        
            ddlanction.DisplayMember = "Text";
            ddlanction.ValueMember = "Value";
            ddlanction.DataSource = list;
        }
        /// <summary>
        /// Value "0" adds no state filter; "1" and "2" become literal finance_state conditions in
        /// BindData.
        /// </summary>
        private void Bindstate()
        {
            List<NORRORIO.API.ListItem> list = new List<NORRORIO.API.ListItem>();
           
            list.Add(new NORRORIO.API.ListItem("0", "结清状态"));
            list.Add(new NORRORIO.API.ListItem("1", "未结清"));
            list.Add(new NORRORIO.API.ListItem("2", "已结清"));
          
            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = list;
        }
        private void BindData()
        {
           // SummaryColumns is emptied while the data source is replaced and set back to the money
           // column once the new table is bound.
           this.dv_grid.SummaryColumns = new string[] { };
           string svalue = ddlanction.SelectedValue == null ? "0" : ddlanction.SelectedValue.ToString();
           string svalue1 = ddlstate.SelectedValue == null ? "0" : ddlstate.SelectedValue.ToString();
            skey = txtkey.Text.Trim();

            DataTable dt = new DataTable();
           
            // The placeholder prompt counts as no keyword. Single quotes are doubled so that a
            // name such as O'Neil becomes O''Neil and stays inside the SQL string literal.
            if (skey != "" && skey !="输入客户名称查询")
            {
                this.sql2 = " and (select corp_name from p_corp where corp_id=b.finance_corp)  like '%" + skey.Replace("'", "''") + "%'";
            }
            else
            {
                this.sql2 = "";
            }
            // svalue is inserted unquoted; it comes from the direction drop-down, whose only
            // non-zero values are "1" and "2".
            if (svalue != "0")
            {
                this.sql3 = " and finance_anction=" + svalue;
            }
            else
            {
                this.sql3 = "";
            } 
            // The cases match the three values bound in Bindstate.
            switch(svalue1)
            {
                case "0":
                    this.sql4 = "";
                    break;
                case "1":
                    this.sql4 = " and  b.finance_state='1'";
                    break;
                case "2":
                    this.sql4 = " and  b.finance_state='2'";
                    break;
            }
           
            // In the combined view, rows with finance_anction 2 get a minus sign put in front of
            // the money text, and REPLACE strips a resulting "--". So 50 becomes -50 and -50
            // becomes 50, and the summary total nets receivables against payables. The
            // single-direction query returns money as stored. Both queries keep only corp_state 2,
            // non-zero amounts, the current Login.Mainnetwork, and finance_time between the two
            // pickers formatted as yyyy-MM-dd.
            if (svalue == "0")
            {
               
                this.sql = "select a.corp_id,a.corp_name,a.corp_mobile,a.corp_add,b.*,(case b.finance_state when '2' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end) money,(case b.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '运费现付应收' when 'orderpick' then '提付运费应收' when 'orderreceipt' then '运费回单付应收' when 'ordermonth' then '运费月结应收'  when 'orderds' then '应付代收货款' when 'orderdssxf' then '代收手续费应收' when 'pickxf' then '提货/签收应收(现付)' when 'pickqf' then '提货/签收应收(久付)' else ''end) sort_name from p_corp a left join p_finance b on a.corp_id=b.finance_corp where  a.corp_state=2 " + this.sql2 + " " + this.sql3 + " " + this.sql4 + " and convert(decimal(18,2),b.finance_money)!='0.00' and b.finance_network='" + Login.Mainnetwork + "' and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'";
                
            }
            else
            {
                this.sql = "select a.corp_id,a.corp_name,a.corp_mobile,a.corp_add,b.*,(case b.finance_state when '2' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '运费现付应收' when 'orderpick' then '提付运费应收' when 'orderreceipt' then '运费回单付应收' when 'ordermonth' then '运费月结应收'  when 'orderds' then '应付代收货款'  when 'pickxf' then '提货/签收应收(现付)' when 'pickqf' then '提货/签收应收(久付)' else ''end) sort_name,b.finance_money as money from p_corp a left join p_finance b on a.corp_id=b.finance_corp where  a.corp_state=2 " + this.sql2 + " " + this.sql3 + " " + this.sql4 + " and convert(decimal(18,2),b.finance_money)!='0.00' and b.finance_network='" + Login.Mainnetwork + "' and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'";
                
            }
            dt = con.getDT(sql);
            // bindingSource1 wraps the same table, so rows that the scroll and resize handlers add
            // or remove through it show up in the grid.
            bindingSource1.DataSource = dt;
            this.dv_grid.DataSource = dt;
            this.dv_grid.SummaryColumns = new string[] { "money" };
            this.dv_grid.SummaryRowVisible = true;
            // Called with null arguments, which the handler never reads, so that the settle
            // captions match the current row after rebinding.
            this.dv_grid_CellClick(null, null);
        }
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {

            // A null selection is treated as "1", today.
            string sValue = ddltime.SelectedValue == null ? "1" :ddltime.SelectedValue.ToString();
            DateTime getDateString = System.DateTime.Now;
            switch (sValue)
            {
                case "1":
                    //今天
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")); 

                    break;
                case "2":
                    //昨天
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")); 
                    
                    break;
                // DayOfWeek as "d" gives 0 for Sunday through 6 for Saturday, and (d + 6) % 7 is
                // the number of days since Monday. For a Wednesday (3) that is 9 % 7 = 2 days
                // back; for a Sunday (0) it is 6. The time of day is kept, but BindData formats
                // only the date.
                case "3":
                    //本周

                    txtbegintime.Value = getDateString.AddDays(-((Convert.ToInt32(getDateString.DayOfWeek.ToString("d")) + 6) % 7));//Monday
                    txtendtime.Value = txtbegintime.Value.AddDays(6);

                    break;
                // The same Monday calculation, moved 7 more days back, gives last week's Monday to
                // Sunday.
                case "4":
                    //上周
                    txtbegintime.Value = getDateString.AddDays(-((Convert.ToInt32(getDateString.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);


                    break;
                // AddDays(1 - Day) steps back to the 1st: on the 17th, 16 days. One month later
                // minus a day gives the last day of the month, for example March 1 to March 31.
                case "5":
                    //本月
                    txtbegintime.Value = getDateString.AddDays(1 - getDateString.Day);//月初
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);


                    break;
                // Starts at the first of the previous month and ends the day before the first of
                // the current month, so month lengths never need to be known.
                case "6":
                    //上月
                    txtbegintime.Value = DateTime.Parse(getDateString.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(getDateString.ToString("yyyy-MM-01")).AddDays(-1);


                    break;
                case "7":
                    //本年
                    txtbegintime.Value = new DateTime(getDateString.Year, 1, 1);
                    txtendtime.Value = new DateTime(getDateString.Year, 12, 31);

                    break;
                case "8":
                    //去年
                    txtbegintime.Value = DateTime.Parse(getDateString.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(getDateString.ToString("yyyy-01-01")).AddDays(-1);

                    break;
                // The range runs from 1 January 1900 up to today.
                case "9":
                    //所有
                    txtbegintime.Value =DateTime.Parse(getDateString.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")); 

                    break;
            }
            // Every range choice re-queries immediately.
            BindData();
        }
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports whatever rows the grid currently holds under the table title.
            NORRORIO.API.Export.ExportTOExcel("客户应收应付表", this.dv_grid);
           
        }
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Stops before building the preview when no printer is installed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            //我们只修改必要的属性
            NORRORIO.API.DGVPrinter printer = new NORRORIO.API.DGVPrinter();
            printer.Title = "客户应收应付表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags =
            StringFormatFlags.LineLimit |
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
            //显示打印视图
            printer.PrintPreviewDataGridView(this.dv_grid);
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            // Focus goes back to the keyword box so the user can refine the search straight away.
            BindData();
            txtkey.Focus();
        }
        /// <summary>
        /// 双击结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking runs the same settle or unsettle action as the button, on the
            // selected rows.
            lb_bill_Click(null, null);
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder prompt on entry so typing starts from an empty box.
            if (txtkey.Text.Trim() == "输入客户名称查询")
            {
                txtkey.Clear();
            }
        }

        /// <summary>
        /// While not all rows fit on screen, a blank row is appended through bindingSource1
        /// whenever the last row's first cell is non-empty. That blank first cell marks it as
        /// padding.
        /// </summary>
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.dv_grid.DisplayedRowCount(false) != this.dv_grid.RowCount)
            {
                if (this.dv_grid.Rows.Count == 0)
                {
                    return;
                }
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                {
                    this.bindingSource1.AddNew();
                }
            }

        }
        /// <summary>
        /// Once every row fits again, a trailing padding row with an empty first cell is removed.
        /// </summary>
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
            {
                if (this.dv_grid.Rows.Count == 0)
                {
                    return;
                }
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    this.bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }
            }
        }
        /// <summary>
        /// A right-click first selects the row under the pointer, so the selection-based settle
        /// action applies to that row.
        /// </summary>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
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

        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Enter (char 13) runs the search; marking the key handled stops its default processing.
        /// </summary>
        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                BindData();
            }
        }

        /// <summary>
        /// Column 9 is read as finance_state, so the position of that column in the grid matters.
        /// Any value other than "2", including a padding row's empty cell, shows the confirm
        /// caption.
        /// </summary>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            string  corp_id =  Convert.ToString(this.dv_grid.CurrentRow.Cells[1].Value);
            string  finance_state =  Convert.ToString(this.dv_grid.CurrentRow.Cells[9].Value);
           
            if (finance_state != "2")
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

        /// <summary>
        /// Selected rows' finance_id values are joined with commas and the trailing comma is
        /// dropped, so ids 12 and 15 give "12,15". Rows with an empty finance_id, such as padding
        /// rows, are skipped.
        /// </summary>
        private void lb_bill_Click(object sender, EventArgs e)
        {
            string states = "";

            for (int i = 0; i < this.dv_grid.Rows.Count; i++)
            {
                DataGridViewRow dr = this.dv_grid.Rows[i];
                int row = dr.Index;

                if (dr.Selected ==true && this.dv_grid.Rows[row].Cells["finance_id"].Value.ToString() !="")
                {
                    states = states + this.dv_grid.Rows[row].Cells["finance_id"].Value.ToString() + ",";
                }
           }
           if (states != "")
            {
                states = states.Substring(0, states.Length - 1);
            }
            // The caption set in dv_grid_CellClick picks the action. Confirming hands the id list
            // to BillsetFrm and re-queries only when that dialog returns OK.
            if (lb_bill.Text == "确认结账(B)")
            {
                BillsetFrm f = new BillsetFrm(states);
                DialogResult r = f.ShowDialog();
                if (r == DialogResult.OK)
                {
                    BindData();
                }
              
            }
            else
            {
                // Puts the records back to state 1 and blanks the cash amount and billing details.
                // The finance_state='2' condition leaves records that are not settled untouched.
                string sql = "update p_finance set finance_state='1',finance_cashmoney='0',finance_billman='',finance_billtime='',finance_billbank='',finance_billremark='' where finance_state='2' and finance_id in (" + states + ")";
                con.getExec(sql);
                MessageBox.Show("操作成功 !");
                BindData();
            }
        }

        private void ddlanction_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void CorpbillFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.B)
            {
                lb_bill_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
            }
        }



    }
}
