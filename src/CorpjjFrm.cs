/*
 * Lists the waybills in p_chitty sent from the logged-in network within a date range, optionally
 * narrowed by a keyword, as a customer statement grid with a summary row. On load the dates are
 * set to the current month, the period list is filled, and BindData runs. BindData joins three SQL
 * pieces (select list, keyword filter, state/network/date filter with grouping), runs them through
 * con, binds the resulting DataTable and rebuilds the grid columns from p_column via
 * getColumnsText. The period list, the search button and the column-settings dialogs all run
 * BindData or getColumnsText again, while export and print work on the grid as currently shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class CorpjjFrm : Form
    {
        /// <summary>
        /// Holds the full query last built by BindData: strsql1 + sql2 + strsql2.
        /// </summary>
        private string strsql = "";//SQL语句
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        public string skey = "";//关键字
        private Point startPosition;
        API.DataBaseConn con = new API.DataBaseConn();
        string strsql1;
        string strsql2;
        private string yess;
        /// <summary>
        /// Turning off AutoGenerateColumns means the grid shows only the designer's hidden
        /// chitty_id column plus the columns getColumnsText adds from p_column.
        /// </summary>
        public CorpjjFrm()
        {
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
        }

        private void CorpjjFrm_Load(object sender, EventArgs e)
        {
            // Both values go through a yyyy-MM-dd string so they carry no time of day; the end
            // date is the last day of this month, e.g. on the 17th of a 31-day month, AddMonths(1)
            // gives the 17th of next month and subtracting 17 days gives the 31st.
            txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
            txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.Day).ToString("yyyy-MM-dd"));
            Bindtime();
            BindData();
            // Column 0 is chitty_id; it stays hidden after getColumnsText keeps it as the only
            // column it does not rebuild.
            dv_grid.Columns[0].Visible = false;
        }
        private void Bindtime()
        {
            // The values "1" to "9" must match the case labels in ddltime_SelectedIndexChanged.
            List<API.ListItem> list = new List<API.ListItem>();
            list.Add(new API.ListItem("1", "显示当天"));
            list.Add(new API.ListItem("2", "显示昨日"));
            list.Add(new API.ListItem("3", "显示本周"));
            list.Add(new API.ListItem("4", "显示上周"));
            list.Add(new API.ListItem("5", "显示本月"));
            list.Add(new API.ListItem("6", "显示上月"));
            list.Add(new API.ListItem("7", "显示本年"));
            list.Add(new API.ListItem("8", "显示去年"));
            list.Add(new API.ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = list;
        }
        private void BindData()
        {
            // The summary list is emptied before the data and columns are replaced and set again
            // at the end, so the summary row never names columns that getColumnsText is removing.
            dv_grid.SummaryColumns = new string[0];
            snetwork = Login.Mainnetwork;
            skey = txtkey.Text.Trim();
            DataTable dt = new DataTable();

            // The placeholder text put in txtkey by the designer counts as no keyword; it must
            // stay identical to the string in txtkey_Enter and the designer.
            if (skey != "" && skey != "输入单号/发货人/收货人/货号/货品/备注查询")
            {
                // Doubling each single quote keeps a quote typed in the keyword inside the SQL
                // string literal, e.g. O'Neil becomes O''Neil.
                string safeKey = skey.Replace("'", "''");
                // The keyword is matched against the waybill code, customer order number, the item
                // text returned by dbo.f_str, the remark, and the sender and receiver company
                // names looked up in p_corp.
                sql2 = " and (a.chitty_code like '%" + safeKey + "%'  or a.chitty_corporder like '%" + safeKey + "%' or dbo.f_str(a.chitty_code) like '%" + safeKey + "%' or a.chitty_remark like '%" + safeKey + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp) like '%" + safeKey + "%'  or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + safeKey + "%')";
            }
            else
            {
                sql2 = "";
            }
            // Flag columns show 是 when the value is 2 and 否 otherwise; pro_amount, pro_weight and
            // pro_buck sum the item rows as decimal(18,2) and show an empty string unless the sum
            // is above zero. The trailing "where 1=1" lets every filter piece start with "and".
            strsql1 = @"select a.*" +
" " +
",(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name" +
",(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name" +
",(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name" +
",(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name" +
",(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name" +
",(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name" +
",(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name" +
",(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name" +
",(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name" +
",(select staff_name from p_staff where staff_id=a.chitty_man)as man_name" +
",(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name" +
",(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2" +
",(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name" +
",(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name" +
",(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack" +
",(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount" +
",(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight" +
",(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck " +
"  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty where  1=1 ";
            // Only waybills whose stowage state or zzys state is '2' are kept. The left join to
            // p_chittyitem yields one row per item, so the group by over the waybill columns folds
            // them back to one row per waybill, newest chitty_id first.
            strsql2 = " and (a.chitty_stowagestate='2' or a.chitty_zzysstate='2') " +
"and a.chitty_fromnetwork='" + Login.Mainnetwork + "' and a.chitty_time between '" + (txtbegintime.Value.ToString("yyyy-MM-dd"))
+ "' and '" + (txtendtime.Value.ToString("yyyy-MM-dd"))
+ "' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
            // sql2 must sit between the where clause and strsql2, because strsql2 already contains
            // the group by and order by.
            strsql = strsql1 + sql2 + strsql2;
            dt = con.getDT(strsql);
            bindingSource1.DataSource = dt;
            // bindingSource1 and the grid are given the same DataTable; the scroll and resize
            // handlers add and remove rows through bindingSource1.
            dv_grid.DataSource = dt;
            // Columns are rebuilt after binding; with AutoGenerateColumns off, each added column
            // picks its values by the data property name taken from co_dataname.
            getColumnsText();
            // These names are the money and quantity columns totalled in the summary row.
            dv_grid.SummaryColumns = new string[]{"pro_amount", "pro_weight", "pro_buck", "chitty_transportmoney" , "chitty_pickupmoney","chitty_delivermoney","chitty_othermoney","chitty_insure"
, "chitty_insuremoney"
,"chitty_money","chitty_repaymoney","chitty_pickmoney","chitty_receiptmoney","chitty_monthmoney"
, "chitty_dsmoney"
, "chitty_dssxfmoney"};
            dv_grid.SummaryRowVisible = true;
        }

       

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ssj;//时间带回变量

            // With nothing selected the period falls back to "1", today.
            if (ddltime.SelectedValue == null)
            { ssj = "1"; }
            else { ssj = ddltime.SelectedValue.ToString(); }
            DateTime time = DateTime.Now;
            switch (ssj)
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
                    // DayOfWeek formatted with "d" is 0 for Sunday through 6 for Saturday, so (d +
                    // 6) % 7 is the number of days since Monday: Wednesday gives 2 days back,
                    // Sunday gives 6. Unlike cases 1 and 2, this keeps the current clock time, but
                    // the query uses only the date part.
                    txtbegintime.Value = time.AddDays(-((Convert.ToInt32(time.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // Last week runs Monday to Sunday, the seven days before this week's Monday.
                    txtbegintime.Value = time.AddDays(-((Convert.ToInt32(time.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Subtracting Day - 1 days lands on the 1st; one month later minus one day is
                    // the last day, e.g. the 30th for a 30-day month.
                    txtbegintime.Value = time.AddDays(1 - time.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // Both dates start from the 1st of this month: one month back is the first day
                    // of last month, one day back is its last day.
                    txtbegintime.Value = DateTime.Parse(time.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(time.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(time.Year, 1, 1);
                    txtendtime.Value = new DateTime(time.Year, 12, 31);
                    break;
                case "8":
                    // Last year runs from 1 January of the previous year to the day before 1
                    // January of this year.
                    txtbegintime.Value = DateTime.Parse(time.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(time.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // The format string has no date specifiers, so it yields the fixed text
                    // 1900-01-01 whatever the current date.
                    txtbegintime.Value = DateTime.Parse(time.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Every period choice requeries immediately, so the search button is only needed after
            // editing the keyword or dates by hand.
            BindData();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入单号/发货人/收货人/货号/货品/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Nothing is done when every row already fits on screen or the grid is empty.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
            {
                return;
            }
            else
            {
                // A non-empty first cell in the last row means no blank filler row exists yet, so
                // one is appended through bindingSource1, which holds the same DataTable as the
                // grid.
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                {
                    bindingSource1.AddNew();    //增加新行
                }
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // When all rows fit again, a trailing row with an empty first cell is the filler row
            // added on scroll and is removed.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)//显示总行数等于整个列表行数时          
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                else
                {
                    if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    {
                        bindingSource1.RemoveAt(dv_grid.Rows.Count - 1); //删除新行
                    }
                }
            }
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            // The export works on dv_grid's columns and rows as displayed, not on the SQL result.
            API.Export.ExportTOExcel("客户对账单", dv_grid);
        }
        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Printing stops with a message when the system reports no installed printers.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)//是否找到打印机  
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            else
            {
                API.DGVPrinter printer = new API.DGVPrinter();
                printer.Title = "客户对账单";
                printer.SubTitle = "";
                printer.SubTitleFormatFlags = (System.Drawing.StringFormatFlags.LineLimit |
                    System.Drawing.StringFormatFlags.NoClip);
                printer.PageNumbers = true;
                printer.ShowTotalPageNumber = true;
                printer.PageNumberInHeader = false;
                // Column widths are scaled to fit the page; page numbers print in the footer as "n
                // / total".
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
                printer.Footer = "";
                printer.FooterSpacing = 15;
                printer.PageSeparator = " / ";
                printer.PageText = "";
                printer.PrintPreviewDataGridView(dv_grid);
            }
        }

        private void cm_coset_Click(object sender, EventArgs e)
        {
            CosetFrm cf = new CosetFrm("corpjj");
            DialogResult dr = cf.ShowDialog();
            // Only an OK result requeries; the dialog is keyed by "corpjj", the same co_sort value
            // getColumnsText reads.
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void CorpjjFrm_KeyDown(object sender, KeyEventArgs e)
        {
           if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_LinkClicked(null, null);
            }
        }

        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            // Unlike cm_coset_Click, this keeps the loaded data and only rebuilds the columns and
            // summary row.
            CosetFrm cf = new CosetFrm("corpjj");
            DialogResult dr = cf.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The summary list is emptied before columns are removed and restored afterwards,
                // as in BindData.
                dv_grid.SummaryColumns = new string[0];
                getColumnsText();
                dv_grid.SummaryColumns = new string[]{"pro_amount", "pro_weight", "pro_buck", "chitty_transportmoney" , "chitty_pickupmoney","chitty_delivermoney","chitty_othermoney","chitty_insure"
, "chitty_insuremoney"
,"chitty_money","chitty_repaymoney","chitty_pickmoney","chitty_receiptmoney","chitty_monthmoney"
, "chitty_dsmoney"
, "chitty_dssxfmoney"};
                dv_grid.SummaryRowVisible = true;
            }
        }
        /// <summary>
        /// Rebuilds every grid column after the first from the p_column rows for 'corpjj', in co_xh
        /// order.
        /// </summary>
        public void getColumnsText()
        {
            string sql = "";
            sql = "select * from p_column where co_sort='corpjj' order by co_xh asc";
            DataTable dt = con.getDT(sql);
            int i = dv_grid.Rows.Count;
            // Removes the last column Count - 1 times, leaving only chitty_id; with 5 columns j
            // runs 5, 4, 3, 2, four removals.
            for (int j = dv_grid.Columns.Count; j > 1; j--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                // co_dataname serves as both column name and data property and co_name as header;
                // co_weight and co_yes are parsed with int.Parse, which throws if either is blank
                // or not a number.
                API.DataGridViewSummary.InitDgvTextBoxColumn(dv_grid,
                    DataGridViewContentAlignment.MiddleCenter,
                   dt.Rows[k]["co_dataname"].ToString(),
                   dt.Rows[k]["co_name"].ToString(),
                   dt.Rows[k]["co_dataname"].ToString(),
                   "",
                   100,
                   int.Parse(dt.Rows[k]["co_weight"].ToString()),
                   true,
                   int.Parse(dt.Rows[k]["co_yes"].ToString()),
                   false,
                   Color.Empty);
            }
        }
    }
}
