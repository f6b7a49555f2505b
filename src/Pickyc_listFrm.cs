using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;

namespace NORRORIO
{
    public partial class Pickyc_listFrm : Form
    {
        /// <summary>
        /// Text of the last grid query, rebuilt on every BindData call.
        /// </summary>
        string strsql = "";
        public string sql2 = "";
        /// <summary>
        /// Keyword filter fragment appended to the WHERE clause; BindData resets it to empty when
        /// no real keyword is entered.
        /// </summary>
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        public string skey = "";
        /// <summary>
        /// Shared helper through which both BindData and getColumnsText run their queries.
        /// </summary>
        DataBaseConn con = new DataBaseConn();

        Point startPosition;   //记录鼠标起始点

        public Pickyc_listFrm()
        {
            InitializeComponent();
            // With auto generation off, binding a table of a.* plus derived fields adds no column
            // per field; the only columns are the designer's first one and those built by
            // getColumnsText.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Pickyc_listFrm_Load(object sender, EventArgs e)
        {
            // The dropdown is filled first, so if setting its DataSource raises
            // SelectedIndexChanged, the date pickers already hold the chosen period when this bind
            // runs.
            Bindtime();
            BindData();
        }

        //初始化------------------------------------------------------------
        private void Bindtime()
        {
            // The Value strings "1" to "9" are the keys the switch in ddltime_SelectedIndexChanged
            // matches on; "1" (today) is first, so it is the initial selection.
            List<ListItem> orlist = new List<ListItem>();
            orlist.Add(new ListItem("1", "显示当天"));
            orlist.Add(new ListItem("2", "显示昨日"));
            orlist.Add(new ListItem("3", "显示本周"));
            orlist.Add(new ListItem("4", "显示上周"));
            orlist.Add(new ListItem("5", "显示本月"));
            orlist.Add(new ListItem("6", "显示上月"));
            orlist.Add(new ListItem("7", "显示本年"));
            orlist.Add(new ListItem("8", "显示去年"));
            orlist.Add(new ListItem("9", "显示所有")); 
            
            // Display and value members are set before DataSource, so SelectedValue yields the
            // Value string and not the ListItem object.
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = orlist;
        }

        //绑定运单数据---------------------------------------------------------------------------
        private void BindData()
        {


            // Summary columns are emptied before getColumnsText removes and re-adds grid columns,
            // so the summary settings name no column during the rebuild.
            dv_grid.SummaryColumns = new string[]{
};
            skey = txtkey.Text.Trim();
            DataTable bindadt = new DataTable();
            // The placeholder hint text counts as no keyword, so the filter is dropped.
            if (skey != "" && skey != "输入单号/货号/收货人/电话查询")
            {
                // Doubling single quotes keeps the keyword inside the SQL string literal: ab'c
                // becomes ab''c.
                string keyword = skey.Replace("'", "''");
                // A substring match on the code, corporder, phone or mobile fields, or on the
                // p_corp name looked up from chitty_corp2.
                sql3 = " and (a.chitty_code like '%" + keyword + "%' or a.chitty_corporder like '%" + keyword + "%'  or a.chitty_tel like '%" + keyword + "%' or a.chitty_mobile like '%" + keyword + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + keyword + "%')";
            }
            else
                sql3 = "";

            // Flag columns map 2 to yes and anything else to no; billsort maps 1 to 4 to payment
            // types and anything else to other; arday is whole days from chitty_artime to now. The
            // pro_amount, pro_weight and pro_buck columns sum the matching p_chittyitem rows as
            // decimals and show the sum as text, or an empty string when it is not above zero:
            // items of 3 and 2 give "5.00", and no items give a NULL sum and so ''. The left join
            // repeats a record per item, and grouping on a's columns folds those back to one row.
            strsql = "select a.*,datediff( day, a.chitty_artime,getdate())as arday,(Case a.chitty_arsmsstate When 2 Then '已通知'  Else '未通知' End )AS arsms_name,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck " +
    "                              from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty " +
    "                              where a.chitty_ycstate='2'  and a.chitty_tonetwork='" + Login.Mainnetwork + "'  " + sql3 + " and a.chitty_picktime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'" +
    "                              group   by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode " +
   " order by a.chitty_id desc";
            // The bound table replaces the previous data source; all filtering happened in SQL.
            bindadt = con.getDT(strsql);
            dv_grid.DataSource = bindadt;
            // Columns are rebuilt after the data source is set; each new column binds by its
            // co_dataname to a field of this result.
            getColumnsText();
            // These names must match columns built from p_column, because the summary row totals
            // the grid columns with these names.
            dv_grid.SummaryColumns = new string[]{
"pro_amount","pro_weight","pro_buck","chitty_pickmoney","chitty_dsmoney","chitty_bgfmoney"
};
            dv_grid.SummaryRowVisible = true;
        }

        //导出
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports the grid under the same title the print preview uses.
            Export.ExportTOExcel("提货签收异常表", this.dv_grid);
        }

