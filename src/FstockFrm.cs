/*
 * Lists shipment records from the p_chitty table in a read-only summary grid, with a total row and
 * with Excel export and print preview. Only records whose sending network is Login.Mainnetwork,
 * whose date falls in the chosen range, and whose chitty_stowagestate and chitty_zzysstate are not
 * '2' are listed. Picking a preset range in ddltime fills the two date pickers and calls BindData,
 * as do the search button and the form's Load handler. BindData builds the SQL from the pickers
 * and the keyword box, binds the result to both bindingSource1 and dv_grid, then calls
 * getColumnsText to rebuild the visible columns from the p_column rows for 'fstock'. The scroll
 * and resize handlers add or remove one blank filler row through bindingSource1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using NORRORIO.API;
using ComponentFactory.Krypton.Toolkit;

namespace NORRORIO
{
    /// <summary>
    /// Holds the query state as fields: strsql keeps the last query and sql2 the keyword clause.
    /// The form also owns one DataBaseConn that every query goes through.
    /// </summary>
    public class FstockFrm : System.Windows.Forms.Form
    {
        private Point startPosition;
        private string strsql = "", strsql1, strsql2;
        private string yess;
        /// <summary>
        /// Rebuilt on each BindData call: either empty or an " and (...)" clause that is spliced
        /// into strsql.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        /// <summary>
        /// Trimmed text of txtkey, read again on every BindData call.
        /// </summary>
        public string skey = "";
        private NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_print;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_export;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltime;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtendtime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtbegintime;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private System.Windows.Forms.BindingSource bindingSource1;
        private NORRORIO.API.DataGridViewSummary dv_grid;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_l;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;

        public FstockFrm()
        {
            InitializeComponent();//初始化控件
            
            // The query returns a.* plus many computed columns, so only the columns added here and
            // in getColumnsText appear in the grid.
            dv_grid.AutoGenerateColumns = false;
        }

        #region 窗口加载
        private void FstockFrm_Load(object sender, System.EventArgs e)
        {
            // Bindtime runs before BindData so ddltime has its preset list before the first query.
            Bindtime();
            BindData();
            //隐藏列
            dv_grid.Columns[0].Visible = false;  
            //设置列合计
            dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_dsmoney" };
            // Load sets its own summary list after BindData, replacing the list that BindData set.
            dv_grid.SummaryRowVisible = true;  
        }
        #endregion

        /// <summary>
        /// Fills ddltime with the presets. The values "1" to "9" are the keys that
        /// ddltime_SelectedIndexChanged switches on.
        /// </summary>
        private void Bindtime()
        {
            List<ListItem> timelist = new List<ListItem>();
            timelist.Add(new ListItem("1", "显示当天"));
            timelist.Add(new ListItem("2", "显示昨日"));
            timelist.Add(new ListItem("3", "显示本周"));
            timelist.Add(new ListItem("4", "显示上周"));
            timelist.Add(new ListItem("5", "显示本月"));
            timelist.Add(new ListItem("6", "显示上月"));
            timelist.Add(new ListItem("7", "显示本年"));
            timelist.Add(new ListItem("8", "显示去年"));
            timelist.Add(new ListItem("9", "显示所有"));

            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = timelist;
        }

        private void BindData()
        {
            // The summary list is emptied while the table and columns are replaced, and set again
            // once getColumnsText has run.
            dv_grid.SummaryColumns = new string[] { };  
                snetwork = Login.Mainnetwork;
                skey = txtkey.Text.Trim();
                DataTable dt = new DataTable();
                //输入运单号查询
                if (skey != "" && skey != "输入单号/发货人/收货人/货号/货品/备注查询")
                {
                    // Doubles single quotes so a quote typed by the user stays inside the SQL
                    // string literal, e.g. a'b becomes a''b.
                    string skeyq = skey.Replace("'", "''");
                    // One keyword is matched with LIKE against the code, corporder, item names
                    // from dbo.f_str, the remark and both corp names looked up in p_corp.
                    sql2 = " and (a.chitty_code like '%" + skeyq + "%' or  a.chitty_corporder like '%" + skeyq + "%' or (select top 1 item_name = dbo.f_str(a.chitty_code)) like '%" + skeyq + "%'  or a.chitty_remark like '%" + skeyq + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp) like '%" + skeyq + "%'  or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + skeyq + "%')";
                }
                else
                {
                    // Empty text and the placeholder text both give no keyword filter.
                    sql2 = "";
                }
                //数据源
                strsql = @"select a.*,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty where  1=1 " + sql2 + " and a.chitty_stowagestate!='2' and a.chitty_zzysstate!='2' and a.chitty_fromnetwork='" + Login.Mainnetwork + "' and a.chitty_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
                //绑定数据源
                dt = con.getDT(strsql);
                // The query left-joins p_chittyitem and groups by the chitty columns, giving one
                // row per chitty. pro_amount, pro_weight and pro_buck are item sums turned into
                // strings, or '' when the sum is not above zero. The dates are cut to yyyy-MM-dd,
                // so any time part of the pickers is ignored. Both binding targets share this
                // table, so rows added through bindingSource1 appear in the grid.
                bindingSource1.DataSource = dt;
                dv_grid.DataSource = dt;

            // Rebuilds the columns after each rebind, because AutoGenerateColumns is off.
            getColumnsText();  //调用列格式化
            //设置列合计
            dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck","chitty_money" };
            dv_grid.SummaryRowVisible = true;  
        }
        

        //选择时间
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            //选择项的值
            string sselect = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            //获取当前日期
            System.DateTime dtnow;
            // Cases 3 to 5 work from this value including its time of day, which BindData drops
            // when it formats the dates.
            dtnow = System.DateTime.Now;
            //判断时间周期
            switch (sselect)
            {
                // Cases 1 and 2 round-trip through a yyyy-MM-dd string so the pickers hold
                // midnight of today or yesterday.
                case "1":
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    // DayOfWeek "d" gives 0 for Sunday to 6 for Saturday, and (d+6)%7 counts days
                    // since Monday. Monday gives 0, Wednesday 2 and Sunday 6, so the range starts
                    // on Monday and ends 6 days later.
                    txtbegintime.Value = dtnow.AddDays(-((Convert.ToInt32(dtnow.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // Same Monday calculation, moved back 7 days for the previous week.
                    txtbegintime.Value = dtnow.AddDays(-((Convert.ToInt32(dtnow.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Day 15 gives AddDays(-14), which lands on the 1st. The end is one month
                    // later minus one day, the last day of the month.
                    txtbegintime.Value = dtnow.AddDays(1 - dtnow.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // The first of this month moved back one month. The end is the day before this
                    // month's first.
                    txtbegintime.Value = DateTime.Parse(dtnow.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(dtnow.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(dtnow.Year, 1, 1);
                    txtendtime.Value = new DateTime(dtnow.Year, 12, 31);
                    break;
                case "8":
                    // The first day of last year through the day before this year's first day.
                    txtbegintime.Value = DateTime.Parse(dtnow.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(dtnow.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // The digits in this format string are not DateTime specifiers, so they are
                    // copied literally, giving a fixed early start. The end is today.
                    txtbegintime.Value = DateTime.Parse(dtnow.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Every change of preset requeries at once, so the search button is only needed after
            // editing the dates or the keyword.
            BindData();
        }

        #region Excel导出
        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
           
                // Exports the grid as shown, using the current column set and rows.
                NORRORIO.API.Export.ExportTOExcel("发货库存表",dv_grid);     
          
            }
        #endregion


        #region 打印
        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            
           #region 打印样例
           // 检测电脑是否安装了打印机
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                // Without an installed printer, no preview is opened.
                MessageBox.Show("没找到打印机!");
                return;
            }
            // Prints the grid contents with a title, page numbers in the footer as "n / total",
            // and columns scaled to fit the page.
            DGVPrinter dp = new DGVPrinter();
            dp.Title = "发货库存表";//标题
            dp.SubTitle = "";
            dp.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            dp.PageNumbers = true;
            dp.ShowTotalPageNumber = true;
            dp.PageNumberInHeader = false;
            dp.PorportionalColumns = true;
            dp.HeaderCellAlignment = StringAlignment.Near;
            dp.Footer = "";
            dp.FooterSpacing = 15;
            dp.PageSeparator = " / ";
            dp.PageText = "";
            // Opens a preview of dv_grid rather than printing directly.
            dp.PrintPreviewDataGridView(dv_grid); 
           #endregion
        }
        #endregion

        private void btn_search_Click(object sender, EventArgs e)
        {
            // Requeries with the current dates and keyword.
            BindData();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
             // Clears the placeholder on focus. It is not restored if the box is left empty, which
             // BindData treats the same way.
             if(txtkey.Text=="输入单号/发货人/收货人/货号/货品/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void cm_coset_Click(object sender, EventArgs e)
        {
            // Opens the column settings dialog for the 'fstock' set and, on OK, requeries;
            // BindData also rebuilds the columns.
            CosetFrm frm = new CosetFrm("fstock");
            DialogResult rs = frm.ShowDialog();
            if (rs == DialogResult.OK)
            {
                BindData(); 
            }
        }

        private void FstockFrm_KeyDown(object sender, KeyEventArgs e)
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

        #region 向下滚动行自增
        //向下滚动自增行
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            //获取当前页显示的行数
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
            {
                // Nothing is added when every row is already visible or the grid is empty.
                return;
            }
            //判断是否主键为空，如果为空则为新增行
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                // A row from AddNew has DBNull in column 0, whose ToString is empty. So no further
                // row is added while the last row is already blank.
                bindingSource1.AddNew();//数据源添加新行
            }

        }
        //修改格式时增加自增行
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            //获取当前页显示的行数
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                // Only reached when all rows fit in view after a resize.
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    // Removes the trailing blank row added by the scroll handler once it is no
                    // longer needed.
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }
            }
        }
        #endregion

        //列设置
        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            // After the column dialog closes with OK, only the columns and totals are rebuilt; the
            // data is not requeried.
            CosetFrm frm = new CosetFrm("fstock");
            DialogResult rs = frm.ShowDialog();
            if (rs == DialogResult.OK)
            {
                dv_grid.SummaryColumns = new string[] { };
                getColumnsText(); //调用列格式化
                dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_money" };
                dv_grid.SummaryRowVisible = true;  
            }  
        }

        /// <summary>
        /// 设置格式化列
        /// </summary>
        public void getColumnsText()
        {
            string sql = "";
            // Each p_column row for 'fstock' describes one grid column, in co_xh order.
            sql = "select * from p_column where co_sort='fstock' order by co_xh asc";
            DataTable dt = con.getDT(sql);
            // Removes columns from the end until only column 0 (chitty_id) is left. For example, 5
            // columns lead to 4 removals.
            for (int a = dv_grid.Columns.Count; a > 1; a--)
            {
                this.dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // co_dataname is used as both the column name and the data property, and co_name
                // as the header. co_weight and co_yes go through int.Parse, which throws if either
                // is not an integer.
                DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);

            }
            // Needs a p_column row whose co_dataname is pro_weight; otherwise the indexer returns
            // null and this line throws. The header gets the unit from Login.Mainunit.
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns bindingSource1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the filter panel and the grid. chitty_id is the one fixed column,
        /// read-only and hidden, and the grid is read-only with user row adding off. Event handlers
        /// and KeyPreview are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_l = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lb_print = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_export = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = NORRORIO.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.lb_l);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.lb_print);
            this.panel1.Controls.Add(this.lb_export);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(673, 27);
            this.panel1.TabIndex = 46;
            // 
            // lb_l
            // 
            this.lb_l.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lb_l.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_l.Location = new System.Drawing.Point(4, 3);
            this.lb_l.Name = "lb_l";
            this.lb_l.Size = new System.Drawing.Size(62, 20);
            this.lb_l.TabIndex = 46;
            this.lb_l.Values.Text = "列设置(I)";
            this.lb_l.LinkClicked += new System.EventHandler(this.lb_l_LinkClicked);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox3.Image = NORRORIO.Properties.Resources.toolbarborder2;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(668, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(5, 27);
            this.pictureBox3.TabIndex = 44;
            this.pictureBox3.TabStop = false;
            // 
            // lb_print
            // 
            this.lb_print.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lb_print.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_print.Location = new System.Drawing.Point(131, 3);
            this.lb_print.Name = "lb_print";
            this.lb_print.Size = new System.Drawing.Size(52, 20);
            this.lb_print.TabIndex = 35;
            this.lb_print.Values.Text = "打印(P)";
            this.lb_print.LinkClicked += new System.EventHandler(this.lb_print_LinkClicked);
            // 
            // lb_export
            // 
            this.lb_export.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lb_export.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_export.Location = new System.Drawing.Point(75, 3);
            this.lb_export.Name = "lb_export";
            this.lb_export.Size = new System.Drawing.Size(48, 20);
            this.lb_export.TabIndex = 33;
            this.lb_export.Values.Text = "导出(I)";
            this.lb_export.LinkClicked += new System.EventHandler(this.lb_export_LinkClicked);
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
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.ddltime);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.txtendtime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.txtbegintime);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(673, 35);
            this.kryptonPanel2.TabIndex = 48;
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(4, 5);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(80, 24);
            this.ddltime.TabIndex = 591;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Cluster;
            this.btn_search.Location = new System.Drawing.Point(572, 4);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(86, 7);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel4.TabIndex = 11;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(235, 6);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 22);
            this.txtendtime.TabIndex = 7;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(211, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(24, 20);
            this.kryptonLabel1.TabIndex = 6;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(125, 6);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 22);
            this.txtbegintime.TabIndex = 5;
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(322, 5);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(249, 24);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入单号/发货人/收货人/货号/货品/备注查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_grid.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 62);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            rowsStyle.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = rowsStyle;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(673, 282);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dv_grid.TabIndex = 51;
            this.dv_grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dv_grid_Scroll);
            this.dv_grid.SizeChanged += new System.EventHandler(this.dv_grid_SizeChanged);
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            this.chitty_id.HeaderText = "id";
            this.chitty_id.Name = "chitty_id";
            this.chitty_id.ReadOnly = true;
            this.chitty_id.Visible = false;
            // 
            // FstockFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(673, 344);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "FstockFrm";
            this.Text = "发货库存";
            this.Load += new System.EventHandler(this.FstockFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FstockFrm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
