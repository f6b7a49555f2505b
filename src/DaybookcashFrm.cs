/*
 * Shows a read-only daybook of settled finance records (finance_state '2') for the logged-in
 * network, filtered by a date range and an optional income/expense direction, with a summed amount
 * column. Loading fills the period and direction drop-downs and then runs BindData, which builds
 * the SQL, loads a DataTable and binds it to both the grid and bindingSource1. Changing the period
 * rewrites the two date pickers and reloads. Changing the direction or pressing search also
 * reloads. Scroll and resize handlers add or remove one blank trailing row through bindingSource1,
 * and menu items or Ctrl+I / Ctrl+P export or print what the grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NORRORIO.API;


namespace NORRORIO
{
    public partial class DaybookcashFrm : Form
    {
        public DaybookcashFrm()
        {
            InitializeComponent();
            //自动生成列
            dv_grid.AutoGenerateColumns = false;
        }

        public Form MainForm;
        #region ==============定义变量=================
        /// <summary>
        /// Holds the full query last built by BindData.
        /// </summary>
        private string strsql = "";
        /// <summary>
        /// Holds only the WHERE fragment that BindData splices into the query.
        /// </summary>
        private string sql = "";
        private string sql2 = "";
        private string sql3 = "";
        private string sql4 = "";
        public string id;
        public string formname;
        private string network, key, skey;
        public int anction;
        public string sort;
        public string nname;
        public string linkman;
        /// <summary>
        /// Shared connection helper; BindData runs its queries through getDT.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();//打开数据库方法
        #endregion

        #region ----窗体加载事件
        private void DaybookcashFrm_Load(object sender, EventArgs e)
        {
            // The period list is bound first, so the date pickers already hold the chosen range
            // before BindData reads them.
            Bindtime();//绑定时间
            BindSort();//绑定收支方向
            BindData();//绑定数据
        }

        #region ---绑定下拉框（时间）
        private void Bindtime()
        {
            List<ListItem> list = new List<ListItem>();
            // Each value here must match a case label in ddltime_SelectedIndexChanged; a value
            // with no matching case leaves the dates unchanged.
            list.Add(new ListItem("1", "显示当天"));
            list.Add(new ListItem("2", "显示昨日"));
            list.Add(new ListItem("3", "显示本周"));
            list.Add(new ListItem("4", "显示上周"));
            list.Add(new ListItem("5", "显示本月"));
            list.Add(new ListItem("6", "显示上月"));
            list.Add(new ListItem("7", "显示本年"));
            list.Add(new ListItem("8", "显示去年"));
            list.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = list;
        }
        #endregion

        #region ---绑定下拉框（收支方向）
        private void BindSort()
        {
            List<ListItem> list = new List<ListItem>();
            // The selected value goes straight into the finance_anction filter: "0" adds no
            // filter, "1" and "2" keep only that direction.
            list.Add(new ListItem("0", "不限"));
            list.Add(new ListItem("1", "收入"));
            list.Add(new ListItem("2", "支出"));
            ddlsort.DisplayMember = "Text";
            ddlsort.ValueMember = "Value";
            ddlsort.DataSource = list;
        }

        #endregion

        #region ---绑定数据
        private void BindData()
        {
            // The summary columns are cleared before the rebind and set again after it, so the
            // totals row is rebuilt from the new table.
            dv_grid.SummaryColumns = new string[] { };
            //项目
            string ddlsortsvalue = (this.ddlsort.SelectedValue == null ? "0" : this.ddlsort.SelectedValue).ToString();
            var dt = new DataTable();
            // Single quotes in the network value are doubled so it stays inside the SQL string
            // literal.
            string mainnetwork = (Login.Mainnetwork + "").Replace("'", "''");
            if (ddlsortsvalue != "0")
            {
                sql2 = " and a.finance_network='" + mainnetwork + "' and  a.finance_anction='" + ddlsortsvalue + "'";
                // With one direction chosen, amounts are shown as stored and the CASE maps each
                // finance_sort code to a display label; rows match on billtime between the two
                // picker dates formatted as yyyy-MM-dd.
                strsql = string.Format("select a.*,(select bank_name from p_bank where bank_id=a.finance_billbank) as bank_name,(case a.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '运费现付应收' when 'orderpick' then '提付运费应收' when 'orderreceipt' then '运费回单付应收' when 'ordermonth' then '运费月结应收'  when 'orderds' then '应付代收货款'  when 'pickxf' then '提货/签收应收(现付)' when 'pickqf' then '提货/签收应收(久付)' when 'jhxf' then '应付接货费(现付)' when 'jhqf' then '应付接货费(欠付)' when 'stowagexf' then '应付配载发车费(现付)' when 'stowageqf' then '应付配载发车费(欠付)' when 'deliverxf' then '应付派送费(现付)' when 'deliverqf' then '应付派送费(欠付)' when 'zzysshfxf' then '应付中转送货费(现付)' when 'zzysshfqf' then '应付中转送货费(欠付)' when 'zcorp' then '期初应付' when 'zzysxf' then '中转应付(现付)' when 'zzysqf' then '中转应付(欠付)'  when 'dstonetwork' then '应收到货网点代收货款' when 'dstofromnetwork' then '应付发货网点代收货款' when 'picktofromnetwork' then '应付发货网点提付费' when 'picktonetwork' then '应收到货网点提付费' when 'income' then '其他收入/费用支出' when 'oil' then '加油费' when 'repair' then '车辆维修保养费' when 'ycorp' then '期初应付' when 'ywmoney' then '应付业务费' else ''end) as sort_name,a.finance_money as financemoney from p_finance a where  1=1 {1} and a.finance_state='2' and a.finance_billtime between '{2}' and '{3}' order by a.finance_id desc", "", sql2, this.txtbegintime.Value.ToString("yyyy-MM-dd"), this.txtendtime.Value.ToString("yyyy-MM-dd"));
            }
            else
            {
                sql2 = " and a.finance_network='" + mainnetwork + "'";
                // With no direction filter, the sign of direction "2" rows is flipped as text: 50
                // becomes '-50', while -30 becomes '--30', which the REPLACE then turns into '30'.
                strsql = string.Format("select a.*,(select bank_name from p_bank where bank_id=a.finance_billbank) as bank_name,(case a.finance_anction when '2' then REPLACE(CAST('-'+ a.finance_money AS varchar(50)), '--', '')  else a.finance_money end) as financemoney,(case a.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '运费现付应收' when 'orderpick' then '提付运费应收' when 'orderreceipt' then '运费回单付应收' when 'ordermonth' then '运费月结应收'  when 'orderds' then '应付代收货款'  when 'pickxf' then '提货/签收应收(现付)' when 'pickqf' then '提货/签收应收(久付)' when 'jhxf' then '应付接货费(现付)' when 'jhqf' then '应付接货费(欠付)' when 'stowagexf' then '应付配载发车费(现付)' when 'stowageqf' then '应付配载发车费(欠付)' when 'deliverxf' then '应付派送费(现付)' when 'deliverqf' then '应付派送费(欠付)' when 'zzysshfxf' then '应付中转送货费(现付)' when 'zzysshfqf' then '应付中转送货费(欠付)' when 'zcorp' then '期初应付' when 'zzysxf' then '中转应付(现付)' when 'zzysqf' then '中转应付(欠付)' when 'dstonetwork' then '应收到货网点代收货款' when 'dstofromnetwork' then '应付发货网点代收货款' when 'picktofromnetwork' then '应付发货网点提付费' when 'picktonetwork' then '应收到货网点提付费' when 'income' then '其他收入/费用支出' when 'oil' then '加油费' when 'repair' then '车辆维修保养费'  when 'ycorp' then '期初应付' when 'ywmoney' then '应付业务费' else ''end) as sort_name from p_finance a where  1=1 {1} and a.finance_state='2'  and a.finance_billtime between '{2}' and '{3}' order by a.finance_id desc", "", sql2, this.txtbegintime.Value.ToString("yyyy-MM-dd"), this.txtendtime.Value.ToString("yyyy-MM-dd"));
            }
            dt = con.getDT(strsql);
            bindingSource1.DataSource = dt;
            dv_grid.DataSource = dt;
            //显示合计行,指定列合计
            dv_grid.SummaryColumns = new string[] { "financemoney" };
            dv_grid.SummaryRowVisible = true;
        }
        #endregion
        #endregion

        #region =======导出=========


        #region ----导出Excel
        private void lb_export_Click(object sender, EventArgs e)
        {
            //dv_grid：要导出的DataGriView的名称
            Export.ExportTOExcel("现金日记表", dv_grid);
        }
        #endregion
        #endregion

        #region ====打印========

        #region ----打印
        private void lb_print_Click(object sender, EventArgs e)
        {
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                // Printing stops here when no printers are installed, before any preview is built.
                MessageBox.Show("没有找到打印机!");
                return;
            }
            /*实例化DGVPrinter的对象*/
            DGVPrinter printer = new DGVPrinter();            
            //设置标题
            printer.Title = "现金日记账表";             
            //设置副标题
            printer.SubTitle = "";            
            //设置副标题格式
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;            
            //显示页码
            printer.PageNumbers = true;            
            //显示总页数
            printer.ShowTotalPageNumber = true;            
            printer.PageNumberInHeader = false;
            // Column widths are scaled to fit the page width.
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            // Opens a print preview of the grid as currently bound and filtered.
            printer.PrintPreviewDataGridView(dv_grid);
        }
        #endregion

        #region ----搜索
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();//绑定数据
        }
        #endregion

        #region ----时间绑定
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A missing selection falls back to "1", which is today.
            string ddltimevalue = (this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue).ToString();
            DateTime now = DateTime.Now; // 当前时间  
            switch (ddltimevalue)
            {
                case "1":
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    // The "d" format gives the DayOfWeek number with Sunday as 0; it is changed to
                    // 7 so the week runs Monday to Sunday. On a Wednesday (3), the start is now
                    // minus 2 days.
                    int dayOfWeek = Convert.ToInt32(now.DayOfWeek.ToString("d"));
                    if (dayOfWeek == 0)
                    {
                        dayOfWeek = 7;
                    }
                    // The start keeps the current time of day, but only its date part reaches the
                    // query.
                    txtbegintime.Value = now.AddDays(1 - dayOfWeek); // 本周周一  
                    txtendtime.Value = txtbegintime.Value.AddDays(6);   //本周周日
                    break;
                case "4":
                    // Last week runs Monday to Sunday, the seven days before this week's Monday.
                    txtbegintime.Value = now.AddDays(-((Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7) - 7); // 上周周一  
                    txtendtime.Value = txtbegintime.Value.AddDays(6);   //上周周日
                    break;
                case "5":
                    // On March 15, this goes back 14 days to March 1; the end becomes April 1
                    // minus one day, which is March 31.
                    txtbegintime.Value = now.AddDays(1 - now.Day); // 本月月初   
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1); // 本月月末   
                    break;
                case "6":
                    // Parsing the "yyyy-MM-01" string gives the first day of this month. One month
                    // back is the start of last month, and one day back is the end of last month.
                    txtbegintime.Value = DateTime.Parse(now.ToString("yyyy-MM-01")).AddMonths(-1); // 上月月初   
                    txtendtime.Value = DateTime.Parse(now.ToString("yyyy-MM-01")).AddDays(-1); // 上月月末 
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(now.Year, 1, 1);
                    txtendtime.Value = new DateTime(now.Year, 12, 31);
                    break;
                case "8":
                    txtbegintime.Value = DateTime.Parse(now.ToString("yyyy-01-01")).AddYears(-1); // 上年年初  
                    txtendtime.Value = DateTime.Parse(now.ToString("yyyy-01-01")).AddDays(-1); // 上年年末   
                    break;
                case "9":
                    // "All" is shown as a range from 1900-01-01 to today.
                    txtbegintime.Value = DateTime.Parse(now.ToString("1900-01-01")); // 所有日期   
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Every period choice reloads the grid, so picking a period acts as a search.
            BindData();//绑定数据
        }
        #endregion == ==


        #region ---（动态加载）
        //滚动表格时，在末尾补一个空行
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            //所有行都已显示或没有数据时不加载
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
            {
                // Nothing is added when every row already fits on screen or the grid is empty.
                return;
            }
            //判断是否是最后一行有数据
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                //增加一行数据
                bindingSource1.AddNew();
            }
        }

        //表格大小改变
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            //所有行都已显示时
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                //当最后一行是新加进的空行时,实现动态清除空行
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    //删除最后一行
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }
            }
        }
        #endregion

        #endregion

        #region 收支方向绑定
        private void ddlsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The direction choice is read inside BindData, so a reload is all that is needed
            // here.
            BindData();//绑定数据
        }
        #endregion
        //快捷键
        private void DaybookcashFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form even when a child control has
            // focus; they match the (I) and (P) markers on the menu items.
            if (e.Control && e.KeyCode == Keys.I)
            {
                // The handlers ignore their arguments, so passing null is enough.
                lb_export_Click(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Click(null, null);
                return;
            }
        }
    }
}
