/*
 * Lists forwarding batches from p_fstowage in the upper grid and the waybills of the selected
 * batch in the lower grid, and lets the user mark a whole batch, or a single waybill, as arrived
 * or not arrived. Load sets the default filters and calls BindData, which queries batches and then
 * runs both cell-click handlers so that the lower grid (via Binditem) and the menu captions follow
 * the current row. The hidden text boxes txtscode and txttonetwork carry the selected batch to
 * aritem. State changes run as '|'-separated SQL statements inside one OleDb transaction and also
 * append p_ordertrance tracking rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;
using NORRORIO.API;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Drawing.Printing;
using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;
namespace NORRORIO
{
	/// <summary>
	/// Arrival form: the upper grid holds batches, the lower grid holds their waybills, and the
	/// menu captions switch between confirm and cancel depending on the stored arrival state ('2'
	/// means arrived).
	/// </summary>
	public class FDStowage_listFrm : System.Windows.Forms.Form
	{
		private string mobile = "";
		private string uid = "";
		private string pwd = "";
		private System.Drawing.Point startPosition;
		/// <summary>
		/// Shared query text; BindData, Binditem, getColumnsText and aritem each overwrite it
		/// before use, so its value only means something right after the method that set it.
		/// </summary>
		private string sql;
		/// <summary>
		/// sql2 and sql3 are reused: BindData stores WHERE fragments in them, while cm_ar_Click and
		/// aritem store UPDATE statements in them, so every writer sets them fresh.
		/// </summary>
		public string sql2 = "";
		public string sql3 = "";
		public string sql4 = "";
		public string sql5 = "";
		public string sql6 = "";
		public string sql7 = "";
		public string sql8 = "";
		public string sql9 = "";
        public string beginnetwork = "0";
        public string fromnetwork = "0";
        public string state = "0";
        /// <summary>
        /// Trimmed search text captured by BindData on each call.
        /// </summary>
        public string key = "";
        private string item_chitty = "";
        private string mbcontent = "";
        /// <summary>
        /// Query helper used for every read (getDT), for single writes (getExec) and to supply the
        /// connection string for the transactional writes.
        /// </summary>
        private NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();
        /// <summary>
        /// strsql2 accumulates the '|'-terminated p_ordertrance INSERT statements in cm_ar_Click
        /// and aritem.
        /// </summary>
        string strsql;
		string strsql1;
		string strsql2;
		string strsql3;
		/// <summary>
		/// Connection replaced on each arrival operation; it is opened, given one transaction and
		/// closed in that method's finally block.
		/// </summary>
		protected OleDbConnection objConn;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem tm_ar;
		private System.Windows.Forms.ToolStripMenuItem tm_export;
		private System.Windows.Forms.ToolStripMenuItem tm_print;
		private System.Windows.Forms.CustomTabControl customTabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem sm_ar;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem sm_ar2;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltime;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
		private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtendtime;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtbegintime;
		private System.Windows.Forms.Panel panel2;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbtz;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbdd;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
		/// <summary>
		/// Batch grid: column 0 is s_id and column 1 is s_arstate, both from the designer;
		/// getColumnsText keeps these two and rebuilds the rest.
		/// </summary>
		public API.DataGridViewSummary dv_grid;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ProgressBar progressBar2;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.MenuStrip menuStrip2;
		private System.Windows.Forms.ToolStripMenuItem tm_ar2;
		private System.Windows.Forms.ToolStripMenuItem tm_export2;
		private System.Windows.Forms.ToolStripMenuItem tm_print2;
		/// <summary>
		/// Waybill grid: its twelve designer columns are kept by getColumnsText2, and the
		/// configured columns are appended after them.
		/// </summary>
		public API.DataGridViewSummary dv_grid2;
		/// <summary>
		/// Hidden holder for the selected batch code (s_code), written by dv_grid_CellClick and
		/// read by aritem to recompute the batch state.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtscode;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtwaynetwork;
		/// <summary>
		/// Hidden holder for the selected batch's destination network, written by dv_grid_CellClick
		/// and passed back into Binditem after a waybill change.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttonetwork;
		/// <summary>
		/// Scan box shown only while cbsm is checked; Enter in it runs aritem for each code typed.
		/// </summary>
		public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtitemcode;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbsm;
		private System.Windows.Forms.ToolStripMenuItem tm_l;
		private System.Windows.Forms.DataGridViewTextBoxColumn s_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn s_arstate;
		private System.Windows.Forms.ToolStripMenuItem tm_l2;
		private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn chitty_farstate;
		private System.Windows.Forms.DataGridViewTextBoxColumn pro_pricesort;
		private System.Windows.Forms.DataGridViewTextBoxColumn network_name;
		private System.Windows.Forms.DataGridViewTextBoxColumn tonetwork_tel;
		private System.Windows.Forms.DataGridViewTextBoxColumn fromarea_name;
		private System.Windows.Forms.DataGridViewTextBoxColumn toarea_name;
		private System.Windows.Forms.DataGridViewTextBoxColumn chitty_fromnetwork;
		private System.Windows.Forms.DataGridViewTextBoxColumn chitty_corp;
		private System.Windows.Forms.DataGridViewTextBoxColumn chitty_dsmoney;
		private System.Windows.Forms.DataGridViewTextBoxColumn chitty_pickmoney;
		private System.Windows.Forms.DataGridViewTextBoxColumn chitty_tonetwork;
		public FDStowage_listFrm()
		{
			InitializeComponent();
            // Columns come only from the designer and from the p_column configuration, so the
            // grids must not add a column for every field in the DataTable.
            this.dv_grid.AutoGenerateColumns = false;
            this.dv_grid2.AutoGenerateColumns = false;
        }
		/// <summary>
		/// Startup order matters: roles and the time list are set first, the waybill columns are
		/// built before BindData (because BindData reloads the lower grid), and columns are hidden
		/// last, after the grids hold data.
		/// </summary>
		private void FDStowage_listFrm_Load(object sender, System.EventArgs e)
		{
            if(Login.Mainsm== "1")
            {
                cbsm.Checked = true;
            }
            else
            {
                cbsm.Checked = false;
            }
            // Default range is the current month, from day 1 to the last day.
            txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
            // Last day of the month: for 15 March, AddMonths(1) gives 15 April, and subtracting 15
            // days gives 31 March.
            txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.Day).ToString("yyyy-MM-dd"));
            checkrole();
            Bindtime();
            getColumnsText2();
            BindData();
            // Hides s_id in the batch grid; s_id is still read by the click handlers.
            this.dv_grid.Columns[0].Visible = false;
            // Index 11 is chitty_tonetwork, the only designer column in the waybill grid that the
            // designer leaves visible.
            this.dv_grid2.Columns[11].Visible = false;
        }
        /// <summary>
        /// Doubles single quotes so that a value can sit inside a '...' SQL literal; null becomes
        /// an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Fills the quick-range combo; the Value strings "1"-"9" are the keys that
        /// ddltime_SelectedIndexChanged switches on.
        /// </summary>
        private void Bindtime()
        {
            List<ListItem> li = new List<ListItem>();
            li.Add(new ListItem("1", "显示当天"));
            li.Add(new ListItem("2", "显示昨日"));
            li.Add(new ListItem("3", "显示本周"));
            li.Add(new ListItem("4", "显示上周"));
            li.Add(new ListItem("5", "显示本月"));
            li.Add(new ListItem("6", "显示上月"));
            li.Add(new ListItem("7", "显示本年"));
            li.Add(new ListItem("8", "显示去年"));
            li.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = li;
        }
        /// <summary>
        /// Enables or disables all four arrival menu items from the s_fdstowage permission;
        /// dv_grid_CellClick later narrows tm_ar/sm_ar further by destination network.
        /// </summary>
        private void checkrole()
        {
            if (Login.s_fdstowage == "1")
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
        /// Builds the batch query from four optional filters plus the date range, binds the result,
        /// rebuilds the configured columns and refreshes the lower grid through the click handlers.
        /// </summary>
        private void BindData()
        {
            key = this.txtkey.Text.Trim();
            DataTable dt = new DataTable();

            // Network "0" adds no network filter, so every destination is shown; any other value
            // limits rows to batches whose destination is that network.
            if (Login.Mainnetwork != "0")
            {
                sql2 = " and a.s_tonetwork='" + SqlText(Login.Mainnetwork) + "'";
            }
            else
            {
                sql2 = "";
            }
            // The two radio buttons choose arrived ('2') or anything else, so exactly one of the
            // two state sets is shown.
            if (rbdd.Checked == true)
            {
                sql3 = " and a.s_arstate='2'";
            }
            else
            {
                sql3 = " and a.s_arstate!='2'";
            }
            // The hint text that txtkey starts with counts as empty, so it does not filter; a real
            // key is matched as a substring against code, vehicle, driver name, mobile and remark.
            if (key != "" && key != "输入单号/车辆号/驾驶员/备注查询")
            {
                string safeKey = SqlText(key);
                sql4 = " and (a.s_code like '%" + safeKey + "%' or a.s_carcode like '%" + safeKey + "%'  or (select driver_name from p_driver where driver_id=a.s_driver)  like '%" + safeKey + "%' or a.s_mobile like '%" + safeKey + "%' or a.s_remark like '%" + safeKey + "%')";
            }
            else
            {
                sql4 = "";
            }
            // The date bounds are formatted as yyyy-MM-dd, so the time part of the pickers is
            // dropped; the range test is BETWEEN on s_time.
            sql = "select a.*,(select network_name from p_network where network_id=a.s_tonetwork) as tonetworkname,(select driver_name from p_driver where driver_id=a.s_driver)as driver_name,(Case a.s_arstate When 2 Then '已到货'  Else '在途中' End )AS state_name from p_fstowage a where 1=1 " +sql2 +sql3 +sql4+ "  and a.s_time between '" + this.txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd") + "' order by a.s_id desc";
            // The same table feeds bindingSource1 and the grid; the scroll and resize handlers
            // work through bindingSource1.
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            this.dv_grid.DataSource = dt;
            // Rebinding is followed by a rebuild of the configured columns so that they match
            // p_column.
            getColumnsText();
            // Null arguments are fine: both handlers read only the grid's current cell and return
            // at once when there is none.
            dv_grid_CellClick(null, null);
            dv_grid2_CellClick(null, null);
        }
        /// <summary>
        /// Loads the waybills of batch code into the lower grid by joining p_fstowageitem to
        /// p_chitty and p_chittyitem.
        /// </summary>
        private void Binditem(string code,string tonetwork,string towaynetwork)
        {
            code = SqlText(code);
            DataTable dt = new DataTable();
            // When the batch's destination is the user's own network, every waybill of the batch
            // is listed; otherwise only the waybills whose chitty_tofnetwork is the user's network
            // are listed.
            if (tonetwork == Login.Mainnetwork)
            {
                    // GROUP BY collapses the rows that the p_chittyitem join multiplies; quantity,
                    // weight and piece totals come from correlated sums shown as text, or '' when
                    // the sum is not above zero (items of 3 and 2 give "5.00").
                    sql = string.Format("select a.*,b.*,(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name,(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(Case b.chitty_farstate When 2 Then '已到达分拨中心'  Else '在途中' End )AS arstate_name,(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck  from p_fstowageitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1 and a.item_code='" + code + "' group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode");
            }
            else
            {
                // Same query as above with the extra chitty_tofnetwork condition.
                sql = string.Format("select a.*,b.*,(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name,(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(Case b.chitty_farstate When 2 Then '已到达分拨中心'  Else '在途中' End )AS arstate_name,(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck  from p_fstowageitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1 and a.item_code='" + code + "' and  b.chitty_tofnetwork='"+Login.Mainnetwork +"' group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode");
            }
            dt = con.getDT(sql);
            this.dv_grid2.DataSource = dt;
        }
        /// <summary>
        /// Exports the batch grid as it is currently shown, including the configured columns.
        /// </summary>
        private void lb_export_Clicked(object sender, System.EventArgs e)
        {
            NORRORIO.API.Export.ExportTOExcel("分拨到货情况表", dv_grid);
        }
        /// <summary>
        /// Opens a print preview of the batch grid with page numbers shown as "n / total" and
        /// columns sized in proportion.
        /// </summary>
        private void lb_print_Clicked(object sender, System.EventArgs e)
        {
            // With no printer installed, a message is shown and nothing further runs.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }

            NORRORIO.API.DGVPrinter print = new NORRORIO.API.DGVPrinter();
            print.Title = "分拨到货情况表";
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
            print.PrintPreviewDataGridView(this.dv_grid);

        }
        void btn_search_Clicked(object sender, System.EventArgs e)
        {
            BindData();
        }
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            startPosition = Cursor.Position;
        }
        /// <summary>
        /// A right-click first makes the clicked row current, so that the context menu and its
        /// caption act on that row.
        /// </summary>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Both handlers are called because the lower grid and both menu captions depend on
                // the new current row.
                dv_grid_CellClick(null, null);
                dv_grid2_CellClick(null, null);
            }
        }
        void ddlbeginnetwork_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			BindData();
		}
		void ddlendnetwork_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			BindData();
		}
		void ddlstate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			BindData();
		}
		/// <summary>
		/// Exports the waybill grid as currently shown.
		/// </summary>
		private void lb_export2_Clicked(object sender, System.EventArgs e)
		{
            NORRORIO.API.Export.ExportTOExcel("到货状态表", dv_grid2);
        }
        /// <summary>
        /// Same print preview setup as lb_print_Clicked, applied to the waybill grid.
        /// </summary>
        private void lb_print2_Clicked(object sender, System.EventArgs e)
        {
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }

            NORRORIO.API.DGVPrinter print = new NORRORIO.API.DGVPrinter();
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
            print.PrintPreviewDataGridView(this.dv_grid2);
        }
        /// <summary>
        /// Confirms or cancels arrival for the whole selected batch. The current state is read
        /// again from the database rather than from the grid. The batch row, every waybill in it
        /// and one tracking row per waybill in the lower grid are written in one transaction.
        /// </summary>
        private void cm_ar_Click(object sender, System.EventArgs e)
        {
            // Nothing is selected, so there is nothing to change.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }

            #region   
            string s_code = "";
            // s_id is put into the SQL unquoted, so it must be the numeric key from the bound row.
            string s_id = Convert.ToString(dv_grid.CurrentRow.Cells["s_id"].Value);
            string s_scode = SqlText(Convert.ToString(dv_grid.CurrentRow.Cells["s_code"].Value));
            // This local sql hides the field of the same name for the rest of the method,
            // including the joined statement batch built later.
            string sql = "select s_arstate from p_fstowage where s_id=" + s_id;
            DataTable dts = con.getDT(sql);
            string s_farstate = dts.Rows[0][0].ToString();
            // A new connection per call; it is closed in finally on both success and failure.
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = objConn;

            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }

            // Every ExecuteNonQuery below runs inside this transaction, so the tracking rows and
            // both updates commit or roll back together.
            cmd.Transaction = objConn.BeginTransaction();

            #endregion

            try
            {
            // Any state other than '2' counts as not arrived, so this branch confirms arrival; the
            // else branch cancels it.
            if (s_farstate != "2")
            {
                string s_artime = DateTime.Now.ToString("yyyy-MM-dd");
                // The trailing '|' ends this statement so that it splits apart from sql3 when the
                // batch text is split.
                sql2 = "update p_fstowage set s_arstate='2',s_artime='" + s_artime + "' where s_code='" + s_scode + "'|";
                // Marks every waybill listed in p_fstowageitem for this batch, not only the rows
                // visible in the lower grid.
                sql3 = "update p_chitty set chitty_farstate='2',chitty_fartime='" + s_artime + "'  where chitty_code IN (select item_chitty from p_fstowageitem where item_code='" + s_scode + "')";
                strsql2 = "";
                // One tracking INSERT per waybill row shown in the lower grid, each ending in '|'.
                for (int i = 0; i < dv_grid2.Rows.Count; i++)
                {
                    DataGridViewRow dr = dv_grid2.Rows[i];
                    s_code = SqlText(dr.Cells["chitty_code"].Value == null ? "" : dr.Cells["chitty_code"].Value.ToString());
                    strsql2 = strsql2 + "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + s_code + "','fdsstowage','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','已到达分拨中心','" + SqlText(Login.Mainnetwork) + "','" + SqlText(Login.MainUname) + "')|";
                }

                // Order is the tracking inserts, then the batch update, then the waybill update;
                // splitting on '|' turns this text back into single statements.
                sql = strsql2 + sql2 + sql3;
                string[] sqls = sql.Split('|');
                foreach (string strsql1 in sqls)
                {
                    cmd.CommandText = strsql1;
                    // Skips the empty piece left after a trailing '|' (and any one-character
                    // piece).
                    if (strsql1.Length > 1)
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                // After commit the captions flip to the opposite action, and the state filter
                // switches to arrived so the batch stays visible.
                cmd.Transaction.Commit();
                tm_ar.Text = "取消到货(A)";
                sm_ar.Text = "取消到货(A)";
                tm_ar2.Text = "取消到货(A)";
                sm_ar2.Text = "取消到货(A)";
                // rbdd's handler is attached to Click, so setting Checked in code does not rebind;
                // BindData is therefore called explicitly.
                rbdd.Checked = true;
                BindData();
            }
            else
            {
                // Cancel clears the arrival time and sets state '1' on the batch and its waybills;
                // the tracking rows record the cancellation instead.
                sql2 = "update p_fstowage set s_arstate='1',s_artime='' where s_code='" + s_scode + "'|";
                sql3 = "update p_chitty set chitty_farstate='1',chitty_fartime=''  where chitty_code IN (select item_chitty from p_fstowageitem where item_code='" + s_scode + "')";
                strsql2 = "";

                for (int i = 0; i < dv_grid2.Rows.Count; i++)
                {
                    DataGridViewRow dr = dv_grid2.Rows[i];
                    s_code = SqlText(dr.Cells["chitty_code"].Value == null ? "" : dr.Cells["chitty_code"].Value.ToString());
                    strsql2 = strsql2 + "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + s_code + "','fdsstowage','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','取消到达分拨中心','" + SqlText(Login.Mainnetwork) + "','" + SqlText(Login.MainUname) + "')|";
                }
                sql = strsql2 + sql2 + sql3;
                string[] sqls = sql.Split('|');
                foreach (string strsql1 in sqls)
                {
                    cmd.CommandText = strsql1;
                    if (strsql1.Length > 1)
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                cmd.Transaction.Commit();
                tm_ar.Text = "确认到货(A)";
                sm_ar.Text = "确认到货(A)";
                tm_ar2.Text = "确认到货(A)";
                sm_ar2.Text = "确认到货(A)";
                rbtz.Checked = true;
                BindData();
            }
            }
            catch
            {
                // Undoes every statement already run in this transaction, then rethrows, so the
                // success message is not shown.
                cmd.Transaction.Rollback();
                throw;
            }
            finally
            {
                objConn.Close();
            }
            // Reached only when no exception escaped the try block.
            MessageBox.Show("操作成功!");
        }
        /// <summary>
        /// Clears the hint text on focus, but only while the box still holds exactly that hint.
        /// </summary>
        private void txtkey_Enter(object sender, System.EventArgs e)
        {
            if (this.txtkey.Text == "输入单号/车辆号/驾驶员/备注查询")
            {
                this.txtkey.Clear();
            }
        }
        /// <summary>
        /// Refreshes the state for the selected batch: it reads arrival state and destination,
        /// reloads the waybill grid, sets the batch caption and enablement, and then sets the
        /// waybill caption for the current waybill row.
        /// </summary>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Rows[0] below assumes that the s_id exists in p_fstowage.
            string s_id = Convert.ToString(dv_grid.CurrentRow.Cells["s_id"].Value);
            string s_scode = Convert.ToString(dv_grid.CurrentRow.Cells["s_code"].Value);
            string sql = "select s_arstate,s_tonetwork from p_fstowage where s_id=" + s_id;
            DataTable dts = con.getDT(sql);
            string s_farstate = dts.Rows[0][0].ToString();
            string s_tonetwork = dts.Rows[0][1].ToString();
            // Stored for aritem, which passes it back into Binditem after changing a waybill.
            txttonetwork.Text = s_tonetwork;
            // The waybill list depends on whether the batch's destination is the user's network
            // (see Binditem).
            Binditem(s_scode, s_tonetwork, "");
            txtscode.Text = s_scode;
            if (s_farstate != "2")
            {
                tm_ar.Text = "确认到货(A)";
                sm_ar.Text = "确认到货(A)";
            }
            else
            {
                tm_ar.Text = "取消到货(A)";
                sm_ar.Text = "取消到货(A)";
            }
            // The batch action is allowed only for the batch's destination network, and only with
            // the s_fdstowage permission; this overrides checkrole for tm_ar/sm_ar.
            if (s_tonetwork == Login.Mainnetwork && Login.s_fdstowage == "1")
            {
                tm_ar.Enabled = true;
                sm_ar.Enabled = true;
            }
            else
            {
                tm_ar.Enabled = false;
                sm_ar.Enabled = false;
            }

            // The lower grid may be empty after Binditem, in which case the waybill caption is
            // left as it was.
            if (dv_grid2.CurrentCell == null)
            {
                return;
            }
            // This local sql2 hides the shared field, so BindData's filter fragments are not
            // touched.
            string s_id2 = Convert.ToString(dv_grid2.CurrentRow.Cells["chitty_id"].Value);
            string sql2 = "select chitty_farstate from p_chitty where chitty_id=" + s_id2;
            DataTable dts2 = con.getDT(sql2);
            string chitty_farstate = dts2.Rows[0][0].ToString();
            if (chitty_farstate != "2")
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
        /// <summary>
        /// Attached to the radio button's Click event; it rebinds with the newly chosen arrival
        /// filter.
        /// </summary>
        private void rbdd_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void rbtz_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// When scrolling while rows overflow the view and the last row has a non-empty s_id, a
        /// blank row is appended through bindingSource1.
        /// </summary>
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) != dv_grid.RowCount && dv_grid.Rows.Count > 0)
            {
                // A new row's s_id is DBNull, which ToString turns into "", so a row that is
                // already blank stops further appends.
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                {
                    this.bindingSource1.AddNew();
                }
            }
        }
        /// <summary>
        /// Once all rows fit, a trailing blank row (empty s_id) is removed again.
        /// </summary>
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count > 0)
                {
                    if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    {
                        this.bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                    }
                }
            }
        }
        /// <summary>
        /// Confirms or cancels arrival for the waybill in the current row of the lower grid.
        /// </summary>
        private void tm_ar2_Click(object sender, System.EventArgs e)
        {
            if (dv_grid2.CurrentCell == null)
            {
                return;
            }
            string chitty_code = Convert.ToString(dv_grid2.CurrentRow.Cells["chitty_code"].Value);
            aritem(chitty_code);
        }
        /// <summary>
        /// Toggles one waybill's arrival inside a transaction with a tracking row, then recomputes
        /// the batch state held in txtscode. Waybills already forwarded onward are refused.
        /// </summary>
        private void aritem(string code)
        {
            // Confirm or cancel follows the waybill's own state, so a scanned code need not be the selected row.
            DataTable dt_ar = con.getDT("select chitty_farstate from p_chitty where chitty_code=? and chitty_farstate='2'", code);
            // Quoting is applied after the parameterized lookup, so that lookup uses the raw code.
            code = SqlText(code);
            string scode = SqlText(this.txtscode.Text.Trim());
            #region getstate
            // A waybill with chitty_stowagestate=2 or chitty_zzysstate=2 has moved on, so neither
            // confirm nor cancel is allowed.
            string sql_zz = "select chitty_stowagestate from p_chitty where chitty_code='" + code + "' and (chitty_stowagestate=2 or chitty_zzysstate=2 )";

            DataTable dt_zz = con.getDT(sql_zz);
            if (dt_zz.Rows.Count > 0)
            {
                MessageBox.Show("此运单已配载下级站点，不能操作!");
                return;
            }

            #endregion
            // Date-only arrival time stored in chitty_fartime and s_artime; the tracking rows use
            // minute precision instead.
            DateTime time = DateTime.Now;
            string s_time = time.ToString("yyyy-MM-dd");
            #region   
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = objConn;

            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }

            // The tracking insert and the waybill update share this transaction; the later batch
            // update goes through con.getExec outside it.
            cmd.Transaction = objConn.BeginTransaction();
            #endregion
            try
            {
            // No row means the waybill is not yet arrived, so this branch confirms it; a row means
            // it is arrived, so the else branch cancels it.
            if (dt_ar.Rows.Count == 0)
            {
                sql2 = "update p_chitty set chitty_farstate='2',chitty_fartime='" + s_time + "'  where chitty_code='" + code + "'";

                // The trailing '|' lets sql2 split off as its own statement.
                strsql2 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + code + "','fdsstowage','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','已到达分拨中心','" + SqlText(Login.Mainnetwork) + "','" + SqlText(Login.MainUname) + "')|";
                sql = strsql2 + sql2;
                string[] sqls = sql.Split('|');
                foreach (string strsql1 in sqls)
                {
                    cmd.CommandText = strsql1;
                    if (strsql1.Length > 1)
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                cmd.Transaction.Commit();
                con.getExec(sql2);
                tm_ar2.Text = "取消到货(Y)";
                sm_ar2.Text = "取消到货(Y)";
                // Counts the waybills in the batch that are still not arrived; the LEFT JOIN with
                // a condition on b excludes items that have no waybill row.
                string sql1_s = "select count(item_id) from p_fstowageitem a left join p_chitty b on a.item_chitty=b.chitty_code where b.chitty_farstate!=2 and a.item_code='" + scode + "'";
                DataTable dt1_s = con.getDT(sql1_s);
                // Zero remaining means the last open waybill has arrived, so the whole batch is
                // marked arrived and the batch action is disabled.
                if (int.Parse(dt1_s.Rows[0][0].ToString()) == 0)
                {
                    string s = "update p_fstowage set s_arstate='2',s_artime='" + s_time + "' where s_code='" + scode + "'";
                    con.getExec(s);
                    tm_ar.Enabled = false;
                    sm_ar.Enabled = false;
                }
                Binditem(this.txtscode.Text.Trim(), this.txttonetwork.Text, this.txtwaynetwork.Text);
            }
            else
            {
                // Cancel sets the waybill back to state '1' and clears its arrival time.
                sql2 = "update p_chitty set chitty_farstate='1',chitty_fartime='' where chitty_code='" + code + "'";

                strsql2 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + code + "','fdsstowage','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','取消到达分拨中心','" + SqlText(Login.Mainnetwork) + "','" + SqlText(Login.MainUname) + "')|";

                sql = strsql2 + sql2;
                string[] sqls = sql.Split('|');
                foreach (string strsql1 in sqls)
                {
                    cmd.CommandText = strsql1;
                    if (strsql1.Length > 1)
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                cmd.Transaction.Commit();
                tm_ar2.Text = "确认到货(Y)";
                sm_ar2.Text = "确认到货(Y)";
                string sql1_s = "select count(item_id) from p_fstowageitem a left join p_chitty b on a.item_chitty=b.chitty_code where b.chitty_farstate!=2 and a.item_code='" + scode + "'";
                DataTable dt1_s = con.getDT(sql1_s);
                // Once any waybill is not arrived, the batch state is cleared to '' (not '1') and
                // the batch action is enabled again.
                if (int.Parse(dt1_s.Rows[0][0].ToString()) > 0)
                {
                    string s = "update p_fstowage set s_arstate='',s_artime='' where s_code='" + scode + "'";
                    con.getExec(s);
                    tm_ar.Enabled = true;
                    sm_ar.Enabled = true;
                }
                // Reloads the waybill grid for the same batch so that the changed state shows.
                Binditem(this.txtscode.Text.Trim(), this.txttonetwork.Text, this.txtwaynetwork.Text);
            }
            }
            catch
            {
                cmd.Transaction.Rollback();
                throw;
            }
            finally
            {
                objConn.Close();
            }
            MessageBox.Show("操作成功!");
        }
        /// <summary>
        /// Sets the waybill menu caption from the stored chitty_farstate of the current row;
        /// Rows[0] assumes that chitty_id exists.
        /// </summary>
        private void dv_grid2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid2.CurrentCell == null)
            {
                return;
            }
            string s_id = Convert.ToString(dv_grid2.CurrentRow.Cells["chitty_id"].Value);
            string sql = "select chitty_farstate from p_chitty where chitty_id=" + s_id;
            DataTable dts = con.getDT(sql);
            string s_farstate = dts.Rows[0][0].ToString();
            if (s_farstate != "2")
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

        /// <summary>
        /// A right-click makes the clicked waybill row current before its context menu opens.
        /// </summary>
        private void dv_grid2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid2.ClearSelection();
                dv_grid2.Rows[e.RowIndex].Selected = true;
                dv_grid2.CurrentCell = dv_grid2.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dv_grid2_CellClick(null, null);

            }
        }

        /// <summary>
        /// Maps the quick-range choice to begin and end dates and then rebinds; the time of day
        /// kept in some cases has no effect because BindData formats only the date.
        /// </summary>
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, "1" (today only) is used.
            string ddltimeValue = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime la = DateTime.Now;
            switch (ddltimeValue)
            {
                case "1":
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    // Days since Monday: (DayOfWeek+6)%7 gives Monday→0, Wednesday→2, Sunday→6, so
                    // the week runs Monday to Sunday.
                    this.txtbegintime.Value = la.AddDays(-((Convert.ToInt32(la.DayOfWeek.ToString("d")) + 6) % 7));
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // The same Monday minus 7 days gives the previous Monday; the end is six days
                    // later.
                    this.txtbegintime.Value = la.AddDays(-((Convert.ToInt32(la.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Subtracting Day-1 days gives the 1st: on the 15th, 1-15 = -14 days.
                    this.txtbegintime.Value = la.AddDays(1 - la.Day);
                    // The end is one month after the 1st, minus one day, which is the month's last
                    // day.
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // The 1st of this month moved back a month, up to the day before the 1st of
                    // this month.
                    this.txtbegintime.Value = DateTime.Parse(la.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = DateTime.Parse(la.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    this.txtbegintime.Value = new DateTime(la.Year, 1, 1);
                    this.txtendtime.Value = new DateTime(la.Year, 12, 31);
                    break;
                case "8":
                    // Last year: 1 January of this year minus one year, up to 31 December of last
                    // year.
                    this.txtbegintime.Value = DateTime.Parse(la.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = DateTime.Parse(la.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // "All" starts at 1900-01-01, early enough to include every row, and ends
                    // today.
                    this.txtbegintime.Value = DateTime.Parse(la.ToString("1900-01-01"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Rebinds in every case, including values with no matching case, which leave the dates
            // unchanged.
            BindData();
        }
        /// <summary>
        /// Shortcut keys (the form has KeyPreview on): Ctrl+A and Ctrl+Y follow the enabled state
        /// of their menu items, while export and print keys need the s_ar permission.
        /// </summary>
        private void FDStowage_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                // Checking Enabled keeps the shortcut under the same role and network rules as the
                // menu item.
                if (tm_ar.Enabled)
                {
                    cm_ar_Click(null, null);
                }
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                if (Login.s_ar == "1")
                {
                    lb_export_Clicked(null, null);
                }
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                if (Login.s_ar == "1")
                {
                    lb_print_Clicked(null, null);
                }
            }
            if (e.Control && e.KeyCode == Keys.Y)
            {
                if (tm_ar2.Enabled)
                {
                    tm_ar2_Click(null, null);
                }
            }
            if (e.Control && e.KeyCode == Keys.R)
            {
                if (Login.s_ar == "1")
                {
                    lb_export2_Clicked(null, null);
                }
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                if (Login.s_ar == "1")
                {
                    lb_print2_Clicked(null, null);
                }
            }
        }
        /// <summary>
        /// Shows the scan box and focuses it, or hides it; Load sets the initial state from
        /// Login.Mainsm.
        /// </summary>
        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
            if(cbsm.Checked)
            {
                txtitemcode.Visible = true;
                this.txtitemcode.Focus();
            }
            else
            {
                txtitemcode.Visible = false;
            }
        }

        /// <summary>
        /// Enter runs arrival for the scanned text; Handled stops the key from reaching the text
        /// box.
        /// </summary>
        private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                string txt1 = txtitemcode.Text;
                // Text holding several CRLF-separated codes is split, and aritem runs once per
                // piece, each with its own confirm or cancel decision and message.
                if (txt1.Contains("\r\n"))
                {
                    // CRLF is first replaced by '@' so that a single-character Split can be used.
                    txt1 = txt1.Replace("\r\n", "@");
                    string[] a = txt1.Split('@');
                    foreach (string b in a)
                    {
                        e.Handled = true;
                        aritem(b);
                    }
                }
                else
                {
                    e.Handled = true;
                    aritem(this.txtitemcode.Text);
                }
            }
        }

        /// <summary>
        /// After the column setup dialog for "fdstowage" returns OK, the batch grid columns are
        /// rebuilt and the summary row is restored.
        /// </summary>
        private void tm_l_Click(object sender, EventArgs e)
        {
            CosetFrm frm = new CosetFrm("fdstowage");
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Summary columns are cleared before the rebuild, then set again to the three
                // money fields once the columns exist.
                this.dv_grid.SummaryColumns = new String[] { };
                getColumnsText();
                this.dv_grid.SummaryColumns = new string[] { "s_money", "s_xfmoney", "s_qfmoney" };
                this.dv_grid.SummaryRowVisible = true;
            }
        }
        /// <summary>
        /// Rebuilds the configured batch-grid columns from p_column rows of sort 'fdstowage' in
        /// co_xh order.
        /// </summary>
        public void getColumnsText()
        {
            sql = "";
            sql = "select * from p_column where co_sort='fdstowage' order by co_xh asc";
            DataTable dv = con.getDT(sql);
            // Removes from the end until two columns remain (s_id and s_arstate); 10 columns means
            // 8 removals.
            for (int i = dv_grid.Columns.Count; i > 2; i--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            for (int j = 0; j < dv.Rows.Count; j++)
            {
                // co_dataname serves as both column name and data property; co_weight and co_yes
                // must parse as int or int.Parse throws.
                NORRORIO.API.DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dv.Rows[j]["co_dataname"].ToString(), dv.Rows[j]["co_name"].ToString(), dv.Rows[j]["co_dataname"].ToString(), "", 100, int.Parse(dv.Rows[j]["co_weight"].ToString()), true, int.Parse(dv.Rows[j]["co_yes"].ToString()), false, Color.Empty);
            }
        }
        /// <summary>
        /// Same rebuild for the waybill grid using p_column rows of sort 'fdstowageitem'.
        /// </summary>
        public void getColumnsText2()
        {
            sql = "";
            sql = "select * from p_column where co_sort='fdstowageitem' order by co_xh asc";
            DataTable dv = con.getDT(sql);
            // Keeps the twelve designer columns (chitty_id ... chitty_tonetwork) and removes the
            // rest.
            for (int i = dv_grid2.Columns.Count; i > 12; i--)
            {
                dv_grid2.Columns.Remove(dv_grid2.Columns[dv_grid2.Columns.Count - 1]);
            }
            for (int j = 0; j < dv.Rows.Count; j++)
            {
                NORRORIO.API.DataGridViewSummary.InitDgvTextBoxColumn(dv_grid2, DataGridViewContentAlignment.MiddleCenter, dv.Rows[j]["co_dataname"].ToString(), dv.Rows[j]["co_name"].ToString(), dv.Rows[j]["co_dataname"].ToString(), "", 100, int.Parse(dv.Rows[j]["co_weight"].ToString()), true, int.Parse(dv.Rows[j]["co_yes"].ToString()), false, Color.Empty);
            }
            // The configuration must contain a pro_weight column; its header shows the weight unit
            // from Login.Mainunit.
            dv_grid2.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }

        /// <summary>
        /// After the waybill column dialog returns OK, only the waybill grid columns are rebuilt.
        /// </summary>
        private void tm_l2_Click(object sender, EventArgs e)
        {
            CosetFrm frm = new CosetFrm("fdstowageitem");
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                getColumnsText2();
            }
        }

        /// <summary>
        /// Disposes the designer component container, which holds the context menus and
        /// bindingSource1, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Designer setup: tm_ar and sm_ar both call cm_ar_Click, tm_ar2 and sm_ar2 both call
        /// tm_ar2_Click, the radio buttons rebind on Click, and the form receives keys first
        /// through KeyPreview.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.customTabControl1 = new System.Windows.Forms.CustomTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dv_grid2 = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_farstate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_pricesort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.network_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tonetwork_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_fromnetwork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_corp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_dsmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_pickmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_tonetwork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_ar2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtitemcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.tm_ar2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_ar = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txttonetwork = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtwaynetwork = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtscode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtz = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbdd = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_ar = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.s_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_arstate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.menuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.tabPage1);
            this.customTabControl1.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.customTabControl1.DisplayStyleProvider.CloserColor = System.Drawing.Color.DarkGray;
            this.customTabControl1.DisplayStyleProvider.FocusTrack = true;
            this.customTabControl1.DisplayStyleProvider.HotTrack = true;
            this.customTabControl1.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customTabControl1.DisplayStyleProvider.Opacity = 1F;
            this.customTabControl1.DisplayStyleProvider.Overlap = 0;
            this.customTabControl1.DisplayStyleProvider.Padding = new System.Drawing.Point(6, 3);
            this.customTabControl1.DisplayStyleProvider.Radius = 2;
            this.customTabControl1.DisplayStyleProvider.ShowTabCloser = false;
            this.customTabControl1.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.customTabControl1.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.customTabControl1.HotTrack = true;
            this.customTabControl1.Location = new System.Drawing.Point(0, 269);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(853, 203);
            this.customTabControl1.TabIndex = 65;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.dv_grid2);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(845, 177);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "运单信息";
            // 
            // dv_grid2
            // 
            this.dv_grid2.AllowUserToAddRows = false;
            this.dv_grid2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id,
            this.chitty_farstate,
            this.pro_pricesort,
            this.network_name,
            this.tonetwork_tel,
            this.fromarea_name,
            this.toarea_name,
            this.chitty_fromnetwork,
            this.chitty_corp,
            this.chitty_dsmoney,
            this.chitty_pickmoney,
            this.chitty_tonetwork});
            this.dv_grid2.ContextMenuStrip = this.contextMenuStrip2;
            this.dv_grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid2.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid2.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid2.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.Location = new System.Drawing.Point(3, 30);
            this.dv_grid2.Name = "dv_grid2";
            this.dv_grid2.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_grid2.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid2.RowTemplate.Height = 23;
            this.dv_grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid2.Size = new System.Drawing.Size(839, 144);
            this.dv_grid2.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid2.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid2.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid2.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid2.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid2.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid2.SummaryColumns = null;
            this.dv_grid2.SummaryHeaderBold = false;
            this.dv_grid2.SummaryHeaderText = null;
            this.dv_grid2.Summaryrightwidth = 0;
            this.dv_grid2.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid2.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid2.SummaryRowVisible = true;
            this.dv_grid2.TabIndex = 761;
            this.dv_grid2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid2_CellClick);
            this.dv_grid2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_grid2_CellMouseDown);
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.chitty_id.DefaultCellStyle = dataGridViewCellStyle3;
            this.chitty_id.HeaderText = "chitty_id";
            this.chitty_id.MinimumWidth = 100;
            this.chitty_id.Name = "chitty_id";
            this.chitty_id.ReadOnly = true;
            this.chitty_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chitty_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chitty_id.Visible = false;
            // 
            // chitty_farstate
            // 
            this.chitty_farstate.DataPropertyName = "chitty_farstate";
            this.chitty_farstate.HeaderText = "chitty_farstate";
            this.chitty_farstate.Name = "chitty_farstate";
            this.chitty_farstate.ReadOnly = true;
            this.chitty_farstate.Visible = false;
            // 
            // pro_pricesort
            // 
            this.pro_pricesort.DataPropertyName = "pro_pricesort";
            this.pro_pricesort.HeaderText = "pro_pricesort";
            this.pro_pricesort.Name = "pro_pricesort";
            this.pro_pricesort.ReadOnly = true;
            this.pro_pricesort.Visible = false;
            // 
            // network_name
            // 
            this.network_name.DataPropertyName = "network_name";
            this.network_name.HeaderText = "network_name";
            this.network_name.Name = "network_name";
            this.network_name.ReadOnly = true;
            this.network_name.Visible = false;
            // 
            // tonetwork_tel
            // 
            this.tonetwork_tel.DataPropertyName = "tonetwork_tel";
            this.tonetwork_tel.HeaderText = "tonetwork_tel";
            this.tonetwork_tel.Name = "tonetwork_tel";
            this.tonetwork_tel.ReadOnly = true;
            this.tonetwork_tel.Visible = false;
            // 
            // fromarea_name
            // 
            this.fromarea_name.DataPropertyName = "fromarea_name";
            this.fromarea_name.HeaderText = "fromarea_name";
            this.fromarea_name.Name = "fromarea_name";
            this.fromarea_name.ReadOnly = true;
            this.fromarea_name.Visible = false;
            // 
            // toarea_name
            // 
            this.toarea_name.DataPropertyName = "toarea_name";
            this.toarea_name.HeaderText = "toarea_name";
            this.toarea_name.Name = "toarea_name";
            this.toarea_name.ReadOnly = true;
            this.toarea_name.Visible = false;
            // 
            // chitty_fromnetwork
            // 
            this.chitty_fromnetwork.DataPropertyName = "chitty_fromnetwork";
            this.chitty_fromnetwork.HeaderText = "chitty_fromnetwork";
            this.chitty_fromnetwork.Name = "chitty_fromnetwork";
            this.chitty_fromnetwork.ReadOnly = true;
            this.chitty_fromnetwork.Visible = false;
            // 
            // chitty_corp
            // 
            this.chitty_corp.DataPropertyName = "chitty_corp";
            this.chitty_corp.HeaderText = "chitty_corp";
            this.chitty_corp.Name = "chitty_corp";
            this.chitty_corp.ReadOnly = true;
            this.chitty_corp.Visible = false;
            // 
            // chitty_dsmoney
            // 
            this.chitty_dsmoney.DataPropertyName = "chitty_dsmoney";
            this.chitty_dsmoney.HeaderText = "chitty_dsmoney";
            this.chitty_dsmoney.Name = "chitty_dsmoney";
            this.chitty_dsmoney.ReadOnly = true;
            this.chitty_dsmoney.Visible = false;
            // 
            // chitty_pickmoney
            // 
            this.chitty_pickmoney.DataPropertyName = "chitty_pickmoney";
            this.chitty_pickmoney.HeaderText = "chitty_pickmoney";
            this.chitty_pickmoney.Name = "chitty_pickmoney";
            this.chitty_pickmoney.ReadOnly = true;
            this.chitty_pickmoney.Visible = false;
            // 
            // chitty_tonetwork
            // 
            this.chitty_tonetwork.DataPropertyName = "chitty_tonetwork";
            this.chitty_tonetwork.HeaderText = "chitty_tonetwork";
            this.chitty_tonetwork.Name = "chitty_tonetwork";
            this.chitty_tonetwork.ReadOnly = true;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_ar2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(140, 26);
            // 
            // sm_ar2
            // 
            this.sm_ar2.Name = "sm_ar2";
            this.sm_ar2.Size = new System.Drawing.Size(139, 22);
            this.sm_ar2.Text = "确认到货(Y)";
            this.sm_ar2.Click += new System.EventHandler(this.tm_ar2_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::NORRORIO.Properties.Resources.toolbarbg11;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.txtitemcode);
            this.panel3.Controls.Add(this.cbsm);
            this.panel3.Controls.Add(this.progressBar2);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.menuStrip2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(839, 27);
            this.panel3.TabIndex = 56;
            // 
            // txtitemcode
            // 
            this.txtitemcode.Location = new System.Drawing.Point(360, 1);
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(110, 24);
            this.txtitemcode.TabIndex = 1097;
            this.txtitemcode.Visible = false;
            this.txtitemcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitemcode_KeyPress);
            // 
            // cbsm
            // 
            this.cbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsm.Location = new System.Drawing.Point(272, 4);
            this.cbsm.Name = "cbsm";
            this.cbsm.Size = new System.Drawing.Size(91, 20);
            this.cbsm.TabIndex = 1096;
            this.cbsm.Text = "开启扫描区";
            this.cbsm.Values.Text = "开启扫描区";
            this.cbsm.CheckedChanged += new System.EventHandler(this.cbsm_CheckedChanged);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(301, 0);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(0, 23);
            this.progressBar2.TabIndex = 56;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.ErrorImage = global::NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox2.Image = global::NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(5, 27);
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_ar2,
            this.tm_l2,
            this.tm_export2,
            this.tm_print2});
            this.menuStrip2.Location = new System.Drawing.Point(5, 2);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(279, 24);
            this.menuStrip2.TabIndex = 25;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // tm_ar2
            // 
            this.tm_ar2.Name = "tm_ar2";
            this.tm_ar2.Size = new System.Drawing.Size(83, 20);
            this.tm_ar2.Text = "确认到货(Y)";
            this.tm_ar2.Click += new System.EventHandler(this.tm_ar2_Click);
            // 
            // tm_l2
            // 
            this.tm_l2.Name = "tm_l2";
            this.tm_l2.Size = new System.Drawing.Size(71, 20);
            this.tm_l2.Text = "列设置(B)";
            this.tm_l2.Click += new System.EventHandler(this.tm_l2_Click);
            // 
            // tm_export2
            // 
            this.tm_export2.Name = "tm_export2";
            this.tm_export2.Size = new System.Drawing.Size(59, 20);
            this.tm_export2.Text = "导出(R)";
            this.tm_export2.Click += new System.EventHandler(this.lb_export2_Clicked);
            // 
            // tm_print2
            // 
            this.tm_print2.Name = "tm_print2";
            this.tm_print2.Size = new System.Drawing.Size(58, 20);
            this.tm_print2.Text = "打印(T)";
            this.tm_print2.Click += new System.EventHandler(this.lb_print2_Clicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_ar});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(141, 26);
            // 
            // sm_ar
            // 
            this.sm_ar.Name = "sm_ar";
            this.sm_ar.Size = new System.Drawing.Size(140, 22);
            this.sm_ar.Text = "确认到货(A)";
            this.sm_ar.Click += new System.EventHandler(this.cm_ar_Click);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.txttonetwork);
            this.kryptonPanel2.Controls.Add(this.txtwaynetwork);
            this.kryptonPanel2.Controls.Add(this.txtscode);
            this.kryptonPanel2.Controls.Add(this.ddltime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.txtendtime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.txtbegintime);
            this.kryptonPanel2.Controls.Add(this.panel2);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelRibbon1;
            this.kryptonPanel2.Size = new System.Drawing.Size(853, 35);
            this.kryptonPanel2.TabIndex = 66;
            // 
            // txttonetwork
            // 
            this.txttonetwork.Location = new System.Drawing.Point(819, 5);
            this.txttonetwork.Name = "txttonetwork";
            this.txttonetwork.Size = new System.Drawing.Size(30, 24);
            this.txttonetwork.TabIndex = 599;
            this.txttonetwork.Text = "0";
            this.txttonetwork.Visible = false;
            // 
            // txtwaynetwork
            // 
            this.txtwaynetwork.Location = new System.Drawing.Point(811, 6);
            this.txtwaynetwork.Name = "txtwaynetwork";
            this.txtwaynetwork.Size = new System.Drawing.Size(30, 24);
            this.txtwaynetwork.TabIndex = 598;
            this.txtwaynetwork.Text = "0";
            this.txtwaynetwork.Visible = false;
            // 
            // txtscode
            // 
            this.txtscode.Location = new System.Drawing.Point(801, 6);
            this.txtscode.Name = "txtscode";
            this.txtscode.Size = new System.Drawing.Size(30, 24);
            this.txtscode.TabIndex = 597;
            this.txtscode.Text = "0";
            this.txtscode.Visible = false;
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(3, 5);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(80, 24);
            this.ddltime.TabIndex = 596;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(86, 7);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(65, 20);
            this.kryptonLabel4.TabIndex = 595;
            this.kryptonLabel4.Values.Text = "发车时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(260, 6);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 22);
            this.txtendtime.TabIndex = 594;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(236, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(24, 20);
            this.kryptonLabel1.TabIndex = 593;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(152, 6);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 22);
            this.txtbegintime.TabIndex = 592;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbtz);
            this.panel2.Controls.Add(this.rbdd);
            this.panel2.Location = new System.Drawing.Point(347, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(168, 25);
            this.panel2.TabIndex = 584;
            // 
            // rbtz
            // 
            this.rbtz.Checked = true;
            this.rbtz.Location = new System.Drawing.Point(15, 2);
            this.rbtz.Name = "rbtz";
            this.rbtz.Size = new System.Drawing.Size(63, 20);
            this.rbtz.TabIndex = 234;
            this.rbtz.Values.Text = "在途中";
            this.rbtz.Click += new System.EventHandler(this.rbtz_CheckedChanged);
            // 
            // rbdd
            // 
            this.rbdd.Location = new System.Drawing.Point(87, 3);
            this.rbdd.Name = "rbdd";
            this.rbdd.Size = new System.Drawing.Size(63, 20);
            this.rbdd.TabIndex = 235;
            this.rbdd.Values.Text = "已到货";
            this.rbdd.Click += new System.EventHandler(this.rbdd_CheckedChanged);
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Command;
            this.btn_search.Location = new System.Drawing.Point(757, 4);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Clicked);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(518, 5);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(238, 24);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入单号/车辆号/驾驶员/备注查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::NORRORIO.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(853, 27);
            this.panel1.TabIndex = 55;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(301, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(0, 23);
            this.progressBar1.TabIndex = 56;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ErrorImage = global::NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox1.Image = global::NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_ar,
            this.tm_l,
            this.tm_export,
            this.tm_print});
            this.menuStrip1.Location = new System.Drawing.Point(5, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(276, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_ar
            // 
            this.tm_ar.Name = "tm_ar";
            this.tm_ar.Size = new System.Drawing.Size(84, 20);
            this.tm_ar.Text = "确认到货(A)";
            this.tm_ar.Click += new System.EventHandler(this.cm_ar_Click);
            // 
            // tm_l
            // 
            this.tm_l.Name = "tm_l";
            this.tm_l.Size = new System.Drawing.Size(70, 20);
            this.tm_l.Text = "列设置(L)";
            this.tm_l.Click += new System.EventHandler(this.tm_l_Click);
            // 
            // tm_export
            // 
            this.tm_export.Name = "tm_export";
            this.tm_export.Size = new System.Drawing.Size(55, 20);
            this.tm_export.Text = "导出(I)";
            this.tm_export.Click += new System.EventHandler(this.lb_export_Clicked);
            // 
            // tm_print
            // 
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new System.Drawing.Size(59, 20);
            this.tm_print.Text = "打印(P)";
            this.tm_print.Click += new System.EventHandler(this.lb_print_Clicked);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s_id,
            this.s_arstate});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 62);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(853, 207);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.TabIndex = 67;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dv_grid_Scroll);
            this.dv_grid.SizeChanged += new System.EventHandler(this.dv_grid_SizeChanged);
            // 
            // s_id
            // 
            this.s_id.DataPropertyName = "s_id";
            this.s_id.HeaderText = "s_id";
            this.s_id.Name = "s_id";
            this.s_id.ReadOnly = true;
            this.s_id.Visible = false;
            // 
            // s_arstate
            // 
            this.s_arstate.DataPropertyName = "s_arstate";
            this.s_arstate.HeaderText = "s_arstate";
            this.s_arstate.Name = "s_arstate";
            this.s_arstate.ReadOnly = true;
            this.s_arstate.Visible = false;
            // 
            // FDStowage_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(853, 472);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.customTabControl1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "FDStowage_listFrm";
            this.Text = "到货操作";
            this.Load += new System.EventHandler(this.FDStowage_listFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDStowage_listFrm_KeyDown);
            this.customTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
