/*
 * Lists delivery documents (派送单) in an upper grid and, for the selected one, its waybills in a
 * lower grid. On load the date range is set to the current month, menu items are limited by the
 * login's permission flags, and the detail columns are built from the p_column table. BindData
 * queries p_deliver by network, keyword and date, rebuilds the main columns, then triggers
 * dv_grid_CellClick so Binditem fills the detail grid. The shared fields sql, sql2, sql3 and key
 * are rebuilt on every BindData call. Deleting runs one transaction that resets the waybills,
 * removes finance rows, the items and the header, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    public partial class Deliver_listFrm : Form
    {
        /// <summary>
        /// Network filter fragment, either empty or one positional "?" condition; set by each
        /// BindData call.
        /// </summary>
        string sql2 = "";
        /// <summary>
        /// Keyword filter fragment, either empty or five "?" LIKE conditions; set by each BindData
        /// call.
        /// </summary>
        string sql3 = "";
        string key = "";
        string sql;
        /// <summary>
        /// Cursor position recorded each time the context menu opens.
        /// </summary>
        private Point startPosition;
        DataBaseConn con = new DataBaseConn();//数据库连接全局变量
        /// <summary>
        /// Connection for the delete transaction; a new one is created on each delete.
        /// </summary>
        protected OleDbConnection objConn;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Deliver_listFrm()
        {
            InitializeComponent();
            // Automatic columns are off, so only the columns built from p_column settings (plus
            // the designer's first column) appear.
            dv_grid.AutoGenerateColumns = false;
            dv_grid2.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 窗口加载时
        /// </summary>
        private void Deliver_listFrm_Load(object sender, EventArgs e)
        {
            txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-01"));
            // Last day of the current month: on the 17th, AddMonths(1) lands on the 17th of next
            // month and subtracting 17 days gives the last day of this month.
            txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddMonths(1).AddDays(-(System.DateTime.Now.Day)).ToString("yyyy-MM-dd"));
            checkrole();
            Bindtime();
            // Detail columns must exist before BindData, because BindData ends by binding dv_grid2
            // through dv_grid_CellClick.
            getColumnsText2();
            //绑定派送单数据
            BindData();
            // Column 0 survives every column rebuild and is hidden here; its empty value marks the
            // padding rows added in dv_grid_Scroll.
            dv_grid.Columns[0].Visible = false;
            dv_grid2.Columns[0].Visible = false;
        }

        /// <summary>
        /// 绑定下拉时间
        /// </summary>
        private void Bindtime()
        {
            // The values "1" to "9" are the cases handled in ddltime_SelectedIndexChanged.
            List<NORRORIO.API.ListItem> items = new List<NORRORIO.API.ListItem>();
            items.Add(new NORRORIO.API.ListItem("1", "显示当天"));
            items.Add(new NORRORIO.API.ListItem("2", "显示昨日"));
            items.Add(new NORRORIO.API.ListItem("3", "显示本周"));
            items.Add(new NORRORIO.API.ListItem("4", "显示上周"));
            items.Add(new NORRORIO.API.ListItem("5", "显示本月"));
            items.Add(new NORRORIO.API.ListItem("6", "显示上月"));
            items.Add(new NORRORIO.API.ListItem("7", "显示本年"));
            items.Add(new NORRORIO.API.ListItem("8", "显示去年"));
            items.Add(new NORRORIO.API.ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = items;
        }

        /// <summary>
        /// 检查角色权限
        /// </summary>
        private void checkrole()
        {
            // A flag equal to "1" grants the right; any other value disables the matching menu
            // items.
            if (Login.s_deliveradd != "1")
            {
                tm_add.Enabled = false;
            }
            if (Login.s_deliverupdate != "1")
            {
                // Without the update right the edit item stays enabled but is relabelled as view;
                // it still opens DeliverFrm.
                tm_update.Text = "查看(E)";
            }
            if (Login.s_deliverdel != "1")
            {
                tm_del.Enabled = false;
                sm_del.Enabled = false;
            }
            if (Login.s_deliverexportprint != "1")
            {
                tm_export.Enabled = false;
                tm_print.Enabled = false;
            }
            if (Login.s_zdset != "1")
            {
                tm_l.Enabled = false;
                tm_l1.Enabled = false;
                tm_l2.Enabled = false;
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Summaries are cleared before the rebind and column rebuild and set again afterwards,
            // so they are not tied to columns that getColumnsText removes and recreates.
            dv_grid.SummaryColumns = new string[] { };
            key = txtkey.Text.Trim();
            // OleDb parameters are positional, so values are added in the order their "?" appear:
            // network, then five keywords, then begin and end date.
            List<object> values = new List<object>();
            // A network of "0" adds no network condition, so every network's documents are listed.
            if (Login.Mainnetwork != "0")
            {
                sql2 = " and a.d_network=?";
                values.Add(Login.Mainnetwork);
            }
            else
            {
                sql2 = "";
            }
            // The hint text shown in the box counts as no keyword.
            if (key != "" && key != "输入单号/车辆号/驾驶员/备注查询")
            {
                string likekey = "%" + key + "%";
                sql3 = " and (a.d_code like ? or a.d_carcode like ? or (select driver_name from p_driver where driver_id=a.d_driver) like ? or a.d_mobile like ? or a.d_remark like ?)";
                // The same "%key%" value is bound once for each of the five LIKE placeholders.
                values.AddRange(new object[] { likekey, likekey, likekey, likekey, likekey });
            }
            else
            {
                sql3 = "";
            }
            // Dates go in as yyyy-MM-dd strings, so the time of day held by the pickers never
            // affects the range.
            values.Add(txtbegintime.Value.ToString("yyyy-MM-dd"));
            values.Add(txtendtime.Value.ToString("yyyy-MM-dd"));
            sql = "select a.*,(select driver_name from p_driver where driver_id=a.d_driver) as driver_name from p_deliver a where 1=1 " + sql2 + sql3 + " and a.d_time between ? and ? order by a.d_id desc";
            DataTable dt = con.getDT(sql, values.ToArray());
            // bindingSource1 and the grid share one table; the scroll padding adds and removes
            // rows through bindingSource1.
            bindingSource1.DataSource = dt;
            dv_grid.DataSource = dt;
            //读取列属性
            getColumnsText();
            //统计
            dv_grid.SummaryColumns = new string[] { "d_money", "d_xfmoney", "d_qfmoney" };
            dv_grid.SummaryRowVisible = true;
            // Refreshes the detail grid for whatever row is current after the rebind; with no
            // current cell it binds an empty item list.
            dv_grid_CellClick(null, null);
        }

        /// <summary>
        /// 绑定派送单的运单
        /// </summary>
        private void Binditem(string code)
        {
            // Loads one row per item of the delivery document: the left join to p_chittyitem can
            // repeat a waybill per goods line, and the group by collapses those back. Flag columns
            // equal to 2 read 是, others 否; billsort 1 to 4 map to their payment names. Amount,
            // weight and pieces are summed over the waybill's goods lines and shown as text only
            // when the total is above zero, otherwise as an empty string.
            sql = "select a.*,b.*,(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name,(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck   from p_deliveritem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1 and a.item_code=? group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode order by a.item_id desc";
            DataTable dt = con.getDT(sql, code);
            dv_grid2.DataSource = dt;
        }

        /// <summary>
        /// 带参数执行语句
        /// </summary>
        private void ExecuteWithParams(OleDbCommand cmd, string text, params object[] values)
        {
            cmd.CommandText = text;
            cmd.Parameters.Clear();
            foreach (object v in values)
            {
                cmd.Parameters.AddWithValue("?", v);
            }
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 添加派送单
        /// </summary>
        private void lb_add_Clicked(object sender, EventArgs e)
        {
            // An empty code opens DeliverFrm for a new document.
            DeliverFrm dialog = new DeliverFrm("");
            dialog.refreshData += new EventHandler(ff_refreshData2);
            dialog.ShowDialog();
        }

        /// <summary>
        /// After an add, rebinds, adds a padding row if the grid overflows, and scrolls so the last
        /// row is shown.
        /// </summary>
        private void ff_refreshData2(object sender, EventArgs e)
        {
            BindData();
            dv_grid_Scroll(null, null);
            // Scrolling is skipped when the grid has zero or one row.
            if (dv_grid.RowCount > 1)
            {
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }

        /// <summary>
        /// 修改派送单
        /// </summary>
        private void lb_update_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["d_code"].Value);
            DeliverFrm dialog = new DeliverFrm(code);
            dialog.refreshData += new EventHandler(ff_refreshData);
            dialog.ShowDialog();
        }

        /// <summary>
        /// After an edit only the data is rebound.
        /// </summary>
        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 删除派送单
        /// </summary>
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["d_code"].Value);
            // Padding rows have an empty code, so they are skipped without a prompt.
            if (code != "" && DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                // 已签收的运单不能再退回派送前的状态
                DataTable dtsign = con.getDT("select count(a.item_id) from p_deliveritem a left join p_chitty b on a.item_chitty=b.chitty_code where a.item_code=? and b.chitty_pickstate='2'", code);
                // A single matching item blocks the whole delete, and nothing has been changed yet
                // at this point.
                if (int.Parse(dtsign.Rows[0][0].ToString()) > 0)
                {
                    MessageBox.Show("此派送单的运单已签收,不能进行删除操作!");
                    return;
                }
                objConn = new OleDbConnection(con.GetConnectionString());
                OleDbCommand objCmd = new OleDbCommand();
                objCmd.Connection = objConn;
                if (objConn.State != ConnectionState.Open)
                {
                    objConn.Open();
                }
                // Waybills are reset first because their subquery reads p_deliveritem, which is
                // deleted afterwards; finance rows are keyed by the delivery code and the two
                // delivery finance sorts.
                objCmd.Transaction = objConn.BeginTransaction();
                //把运单派送状态恢复
                ExecuteWithParams(objCmd, "update p_chitty set chitty_delivercode=NULL,chitty_deliverstate='1',chitty_delivertime='' where chitty_code IN (select item_chitty from p_deliveritem where item_code=?)", code);
                //删除付款财务
                ExecuteWithParams(objCmd, "delete from p_finance where finance_sort='deliverxf' and finance_code=?", code);
                ExecuteWithParams(objCmd, "delete from p_finance where finance_sort='deliverqf' and finance_code=?", code);
                ExecuteWithParams(objCmd, "delete from p_deliveritem where item_code=?", code);
                ExecuteWithParams(objCmd, "delete from p_deliver where d_code=?", code);
                objCmd.Transaction.Commit();
                objConn.Close();
                MessageBox.Show("操作成功!");
                BindData();
            }
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("派送单", this.dv_grid);
        }

        /// <summary>
        /// 打印数据
        /// </summary>
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Preview and printing run only when at least one printer is installed.
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                var printer = new DGVPrinter();
                printer.Title = "派送单";
                printer.SubTitle = "";
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.ShowTotalPageNumber = true;
                printer.PageNumberInHeader = false;
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
                printer.Footer = "";
                printer.FooterSpacing = 15;
                printer.PageSeparator = " / ";
                printer.PageText = "";
                printer.PrintPreviewDataGridView(this.dv_grid);
            }
            else
            {
                MessageBox.Show("没找到打印机!");
            }
        }

        /// <summary>
        /// 点击搜索按钮
        /// </summary>
        private void btn_search_Clicked(object sender, EventArgs e)
        {
            BindData();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            startPosition = Cursor.Position;
        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a cell (not a header, where an index is -1) selects that row, makes
            // it current and refreshes the detail grid, so context menu actions apply to it.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dv_grid_CellClick(null, null);
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Removes the hint text on focus so typing starts in an empty box.
            if (txtkey.Text == "输入单号/车辆号/驾驶员/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                Binditem("");
                return;
            }
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["d_code"].Value);
            Binditem(code);
        }

        /// <summary>
        /// Double click opens the current row, in edit or view mode depending on the update right.
        /// </summary>
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            lb_update_Clicked(null, null);
        }

        /// <summary>
        /// When not all rows fit and the last row has a value in column 0, appends one blank row;
        /// the blank column 0 stops a second row being added on the next scroll.
        /// </summary>
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            //数据刚好填满显示区域
            if (dv_grid.DisplayedRowCount(false) != dv_grid.RowCount && dv_grid.Rows.Count > 0)
            {
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                {
                    bindingSource1.AddNew();
                }
            }
        }

        /// <summary>
        /// Once every row fits again, removes a trailing blank padding row.
        /// </summary>
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count > 0)
                {
                    if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    {
                        bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                    }
                }
            }
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selected value the range falls back to today.
            string state2 = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime dtnow = DateTime.Now;
            switch (state2)
            {
                case "1":
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    // DayOfWeek numbers Sunday as 0, so (day + 6) % 7 counts days since Monday:
                    // Wednesday 3 gives 2 days back, Sunday 0 gives 6 days back; the end is the
                    // following Sunday.
                    txtbegintime.Value = dtnow.AddDays(-((Convert.ToInt32(dtnow.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // Same Monday as above moved back seven more days, giving the previous Monday
                    // to Sunday.
                    txtbegintime.Value = dtnow.AddDays(-((Convert.ToInt32(dtnow.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // On the 17th, 1 - 17 moves back 16 days to the 1st; the end is the 1st of
                    // next month minus one day.
                    txtbegintime.Value = dtnow.AddDays(1 - dtnow.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // The first of this month minus one month starts the previous month; the first
                    // of this month minus one day ends it.
                    txtbegintime.Value = DateTime.Parse(dtnow.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(dtnow.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(dtnow.Year, 1, 1);
                    txtendtime.Value = new DateTime(dtnow.Year, 12, 31);
                    break;
                case "8":
                    // January 1 of this year minus one year, through the day before January 1 of
                    // this year.
                    txtbegintime.Value = DateTime.Parse(dtnow.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(dtnow.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // A fixed early start through today covers all records.
                    txtbegintime.Value = DateTime.Parse(dtnow.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Each range change requeries immediately.
            BindData();
        }

        /// <summary>
        /// Context menu entry for the detail column setup.
        /// </summary>
        private void cm_coset_Click(object sender, EventArgs e)
        {
            tm_l2_Click(null, null);
        }

        #region 热键
        /// <summary>
        /// Each shortcut checks the same permission flag that checkrole uses, since calling the
        /// handler directly bypasses the disabled menu items; Ctrl+E is not gated because without
        /// the right it opens view mode.
        /// </summary>
        private void Deliver_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N && Login.s_deliveradd == "1")
            {
                lb_add_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                lb_update_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.D && Login.s_deliverdel == "1")
            {
                lb_del_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I && Login.s_deliverexportprint == "1")
            {
                lb_export_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P && Login.s_deliverexportprint == "1")
            {
                lb_print_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.L && Login.s_zdset == "1")
            {
                tm_l_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.A && Login.s_zdset == "1")
            {
                tm_l1_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.B && Login.s_zdset == "1")
            {
                tm_l2_Click(null, null);
            }
        }
        #endregion

        /// <summary>
        /// Opens the column setup dropdown.
        /// </summary>
        private void tm_l_Click(object sender, EventArgs e)
        {
            tm_l.ShowDropDown();
        }

        /// <summary>
        /// 派送单列
        /// </summary>
        private void getColumnsText()
        {
            // Column definitions for the main grid, ordered by co_xh.
            DataTable dt2 = con.getDT("select * from p_column where co_sort='deliver' order by co_xh asc");
            //删除之前的列
            for (int i = dv_grid.Columns.Count; i > 1; i--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                // One text column per configured row, bound to co_dataname with header co_name;
                // co_weight and co_yes are parsed as integers and a non-numeric value throws.
                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dt2.Rows[i]["co_dataname"].ToString(), dt2.Rows[i]["co_name"].ToString(), dt2.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt2.Rows[i]["co_weight"].ToString()), true, int.Parse(dt2.Rows[i]["co_yes"].ToString()), false, System.Drawing.Color.Empty);
            }
        }

        /// <summary>
        /// 明细列
        /// </summary>
        private void getColumnsText2()
        {
            DataTable dt2 = con.getDT("select * from p_column where co_sort='deliveritem' order by co_xh asc");
            for (int i = dv_grid2.Columns.Count; i > 1; i--)
            {
                dv_grid2.Columns.Remove(dv_grid2.Columns[dv_grid2.Columns.Count - 1]);
            }
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid2, DataGridViewContentAlignment.MiddleCenter, dt2.Rows[i]["co_dataname"].ToString(), dt2.Rows[i]["co_name"].ToString(), dt2.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt2.Rows[i]["co_weight"].ToString()), true, int.Parse(dt2.Rows[i]["co_yes"].ToString()), false, System.Drawing.Color.Empty);
            }
            // Expects the deliveritem configuration to include a pro_weight column; its header
            // gets the login's weight unit appended.
            dv_grid2.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }

        private void tm_l1_Click(object sender, EventArgs e)
        {
            CosetFrm dialog = new CosetFrm("deliver");
            DialogResult dr = dialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Repeats BindData's clear, rebuild and restore order for summaries; the bound
                // table is unchanged, so the new columns pick up the existing data.
                dv_grid.SummaryColumns = new string[] { };
                getColumnsText();
                dv_grid.SummaryColumns = new string[] { "d_money", "d_xfmoney", "d_qfmoney" };
                dv_grid.SummaryRowVisible = true;
            }
        }

        private void tm_l2_Click(object sender, EventArgs e)
        {
            CosetFrm dialog = new CosetFrm("deliveritem");
            DialogResult dr = dialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // After the detail columns change, rebinds the current row's items so the new
                // columns are filled.
                getColumnsText2();
                dv_grid_CellClick(null, null);
            }
        }
    }
}
