/*
 * Lists the current network's chitty records in a grid, with a keyword search, date-range presets,
 * add, edit, delete, export and print actions gated by permissions, and columns the user can
 * configure. Nearly every filter or control event ends in BindData. BindData builds one SQL query
 * from the keyword box, the two date pickers and Login.Mainnetwork, and binds the result to both
 * bindingSource1 and dv_grid. It then rebuilds the columns through getColumnsText and sets the
 * summary columns again. The permission flags on Login are applied by checkrole at load and at the
 * end of the KeyDown handler, checked again per shortcut, and combined with the row's
 * chitty_fcstate when a cell is clicked. Deletion runs its finance, item and chitty deletes on one
 * OleDb transaction, and the query methods share the strsql field and the con helper.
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
    public partial class Order_listFrm : Form
    { private Point startPosition;
        /// <summary>
        /// Connection opened only for the delete transaction and closed in its finally block.
        /// </summary>
        protected OleDbConnection objConn;
        /// <summary>
        /// Shared SQL text buffer, overwritten by BindData, judgeun and lb_del_Clicked.
        /// </summary>
        private string strsql = "";
        /// <summary>
        /// Keyword filter clause that BindData builds and splices into its query; it is empty when
        /// no keyword applies.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        public string skey = "";
        private string strsql1 = "";
        private string strsql2 = "";
        private string yess = "";
        private String[] name;
        /// <summary>
        /// Helper that runs the SELECTs through getDT and supplies the connection string for the
        /// delete transaction.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
       
        public Order_listFrm()
        {
            InitializeComponent();
            // Turned off so the grid shows only the columns that getColumnsText builds from
            // p_column, not every column of the returned DataTable.
            dv_grid.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Order_listFrm_Load(object sender, EventArgs e)
        {
            // The date pickers are set before BindData runs because the query reads them; the
            // start is the first day of the current month.
            this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
            // Adding a month and then subtracting today's day number lands on the last day of the
            // current month; on day 10, for example, it reaches day 10 of the next month and steps
            // back 10 days.
            this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.Day).ToString("yyyy-MM-dd"));
            // Permissions are applied before the first bind so the buttons are already correct
            // when the rows appear.
            this.checkrole();
            this.Bindtime();
            this.BindData();

        }
        /// <summary>
        /// 权限判断
        /// </summary>
        private void checkrole()
        {
            // Each permission flag counts as granted only when it equals the string "1".
            if (Login.s_chittyadd != "1")
            {
                lb_add.Enabled = false;
            }
            if (Login.s_chittyupdate != "1")
            {
                // Without update permission the edit button is relabelled as view but stays
                // enabled, so OrderFrm can still open for reading.
                lb_update.Text = "查看(E)";
            }
            if (Login.s_chittydel != "1")
            {
                lb_del.Enabled = false;
                cm_del.Enabled = false;
            }
            if (Login.s_chittyexportprint != "1")
            {
                lb_export.Enabled = false;
                lb_print.Enabled = false;
            }
            if (Login.s_zdset!="1")
            {
                lb_l.Enabled = false;
            }

        }
        /// <summary>
        /// 绑定日期状态
        /// </summary>
        private void Bindtime()
        {
            // The values "1" to "9" are the keys that ddltime_SelectedIndexChanged switches on to
            // choose a date range.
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
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = list;
        }

        #region 绑定表格数据
        /// <summary>
        /// 绑定表格数据
        /// </summary>
        private void BindData()
        {
            // The summary list is emptied first and filled again only after getColumnsText has
            // recreated the columns it names.
            dv_grid.SummaryColumns = new string[] { };
            snetwork = Login.Mainnetwork;
      
            skey = txtkey.Text.Trim();
            // Single quotes are doubled because the keyword is pasted directly into a quoted SQL
            // literal.
            string keyword = skey.Replace("'", "''");
            DataTable dt = new DataTable();
            // The filter is skipped when the box is empty or still shows the placeholder prompt
            // that txtkey_Enter clears.
            if (skey != "" && skey != "输入单号/发货人/收货人/手机/货号/货品/备注查询")
            {
                // One keyword is matched against both mobile numbers, the code, the corporate
                // order number, the item string from dbo.f_str, the remark, and the names of the
                // two linked corps.
                sql2 = " and (a.chitty_mobile like '%" + keyword + "%' or a.chitty_mobile2 like '%" + keyword + "%'  or a.chitty_code like '%" + keyword + "%' or  a.chitty_corporder like '%" + keyword + "%' or (select top 1 item_name = dbo.f_str(a.chitty_code)) like '%" + keyword + "%'  or a.chitty_remark like '%" + keyword + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp) like '%" + keyword + "%'  or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + keyword + "%')";

            }
            else
            {
                sql2 = "";
            }
            // The left join to p_chittyitem can repeat a chitty once per item, and the long GROUP
            // BY folds those rows back into one per chitty. Flag columns show the yes label only
            // for value 2. chitty_billsort codes 1 to 4 map to payment labels, and any other code
            // gets a fallback label. The pro_amount, pro_weight and pro_buck columns sum item
            // values as decimal(18,2) and return an empty string unless the sum is above zero. The
            // date bounds are formatted to whole days.
            strsql = "select a.*,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty   where  1=1 " + sql2 + " and a.chitty_fromnetwork='" + Login.Mainnetwork + "' and a.chitty_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
            dt = con.getDT(strsql);
            // The same table backs bindingSource1 so that the scroll and resize handlers can add
            // or remove a blank filler row through it.
            bindingSource1.DataSource = dt;
            dv_grid.DataSource = dt;
            getColumnsText();
            dv_grid.SummaryColumns = new string[] { "chitty_receiptamount", "pro_amount", "pro_weight", "pro_buck", "chitty_money", "chitty_tranmoney", "chitty_pickupmoney", "chitty_delivermoney", "chitty_insure", "chitty_insuremoney", "chitty_dsmoney", "chitty_dssxfmoney", "chitty_othermoney", "chitty_repaymoney", "chitty_pickmoney", "chitty_receiptmoney", "chitty_monthmoney", "chitty_ywmoney" };
            dv_grid.SummaryRowVisible = true;
        }
        #endregion 绑定表格数据




        private void lb_add_Clicked(object sender, EventArgs e)
        {
            // The first argument is 0 here, while the edit path passes the row's chitty_id.
            OrderFrm frm = new OrderFrm(0, 0);
            // Adding refreshes through ff_refreshData2, which also scrolls to the end; editing
            // uses ff_refreshData, which only rebinds.
            frm.refreshData += new System.EventHandler(ff_refreshData2);
            frm.ShowDialog();
        }
        private void ff_refreshData(object sender, EventArgs e)
        {

            BindData();
        }
        /// <summary>
        /// 更新单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ff_refreshData2(object sender, EventArgs e)
        {
            BindData();
            //光标移到最后
            this.dv_grid_Scroll(null, null);
            // The grid is scrolled only when it has more than one row, because
            // FirstDisplayedScrollingRowIndex needs a valid index.
            if (dv_grid.RowCount > 1)
            {
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }

        }

       

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_update_Clicked(object sender, EventArgs e)
        {
            // Double-click, the button and Ctrl+E all land here and act on CurrentRow.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }

            int id;
            // A row whose chitty_id is not an integer, such as the blank filler row, opens
            // nothing.
            if (!int.TryParse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value), out id))
            {
                return;
            }
            OrderFrm frm = new OrderFrm(id, 0);
            frm.refreshData += new System.EventHandler(ff_refreshData);
            frm.ShowDialog();
        }
        #endregion

        #region 判断运单是否已经被使用过
        /// <summary>
        /// 判断运单是否已经被使用过
        /// </summary>
        /// <param name="code">运单号码</param>
        /// <returns></returns>
        private bool judgeun(string code)
        {
            // The chitty counts as used when its code appears in p_stowageitem or p_zzysitem.
            strsql = "select a.chitty_code from ((p_chitty a left join p_stowageitem  b on a.chitty_code= b.item_chitty) left join p_zzysitem c on  a.chitty_code=c.item_chitty) left join p_zzysitem c on  a.chitty_code=c.item_chitty) where  b.item_chitty='" + code + "' or c.item_chitty='" + code + "'";
            DataTable dt = con.getDT(strsql);
            // The warning is shown here, so callers only need to stop when true is returned.
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("此托运单已发生业务，不能删除！");
                return true;
            }
            else
            {
                return false;
            }
        }


        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Quotes are doubled for the literal SQL below; the parameterised deletes further down
            // read the raw cell value instead.
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value).Replace("'", "''");
            if (code != "")
            {
                string strsql2 = "select chitty_stowagestate,chitty_fstowagestate,chitty_zzysstate,chitty_deliverstate from  p_chitty where chitty_code='" + code + "'";
                DataTable dt2 = con.getDT(strsql2);
                // Deletion is refused when any of the stowage, far stowage, zzys or delivery
                // states equals "2".
                if (dt2.Rows[0]["chitty_stowagestate"].ToString() == "2" || dt2.Rows[0]["chitty_fstowagestate"].ToString() == "2" || dt2.Rows[0]["chitty_zzysstate"].ToString() == "2" || dt2.Rows[0]["chitty_deliverstate"].ToString() == "2")
                {
                    MessageBox.Show("此托运单已发生业务,不能删除!");
                    return;
                }
                if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
                {
                    // A separate connection is opened because the deletes must share one
                    // transaction.
                    objConn = new OleDbConnection(con.GetConnectionString());
                    OleDbCommand oleCmd = new OleDbCommand();
                    oleCmd.Connection = objConn;
                    if (objConn.State != ConnectionState.Open)
                        objConn.Open();
                    oleCmd.Transaction = objConn.BeginTransaction();
                    try
                    {
                        string delrepay = "delete from p_finance where finance_sort='orderrepay' and  finance_code='" + code + "'|";
                        string delpick = "delete from p_finance where finance_sort='orderpick' and  finance_code='" + code + "'|";
                        string delreceipt = "delete from p_finance where finance_sort='orderreceipt' and  finance_code='" + code + "'|";
                        string delmonth = "delete from p_finance where finance_sort='ordermonth' and  finance_code='" + code + "'|";
                        string deldsgfee = "delete from p_finance where finance_sort='orderds' and  finance_code='" + code + "'|";
                        //托运单项目信息
                        string delchittyitem = "delete from p_chittyitem where item_chitty='" + code + "'";
                        //托运单
                        string delchitty = "delete from p_chitty where chitty_code='" + code + "'";
                        // The statements are joined with '|' and split again, and each piece runs
                        // as its own command on the same transaction.
                        strsql = delrepay + delpick+ delreceipt + delmonth + deldsgfee + delchittyitem + delchitty;
                        string[] zsql = strsql.Split('|');
                        foreach (string z in zsql)
                        {
                            oleCmd.CommandText = z;
                            oleCmd.ExecuteNonQuery();
                        }
                        //应付业务费 and the rows between the sending and the arriving network
                        foreach (string sort in new[] { "ywmoney", "picktonetwork", "picktofromnetwork", "dstonetwork", "dstofromnetwork" })
                        {
                            oleCmd.CommandText = "delete from p_finance where finance_sort=? and finance_code=?";
                            oleCmd.Parameters.Clear();
                            oleCmd.Parameters.AddWithValue("?", sort);
                            // The raw cell value is used because a bound parameter needs no quote
                            // doubling.
                            oleCmd.Parameters.AddWithValue("?", Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value));
                            oleCmd.ExecuteNonQuery();
                        }
                        // Commit happens only after every delete has succeeded; any exception
                        // rolls all of them back.
                        oleCmd.Transaction.Commit();
                        MessageBox.Show("操作成功!");
                        // Rebinding drops the deleted row from the grid.
                        BindData();
                    }
                    catch (Exception)
                    {
                        oleCmd.Transaction.Rollback();
                        MessageBox.Show("操作失败!");
                    }
                    finally
                    {
                        // The connection is closed on both success and failure.
                        objConn.Close();
                    }
                }
            }
        }
        #endregion 删除

        #region 导出
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports the grid as it is displayed, so only the configured columns are included.
            Export.ExportTOExcel("托运单表", dv_grid);
        }
        #endregion


        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Printing stops early when no printer is installed, since the preview needs one.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;

            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "托运单表";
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
            // Opens a print preview of dv_grid with page numbers in the footer and proportional
            // column widths.
            printer.PrintPreviewDataGridView(dv_grid);

        }
        #endregion 打印

        
        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_search_Click(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// 右键初始点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Stored when the context menu opens.
            this.startPosition = Cursor.Position;
        }
        /// <summary>
        /// 右键点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click selects the row under the cursor and makes it current, so the
            // context-menu actions, which read CurrentRow, act on the clicked row; header clicks
            // with index -1 are ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
      
        /// <summary>
        /// 控件选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each filter-control change runs the full query again.
            BindData();
        }
        /// <summary>
        /// 控件选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 控件选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddlsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        private void Order_listFrm_Leave(object sender, EventArgs e)
        {

        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click reuses the edit path, so it gets the same permission label and the same
            // chitty_id checks.
            lb_update_Clicked(null, null);
        }
        /// <summary>
        /// 搜索框获得焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // The placeholder prompt is cleared on focus so the user types into an empty box.
            if (txtkey.Text == "输入单号/发货人/收货人/手机/货号/货品/备注查询")
            {
                txtkey.Clear();
            }
           
        }

        private void rbbd_CheckedChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void rbzr_CheckedChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Nothing is done when every row already fits in view or the grid is empty.
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount || this.dv_grid.Rows.Count == 0)
            {
                return;
            }
            // A blank row is appended only when the last row's first cell is not empty, so
            // repeated scroll events do not stack up blank rows.
            if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();
            }

        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // Once every row fits in view again, the trailing blank row added by dv_grid_Scroll is
            // removed through bindingSource1.
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
            {
                if (this.dv_grid.Rows.Count == 0)
                {
                    return;

                }
                if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    bindingSource1.RemoveAt(this.dv_grid.Rows.Count - 1);
                }
            }

        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the handler falls back to "1", today.
            string dest = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime dtLocalTime = DateTime.Now;
            switch (dest)
            {
                case "1":
                    {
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
                        // DayOfWeek's numeric form is 0 for Sunday, and (d + 6) % 7 counts days
                        // since Monday. On a Wednesday (3) that gives 9 % 7 = 2, so the week
                        // starts two days back; on Sunday it goes back 6 days.
                        txtbegintime.Value = dtLocalTime.AddDays(-((Convert.ToInt32(dtLocalTime.DayOfWeek.ToString("d")) + 6) % 7));
                        txtendtime.Value = txtbegintime.Value.AddDays(6);
                        break;
                    }
                case "4":
                    {
                        // Same Monday as the current week, moved seven more days back; the end is
                        // six days later.
                        txtbegintime.Value = dtLocalTime.AddDays(-((Convert.ToInt32(dtLocalTime.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                        txtendtime.Value = txtbegintime.Value.AddDays(6);
                        break;
                    }
                case "5":
                    {
                        // Subtracting Day - 1 days gives day 1 of the month; on day 17, for
                        // example, that is 16 days back. The end is one month later minus a day.
                        txtbegintime.Value = dtLocalTime.AddDays(1 - dtLocalTime.Day);
                        txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                        break;
                    }
                case "6":
                    {
                        // Last month runs from the first of this month minus one month to the
                        // first of this month minus one day.
                        txtbegintime.Value = DateTime.Parse(dtLocalTime.ToString("yyyy-MM-01")).AddMonths(-1);
                        txtendtime.Value = DateTime.Parse(dtLocalTime.ToString("yyyy-MM-01")).AddDays(-1);
                        break;
                    }
                case "7":
                    {
                        txtbegintime.Value = new DateTime(dtLocalTime.Year, 1, 1);
                        txtendtime.Value = new DateTime(dtLocalTime.Year, 12, 31);
                        break;
                    }
                case "8":
                    {
                        // Last year runs from January 1 of this year minus a year to the day
                        // before January 1 of this year.
                        txtbegintime.Value = DateTime.Parse(dtLocalTime.ToString("yyyy-01-01")).AddYears(-1);
                        txtendtime.Value = DateTime.Parse(dtLocalTime.ToString("yyyy-01-01")).AddDays(-1);
                        break;
                    }
                case "9":
                    {
                        // The digits in this format string are literal characters, so the start is
                        // always 1900-01-01 and the end is today.
                        txtbegintime.Value = DateTime.Parse(dtLocalTime.ToString("1900-01-01"));
                        txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                        break;
                    }
            }
            // Runs the query again with the range just set.
            this.BindData();
        }

        private void cm_coset_Click(object sender, EventArgs e)
        {
            // After the column settings dialog returns OK, the data is queried again, not just the
            // columns rebuilt.
            CosetFrm frm=new CosetFrm("chitty");
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.BindData();
            }
        }
        /// <summary>
        /// 键盘快捷事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Order_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
        
                // Each shortcut checks the same permission flag as its button, so Ctrl+E needs
                // update permission even though the button stays enabled as a view action.
                if (e.Control && e.KeyCode == Keys.N && Login.s_chittyadd == "1")
                {
                    lb_add_Clicked(null, null);
                }
                else if (e.Control && e.KeyCode == Keys.E && Login.s_chittyupdate == "1")
                {
                    lb_update_Clicked(null, null);
                }
                else if (e.Control && e.KeyCode == Keys.D && Login.s_chittydel == "1")
                {
                    lb_del_Clicked(null, null);

                }
           
                else if (e.Control && e.KeyCode == Keys.I && Login.s_chittyexportprint == "1")
                {
                    lb_export_Clicked(null, null);
                }
                else if (e.Control && e.KeyCode == Keys.P && Login.s_chittyexportprint == "1")
                {
                    lb_print_Clicked(null, null);
                }
                else if (e.Control && e.KeyCode == Keys.L && Login.s_zdset == "1")
                {
                    lb_l_LinkClicked(null, null);
                }
            // Runs after every key so that disabled buttons stay disabled.
            checkrole();
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string fcstate = "";
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            int id;
            // The filler row has no integer chitty_id, so clicking it leaves the buttons
            // unchanged.
            if (!int.TryParse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value), out id))
            {
                return;
            }
            // chitty_fcstate is read fresh from the database, not from the grid.
            string strsql = "select chitty_fcstate from p_chitty where chitty_id=" + id;
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                fcstate = dt.Rows[0][0].ToString();
                //判断是否能改
                if (fcstate == "2" && Login.s_chittyedit != "1")
                {
                    this.lb_update.Enabled = false;
                    this.cm_update.Enabled = false;
                }
                else
                {
                    this.lb_update.Enabled = true;
                    this.cm_update.Enabled = true;
                }

            }
        }

        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            CosetFrm frm = new CosetFrm("chitty");
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Unlike cm_coset_Click, this rebuilds only the columns and summary over the rows
                // already loaded, without querying again.
                dv_grid.SummaryColumns = new string[] { };
                this.getColumnsText();
                dv_grid.SummaryColumns = new string[] { "chitty_receiptamount", "pro_amount", "pro_weight", "pro_buck", "chitty_money", "chitty_tranmoney", "chitty_pickupmoney", "chitty_delivermoney", "chitty_insure", "chitty_insuremoney", "chitty_dsmoney", "chitty_dssxfmoney", "chitty_othermoney", "chitty_repaymoney", "chitty_pickmoney", "chitty_receiptmoney", "chitty_monthmoney", "chitty_ywmoney" };
                dv_grid.SummaryRowVisible = true;
            }
        }

        /// <summary>
        /// 获取列名
        /// </summary> 
        public void getColumnsText()
        {
            string strsql = "";
            strsql = "select * from p_column where co_sort='chitty' order by co_xh asc";
            DataTable dt = con.getDT(strsql);
            // Removes the last column until one remains; with 5 columns, 4 are removed. That keeps
            // the first column, which the filler-row checks read as Cells[0].
            for (int i = dv_grid.Columns.Count; i > 1; i--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each p_column row, in co_xh order, adds a text column named and bound by
                // co_dataname and titled by co_name. co_weight and co_yes are parsed as integers,
                // so a non-numeric value throws here.
                DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, System.Drawing.Color.Empty);

            }
            // The weight header gets the unit from Login.Mainunit, which needs a column named
            // pro_weight among the configured ones.
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }
    }
}
