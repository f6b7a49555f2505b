using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;
using System.Data.SqlClient;
using ComponentFactory;
using System.Drawing.Printing;
namespace NORRORIO
{
    public partial class DStock_listFrm : Form
    {
        #region 全局变量
       private string strsql = "";
       /// <summary>
       /// sql2 holds the delivery-method filter and sql3 the keyword filter; BindData reassigns
       /// both on every call before appending them to the query.
       /// </summary>
       public string sql2 = "";
       public string sql3 = "";
       public string sql4 = "";
       public string sql5 = "";
       /// <summary>
       /// Overwritten with Login.Mainnetwork on each BindData call.
       /// </summary>
       public string snetwork = "0";
       public string ssort = "0";
       public string sstate = "0";
       public string skey = "";
        /// <summary>
        /// Shared by BindData and getColumnsText; each query string goes through getDT, which hands
        /// back a DataTable.
        /// </summary>
        NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();
        #endregion
        #region 程序加载
        public DStock_listFrm()
        {
            InitializeComponent();
            // Without this, binding the DataTable would add a grid column for every field of a.*
            // and each computed field. With it, the grid shows only the designer's hidden
            // chitty_id column plus the columns that getColumnsText adds.
            dv_grid.AutoGenerateColumns = false;
        }

        private void DStock_listFrm_Load(object sender, EventArgs e)
        {
            // The drop-downs must be bound before BindData reads ddlsort. If an earlier event
            // reaches BindData first, an unbound ddlsort falls back to "0".
            Bindtime();

            Bindsort();

            BindData();
            // getColumnsText keeps column 0 (chitty_id) and removes the rest, so this hides the
            // one column it does not rebuild.
            dv_grid.Columns[0].Visible = false;
        }
        #endregion
        /// <summary>
        /// Each Value "1" to "9" must match a case string in ddltime_SelectedIndexChanged. Text is
        /// what the list displays.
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
        /// BindData reads the Value as sorttype. "1" adds chitty_shsm='0', "2" adds
        /// chitty_shsm='2', and "0" adds no filter.
        /// </summary>
        private void Bindsort()
        {
            List<ListItem> list = new List<ListItem>();
            list.Add(new ListItem("0", "不限"));
            list.Add(new ListItem("1", "客户自提"));
            list.Add(new ListItem("2", "派送"));
            this.ddlsort.DisplayMember = "Text";
            this.ddlsort.ValueMember = "Value";
            this.ddlsort.DataSource = list;

        }
        #region 绑定数据
        private void BindData()
        {
            // Cleared while getColumnsText removes and re-adds columns. It is restored once
            // pro_amount, pro_weight and pro_buck exist again.
            dv_grid.SummaryColumns = new string[] { };
            snetwork = Login.Mainnetwork;
            // SelectedValue is null before Bindsort has run, and that case counts as "0", meaning
            // no delivery-method filter.
            string sorttype = (string)ddlsort.SelectedValue == null ? "0" : ddlsort.SelectedValue.ToString();
   
            skey = txtkey.Text.Trim();
            DataTable dt = new DataTable();

            sql2 = "";
            if (sorttype == "1")//传送方式
            {
                sql2 = " and a.chitty_shsm='0'";

            }
            if (sorttype == "2")//传送方式
            {
                sql2 = " and a.chitty_shsm='2'";

            }
            // A key equal to the designer's initial prompt text counts as empty. The string must
            // stay identical to the one in txtkey and txtkey_Enter.
            if (skey != "" && skey != "输入单号/货号/货品/收货人/电话/备注查询")
            {
                // Doubling single quotes keeps the key inside the SQL string literal; for example
                // a'b becomes a''b.
                string likekey = skey.Replace("'", "''");
                // A row is kept if any one of these matches: chitty_code, chitty_remark, dbo.f_str
                // of the code, chitty_corporder, chitty_mobile2, chitty_tel2, or the corp_name of
                // chitty_corp2.
                sql3 = " and (a.chitty_code like '%" + likekey + "%'  or a.chitty_remark like '%" + likekey + "%' or (select top 1 item_name = dbo.f_str(a.chitty_code))  like '%" + likekey + "%' or a.chitty_corporder like '%" + likekey + "%' or a.chitty_mobile2 like '%" + likekey + "%' or a.chitty_tel2 like '%" + likekey + "%'  or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + likekey + "%')";
            }
            else
            {
                sql3 = "";
            }
            // The left join to p_chittyitem can repeat a chitty once per item, and grouping by
            // every listed a column folds those repeats back to one row. arday counts days since
            // chitty_artime. Each flag equal to 2 maps to one label and anything else to the
            // other. pro_amount, pro_weight and pro_buck sum item values as decimal(18,2), and
            // give an empty string unless the sum is above zero. The dates go in as yyyy-MM-dd
            // text, so any time part on the pickers is dropped. Rows are ordered by chitty_id,
            // highest first.
            string cmdtext = @"select a.*,datediff( day, a.chitty_artime,getdate())as arday,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as area_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where  1=1 " +
sql2 + sql3 + " and a.chitty_arstate='2' and a.chitty_pickstate!='2' and a.chitty_deliverstate!='2' and a.chitty_tonetwork='" + Login.Mainnetwork + "' and a.chitty_artime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
            dt = con.getDT(cmdtext);
            // Binding the same table to bindingSource1 means the blank rows added or removed
            // through it by the Scroll and SizeChanged handlers land in the table the grid shows.
            bindingSource1.DataSource = dt;
            dv_grid.DataSource = dt;
            // Runs after binding, so the rebuilt columns pick up their data from the new table.
            getColumnsText();
            dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck" };
            dv_grid.SummaryRowVisible = true;
        }
        #endregion