        //打印
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // With no installed printer the preview is not opened at all.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }

            DGVPrinter printer = new DGVPrinter();

            printer.Title = "提货签收异常表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            // Scales column widths to fit the page width.
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            // Opens a preview of the grid as displayed, including the current column set.
            printer.PrintPreviewDataGridView(dv_grid);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Records the cursor in screen coordinates, not relative to the grid, at the moment
            // the context menu opens.
            this.startPosition = Cursor.Position;
        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click selects the clicked row so the context menu refers to it; the header
            // row (index -1) is ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                // A click on the row header gives column -1, so only the row is selected and the
                // current cell stays.
                if (e.ColumnIndex >= 0)
                    dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Only the hint text is cleared on focus; a real keyword is left as typed.
            if (txtkey.Text == "输入单号/货号/收货人/电话查询")
            {
                txtkey.Clear();
            }
        }


        /// <summary>
        /// BindData reads only the keyword box and the date pickers, so this reruns the query with
        /// those values.
        /// </summary>
        private void rbbd_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)//分页时datagridview内容不足一页，比较此页行数和总记录行数总不相等
                return;
            // A blank row is added through bindingSource1 only when the last row's first cell is
            // not already empty, so repeated scrolling adds one filler row and no more.
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")//判断当前记录的第一项值不为空
                bindingSource1.AddNew();//添加一个空行，具体可以看MSDN
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // Reverses the scroll handler: once every row fits in view, a trailing blank row is
            // removed.
            if ((dv_grid.DisplayedRowCount(false) == dv_grid.RowCount))
            {
                if (dv_grid.Rows.Count == 0)
                    return;
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
            }
        }


        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected the period falls back to "1", today.
            String selval = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();

            DateTime dt = DateTime.Now;
            switch (selval)
            {
                case "1":
                    {
                        // Formatting to a date string and parsing it back drops the time, leaving
                        // midnight.
                        txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                        txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                        break;
                    }
                case "2":
                    {
                        txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                        txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                        break;
                    }
                case "3":
                    {
                        // DayOfWeek as a number runs from Sunday 0 to Saturday 6, so (d + 6) % 7
                        // is the number of days since Monday: Wednesday 3 steps back 2, Sunday 0
                        // steps back 6. The start keeps the current time of day.
                        txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7));
                        txtendtime.Value = txtbegintime.Value.AddDays(6);
                        break;
                    }
                case "4":
                    {
                        // The same Monday moved back 7 more days, giving the previous Monday to
                        // Sunday.
                        txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                        txtendtime.Value = txtbegintime.Value.AddDays(6);
                        break;
                    }
                case "5":
                    {
                        // Stepping back Day - 1 days lands on the 1st (day 15 steps back 14);
                        // adding a month and subtracting a day gives the month's last day.
                        txtbegintime.Value = dt.AddDays(1 - dt.Day);
                        txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                        break;
                    }
                case "6":
                    {
                        // Both ends start from the 1st of this month: one month earlier is the
                        // start, one day earlier is the last day of last month.
                        txtbegintime.Value = DateTime.Parse(dt.ToString("yyyy-MM-01")).AddMonths(-1);
                        txtendtime.Value = DateTime.Parse(dt.ToString("yyyy-MM-01")).AddDays(-1);
                        break;
                    }
                case "7":
                    {
                        txtbegintime.Value = new DateTime(dt.Year, 1, 1);
                        txtendtime.Value = new DateTime(dt.Year, 12, 31);
                        break;
                    }
                case "8":
                    {
                        // January 1st of this year, moved back a year for the start and back one
                        // day for the end, gives last year's full range.
                        txtbegintime.Value = DateTime.Parse(dt.ToString("yyyy-01-01")).AddYears(-1);
                        txtendtime.Value = DateTime.Parse(dt.ToString("yyyy-01-01")).AddDays(-1);
                        break;

                    }
                case "9":
                    {
                        // The format has no date specifiers, so it produces the fixed date
                        // 1900-01-01 whatever dt is.
                        txtbegintime.Value = DateTime.Parse(dt.ToString("1900-01-01"));
                        txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                        break;
                    }
            }
            // Binds once, after both pickers are set, so no query runs on a half-updated range.
            BindData();
        }

        private void cm_coset_Click(object sender, EventArgs e)
        {
            // "pickyc" is the same co_sort key getColumnsText reads, so the dialog edits this
            // grid's column list; on OK the data is loaded again.
            CosetFrm sc = new CosetFrm("pickyc");
            DialogResult result = sc.ShowDialog();
            if (result == DialogResult.OK)
            {
                BindData();
            }
        }

        private void Pickyc_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // The handlers are called directly with null sender and args, which neither of them
            // reads.
            if (e.Control && e.KeyCode == Keys.I)
            {
                this.lb_export_Clicked(null, null);
                return;
            }

            if (e.Control && e.KeyCode == Keys.P)
            {
                this.lb_print_Clicked(null, null);
                return;
            }
        }

        /// <summary>
        /// Unlike cm_coset_Click, this only rebuilds the columns and summary row over the data
        /// already bound, without running the query again.
        /// </summary>
        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            CosetFrm sc = new CosetFrm("pickyc");
            DialogResult result = sc.ShowDialog();
            if (result == DialogResult.OK)
            {
                dv_grid.SummaryColumns = new string[]{

};
                getColumnsText();
                dv_grid.SummaryColumns = new string[]{
"pro_amount","pro_weight","pro_buck","chitty_pickmoney","chitty_dsmoney","chitty_bgfmoney"
};
                dv_grid.SummaryRowVisible = true;
            }
        }

        //动态加载datagridview 列头
        public void getColumnsText()
        {
            string sql = "";
            // co_xh sets the order in which columns are added and so their display order.
            sql = "select * from p_column where co_sort='pickyc' order by co_xh asc";
            DataTable temptb = con.getDT(sql);
            // Removes columns from the end until only the first one remains: 5 columns lose 4. The
            // loop variable only counts removals.
            for (int i = dv_grid.Columns.Count; i > 1; i--)
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);

            //动态添加到数据表格
            for (int i = 0; i < temptb.Rows.Count; i++)
            {
                // Each p_column row adds one text column named and bound by co_dataname with
                // header co_name; co_weight and co_yes must be integer text, or int.Parse throws
                // and the rebuild stops partway.
                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, temptb.Rows[i]["co_dataname"].ToString(), temptb.Rows[i]["co_name"].ToString(), temptb.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(temptb.Rows[i]["co_weight"].ToString()), true, int.Parse(temptb.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }

            // Requires a pro_weight row in p_column; without one the indexer finds no column and
            // setting HeaderText fails. The header shows the unit from Login.Mainunit.
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";

        }
    }
}
