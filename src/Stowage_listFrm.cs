/*
 * Lists stowage dispatch records from p_stowage in dv_grid, filtered by the user's network, the
 * departed or not-departed option, a keyword and a date range, and lists the waybills of the
 * selected record in dv_grid2. Load sets a month range, applies permission flags to the menus,
 * builds the detail columns and then calls BindData; BindData rebuilds dv_grid's columns from
 * p_column and ends with dv_grid_CellClick, which reloads dv_grid2 and sets the departure and
 * delete menu items from the row's stored state. Delete and confirm or cancel departure run as
 * several statements in one transaction on a connection opened for that call, with positional
 * parameters bound by ExecuteWithParams and QueryWithParams. Adding and editing open StowageFrm,
 * whose refreshData event rebinds the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;

namespace NORRORIO
{
    public partial class Stowage_listFrm : Form
    {
        /// <summary>
        /// Network clause appended by BindData; empty when Login.Mainnetwork is "0", which means no
        /// network restriction.
        /// </summary>
        public string sql2 = "";
        /// <summary>
        /// Departure state clause set by BindData from the radio buttons: '2' when rbdd is checked,
        /// otherwise '1'.
        /// </summary>
        public string sql3 = "";
        /// <summary>
        /// Keyword clause set by BindData; empty when the box is blank or still shows its prompt
        /// text.
        /// </summary>
        public string sql4 = "";
        public string sql5 = "";
        public string beginnetwork = "0";
        public string fromnetwork = "0";
        public string state = "0";
        /// <summary>
        /// Trimmed search text read by the most recent BindData call.
        /// </summary>
        public string key="";
        private Point startPosition;
        /// <summary>
        /// Waybill code being reset inside the delete loop; it is overwritten on each pass and
        /// holds the last one afterwards.
        /// </summary>
        string item_chitty = "";//订单号
        /// <summary>
        /// Used for every query outside a transaction through getDT, and for the connection string
        /// of the transactional ones.
        /// </summary>
        DataBaseConn con = new DataBaseConn();//数据库连接全局变量
        /// <summary>
        /// sql is reused by BindData, Binditem and both column loaders, so its value is only
        /// meaningful right after the method that set it.
        /// </summary>
        string sql, strsql, strsql1,strsql2,strsql3;
        /// <summary>
        /// Replaced with a new connection on each delete or departure change and closed in that
        /// call's finally block.
        /// </summary>
        protected OleDbConnection objConn;
        string yess;
        /// <summary>
        /// 构造函数
        /// </summary>
        public Stowage_listFrm()
        {
            InitializeComponent();
            // With auto generation off, dv_grid shows only the designer key columns plus those
            // added from p_column, not every field that "select a.*" returns.
            dv_grid.AutoGenerateColumns = false;
            dv_grid2.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 窗口加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Stowage_listFrm_Load(object sender, EventArgs e)
        {
            // Formats today as the first of the month and parses it back, which also drops the
            // time; on the 17th this gives the 1st at midnight.
            txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-01"));
            // Adding a month and then going back as many days as today's day number lands on the
            // last day of this month: on the 17th, a month ahead is the 17th of next month, and 17
            // days earlier is this month's last day.
            txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddMonths(1).AddDays(-(System.DateTime.Now.Day)).ToString("yyyy-MM-dd"));

            // Permissions are applied before any binding so menu items start in the right state.
            checkrole();
            // ddltime_SelectedIndexChanged rewrites both date pickers and rebinds whenever the
            // combo's selection changes, so the month range set above holds only until that
            // happens.
            Bindtime();
            // The detail columns must exist before BindData, because BindData ends by calling
            // dv_grid_CellClick, which fills dv_grid2 and only shows columns that are already
            // present.
            getColumnsText2();
            //绑定运单数据
            BindData();
                        // Column 0 is s_id in dv_grid and chitty_id in dv_grid2, the designer key
                        // columns that the column loaders keep.
                        dv_grid.Columns[0].Visible = false;
                        dv_grid2.Columns[0].Visible = false;
            

        }

        /// <summary>
        /// 绑定下拉时间
        /// </summary>
        private void Bindtime()
        {
            // The values "1" to "9" are the cases ddltime_SelectedIndexChanged switches on; the
            // order of the adds is the order shown.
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
            // These names must match the ListItem properties Text and Value for the combo to show
            // labels and return keys.
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = items;
        }

        /// <summary>
        /// 检查角色权限
        /// </summary>
        private void checkrole()
        {
            // Each flag must be exactly "1"; any other value, null included, removes the
            // permission.
            if (Login.s_stowageadd != "1")
            {
                tm_add.Enabled = false;
            }
            // Without update permission the item stays enabled but is relabelled "查看(E)", so
            // StowageFrm still opens for viewing.
            if (Login.s_stowageupdate != "1")
            {
                tm_update.Text = "查看(E)";
            }
            if (Login.s_stowagedel != "1")
            {
                tm_del.Enabled = false;
            }
            if (Login.s_stowageexportprint != "1")
            {
                tm_export.Enabled = false;
                tm_print.Enabled = false;
            }
            // This flag sets Enabled in both directions for the menu bar and context menu copies;
            // dv_grid_CellClick later changes only their text.
            if (Login.s_fc == "1")
            {
                sm_fc.Enabled = true;
                tm_fc.Enabled = true;
            }
            else
            {
                sm_fc.Enabled = false;
                tm_fc.Enabled = false;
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
            // The summary columns are emptied before the rebind and column rebuild and set again
            // afterwards; tm_l1_Click uses the same order.
            dv_grid.SummaryColumns = new string[] { };
            // The prompt text is read here too and treated as no keyword in the test below.
            key = txtkey.Text.Trim();
            DataTable dt = new DataTable();

            if (Login.Mainnetwork != "0")
            {
                sql2 = " and a.s_fromnetwork='" + Login.Mainnetwork + "'";
            }
            else
            {
                sql2 = "";
            }

            // Switching the option raises CheckedChanged on both radio buttons, and each handler
            // rebinds.
            if (rbdd.Checked)
            {
                sql3 = " and a.s_fcstate='2'";
            }
            else
            {
                sql3 = " and a.s_fcstate='1'";
            }

            if (key != "" && key != "输入单号/车辆号/驾驶员/备注查询")
            {
                // Quotes are doubled so the keyword stays inside the SQL literal, e.g. a'b becomes
                // a''b.
                string safekey = key.Replace("'", "''");
                // The keyword is matched anywhere in the code, car number, driver name looked up
                // by subquery, mobile or remark.
                sql4 = " and (a.s_code like '%" + safekey + "%' or a.s_carcode like '%" + safekey + "%'  or (select driver_name from p_driver where driver_id=a.s_driver)  like '%" + safekey + "%' or a.s_mobile like '%" + safekey + "%' or a.s_remark like '%" + safekey + "%')";
            }
            else
            {
                sql4 = "";
            }
            // state_name maps s_fcstate 2 to 已发车 and anything else to 未发车; between is inclusive at
            // both ends, the dates are compared as yyyy-MM-dd text, and newest records come first
            // by s_id desc.
            sql = "select a.*,(select network_name from p_network where network_id=a.s_tonetwork) as tonetworkname,(select driver_name from p_driver where driver_id=a.s_driver)as driver_name,(Case a.s_fcstate When 2 Then '已发车'  Else '未发车' End )AS state_name from p_stowage a where 1=1 " + sql2 + sql3 + sql4 + " and a.s_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' order by a.s_id desc";
            dt = con.getDT(sql);
            // bindingSource1 and dv_grid share dt, so the blank filler row the scroll and resize
            // handlers add or remove through bindingSource1 appears in the grid.
            bindingSource1.DataSource =dt;
            dv_grid.DataSource = dt;
            //读取列属性
            getColumnsText();
            //统计
            dv_grid.SummaryColumns = new string[] { "s_money", "s_xfmoney", "s_qfmoney" };
            dv_grid.SummaryRowVisible = true;
            // Null arguments are fine because the handler reads only the current row; after a
            // rebind this syncs the detail grid and the departure and delete items with whichever
            // row is now current.
            dv_grid_CellClick(null, null);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void Binditem(string code)
        {
            DataTable dt = new DataTable();
            // code is the stowage record's s_code; an empty value is passed after a delete to
            // clear dv_grid2.
            code = code.Replace("'", "''");
            // The left joins pull each waybill on the record and its item rows, and the group by
            // folds the item rows back to one row per waybill. Yes/no flags map 2 to 是 and
            // anything else to 否, billsort maps 1 to 4 to payment kinds and other values to 其他,
            // and the amount, weight and volume sums come back as text only when positive,
            // otherwise as an empty string.
            sql = string.Format(@"select a.*,b.*,(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name,(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck   from p_stowageitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1 and a.item_code='{0}' group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode", code);
            dt = con.getDT(sql);
            dv_grid2.DataSource = dt;
        }

        /// <summary>
        /// 带参数执行语句
        /// </summary>
        private void ExecuteWithParams(OleDbCommand cmd, string text, params object[] values)
        {
            // OleDb binds "?" placeholders by position, so values must be passed in the order the
            // placeholders appear; the parameter name plays no part.
            cmd.CommandText = text;
            // The same command is reused for several statements within one transaction, so old
            // parameters are cleared before the new ones are added.
            cmd.Parameters.Clear();
            foreach (object v in values)
            {
                // AddWithValue infers the database type from the runtime type, so an int such as
                // the record id binds as an integer and dates passed as strings bind as text.
                cmd.Parameters.AddWithValue("?", v);
            }
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 带参数查询
        /// </summary>
        private DataTable QueryWithParams(OleDbCommand cmd, string text, params object[] values)
        {
            // Mirrors ExecuteWithParams but returns rows; reads go through the transactional
            // command because OleDb requires commands on a connection with a pending transaction
            // to carry that transaction.
            cmd.CommandText = text;
            cmd.Parameters.Clear();
            foreach (object v in values)
            {
                cmd.Parameters.AddWithValue("?", v);
            }
            DataTable dt = new DataTable();
            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
            {
                // Fill leaves an already open connection open, so the transaction can continue
                // after this query.
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 添加配载发车单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_add_Clicked(object sender, EventArgs e)
        {
            // An empty code opens StowageFrm for a new record; ShowDialog blocks until it closes,
            // and refreshData may fire while it is open.
            StowageFrm dialog = new StowageFrm("");
            dialog.refreshData += new EventHandler(ff_refreshData2);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Refresh after adding: rebinds, runs the scroll handler to add the blank filler row when
        /// the rows overflow, and scrolls to the last row.
        /// </summary>
        private void ff_refreshData2(object sender, EventArgs e)
        {
            //绑定数据
            BindData();
            //刷新数据
            dv_grid_Scroll(null, null);
            //滚动条置底
            if (dv_grid.RowCount > 1)
            {
                // Only done when there is more than one row, so a single row or an empty grid is
                // left alone.
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }


        /// <summary>
        /// 修改配载发车单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_update_Clicked(object sender, EventArgs e)
        {
            // No current cell means nothing is selected, so there is no record to open.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            else
            {
                // s_code is not a designer column; it must come from the p_column configuration,
                // otherwise this lookup throws.
                string code = Convert.ToString(dv_grid.CurrentRow.Cells["s_code"].Value);
                StowageFrm dialog = new StowageFrm(code);
                dialog.refreshData += new EventHandler(ff_refreshData);
                dialog.ShowDialog();
            }
        }
        /// <summary>
        /// Refresh after editing rebinds only, without the filler row and scroll step used after
        /// adding.
        /// </summary>
        private void ff_refreshData(object sender, EventArgs e)
        {
            //绑定数据
            BindData();
        }
        
        /// <summary>
        /// 运单批次删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }


            strsql1 = "";
            strsql = "";

            // Both keys come from the current row; the blank filler row has an empty code and is
            // ignored below.
            string id = Convert.ToString(dv_grid.CurrentRow.Cells["s_id"].Value);
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["s_code"].Value);
            
            if (code != "")
            {
                if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
                {
                    // The state is read from the database rather than the grid, and a row is
                    // expected to exist for the id.
                    string sqlfc = "select s_fcstate from p_stowage where s_id=" + id;
                    DataTable dtfc = con.getDT(sqlfc);
                    string fcstate = dtfc.Rows[0][0].ToString();
                    // Departed records (state "2") are refused before any change is made.
                    if (fcstate == "2")
                    {
                        MessageBox.Show("已发车，不能删除!");
                        return;
                    }
                    objConn = new OleDbConnection(con.GetConnectionString());
                    OleDbCommand objCmd = new System.Data.OleDb.OleDbCommand();
                    objCmd.Connection = objConn;
                    if (objConn.State != System.Data.ConnectionState.Open)
                    {
                        objConn.Open();
                    }
                    // Every reset and delete below shares this transaction, so either all of them
                    // commit or none do.
                    objCmd.Transaction = objConn.BeginTransaction();

                    try
                    {
                    //把订单状态恢复
                    DataTable dtitemcode = QueryWithParams(objCmd, "select item_chitty from p_stowageitem where item_code=?", code);
                    for (int i = 0; i < dtitemcode.Rows.Count; i++)
                    {
                        // Only waybills with chitty_arstate 1 are reset by the update below;
                        // others linked to this record keep their stowage fields.
                        item_chitty = dtitemcode.Rows[i][0].ToString();
                        //更新订单配载状态
                        ExecuteWithParams(objCmd, "update p_chitty set chitty_stowagecode='NULL',chitty_stowagestate='1' where chitty_arstate=1 and chitty_code=?", item_chitty);
                    }
                    //删除收付款财务
                    ExecuteWithParams(objCmd, "delete from p_finance where finance_sort='stowagexf' and  finance_code=?", code);
                    // Both finance entry kinds booked under this record's code are removed.
                    ExecuteWithParams(objCmd, "delete from p_finance where finance_sort='stowageqf' and  finance_code=?", code);

                    // Item rows are deleted before the header row they belong to.
                    ExecuteWithParams(objCmd, "delete from p_stowageitem where item_code=?", code);
                    ExecuteWithParams(objCmd, "delete from p_stowage where s_code=?", code);
                    objCmd.Transaction.Commit();
                    }
                    catch
                    {
                        // After a rollback the exception is rethrown, so the success message and
                        // rebind below are skipped.
                        objCmd.Transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        // Runs on both paths, so the connection is closed whether the transaction
                        // committed or not.
                        objConn.Close();
                    }
                    MessageBox.Show("操作成功!");
                    BindData();
                    // Clears the detail grid; the CellClick call after it reloads it for whatever
                    // row is now current.
                    Binditem("");
                    dv_grid_CellClick(null, null);
                }
            }
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // The grid as currently configured is what gets exported, under the sheet title 配载发车单.
            Export.ExportTOExcel("配载发车单", this.dv_grid);
        }

        /// <summary>
        /// 打印数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // With no printer installed the user only gets a message and no preview opens.
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                var printer = new DGVPrinter();
                
                printer.Title = "配载发车单";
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
                // Opens a preview of dv_grid using the settings above: proportional column widths
                // and page numbers in the footer as "n / total".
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
        /// <param name="sender"></param>
        /// <param name="e"></param>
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
            // Right clicks on headers give index -1 and are ignored; on a cell the row is selected
            // and made current first, so the context menu acts on the clicked row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.dv_grid.ClearSelection();
                this.dv_grid.Rows[e.RowIndex].Selected = true;
                this.dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Also refreshes the detail grid and the menu labels for the newly selected row.
                dv_grid_CellClick(null, null);
            }
        }

        /// <summary>
        /// These handlers each rebind the grid with the current filters.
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

        private void cm_fc_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string code2="";
            // int.Parse requires s_id to hold integer text; the id is later bound as an integer
            // parameter.
            int id =int.Parse( Convert.ToString(dv_grid.CurrentRow.Cells["s_id"].Value));//单号
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["s_code"].Value);//单号
            // Arrival state "2" blocks both confirming and cancelling departure.
            string sql = "select s_arstate from p_stowage where s_id=" + id;
            DataTable dt = con.getDT(sql);
            string arstate = dt.Rows[0][0].ToString();//到达状态
            string sql2 = "";//订单状态改变
            // Departure times are stored as date-only text, while the trace rows below use minute
            // precision.
            string nowtime = System.DateTime.Now.ToString("yyyy-MM-dd");
            if (arstate == "2")
            {
                MessageBox.Show("已到货不能操作!");
                return;
            }

            strsql1 = "";
            strsql2 = "";
            // The direction comes from the menu text, which dv_grid_CellClick sets from the row's
            // s_fcstate: a state other than "2" gives the confirm label, "2" gives the cancel
            // label. Ctrl+F takes the same path.
            if (tm_fc.Text == "确认发车(F)")
            {


                objConn = new OleDbConnection(con.GetConnectionString());
                OleDbCommand objCmd = new System.Data.OleDb.OleDbCommand();
                objCmd.Connection = objConn;
                if (objConn.State != System.Data.ConnectionState.Open)
                {
                    objConn.Open();
                }
                objCmd.Transaction = objConn.BeginTransaction();

                try
                {
                //生成发车单
                ExecuteWithParams(objCmd, "update p_stowage set s_fcstate='2',s_fctime=? where s_id=?", nowtime, id);
                //添加订单跟踪信息
                DataTable dtitemcode = QueryWithParams(objCmd, "select item_chitty from p_stowageitem where item_code=?", code);
                for (int i = 0; i < dtitemcode.Rows.Count; i++)
                {
                    // Each waybill on the record gets its state and time updated and one trace row
                    // written.
                    code2 = dtitemcode.Rows[i][0].ToString();
                    //跟踪状态改变
                    ExecuteWithParams(objCmd, "update p_chitty set chitty_fcstate='2',chitty_fctime=? where chitty_code=?", nowtime, code2);
                    // The trace row records the waybill, the time to the minute, the user's
                    // network and the user's name.
                    ExecuteWithParams(objCmd, "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values(?,'stowagefc',?,'已发车',?,?)", code2, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"), Login.Mainnetwork, Login.MainUname);
                    
                }

                objCmd.Transaction.Commit();

                // Labels flip only after the commit succeeds; on failure they keep their old text.
                tm_fc.Text = "取消发车(F)";
                sm_fc.Text = "取消发车(F)";
                }
                catch
                {
                    objCmd.Transaction.Rollback();
                    throw;
                }
                finally
                {
                    objConn.Close();
                }
                // Switching the filter to departed keeps the record just confirmed in view; this
                // raises CheckedChanged and rebinds, and BindData runs again after the message.
                rbdd.Checked = true;
            }
            else
            {

                objConn = new OleDbConnection(con.GetConnectionString());
                OleDbCommand objCmd = new System.Data.OleDb.OleDbCommand();
                objCmd.Connection = objConn;
                if (objConn.State != System.Data.ConnectionState.Open)
                {
                    objConn.Open();
                }
                objCmd.Transaction = objConn.BeginTransaction();


                try
                {
                //取消发车单
                ExecuteWithParams(objCmd, "update p_stowage set s_fcstate='1',s_fctime='' where s_id=?", id);

                DataTable dtitemcode = QueryWithParams(objCmd, "select item_chitty from p_stowageitem where item_code=?", code);
                for (int i = 0; i < dtitemcode.Rows.Count; i++)
                {
                    code2 = dtitemcode.Rows[i][0].ToString();
                    //跟踪状态改变
                    ExecuteWithParams(objCmd, "update p_chitty set chitty_fcstate='1',chitty_fctime='' where chitty_code=?", code2);
                    // Cancellation leaves a trace row of its own rather than removing the earlier
                    // departure row.
                    ExecuteWithParams(objCmd, "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values(?,'stowagefc',?,'已取消发车',?,?)", code2, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"), Login.Mainnetwork, Login.MainUname);
                   

                }
               
                objCmd.Transaction.Commit();
                tm_fc.Text = "确认发车(F)";
                sm_fc.Text = "确认发车(F)";
                }
                catch
                {
                    objCmd.Transaction.Rollback();
                    throw;
                }
                finally
                {
                    objConn.Close();
                }
                // Switching the filter back to not departed keeps the cancelled record in view.
                rbtz.Checked = true;
            }
            MessageBox.Show("操作成功!");
            BindData();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Wired to both Click and Enter; the prompt is removed only when it is still there, so
            // typed text survives.
            if (txtkey.Text == "输入单号/车辆号/驾驶员/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Callers often pass null arguments, so the row is taken from CurrentRow rather than
            // from the event.
            string id = Convert.ToString(dv_grid.CurrentRow.Cells["s_id"].Value);//单号
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["s_code"].Value);//单号
            // The blank filler row has an empty s_id and stops here before the query, which needs
            // a numeric id.
            if (id == "")
            {
                return;
            }
            // The state is re-read from the database so the labels match what is stored, not what
            // the grid last loaded.
            string sql="select s_fcstate from p_stowage where s_id="+id;
            DataTable dt2 = con.getDT(sql);
            string fcstate = dt2.Rows[0][0].ToString();
            Binditem(code);
            // Any state other than "2" counts as not departed; delete is allowed only then,
            // matching the check in lb_del_Clicked.
            if (fcstate != "2")
            {
                tm_fc.Text = "确认发车(F)";
                sm_fc.Text = "确认发车(F)";
                tm_del.Enabled = true;
                sm_del.Enabled = true;
            }
            else
            {
                tm_fc.Text = "取消发车(F)";
                sm_fc.Text = "取消发车(F)";
                tm_del.Enabled = false;
                sm_del.Enabled = false;
            }

        }

        private void rbdd_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void rbtz_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            //数据刚好填满显示区域
            if (dv_grid.DisplayedRowCount(false) != dv_grid.RowCount && dv_grid.Rows.Count > 0)
            {

                // A blank row is appended only when the rows overflow the view and the last row is
                // not already blank, so at most one filler row is added; Cells[0] is s_id.
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                {
                    bindingSource1.AddNew();
                }
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            //数据刚好填满显示区域
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count > 0)
                {
                    // Once every row fits again, the trailing blank row is removed so the grid
                    // holds only real rows.
                    if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    {
                        bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                    }
                }
            }
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection falls back to "1", today.
            string state2 = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime dtnow = DateTime.Now;
            switch (state2)
            {
                case "1":
                    // Round trips through a date-only string drop the time, giving midnight.
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    // DayOfWeek counts Sunday as 0, so this goes back to Monday. On a Wednesday
                    // (3) it moves 2 days back, and the end is the following Sunday. On a Sunday
                    // it moves six days back.
                    txtbegintime.Value = dtnow.AddDays(-((Convert.ToInt32(dtnow.DayOfWeek.ToString("d")) + 6) % 7));


                    // The time of day kept from DateTime.Now does no harm because BindData formats
                    // only yyyy-MM-dd.
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // Last week runs Monday to Sunday, the seven days before this week's Monday.
                    txtbegintime.Value = dtnow.AddDays(-((Convert.ToInt32(dtnow.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Going back Day-1 days reaches the 1st: on the 17th this is AddDays(-16).
                    txtbegintime.Value = dtnow.AddDays(1 - dtnow.Day);
                    // The 1st plus a month minus a day gives the last day of this month, for 28 to
                    // 31 day months alike.
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    txtbegintime.Value = DateTime.Parse(dtnow.ToString("yyyy-MM-01")).AddMonths(-1);
                    // The day before this month's 1st is the last day of last month.
                    txtendtime.Value = DateTime.Parse(dtnow.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(dtnow.Year, 1, 1);
                    txtendtime.Value = new DateTime(dtnow.Year, 12, 31);
                    break;
                case "8":
                    // The year is kept and month and day forced to 01-01, then a year is taken
                    // off.
                    txtbegintime.Value = DateTime.Parse(dtnow.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(dtnow.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // The pattern holds only literal characters, so it always yields 1900-01-01,
                    // an early start that takes in all records up to today.
                    txtbegintime.Value = DateTime.Parse(dtnow.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Every choice, including a repeat of the same range, ends with a rebind.
            BindData();
        }

        private void cm_coset_Click(object sender, EventArgs e)
        {
            // Opens the column settings for the detail grid; on OK the detail rows are reloaded
            // for the current record, or with an empty code when nothing is selected.
            CosetFrm dialog = new CosetFrm("stowageitem");
            DialogResult dr = dialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string code;
                if (dv_grid.CurrentCell == null)
                {
                    code = "";
                }
                else
                {
                    code = Convert.ToString(dv_grid.CurrentRow.Cells["s_code"].Value);
                }
                Binditem(code);
            }
        }

        #region 热键
        /// <summary>
        /// KeyPreview lets the form see these keys first; each shortcut checks the same flag as
        /// checkrole, so Ctrl+E needs update permission even though the menu item stays usable as
        /// view only. The else-if chain runs at most one action per key press.
        /// </summary>
        private void Stowage_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N && Login.s_stowageadd == "1")
            {
                lb_add_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.E && Login.s_stowageupdate == "1")
            {
                lb_update_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.D && Login.s_stowagedel == "1")
            {
                lb_del_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I && Login.s_stowageexportprint == "1")
            {
                lb_export_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P && Login.s_stowageexportprint== "1")
            {
                lb_print_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.F && Login.s_fc == "1")
            {
                cm_fc_Click(null, null);
            }

            //列设置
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

        private void tm_l_Click(object sender, EventArgs e)
        {
            // Shared by a click on the item and by Ctrl+L, so both open the submenu the same way.
            tm_l.ShowDropDown();
        }

        /// <summary>
        /// 更新列表类型世界
        /// </summary>
        public void getColumnsText()
        {
            sql = "";
            // p_column rows with co_sort 'stowage' define dv_grid's configurable columns, in co_xh
            // order.
            sql = "select * from p_column where co_sort='stowage' order by co_xh asc";
            DataTable dt2 = con.getDT(sql);

            //删除之前的列
            for (int i = dv_grid.Columns.Count; i > 2; i--)
            {
                // Removes from the end until two columns remain, keeping the designer columns s_id
                // and s_fcstate; with 12 columns, 10 are removed.
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            for (int i = 0; i < dt2.Rows.Count; i++)
            {

                // co_dataname serves as both the column name and its data property, co_name as the
                // header, and width is 100; co_weight and co_yes must be integer text or int.Parse
                // throws.
                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dt2.Rows[i]["co_dataname"].ToString(), dt2.Rows[i]["co_name"].ToString(), dt2.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt2.Rows[i]["co_weight"].ToString()), true, int.Parse(dt2.Rows[i]["co_yes"].ToString()), false, System.Drawing.Color.Empty);

            }
        }


        /// <summary>
        /// 更新列表类型世界
        /// </summary>
        public void getColumnsText2()
        {
            sql = "";
            // Same as getColumnsText but for co_sort 'stowageitem' and dv_grid2, keeping only the
            // designer column chitty_id.
            sql = "select * from p_column where co_sort='stowageitem' order by co_xh asc";
            DataTable dt2 = con.getDT(sql);
            //删除之前的列
            for (int i = dv_grid2.Columns.Count; i > 1; i--)
            {
                dv_grid2.Columns.Remove(dv_grid2.Columns[dv_grid2.Columns.Count - 1]);
            }
            for (int i = 0; i < dt2.Rows.Count; i++)
            {

                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid2, DataGridViewContentAlignment.MiddleCenter, dt2.Rows[i]["co_dataname"].ToString(), dt2.Rows[i]["co_name"].ToString(), dt2.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt2.Rows[i]["co_weight"].ToString()), true, int.Parse(dt2.Rows[i]["co_yes"].ToString()), false, System.Drawing.Color.Empty);
            }
            // Requires a configured pro_weight column, otherwise this line throws; the header
            // shows the weight unit from Login.Mainunit.
            dv_grid2.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }

        private void tm_l1_Click(object sender, EventArgs e)
        {
            CosetFrm dialog = new CosetFrm("stowage");
            DialogResult dr = dialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Same order as in BindData: summaries off, columns rebuilt, summaries back on;
                // the new columns bind to the existing DataSource by DataPropertyName.
                dv_grid.SummaryColumns = new string[] { };
                getColumnsText();
                //统计
                dv_grid.SummaryColumns = new string[] { "s_money", "s_xfmoney", "s_qfmoney" };
                dv_grid.SummaryRowVisible = true;
            }
        }

        private void tm_l2_Click(object sender, EventArgs e)
        {
            CosetFrm dialog = new CosetFrm("stowageitem");
            DialogResult dr = dialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // On OK the detail columns are rebuilt; the detail rows refill on the next call to
                // Binditem.
                getColumnsText2();
            }
        }

  
    }
}