        #region 导出Excel

        private void lb_export_Clicked(object sender, EventArgs e)
        {

            Export.ExportTOExcel("到货库存表",dv_grid);
        }
        #endregion
        #region 打印
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // With no printer installed, the user sees a message and no DGVPrinter is built.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
        {
            MessageBox.Show("没找到打印机!");
            return;
        }
        DGVPrinter printer = new DGVPrinter();
        printer.Title = "到货库存表";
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
        printer.PrintPreviewDataGridView(dv_grid);
        }
        #endregion
        #region 搜索
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 右键菜单
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion

        #region 右键菜单事件
        /// <summary>
        /// The index checks pass only for data cells, because header clicks give a row or column
        /// index of -1. A right-click then selects just that row and makes the clicked cell
        /// current, so a menu action applies to that row.
        /// </summary>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右键菜单弹出时选中当前行
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        #endregion
        #region 下拉菜单事件
        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
        #region 下拉菜单事件
        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
        #region 下拉菜单事件
        private void ddlsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
        #region 关键词
        /// <summary>
        /// Clears the prompt text on first focus. Text the user has typed is left alone.
        /// </summary>
        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入单号/货号/货品/收货人/电话/备注查询")
            {
                txtkey.Clear();
            }
        }
        #endregion

        #region grid滚动事件
        /// <summary>
        /// Column 0 is chitty_id. A freshly added row holds DBNull, whose ToString is "", so a
        /// blank last row stops any further row from being added. The method returns early on an
        /// empty grid or when every row already fits.
        /// </summary>
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            //当前页未显示完，则不自动添加空行
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount
                || dv_grid.Rows.Count == 0)
            {
                return;
            }
            //当前页面已显示完 且 最后一行有数据 则自动添加一行
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();
            }
        }
        #endregion
        #region grid大小变动事件
        /// <summary>
        /// Removes a trailing blank row once a resize lets every row fit. RemoveAt uses the grid's
        /// last row index as the binding-list index; this holds because AllowUserToAddRows is
        /// false, so the grid has no extra new-row line.
        /// </summary>
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            //所有行都已显示，则删除最后的空行
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                //最后一行为空行则删除
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }
            }
        }
        #endregion
        #region 下拉菜单事件
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection, as happens before Bindtime binds the list, counts as "1" (today).
            string  timetype = (string)ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime dt = DateTime.Now;
            switch (timetype)
            {
                case "1":
                    // Formatting then parsing the date strips the time, giving midnight of today.
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    // DayOfWeek as "d" is 0 for Sunday through 6 for Saturday, and this week
                    // starts on Monday. On a Wednesday (3), -((3 + 6) % 7) = -2 lands on Monday and the end
                    // is Sunday, 6 days later. dt carries the current time, which the query drops.
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // Last week runs Monday to Sunday, the seven days before this week's Monday.
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // AddDays(1 - Day) returns the 1st; on the 17th it adds -16. The end is the
                    // next month's 1st minus one day, for example the 29th for February in a leap
                    // year. Both keep the current time of day, which the query drops.
                    txtbegintime.Value = dt.AddDays(1 - dt.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // Starts at this month's 1st and steps back a month for the begin. The end is
                    // the day before this month's 1st, which is the last day of the previous
                    // month.
                    txtbegintime.Value = DateTime.Parse(dt.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(dt.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    // Begins on January 1 and ends on December 31 of the current year.
                    txtbegintime.Value = new DateTime(dt.Year, 1, 1);
                    txtendtime.Value = new DateTime(dt.Year, 12, 31);
                    break;
                case "8":
                    // Begins on January 1 of the previous year and ends the day before this year's
                    // January 1.
                    txtbegintime.Value = DateTime.Parse(dt.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(dt.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // This format holds no date specifiers, so it yields the fixed text 1900-01-01
                    // whatever dt is. The end is today at midnight.
                    txtbegintime.Value = DateTime.Parse(dt.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // The pickers have no change handler, so a hand-edited range is only queried through
            // this method or the search button.
            BindData();
        }
        #endregion
        /// <summary>
        /// Attached to both DropDownClosed and SelectedIndexChanged of ddlsort, so each of those
        /// events requeries.
        /// </summary>
        private void ddlsort_DropDownClosed(object sender, EventArgs e)
        {
            BindData();
        }
        //列头筛选
        private void cm_coset_Click(object sender, EventArgs e)
        {
            // "dstock" matches the co_sort value that getColumnsText reads. On OK the whole query
            // runs again.
            CosetFrm frm = new CosetFrm("dstock");
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                BindData();
            }
        }

        private void DStock_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form even while a child control has
            // focus.
            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null,null);
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
            }
        }

        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            // Unlike cm_coset_Click, OK here rebuilds only the columns against the already-bound
            // table, without running the query again. Summary columns are cleared and restored
            // just as BindData does.
            CosetFrm frm = new CosetFrm("dstock");
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                dv_grid.SummaryColumns = new string[] { };
                getColumnsText();
                dv_grid.SummaryColumns = new string[] { "pro_amount","pro_weight","pro_buck"};
                dv_grid.SummaryRowVisible = true;
            }
        }
        /// <summary>
        /// Rebuilds the grid's columns from the p_column rows whose co_sort is 'dstock', in co_xh
        /// order.
        /// </summary>
        public void getColumnsText()
        {
            string sSQL = "";
            sSQL = @"select * from p_column where co_sort='dstock' order by co_xh asc";
            DataTable dt = con.getDT(sSQL);
            int dtCols = dv_grid.Columns.Count;
            // Removes the last column Count-1 times and keeps column 0; with 5 columns, i runs 5,
            // 4, 3, 2, which makes 4 removals.
            for (int i = dtCols; i > 1; i--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            for (int i = 0; i < dt.Rows.Count ; i++)
            {
                // int.Parse throws if co_weight or co_yes holds text that is not an integer.
                NORRORIO.API.DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, System.Drawing.Color.Empty);
            }
            // pro_weight must be among the configured columns, because the name indexer returns
            // null otherwise. Its header gets Login.Mainunit appended in parentheses.
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }
        
    }
}
