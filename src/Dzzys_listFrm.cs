/*
 * A Windows Forms list screen for records in p_zzys. The upper grid shows the records whose
 * z_anction is '2' inside a date range, and the lower grid shows the line items of the selected
 * record, joined to their waybill rows in p_chitty. On load the form sets the date pickers to the
 * current month, fills the period drop-down, builds the detail columns and runs BindData. BindData
 * rebuilds the master columns, requeries, and ends in dv_grid_CellClick, which reloads the detail
 * grid through Binditem. Add and edit open DzzysFrm dialogs whose refreshData event reloads the
 * list, and delete runs a '|'-separated batch of updates and deletes inside one OleDb transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing.Printing;

namespace NORRORIO
{
    /// <summary>
    /// 到达中转
    /// </summary>
    public partial class Dzzys_listFrm : Form
    {

        /// <summary>
        /// Network filter clause built by BindData from Login.Mainnetwork. It is an empty string
        /// when no network restriction applies.
        /// </summary>
        public string sql2 = "";
        /// <summary>
        /// Keyword filter clause built by BindData from the search box. It is an empty string when
        /// there is no real search text.
        /// </summary>
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string network = "0";
        public string state = "0";
        /// <summary>
        /// Trimmed search text, refreshed at the start of every BindData call.
        /// </summary>
        public string key = "";
        /// <summary>
        /// Waybill code of the item currently being checked inside the delete loop of
        /// lb_del_Clicked.
        /// </summary>
        private string item_chitty = "";

        /// <summary>
        /// Screen position of the cursor, captured each time the context menu opens.
        /// </summary>
        private Point startPosition;
        /// <summary>
        /// Connection created fresh for each delete so that its statements can share one
        /// transaction.
        /// </summary>
        protected OleDbConnection objConn;
        /// <summary>
        /// Shared query buffer that BindData, Binditem and both column loaders overwrite, so it
        /// only holds whichever query ran last.
        /// </summary>
        private string sql;
        /// <summary>
        /// Holds the full '|'-separated delete batch, while strsql1 below collects the per-waybill
        /// update statements. Both are reset at the start of each delete.
        /// </summary>
        private string strsql;
        private string strsql1;

        /// <summary>
        /// Helper used for every read through getDT and as the source of the connection string for
        /// the delete transaction.
        /// </summary>
        private API.DataBaseConn con = new API.DataBaseConn();
        public Dzzys_listFrm()
        {
            InitializeComponent();
            // Generation is turned off so that only the columns added from p_column appear, and
            // the other DataTable fields stay hidden.
            dv_grid.AutoGenerateColumns = false;
            dv_grid2.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void Dzzys_listFrm_Load(object sender, EventArgs e)
        {
            //时间控件
            txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-01"));
            // Gives the last day of the current month. On day 15 of a 30-day month, AddMonths(1)
            // lands on day 15 of the next month, and stepping back 15 days reaches day 30 of this
            // month.
            txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddMonths(1).AddDays(-System.DateTime.Now.Day).ToString("yyyy-MM-dd"));
            Bindtime();
            // The detail columns are built only once here, while the master columns are rebuilt
            // inside every BindData call.
            getColumnsText2();

            BindData();
        }

        /// <summary>
        /// 时间绑定
        /// </summary>
        private void Bindtime()
        {
         
            // The values "1" to "9" are the keys matched by the switch in
            // ddltime_SelectedIndexChanged, and the text is what the user sees.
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

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            key = txtkey.Text.Trim();
            System.Data.DataTable dt = new System.Data.DataTable();

            // A Login.Mainnetwork value of "0" means no restriction. Any other value limits the
            // list to that network id.
            if (Login.Mainnetwork != "0")
            {
                sql2 = " and a.z_network='" + Login.Mainnetwork + "'";
            }
            else
            {
                sql2 = "";
            }

            // The search is skipped when the box is empty or still shows its placeholder prompt.
            if (key != "" && key != "输入单号/外包单位/车牌号/驾驶员/备注查询")
            {
                // Single quotes are doubled so the text stays inside the SQL string literal:
                // O'Neil becomes O''Neil.
                string safeKey = key.Replace("'", "''");
                // A match on the code, car plate, remark or driver name is enough, and the driver
                // name is looked up through a subquery on p_driver.
                sql3 = " and (a.z_code like '%" + safeKey + "%' or a.z_carcode like '%" + safeKey + "%' or a.z_remark like '%" + safeKey + "%' or (select driver_name from p_driver where driver_id=a.z_driver) like '%" + safeKey + "%' )";
            }
            else
            {
                sql3 = "";
            }



            // Both dates are formatted as yyyy-MM-dd, so any time of day on the pickers is
            // dropped. Subqueries resolve the network, outsourced-corp and driver names, z_jhsort
            // 2 shows as the first label, and rows come newest first by z_id.
            sql = "select a.*,(select network_name from p_network where network_id=a.z_network) as network_name,(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp) as corp_name,(Case a.z_jhsort When 2 Then '接货' Else '自送' End )AS sort_name,(select driver_name from p_driver where driver_id=a.z_driver)as driver_name from p_zzys a where 1=1" + " and a.z_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' and a.z_anction='2'  " + sql2 + sql3 + "  order by a.z_id desc";
            dt = con.getDT(sql);

            // The same table is handed to bindingSource1, which dv_grid_Scroll and
            // dv_grid_SizeChanged use to append or remove a blank filler row.
            bindingSource1.DataSource = dt;
            dv_grid.DataSource = dt;
            // Columns are rebuilt from p_column on every reload, so a changed column setup shows
            // up on the next query.
            getColumnsText();
            // Reloads the detail grid for whichever row is current after rebinding. The handler
            // ignores its arguments, so nulls are fine here.
            dv_grid_CellClick(null, null);
        }


        /// <summary>
        /// 绑定明细信息数据
        /// </summary>
        private void Binditem(string code)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // The code is inserted directly into the item_code filter. The long GROUP BY folds the
            // extra rows from the join to p_chittyitem back to one row per item. The amount,
            // weight and buck totals become strings, or '' when a total is not above zero. An
            // empty code matches no items and so clears the grid.
            sql = string.Format("select a.*,b.*,(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name,(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck  from p_zzysitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1 and a.item_code='" + code + "' group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode");
            dt = con.getDT(sql);

            dv_grid2.DataSource = dt;
        }        /// <summary>
        /// 新增
        /// </summary>
        private void lb_add_Clicked(object sender, EventArgs e)
        {
            DzzysFrm ff = new DzzysFrm("");
            // New records reload through ff_refreshData2, which also scrolls the grid to the
            // bottom, whereas edits use the plain ff_refreshData.
            ff.refreshData+=new EventHandler(ff_refreshData2);
            ff.ShowDialog();

        }

        private void ff_refreshData2(object sender, EventArgs e)
        {
            BindData();
            // Runs the filler-row logic once after the reload, then makes the last row the first
            // one shown when there is more than one row.
            dv_grid_Scroll(null, null);
            if (dv_grid.RowCount > 1)
            {
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void lb_update_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null) { return; }
            // Column index 1 is read as the record code, and delete uses the same value as z_code
            // and item_code. Index 0 is the designer column kept by getColumnsText, so index 1 is
            // the first p_column entry by co_xh.
            string code = Convert.ToString(dv_grid.CurrentRow.Cells[1].Value);

            // A non-empty code opens the dialog on that record, while lb_add_Clicked passes "" for
            // a new one.
            DzzysFrm ff = new DzzysFrm(code);
            ff.refreshData += new EventHandler(ff_refreshData);
            ff.ShowDialog();
        }

        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            

            // Without a current cell there is no row to delete, so nothing happens.
            if (dv_grid.CurrentCell == null) { return; }
            strsql1 = "";
            strsql = "";

            string code = Convert.ToString(dv_grid.CurrentRow.Cells[1].Value);
            if (code != "")
            {
                if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
                {
                    objConn = new OleDbConnection(con.GetConnectionString());
                    OleDbCommand dCmd = new OleDbCommand();
                    dCmd.Connection = objConn;

                    if (objConn.State != ConnectionState.Open)
                        objConn.Open();
                    // The transaction covers only statements run through dCmd. The lookups below
                    // go through con.getDT and are not part of it.
                    dCmd.Transaction = objConn.BeginTransaction();

                    // Lists the waybill codes attached to this record. The count query below reads
                    // the same rows, so it bounds the index into dt1.
                    string sql1 = "select item_chitty from p_zzysitem where item_code='" + code + "'";
                    DataTable dt1 = con.getDT(sql1);

                    string sql6 = "select count(item_id) from p_zzysitem where item_code='" + code + "'";
                    DataTable dt6 = con.getDT(sql6);

                    for (int i = 0; i < int.Parse(dt6.Rows[0][0].ToString()); i++)
                    {

                        item_chitty = dt1.Rows[i][0].ToString();

                        string sqlstate = "select chitty_pickstate from p_chitty where chitty_code='" + item_chitty + "' and chitty_pickstate=2";
                        DataTable dtstate = con.getDT(sqlstate);
                        // A single waybill with chitty_pickstate 2 stops the whole delete. It
                        // rolls back before any statement has run, so nothing changes.
                        if (dtstate.Rows.Count > 0)
                        {

                            MessageBox.Show("此运单已到货中转验收,不能进行删除操作,如需删除，请取消验收!");
                            dCmd.Transaction.Rollback();
                            objConn.Close();
                            return;

                        }

                        // Resets the transit fields on the waybill, but only where
                        // chitty_receiptysstate is '1'. The trailing '|' marks the end of the
                        // statement for the split below.
                        string strsql3 = "update p_chitty set chitty_zzyscode='NULL',chitty_zzysstate='1',chitty_zzystime='' where chitty_receiptysstate='1' and chitty_code='" + item_chitty + "'|";
                        strsql1 = strsql1 + strsql3;



                    }



                    
                    // Removes this record's finance entries for four finance_sort values.
                    string strsql4 = "delete from p_finance where finance_sort='zzysxf' and  finance_code='" + code + "'|";
                    string strsql5 = "delete from p_finance where finance_sort='zzysqf' and  finance_code='" + code + "'|";
                    string strsql6 = "delete from p_finance where finance_sort='zzysshfxf' and  finance_code='" + code + "'|";
                    string strsql7 = "delete from p_finance where finance_sort='zzysshfqf' and  finance_code='" + code + "'|";
                    string strsql8 = "delete from p_zzysitem where item_code='" + code + "'|";
                    // The last statement has no trailing '|', so Split produces no empty command
                    // at the end.
                    string strsql9 = "delete from p_zzys where z_code='" + code + "'";
                    strsql = strsql1 + strsql4 + strsql5 + strsql6 + strsql7 + strsql8 + strsql9;

                    // Runs in order: the waybill resets, then the finance deletes, the item
                    // deletes and finally the master row. Commit is reached only if every
                    // statement runs without an exception.
                    string[] strArrayT = strsql.Split('|');
                    foreach (string t in strArrayT)
                    {
                        dCmd.CommandText = t;
                        dCmd.ExecuteNonQuery();
                    }
                    dCmd.Transaction.Commit();
                    objConn.Close();
                    MessageBox.Show("操作成功!");

                   
                    BindData();
                    // BindData has already reloaded the detail grid. This call clears it with an
                    // empty code, and the call after it reloads the detail for the row that is now
                    // current, if any.
                    Binditem("");
                    dv_grid_CellClick(null, null);
                }
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void lb_export_Clicked(object sender, EventArgs e)
        {

            // Exports the master grid as it is currently shown, under the given sheet title.
            API.Export.ExportTOExcel("到货中转表", this.dv_grid);
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            
            // Leaves early when no printers are installed, before a preview is built.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }

            API.DGVPrinter dp = new API.DGVPrinter();

            dp.Title = "到货中转表";
            dp.SubTitle = "";
            dp.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            dp.PageNumbers = true;
            dp.ShowTotalPageNumber = true;
            dp.PageNumberInHeader = false;
            // Sets proportional column widths so the grid's columns are scaled to fit the page
            // width.
            dp.PorportionalColumns = true;
            dp.HeaderCellAlignment = StringAlignment.Near;
            dp.Footer = "";
            dp.FooterSpacing = 15;
            dp.PageSeparator = " / ";
            dp.PageText = "";

            // Opens a print preview of the master grid with the settings above.
            dp.PrintPreviewDataGridView(dv_grid);
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btn_search_Clicked(object sender, EventArgs e)
        {
            BindData();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            startPosition = System.Windows.Forms.Cursor.Position;  
        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-clicks on a real cell react, since header clicks carry index -1. That row
            // is selected and made current, so context-menu actions apply to it.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                //先选中鼠标右键点击的行  
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                // Setting CurrentCell is what makes CurrentRow point at the clicked row for the
                // handlers that read Cells[1].
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];  
            }
        }

        /// <summary>
        /// Each of these drop-down changes reloads the list with the current search text and dates.
        /// </summary>
        private void ddlbeginnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddlendnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder prompt on focus so that typing starts in an empty box.
            if (txtkey.Text == "输入单号/外包单位/车牌号/驾驶员/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid has no current cell, and the detail grid is then left as it is.
            if (dv_grid.CurrentCell == null) { return; }
            string code = Convert.ToString(dv_grid.CurrentRow.Cells[1].Value);  
            Binditem(code); 
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row runs the same path as the edit button.
            lb_update_Clicked(null, null);
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {

            // Does nothing when every row already fits on screen or the grid is empty.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
            {
                return;
            }
            // Appends a blank row only when the last row is not already blank. Together with
            // dv_grid_SizeChanged, this keeps the filler row present only while the grid scrolls.
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {

            // Once every row fits on screen, a trailing blank filler row is removed.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                    return;
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
            }
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Falls back to "1" (today) when nothing is selected.
            string d = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime dt = DateTime.Now;
            switch (d)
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
                    // DayOfWeek formatted with "d" gives 0 for Sunday through 6 for Saturday, and
                    // (n+6)%7 counts the days since Monday. Wednesday (3) steps back 2 days, and
                    // Sunday (0) steps back 6.
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7)); // 本周周一 
                    txtendtime.Value = txtbegintime.Value.AddDays(6); // 本周周日  
                    break;
                case "4":
                    // Steps back the same number of days plus 7 to reach last week's Monday. The
                    // end date is that Monday plus 6 days.
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7) - 7); // 上周周一 
                    txtendtime.Value = txtbegintime.Value.AddDays(6); // 上周周日 
                    break;
                case "5":
                    // Steps back Day-1 days, so day 15 moves back 14 days to the 1st.
                    txtbegintime.Value = dt.AddDays(1 - dt.Day); // 本月月初 
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1); // 本月月末 //另一种方法：本月月末：下月月初往回推一天
                    break;
                case "6":
                    // Takes the first of this month and steps back one month for the start. The
                    // end is that same first day minus one day.
                    txtbegintime.Value = System.DateTime.Parse(dt.ToString("yyyy-MM-01")).AddMonths(-1); // 上月月初 
                    txtendtime.Value = System.DateTime.Parse(dt.ToString("yyyy-MM-01")).AddDays(-1);// 上月月末  
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(dt.Year, 1, 1); // 今年年初
                    txtendtime.Value = new DateTime(dt.Year, 12, 31); // 今年年未
                    break;
                case "8":
                    // The yyyy-01-01 pattern keeps the year and forces 1 January. One year back
                    // gives the start of last year, and one day back gives the end.
                    txtbegintime.Value = System.DateTime.Parse(dt.ToString("yyyy-01-01")).AddYears(-1); // 去年年初  
                    txtendtime.Value = System.DateTime.Parse(dt.ToString("yyyy-01-01")).AddDays(-1);// 去年年末  
                    break;
                case "9":
                    // The pattern contains only literal characters, so the start is always
                    // 1900-01-01 and the end is today.
                    txtbegintime.Value = System.DateTime.Parse(dt.ToString("1900-01-01")); // 所有 
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                default:
                    break;
            }

            // Every choice, including one not listed, reloads the list with the new range.
            BindData();
        }

        private void cm_coset_Click(object sender, EventArgs e)
        {
          
            // After the detail-column setup dialog returns OK, only the detail data for the
            // current row is reloaded here. tm_l2_Click is the path that rebuilds the detail
            // columns.
            CosetFrm ff = new CosetFrm("dzzysitem");
            DialogResult dr = ff.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string code;
                if (dv_grid.CurrentCell == null) { code = ""; } else { code = Convert.ToString(dv_grid.CurrentRow.Cells[1].Value); }
                Binditem(code);
            }
        }

        private void Dzzys_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                this.lb_add_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                this.lb_update_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                this.lb_del_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                this.lb_export_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.lb_print_Clicked(null, null); 
            }
        }
        private void tm_l_Click(object sender, EventArgs e)
        {
            // Clicking the menu item opens its drop-down directly.
            this.tm_l.ShowDropDown();
        }
        private void tm_l1_Click(object sender, EventArgs e)
        {
            CosetFrm ff = new CosetFrm("dzzys");
            DialogResult dr = ff.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Summary columns are cleared before the master columns are rebuilt from p_column.
                dv_grid.SummaryColumns = new string[] { };
                getColumnsText();

            }
        }
        private void tm_l2_Click(object sender, EventArgs e)
        {
            CosetFrm ff = new CosetFrm("dzzysitem");
            DialogResult dr = ff.ShowDialog();
            if (dr == DialogResult.OK)
            {
                getColumnsText2();

            }
        }
        /// <summary>
        /// 加载单据列表列管理信息
        /// </summary>
        public void getColumnsText()
        {
            sql = "";
            // co_xh sets the column order, and co_dataname serves as both the column name and its
            // data property.
            sql = "select * from p_column where co_sort='dzzys' order by co_xh asc";
            System.Data.DataTable dt = con.getDT(sql);

            // Removes columns from the end until one is left, so the designer column at index 0
            // survives. With 12 columns present, this makes 11 removals.
            for (int i = dv_grid.Columns.Count; i > 1; i--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // co_weight and co_yes are parsed as integers, so a non-numeric value in either
                // throws here.
                API.DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }


        }

        public void getColumnsText2()
        {
            sql = "";
            sql = "select * from p_column where co_sort='dzzysitem' order by co_xh asc";
            System.Data.DataTable dt = con.getDT(sql);

            // Same trimming as the master grid: every column after index 0 is removed before the
            // p_column rows are added back.
            for (int i = dv_grid2.Columns.Count; i > 1; i--)
            {
                dv_grid2.Columns.Remove(dv_grid2.Columns[dv_grid2.Columns.Count - 1]);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {

                API.DataGridViewSummary.InitDgvTextBoxColumn(dv_grid2, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }

            // The 'dzzysitem' column set must include pro_weight. The indexer returns null for a
            // missing name, and setting HeaderText would then throw. The header shows the unit
            // from Login.Mainunit.
            dv_grid2.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";


        }
    }
}
