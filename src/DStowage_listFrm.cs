/*
 * Lists line-haul loads in p_stowage that have left (s_fcstate '2') for the operator's network or
 * through it as a way station, filtered by arrival state, keyword and date range, and shows the
 * selected load's waybills in a second grid. BindData fills the top grid and ends in
 * dv_grid_CellClick, which reloads the waybills through Binditem, sets the arrival menu captions
 * and enabled states, then calls dv_grid2_CellClick for the waybill caption. Whole-load and
 * single-waybill arrival changes run in one OleDb transaction opened by BeginCommand on the shared
 * objConn. Each change writes a p_ordertrance trace row. The single-waybill menu caption is what
 * picks confirm or undo.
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
    /// <summary>
    /// 配载到货确认: line-haul loads sent to this network (its destination or way station), in
    /// transit or arrived; arrival is confirmed or undone per load or per waybill.
    /// </summary>
    public partial class DStowage_listFrm : Form
    {
        /// <summary>
        /// sql2, sql3 and sql4 hold BindData's network, arrival-state and keyword fragments, and
        /// key holds the trimmed search text. The OleDb placeholders are positional, so BindData
        /// adds values in the same order the fragments are appended.
        /// </summary>
        string sql2 = "";
        string sql3 = "";
        string sql4 = "";
        string key = "";
        /// <summary>
        /// Shared by BindData and Binditem; it holds whichever query text was built last.
        /// </summary>
        string sql;
        private Point startPosition;
        DataBaseConn con = new DataBaseConn();//数据库连接全局变量
        /// <summary>
        /// Replaced by each BeginCommand call. The caller commits the transaction and closes this
        /// connection, so only one arrival operation's connection is held here at a time.
        /// </summary>
        protected OleDbConnection objConn;

        public DStowage_listFrm()
        {
            InitializeComponent();
            // With auto-generation off, the grids show only their own defined columns instead of
            // one column for every field the queries return.
            dv_grid.AutoGenerateColumns = false;
            dv_grid2.AutoGenerateColumns = false;
        }

        private void DStowage_listFrm_Load(object sender, EventArgs e)
        {
            // Login.Mainsm '1' starts the form in scan mode. Checking cbsm runs
            // cbsm_CheckedChanged, which shows the scan box.
            if (Login.Mainsm == "1")
            {
                cbsm.Checked = true;
            }
            else
            {
                cbsm.Checked = false;
            }
            // The default range is the current month. Formatting with "yyyy-MM-01" gives the first
            // day.
            txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
            // Adding a month and going back by today's day number gives the month's last day. For
            // day 10 of a 30-day month, one month on is day 10 of the next month, and 10 days back
            // from that is day 30.
            txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.Day).ToString("yyyy-MM-dd"));
            // Rights are applied before the first BindData. dv_grid_CellClick then narrows the
            // whole-load items further for each selected load.
            checkrole();
            Bindtime();
            BindData();
        }

        private void Bindtime()
        {
            List<NORRORIO.API.ListItem> li = new List<NORRORIO.API.ListItem>();
            li.Add(new NORRORIO.API.ListItem("1", "显示当天"));
            li.Add(new NORRORIO.API.ListItem("2", "显示昨日"));
            li.Add(new NORRORIO.API.ListItem("3", "显示本周"));
            li.Add(new NORRORIO.API.ListItem("4", "显示上周"));
            li.Add(new NORRORIO.API.ListItem("5", "显示本月"));
            li.Add(new NORRORIO.API.ListItem("6", "显示上月"));
            li.Add(new NORRORIO.API.ListItem("7", "显示本年"));
            li.Add(new NORRORIO.API.ListItem("8", "显示去年"));
            li.Add(new NORRORIO.API.ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = li;
        }

        private void checkrole()
        {
            // The s_ar right controls both the whole-load items (tm_ar, sm_ar) and the per-waybill
            // items (tm_ar2, sm_ar2).
            if (Login.s_ar == "1")
            {
                tm_ar.Enabled = true;
                sm_ar.Enabled = true;
                tm_ar2.Enabled = true;
                sm_ar2.Enabled = true;
            }
            else
            {
                tm_ar.Enabled = false;
                sm_ar.Enabled = false;
                tm_ar2.Enabled = false;
                sm_ar2.Enabled = false;
            }
        }

        /// <summary>
        /// 绑定已发车的配载单: those whose destination or way station is this network
        /// </summary>
        private void BindData()
        {
            key = txtkey.Text.Trim();
            List<object> values = new List<object>();
            // Network "0" adds no network filter, so every departed load is listed. Any other
            // network sees loads whose destination or way station it is, and its id is bound
            // twice, once for each placeholder.
            if (Login.Mainnetwork != "0")
            {
                sql2 = " and (a.s_tonetwork=? or a.s_waynetwork=?)";
                values.Add(Login.Mainnetwork);
                values.Add(Login.Mainnetwork);
            }
            else
            {
                sql2 = "";
            }
            // rbdd shows arrived loads (s_arstate '2'). The other choice shows every other state,
            // which the query labels 在途中.
            if (rbdd.Checked == true)
            {
                sql3 = " and a.s_arstate='2'";
            }
            else
            {
                sql3 = " and a.s_arstate!='2'";
            }
            // The hint text the box shows when empty counts as no keyword.
            if (key != "" && key != "输入单号/车辆号/驾驶员/备注查询")
            {
                // One %key% pattern is bound five times, once for each LIKE: code, vehicle, driver
                // name, mobile and remark.
                string likekey = "%" + key + "%";
                sql4 = " and (a.s_code like ? or a.s_carcode like ? or (select driver_name from p_driver where driver_id=a.s_driver) like ? or a.s_mobile like ? or a.s_remark like ?)";
                values.AddRange(new object[] { likekey, likekey, likekey, likekey, likekey });
            }
            else
            {
                sql4 = "";
            }
            // The date bounds go last because the BETWEEN clause follows all the optional
            // fragments. They are formatted as yyyy-MM-dd, so any time part of the pickers is
            // dropped.
            values.Add(txtbegintime.Value.ToString("yyyy-MM-dd"));
            values.Add(txtendtime.Value.ToString("yyyy-MM-dd"));
            sql = "select a.*,(select network_name from p_network where network_id=a.s_fromnetwork) as fromnetworkname,(select network_name from p_network where network_id=a.s_tonetwork) as tonetworkname,(select driver_name from p_driver where driver_id=a.s_driver)as driver_name,(Case a.s_arstate When 2 Then '已到货'  Else '在途中' End )AS state_name from p_stowage a where a.s_fcstate='2' " + sql2 + sql3 + sql4 + " and a.s_time between ? and ? order by a.s_id desc";
            DataTable dt = con.getDT(sql, values.ToArray());
            // bindingSource1 is given the same table that the scroll and resize handlers pad with
            // a blank row.
            bindingSource1.DataSource = dt;
            dv_grid.DataSource = dt;
            // Refreshes the waybill grid and the menu captions for whichever row is now current.
            dv_grid_CellClick(null, null);
        }

        /// <summary>
        /// 绑定配载单的运单: all of them at the load's destination, only this network's at a way station
        /// </summary>
        private void Binditem(string code, string tonetwork)
        {
            List<object> values = new List<object>();
            values.Add(code);
            string sqlnetwork = "";
            // When the load's destination is not this network, this network is only a way station,
            // so only waybills bound for it are listed. At the destination all of the load's
            // waybills show.
            if (tonetwork != Login.Mainnetwork)
            {
                sqlnetwork = " and b.chitty_tonetwork=?";
                values.Add(Login.Mainnetwork);
            }
            // pro_amount, pro_weight and pro_buck each total the waybill's p_chittyitem rows with
            // nulls counted as 0. A total is shown as text only when it is above zero, otherwise
            // as an empty string.
            sql = "select a.*,b.*,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(Case b.chitty_arstate When 2 Then '已到货'  Else '在途中' End )AS arstate_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck  from p_stowageitem a left join p_chitty b on b.chitty_code=a.item_chitty where a.item_code=?" + sqlnetwork + " order by a.item_id asc";
            DataTable dt = con.getDT(sql, values.ToArray());
            dv_grid2.DataSource = dt;
            // The weight header carries the unit set at login in Login.Mainunit.
            dv_grid2.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }

        /// <summary>
        /// 带参数执行语句
        /// </summary>
        private void ExecuteWithParams(OleDbCommand cmd, string text, params object[] values)
        {
            cmd.CommandText = text;
            // The command is reused for every statement in the transaction, so earlier parameters
            // are cleared. OleDb binds by position, so the "?" names do not matter and the order
            // of values must match the placeholders.
            cmd.Parameters.Clear();
            foreach (object v in values)
            {
                cmd.Parameters.AddWithValue("?", v);
            }
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 带参数查询
        /// </summary>
        private DataTable QueryWithParams(OleDbCommand cmd, string text, params object[] values)
        {
            cmd.CommandText = text;
            cmd.Parameters.Clear();
            foreach (object v in values)
            {
                cmd.Parameters.AddWithValue("?", v);
            }
            DataTable dt = new DataTable();
            // The adapter runs through cmd and so inside its transaction. A read here sees the
            // updates the same transaction has already made.
            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        private OleDbCommand BeginCommand()
        {
            // A fresh connection is made on each call and stored in objConn so the caller can
            // close it after Commit.
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = objConn;
            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }
            // Every ExecuteWithParams and QueryWithParams call made with this command joins this
            // one transaction until the caller commits it.
            cmd.Transaction = objConn.BeginTransaction();
            return cmd;
        }

        /// <summary>
        /// 整车确认到货/取消到货
        /// </summary>
        private void cm_ar_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string s_id = Convert.ToString(dv_grid.CurrentRow.Cells["s_id"].Value);
            // The arrival state is re-read from the database rather than taken from the grid, so
            // the choice between confirming and undoing follows the stored state.
            DataTable dts = con.getDT("select s_arstate,s_code from p_stowage where s_id=?", s_id);
            string s_arstate = dts.Rows[0][0].ToString();
            string s_code = dts.Rows[0][1].ToString();
            string nowtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            // Confirming marks the load as arrived first, then each of its waybills that has not
            // yet arrived.
            if (s_arstate != "2")
            {
                OleDbCommand cmd = BeginCommand();
                ExecuteWithParams(cmd, "update p_stowage set s_arstate='2' where s_id=?", s_id);
                DataTable dtitem = QueryWithParams(cmd, "select a.item_chitty,b.chitty_arstate from p_stowageitem a left join p_chitty b on a.item_chitty=b.chitty_code where a.item_code=?", s_code);
                for (int i = 0; i < dtitem.Rows.Count; i++)
                {
                    // Waybills that have already arrived are skipped, so they keep their arrival
                    // date and get no second trace row.
                    if (dtitem.Rows[i][1].ToString() == "2")
                    {
                        continue;
                    }
                    string code = dtitem.Rows[i][0].ToString();
                    // chitty_artime gets the date only, while the trace row's ot_time gets date
                    // and minutes.
                    ExecuteWithParams(cmd, "update p_chitty set chitty_arstate='2',chitty_artime=? where chitty_code=?", DateTime.Now.ToString("yyyy-MM-dd"), code);
                    ExecuteWithParams(cmd, "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values(?,'dsstowage',?,'已到货',?,?)", code, nowtime, Login.Mainnetwork, Login.MainUname);
                }
                cmd.Transaction.Commit();
                objConn.Close();
                // Switches the list to arrived loads so that the BindData below shows this load
                // under its new state.
                rbdd.Checked = true;
            }
            else
            {
                // 运单已派送、提货或中转后不能再取消到货
                DataTable dtnext = con.getDT("select count(a.item_id) from p_stowageitem a left join p_chitty b on a.item_chitty=b.chitty_code where a.item_code=? and (b.chitty_deliverstate='2' or b.chitty_pickstate='2' or b.chitty_zzysstate='2')", s_code);
                // Example: if one of the load's five waybills has been picked up, the count is 1
                // and nothing is undone.
                if (int.Parse(dtnext.Rows[0][0].ToString()) > 0)
                {
                    MessageBox.Show("此配载单的运单已派送/提货/中转，不能取消到货!");
                    return;
                }
                OleDbCommand cmd = BeginCommand();
                ExecuteWithParams(cmd, "update p_stowage set s_arstate='1' where s_id=?", s_id);
                DataTable dtitem = QueryWithParams(cmd, "select a.item_chitty,b.chitty_arstate from p_stowageitem a left join p_chitty b on a.item_chitty=b.chitty_code where a.item_code=?", s_code);
                for (int i = 0; i < dtitem.Rows.Count; i++)
                {
                    // When undoing, only waybills currently marked arrived are reset and traced.
                    if (dtitem.Rows[i][1].ToString() != "2")
                    {
                        continue;
                    }
                    string code = dtitem.Rows[i][0].ToString();
                    ExecuteWithParams(cmd, "update p_chitty set chitty_arstate='1',chitty_artime='' where chitty_code=?", code);
                    ExecuteWithParams(cmd, "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values(?,'dsstowage',?,'已取消到货',?,?)", code, nowtime, Login.Mainnetwork, Login.MainUname);
                }
                cmd.Transaction.Commit();
                objConn.Close();
                // Switches back to the in-transit list so the undone load stays in view after
                // BindData.
                rbtz.Checked = true;
            }
            BindData();
            MessageBox.Show("操作成功!");
        }

        /// <summary>
        /// 单票确认到货/取消到货
        /// </summary>
        private void tm_ar2_Click(object sender, EventArgs e)
        {
            if (dv_grid2.CurrentCell == null)
            {
                return;
            }
            string chitty_code = Convert.ToString(dv_grid2.CurrentRow.Cells["chitty_code"].Value);
            // The caption set by dv_grid2_CellClick decides the action. 确认到货 confirms, and any
            // other caption undoes.
            aritem(chitty_code, tm_ar2.Text == "确认到货(Y)");
            // Only the waybill grid and the captions are refreshed here. The load list is re-read
            // only by BindData.
            dv_grid_CellClick(null, null);
        }

        private void aritem(string code, bool confirm)
        {
            // Once a waybill has been delivered, picked up or transferred, neither confirming nor
            // undoing is allowed.
            DataTable dtnext = con.getDT("select chitty_id from p_chitty where chitty_code=? and (chitty_deliverstate='2' or chitty_pickstate='2' or chitty_zzysstate='2')", code);
            if (dtnext.Rows.Count > 0)
            {
                MessageBox.Show("此运单已派送/提货/中转，不能操作!");
                return;
            }
            // A waybill can appear in more than one load. The newest link (highest item_id) picks
            // the load whose state is kept in step.
            DataTable dtload = con.getDT("select item_code from p_stowageitem where item_chitty=? order by item_id desc", code);
            if (dtload.Rows.Count == 0)
            {
                MessageBox.Show("此运单没有配载!");
                return;
            }
            string s_code = dtload.Rows[0][0].ToString();
            string nowtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            OleDbCommand cmd = BeginCommand();
            if (confirm)
            {
                ExecuteWithParams(cmd, "update p_chitty set chitty_arstate='2',chitty_artime=? where chitty_code=?", DateTime.Now.ToString("yyyy-MM-dd"), code);
                ExecuteWithParams(cmd, "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values(?,'dsstowage',?,'已到货',?,?)", code, nowtime, Login.Mainnetwork, Login.MainUname);
                // 整车运单都已到货时配载单也到货
                DataTable dtrest = QueryWithParams(cmd, "select count(a.item_id) from p_stowageitem a left join p_chitty b on a.item_chitty=b.chitty_code where a.item_code=? and (b.chitty_arstate!='2' or b.chitty_arstate is null)", s_code);
                if (int.Parse(dtrest.Rows[0][0].ToString()) == 0)
                {
                    ExecuteWithParams(cmd, "update p_stowage set s_arstate='2' where s_code=?", s_code);
                }
            }
            else
            {
                ExecuteWithParams(cmd, "update p_chitty set chitty_arstate='1',chitty_artime='' where chitty_code=?", code);
                ExecuteWithParams(cmd, "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values(?,'dsstowage',?,'已取消到货',?,?)", code, nowtime, Login.Mainnetwork, Login.MainUname);
                // Undoing any one waybill leaves the load not fully arrived, so the load always
                // goes back to state '1'.
                ExecuteWithParams(cmd, "update p_stowage set s_arstate='1' where s_code=?", s_code);
            }
            cmd.Transaction.Commit();
            objConn.Close();
            MessageBox.Show("操作成功!");
        }

        private void lb_export_Clicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("配载到货情况表", dv_grid);
        }

        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Preview is only offered when at least one printer is installed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            // Prints the load grid as shown, with page numbers and total pages in the footer and
            // columns scaled to the page width.
            DGVPrinter print = new DGVPrinter();
            print.Title = "配载到货情况表";
            print.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            print.SubTitle = "";
            print.PageNumbers = true;
            print.PageSeparator = " / ";
            print.ShowTotalPageNumber = true;
            print.PageNumberInHeader = false;
            print.PorportionalColumns = true;
            print.HeaderCellAlignment = StringAlignment.Near;
            print.Footer = "";
            print.FooterSpacing = 15;
            print.PageText = "";
            print.PrintPreviewDataGridView(dv_grid);
        }

        private void lb_export2_Clicked(object sender, EventArgs e)
        {
            // Exports the waybill grid of the selected load.
            Export.ExportTOExcel("到货状态表", dv_grid2);
        }

        private void lb_print2_Clicked(object sender, EventArgs e)
        {
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            // Prints the waybill grid with the same page settings as the load grid.
            DGVPrinter print = new DGVPrinter();
            print.Title = "到货状态表";
            print.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            print.SubTitle = "";
            print.PageNumbers = true;
            print.PageSeparator = " / ";
            print.ShowTotalPageNumber = true;
            print.PageNumberInHeader = false;
            print.PorportionalColumns = true;
            print.HeaderCellAlignment = StringAlignment.Near;
            print.Footer = "";
            print.FooterSpacing = 15;
            print.PageText = "";
            print.PrintPreviewDataGridView(dv_grid2);
        }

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
            // A right-click makes the row under the cursor current before the context menu acts on
            // it. Header cells, whose index is -1, are ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Refreshes the waybills and captions for the row just selected.
                dv_grid_CellClick(null, null);
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the hint text on focus so that typing starts from an empty box.
            if (txtkey.Text == "输入单号/车辆号/驾驶员/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no current load, an empty load code gives an empty waybill grid. Passing this
            // network as the destination keeps the way-station filter out of the query.
            if (dv_grid.CurrentCell == null)
            {
                Binditem("", Login.Mainnetwork);
                return;
            }
            string s_id = Convert.ToString(dv_grid.CurrentRow.Cells["s_id"].Value);
            DataTable dts = con.getDT("select s_arstate,s_tonetwork,s_code from p_stowage where s_id=?", s_id);
            string s_arstate = dts.Rows[0][0].ToString();
            string s_tonetwork = dts.Rows[0][1].ToString();
            Binditem(dts.Rows[0][2].ToString(), s_tonetwork);
            // The caption only tells the user what will happen. cm_ar_Click decides again from the
            // stored state.
            if (s_arstate != "2")
            {
                tm_ar.Text = "确认到货(A)";
                sm_ar.Text = "确认到货(A)";
            }
            else
            {
                tm_ar.Text = "取消到货(A)";
                sm_ar.Text = "取消到货(A)";
            }
            // 途经网点只能逐票确认本站的运单
            if (s_tonetwork == Login.Mainnetwork && Login.s_ar == "1")
            {
                tm_ar.Enabled = true;
                sm_ar.Enabled = true;
            }
            else
            {
                tm_ar.Enabled = false;
                sm_ar.Enabled = false;
            }
            // Keeps the per-waybill caption in step with the newly loaded waybill grid.
            dv_grid2_CellClick(null, null);
        }

        private void dv_grid2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no waybill row, the per-waybill captions keep their previous text.
            if (dv_grid2.CurrentCell == null)
            {
                return;
            }
            string chitty_arstate = Convert.ToString(dv_grid2.CurrentRow.Cells["chitty_arstate"].Value);
            // Any state other than '2', including empty, is offered as a confirm.
            if (chitty_arstate != "2")
            {
                tm_ar2.Text = "确认到货(Y)";
                sm_ar2.Text = "确认到货(Y)";
            }
            else
            {
                tm_ar2.Text = "取消到货(Y)";
                sm_ar2.Text = "取消到货(Y)";
            }
        }

        private void dv_grid2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Does for the waybill grid what dv_grid_CellMouseDown does for the load grid.
                dv_grid2.ClearSelection();
                dv_grid2.Rows[e.RowIndex].Selected = true;
                dv_grid2.CurrentCell = dv_grid2.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dv_grid2_CellClick(null, null);
            }
        }

        private void rbdd_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void rbtz_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // When the rows no longer all fit in view and the last row is not already blank (empty
            // first cell), a blank row is appended through bindingSource1.
            if (dv_grid.DisplayedRowCount(false) != dv_grid.RowCount && dv_grid.Rows.Count > 0)
            {
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                {
                    bindingSource1.AddNew();
                }
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // When every row fits in view, the blank row added by the scroll handler is removed
            // again.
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
            // A null selection is treated as "1", 显示当天.
            string ddltimeValue = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime la = DateTime.Now;
            switch (ddltimeValue)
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
                    // DayOfWeek formatted with "d" gives its number, with Sunday as 0. Adding 6
                    // and taking the remainder of 7 gives the days since Monday: Wednesday 3 gives
                    // 2, Sunday 0 gives 6. The week therefore runs Monday to Sunday. The time of
                    // day kept here is dropped when BindData formats the bounds.
                    txtbegintime.Value = la.AddDays(-((Convert.ToInt32(la.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // Same Monday as 本周, moved one more week back.
                    txtbegintime.Value = la.AddDays(-((Convert.ToInt32(la.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Going back Day - 1 days lands on the 1st. Example: day 17 goes back 16 days.
                    txtbegintime.Value = la.AddDays(1 - la.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    txtbegintime.Value = DateTime.Parse(la.ToString("yyyy-MM-01")).AddMonths(-1);
                    // The day before this month's 1st is the last day of the previous month.
                    txtendtime.Value = DateTime.Parse(la.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(la.Year, 1, 1);
                    txtendtime.Value = new DateTime(la.Year, 12, 31);
                    break;
                case "8":
                    // This is the 1st of January of the previous year. The day before this year's
                    // 1st is the previous year's 31st of December.
                    txtbegintime.Value = DateTime.Parse(la.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(la.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // The format string holds no date specifiers, so it yields that fixed text as
                    // the start of the 显示所有 range.
                    txtbegintime.Value = DateTime.Parse(la.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Every choice, including one that matches no case, re-runs the query with the current
            // pickers.
            BindData();
        }

        private void DStowage_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Without the s_ar right none of the shortcuts work, including export and print.
            if (Login.s_ar != "1")
            {
                return;
            }
            // Ctrl+A follows tm_ar's enabled state, so it works only where this network is the
            // load's destination and never at a way station.
            if (e.Control && e.KeyCode == Keys.A && tm_ar.Enabled)
            {
                cm_ar_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.Y)
            {
                tm_ar2_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.R)
            {
                lb_export2_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                lb_print2_Clicked(null, null);
            }
        }

        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
            if (cbsm.Checked)
            {
                // Focus goes to the scan box so a scanner's input lands there.
                txtitemcode.Visible = true;
                txtitemcode.Focus();
            }
            else
            {
                txtitemcode.Visible = false;
            }
        }

        /// <summary>
        /// 扫描运单号确认到货
        /// </summary>
        private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A scanner ends each code with Enter (char 13). Marking the key handled stops its
            // default processing.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                // Scanning needs the s_ar right and a non-blank code. Otherwise nothing happens
                // and the text stays in the box.
                if (Login.s_ar != "1" || txtitemcode.Text.Trim() == "")
                {
                    return;
                }
                // A scan always confirms arrival and never undoes it. The load is found from the
                // waybill's newest stowage link, so the load does not have to be selected.
                aritem(txtitemcode.Text.Trim(), true);
                // The box is cleared after each scan so the next code can follow at once.
                txtitemcode.Clear();
                dv_grid_CellClick(null, null);
            }
        }
    }
}
