/*
 * Lists the p_chitty waybills of the logged-in network that have chitty_qhd and
 * chitty_receiptysstate both '2', and lets the user switch one row's chitty_receiptfcstate between
 * '1' and '2'. The list is filtered by the two radio buttons, a keyword and a date range on
 * chitty_receiptystime. BindData builds and runs the query, rebuilds the grid columns from
 * p_column through getColumnsText, restores the summary row, then calls dv_grid_CellClick so the
 * toggle caption matches the current row. The radio buttons, the range list, the search button and
 * the context-menu column settings (on OK) all end in BindData. lb_fc_LinkClicked picks confirm or
 * cancel from the caption dv_grid_CellClick last set, writes the change, then queries again.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORRORIO.API;
using System.Data;
using System.Drawing.Printing;
using NORRORIO.Properties;
using ComponentFactory.Krypton.Toolkit; 
#endregion

namespace NORRORIO
{
    public partial class Receiptfc_listFrm : Form
    {
        #region Form局部变量及绑定数据集

        /// <summary>
        /// Last list query built by BindData, kept so it can be inspected after the call.
        /// </summary>
        private string strsql = "";

        /// <summary>
        /// sql2 and sql3 are reused: BindData stores its state and keyword filter fragments in
        /// them, and lb_fc_LinkClicked stores update statements in them. BindData reassigns both
        /// before each use, so the update text never leaks into a query.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        /// <summary>
        /// snetwork and skey are refreshed by every BindData call, from Login.Mainnetwork and the
        /// trimmed keyword box.
        /// </summary>
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        public string skey = "";
        /// <summary>
        /// State of the current row, read from the hidden state column by dv_grid_CellClick and
        /// used to choose the toggle caption.
        /// </summary>
        private string fcstate = "";
        NORRORIO.API.DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Screen cursor position, captured by contextMenuStrip1_Opening when the context menu
        /// opens.
        /// </summary>
        private Point startPosition;

        #endregion

        #region 構造函數

        public Receiptfc_listFrm()
        {
            InitializeComponent();
            // With automatic columns off, the a.* query does not add a column for every field.
            // Only the two designer columns and those getColumnsText creates from p_column appear.
            this.dv_grid.AutoGenerateColumns = false;
        }

        #endregion

        #region Form函數

        private void Receiptfc_listFrm_Load(object sender, EventArgs e)
        {
            // Bindtime only fills the range list. The ddltime handler is what moves the two
            // pickers to a range, and BindData queries with whatever dates the pickers hold.
            Bindtime();
            BindData();

            // Columns 0 and 1 are chitty_id and the state column. getColumnsText never removes
            // them, and the toggle logic reads them by name, so they stay in the grid but hidden.
            this.dv_grid.Columns[0].Visible = false;
            this.dv_grid.Columns[1].Visible = false;


        }
        /// <summary>
        /// Items are keyed "1" to "9", and ddltime_SelectedIndexChanged switches on these Value
        /// strings. A new range needs a matching key and case there.
        /// </summary>
        private void Bindtime()
        {
            List<ListItem> items = new List<ListItem>();

            items.Add(new ListItem("1", "显示当天"));
            items.Add(new ListItem("2", "显示昨日"));
            items.Add(new ListItem("3", "显示本周"));
            items.Add(new ListItem("4", "显示上周"));
            items.Add(new ListItem("5", "显示本月"));
            items.Add(new ListItem("6", "显示上月"));
            items.Add(new ListItem("7", "显示本年"));
            items.Add(new ListItem("8", "显示去年"));
            items.Add(new ListItem("9", "显示所有"));

            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            this.ddltime.DataSource = items;

        }
        /// <summary>
        /// Runs the list query for the current filters, then rebuilds columns and summaries. Called
        /// after every filter change and after each toggle.
        /// </summary>
        private void BindData()
        {
            // The summary list is emptied before the grid is rebound and getColumnsText drops and
            // recreates columns. It is set back once pro_amount, pro_weight and pro_buck exist
            // again.
            this.dv_grid.SummaryColumns = new string[0];
            //绑定查询条件
            snetwork = Login.Mainnetwork;
            skey = this.txtkey.Text.Trim();

            DataTable dtbind = new DataTable();

            // The "已返厂" radio selects rows with chitty_receiptfcstate '2'. Anything else,
            // including the default rbno, selects '1'.
            if (rbyes.Checked == true)
            {
                sql2 = " and a.chitty_receiptfcstate='2'";
            }
            else
            {
                sql2 = " and a.chitty_receiptfcstate='1'";
            }
            //判断查询关键词
            if (skey != "" && skey != "输入单号/货号/货品/发货人/备注查询")
            {
                // Single quotes are doubled before the keyword is placed in the LIKE literals. For
                // example, O'Neil becomes O''Neil.
                string keyText = SqlText(skey);
                // The keyword matches the waybill code, chitty_corporder, the text dbo.f_str
                // returns for the code, or the p_corp name of chitty_corp, each as a contains
                // match.
                sql3 = " and (a.chitty_code like '%" + keyText + "%' or a.chitty_corporder like '%" + keyText + "%'  or (select top 1 item_name = dbo.f_str(a.chitty_code))  like '%" + keyText + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp) like '%" + keyText + "%')";
            }
            else
            {
                sql3 = "";
            }

            // The left join to p_chittyitem repeats a waybill once per item, and the GROUP BY over
            // the a.* fields folds them back to one row. pro_amount, pro_weight and pro_buck sum
            // the item values as decimal(18,2) through subqueries, and show '' when the sum is not
            // above zero. Both date bounds are date-only strings in yyyy-MM-dd, so the picker
            // times play no part.
            strsql = "select a.*,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as area_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where 1=1 and a.chitty_qhd='2' and a.chitty_receiptysstate='2' and a.chitty_fromnetwork='" + SqlText(Login.Mainnetwork) + "'  " + sql2 + sql3 + @" and  a.chitty_receiptystime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
            dtbind = con.getDT(strsql);
            this.dv_grid.DataSource = dtbind;

            // Column rebuilding runs after binding, so the new columns attach to the fields of the
            // fresh DataTable through their data names.
            getColumnsText();

            //合计
            this.dv_grid.SummaryColumns = new string[]{
                "pro_amount",
                "pro_weight",
                "pro_buck"
            };
            this.dv_grid.SummaryRowVisible = true;


            // Passing nulls is allowed because the handler reads only the grid's CurrentCell and
            // CurrentRow. After a requery this resets the toggle captions for whichever row is now
            // current.
            this.dv_grid_CellClick(null, null);


        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. Null gives
        /// an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #endregion

        #region Click
        //导出
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports the grid as shown, with the current columns and rows.
            Export.ExportTOExcel("回单返厂状态表", this.dv_grid);
        }
        //打印
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            //检查打印机状态
            int c = 0;
            // InstalledPrinters has no count used here, so the loop counts entries. Zero entries
            // stops before DGVPrinter is created.
            foreach (string fPrinterName in PrinterSettings.InstalledPrinters)
            {
                c++;
            }
            if (c <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();

            printer.Title = "回单返厂状态表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            // Columns are scaled in proportion to fit the page width. The preview opens with the
            // grid's current rows.
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            printer.PrintPreviewDataGridView(dv_grid);


        }
        #region 功能

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_search_Click(object sender, EventArgs e)
        {
            // Requeries with the current keyword, dates and radio state. Typing in txtkey alone
            // does not refresh the list.
            this.BindData();
        }
        #endregion

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.startPosition = Cursor.Position;
        }

        /// <summary>
        /// 右键选中就选中这一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Only right clicks on a real cell act. Header clicks give a row or column index of -1
            // and are ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.dv_grid.ClearSelection();
                this.dv_grid.Rows[e.RowIndex].Selected = true;
                // Setting CurrentCell makes CurrentRow this row, so the toggle and other
                // CurrentRow readers act on the clicked row.
                this.dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        #endregion

        #region 界面控件控制代碼

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the box only while it still holds the placeholder. BindData treats that exact
            // text the same as an empty keyword.
            if (this.txtkey.Text == "输入单号/货号/货品/发货人/备注查询")
            {
                this.txtkey.Clear();
            }
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Does nothing when every row is already on screen or the grid is empty.
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount || this.dv_grid.Rows.Count == 0)
                return;
            // Appends an item through bindingSource1 only when the last row's first cell is not
            // empty, so repeated scrolling adds no second trailing item.
            if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                bindingSource1.AddNew();
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // This reverses the scroll step: once all rows fit after a resize, a last row with an
            // empty first cell is removed.
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
            {
                if (this.dv_grid.Rows.Count == 0)
                    return;
                if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    bindingSource1.RemoveAt(this.dv_grid.Rows.Count - 1);
            }
        }

        #endregion

        /// <summary>
        /// cbyes_CheckedChanged and rbno_CheckedChanged only requery, like the Click handlers of
        /// the radio buttons.
        /// </summary>
        private void cbyes_CheckedChanged(object sender, EventArgs e)
        {
            BindData();

        }

        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Handles the toolbar link, the cm_fc menu item and Ctrl+F. With no current cell it does
        /// nothing.
        /// </summary>
        private void lb_fc_LinkClicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }

            // int.Parse throws if chitty_id is empty, so the current row must be a data row.
            int chitty_id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_id"].Value));//单证唯一Id
            string chitty_code = SqlText(Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_code"].Value));//单证唯一Id

            // The caption decides the direction. dv_grid_CellClick sets "确认返厂(F)" for any state
            // other than '2', so this branch confirms a row that is not yet returned.
            if (lb_fc.Text.Trim() == "确认返厂(F)")
            {
                // Marks the row returned with today's date, stamps the matching 'orderreceipt'
                // p_finance record with today and the user, and logs a 'receiptfc' entry in
                // p_ordertrance. All three statements are passed to getExecS in one call.
                sql2 = "update p_chitty set chitty_receiptfcstate='2',chitty_receiptfctime='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where chitty_id=" + chitty_id + "";
                sql3 = "update p_finance set finance_time='" + DateTime.Now.ToString("yyyy-MM-dd") + "' ,finance_oper='" + SqlText(Login.MainUname) + "' where finance_code='" + chitty_code + "' and finance_sort='orderreceipt'";
                sql4 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + chitty_code + "','receiptfc','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','回单已返厂','" + SqlText(Login.Mainnetwork) + "','" + SqlText(Login.MainUname) + "')";
                con.getExecS(sql3, sql2, sql4, "", "", "", "", "", "", "", "", "");

                lb_fc.Text = "取消返厂(F)";
                this.cm_fc.Text = "取消返厂(F)";
            }
            else
            {
                // Cancelling puts the state back to '1', empties the stored date, nulls the
                // p_finance time and logs a '取消回单返厂' trace entry.
                sql2 = "update p_chitty set chitty_receiptfcstate='1',chitty_receiptfctime='' where chitty_id=" + chitty_id + "";
                sql3 = "update p_finance set finance_time=NULL where finance_code='" + chitty_code + "' and finance_sort='orderreceipt'";
                sql4 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + chitty_code + "','receiptfc','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','取消回单返厂','" + SqlText(Login.Mainnetwork) + "','" + SqlText(Login.MainUname) + "')";
                con.getExecS(sql2, sql3, sql4, "", "", "", "", "", "", "", "", "");

                lb_fc.Text = "确认返厂(F)";

                this.cm_fc.Text = "确认返厂(F)";
            }
            MessageBox.Show("操作成功!");
            // The requery changes the list: with rbno checked, a confirmed row leaves the list.
            // The captions are then set again from the new current row.
            BindData();


        }

        /// <summary>
        /// Keeps lb_fc and cm_fc in step with the current row. BindData also calls it with null
        /// arguments after each load.
        /// </summary>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            string chitty_id = Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_id"].Value);//单证唯一Id
            // The cell named chitty_receiptysstate is bound in the designer to the
            // chitty_receiptfcstate field, so this reads the return state, '2' meaning returned.
            fcstate = Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_receiptysstate"].Value);
            if (fcstate != "2")
            {
                lb_fc.Text = "确认返厂(F)";

                this.cm_fc.Text = "确认返厂(F)";
            }
            else
            {
                lb_fc.Text = "取消返厂(F)";

                this.cm_fc.Text = "取消返厂(F)";
            }

        }

        /// <summary>
        /// rbno's Click and rbyes' Click (handled by rbyes_CheckedChanged) each reload the list for
        /// the newly chosen state.
        /// </summary>
        private void rbno_Click(object sender, EventArgs e)
        {
            BindData();

        }

        private void rbyes_CheckedChanged(object sender, EventArgs e)
        {
            BindData();

        }
        /// <summary>
        /// 开单时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected, the handler falls back to "1", today.
            string strindex = this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString();
            // System_date keeps the current time of day. Cases 3, 4 and 5 carry that time into the
            // pickers, but BindData formats only the date part.
            DateTime System_date = System.DateTime.Now;//获取系统时间


            switch (strindex)
            {
                case "1"://今天
                    {
                        this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                        this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                        break;
                    }
                case "2"://昨天
                    {
                        this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                        this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                        break;
                    }
                case "3"://本周
                    {


                        // ToString("d") on DayOfWeek gives its number, with Sunday 0. (n+6)%7 is
                        // the number of days since Monday. For Wednesday, 3 gives 9%7=2, so two
                        // days back. For Sunday, 0 gives 6, so the week still starts on the Monday
                        // before.
                        this.txtbegintime.Value = System_date.AddDays(-((Convert.ToInt32(System_date.DayOfWeek.ToString("d")) + 6) % 7));//本周起始日期

                        this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);//本周周末








                        break;
                    }
                case "4"://上周
                    {

                        // Last week runs Monday to Sunday, the seven days before this week's Monday.
                        this.txtbegintime.Value = System_date.AddDays(-((Convert.ToInt32(System_date.DayOfWeek.ToString("d")) + 6) % 7) - 7);

                        // The end falls six days after the computed Monday, which is the Sunday
                        // before this week's Monday.
                        this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);

                        break;
                    }
                case "5"://本月
                    {

                        // Moving back Day-1 days lands on the 1st. For example, on the 20th the
                        // value moves back 19 days.
                        this.txtbegintime.Value = System_date.AddDays(1 - System_date.Day);//本月月初
                        // The first of next month less one day gives the last day of this month,
                        // for any month length or leap year.
                        this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);//本月月末

                        break;
                    }
                case "6"://上月
                    {
                        // Taking the 1st of this month and moving back one month gives the 1st of
                        // last month. On 15 March, this gives 1 February.
                        this.txtbegintime.Value = DateTime.Parse(System_date.ToString("yyyy-MM-01")).AddMonths(-1); //获取上个月第一天         
                        // The day before the 1st of this month is the last day of last month, for
                        // example 28 or 29 February when run in March.
                        this.txtendtime.Value = DateTime.Parse(System_date.ToString("yyyy-MM-01")).AddDays(-1); //获取上个月最后一天         

                        break;
                    }

                case "7"://本年
                    {
                        this.txtbegintime.Value = new DateTime(System_date.Year, 1, 1);//本年年初
                        this.txtendtime.Value = new DateTime(System_date.Year, 12, 31);//本年年末
                        break;
                    }

                case "8"://上年
                    {
                        // The first of this year, one year back, gives 1 January of last year. The
                        // day before this year's 1 January gives 31 December of last year.
                        this.txtbegintime.Value = DateTime.Parse(System_date.ToString("yyyy-01-01")).AddYears(-1); //获取上年第一天          
                        this.txtendtime.Value = DateTime.Parse(System_date.ToString("yyyy-01-01")).AddDays(-1); //获取上年最后一天  
                        break;
                    }

                case "9"://所有
                    {
                        // The format string holds no date specifiers, so it yields the fixed date
                        // 1 January 1900. This lower bound lets the list reach the earliest
                        // records, up to today.
                        this.txtbegintime.Value = DateTime.Parse(System_date.ToString("1900-01-01"));       
                        this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                        break;
                    }
            }

            // Every range change requeries, so choosing a range refreshes the list at once.
            this.BindData();


        }



        private void cm_coset_Click(object sender, EventArgs e)
        {
            // From the context menu, an OK result triggers a full BindData, so columns and data
            // are both refreshed.
            CosetFrm coset = new CosetFrm("receiptfc");
            DialogResult result = coset.ShowDialog();
            if (result == DialogResult.OK)
            {
                BindData();
            }

        }

        private void Receiptfc_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these Ctrl shortcuts reach it even while the grid
            // or a text box has focus.
            if (e.Control && e.KeyCode == Keys.F)
            {
                lb_fc_LinkClicked(null, null);
            }

            else if (e.Control && e.KeyCode == Keys.I)//导出
            {
                lb_export_Clicked(null, null);
                return;
            }

            else if (e.Control && e.KeyCode == Keys.P)//打印
            {
                lb_print_Clicked(null, null);
            }

        }

        /// <summary>
        /// From the toolbar link, an OK result only rebuilds the columns and summary row over the
        /// rows already loaded, without querying again.
        /// </summary>
        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            CosetFrm coset = new CosetFrm("receiptfc");
            DialogResult result = coset.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.dv_grid.SummaryColumns = new string[0];
                getColumnsText();
                //合计
                this.dv_grid.SummaryColumns = new string[]{
                "pro_amount",
                "pro_weight",
                "pro_buck"
            };
                this.dv_grid.SummaryRowVisible = true;
            }
        }
        ///<summary>
        ///列显示绑定
        ///</summary>
        public void getColumnsText()
        {
            // Reads the column setup for 'receiptfc' in co_xh order. Each p_column row becomes one
            // grid column.
            string str = "";
            str = "select * from p_column where co_sort='receiptfc' order by co_xh asc";
            DataTable table = con.getDT(str);
            int rono = dv_grid.Rows.Count;
            // Removes the last column until two remain, so the designer's chitty_id and state
            // columns survive. For example, with 7 columns the loop runs 5 times.
            for (int i = dv_grid.Columns.Count; i > 2; i--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            //动态添加值
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // co_dataname is used as both the column name and the bound field. co_weight and
                // co_yes are parsed as integers, so each must hold a whole number.
                DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, table.Rows[i]["co_dataname"].ToString(), table.Rows[i]["co_name"].ToString(), table.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(table.Rows[i]["co_weight"].ToString()), true, int.Parse(table.Rows[i]["co_yes"].ToString()), false, System.Drawing.Color.Empty);
            }
            //重量标题赋值
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }
    }

}
