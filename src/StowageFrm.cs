/*
 * Edits one stowage (loading) record. An empty code means a new record; Load runs getcode,
 * Bandtonetwork, BandData, BandItem and checkrole in that order, so the loaded record and the
 * permission checks override earlier defaults. Waybills reach the grid from saved links in
 * BandItem, or one at a time through getiteminfo. Car and driver boxes fill drop-down lists whose
 * entries pack id and text with "#@", and hidden id boxes hold the picked entry. Saving validates
 * the form, requires cash plus owed to equal the freight, and runs one '|'-separated batch in a
 * single OleDb transaction before raising refreshData and closing.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using ComponentFactory.Krypton.Toolkit;
using FastReport;
using NORRORIO.API;
using NORRORIO.Reporting;
using ListItem = NORRORIO.API.ListItem;

namespace NORRORIO
{
    //配载单
    public partial class StowageFrm : Form
    {

        private ProMgr cm = new ProMgr();

        /// <summary>
        /// Every query method overwrites strsql in turn, so its value means something only right
        /// after it is assigned. sql1 to sql9 hold the statement batches a save builds; each
        /// statement ends with '|'. They are joined in numeric order, which is also the order in
        /// which they run.
        /// </summary>
        private string strsql = "", sql1 = "", sql2 = "", sql3 = "", sql4 = "", sql5 = "", sql6 = "", sql7 = "", sql8 = "", sql9 = "";
        /// <summary>
        /// Supplies getDT, getDS2 and the connection string used by every query and save here.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        private DataQuery dp = new DataQuery();
        /// <summary>
        /// The car and driver lookup handlers reuse the field dt, and getiteminfo reuses dt1.
        /// getcode, BandData, BandItem and the save paths declare local tables that hide these
        /// fields.
        /// </summary>
        private System.Data.DataTable dt, dt1 = new DataTable();

        /// <summary>
        /// Raised through OnRefreshData after a successful save and again from FormClosing. A
        /// subscriber is therefore told on every close, and twice when a save closes the form.
        /// </summary>
        public event EventHandler refreshData;
        public DataGridViewTextBoxEditingControl dgvTxt;

        private int id;
        /// <summary>
        /// A new connection is created for each save. The save opens it, owns its transaction and
        /// closes it after both commit and rollback.
        /// </summary>
        protected OleDbConnection objConn;
        /// <summary>
        /// code is the stowage code the form was opened with, and it never changes: empty means a
        /// new record, otherwise it selects the row BandData loads and the row the update
        /// statements target. chittycode holds the waybill code of the grid row currently being
        /// turned into statements.
        /// </summary>
        private string code, chittycode, tonetwork, ids;
        private string sql;
        public string prices;

        //报表参数
        private DataSet ds1, ds2, ds3;

        /// <summary>
        /// Stores the code before InitializeComponent so that Load sees it. Automatic column
        /// generation is off because BandItem builds the columns from p_column and fills cells by
        /// column name.
        /// </summary>
        public StowageFrm(string code)
        {
            this.code = code;
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
        }

        //转义单引号
        private static string sqlstr(string value)
        {
            // Doubles each single quote so a value can sit inside a '...' SQL literal; for example
            // a'b becomes a''b, and null becomes an empty string. Nothing else is escaped, so %
            // and _ typed into the lookup boxes still act as LIKE wildcards.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 权限控制
        //权限控制
        private void checkrole()
        {
            // A Login flag equal to "1" grants a right. A new record needs the add right and an
            // existing one needs the update right; without it, saving and adding waybills are
            // disabled. checkrole runs last in Load, so it can only disable buttons that earlier
            // steps enabled.
            if (Login.s_stowageadd != "1" && code == "")
            {
                btn_save.Enabled = false;
                btn_saveprint.Enabled = false;
                btn_item.Enabled = false;
            }
            if (Login.s_stowageupdate != "1" && code != "")
            {
                btn_save.Enabled = false;
                btn_saveprint.Enabled = false;
                btn_item.Enabled = false;
            }
            // The export/print right also governs save-and-print, since that button prints.
            // Without it btn_print stays disabled even for an existing record, overriding the
            // enable done in Load.
            if (Login.s_stowageexportprint != "1")
            {
                btn_print.Enabled = false;
                btn_saveprint.Enabled = false;
            }
        }
        #endregion
        #region 列出网点名称
        //列出网点名称
        private void Bandtonetwork()
        {
            // Lists every network whose network_fb is not 2, excluding the user's own network,
            // ordered by id. Login.Mainnetwork is concatenated without quotes, so it has to be a
            // bare number for the query to parse.
            strsql = "select * from p_network where network_fb!=2 and network_id != " + Login.Mainnetwork + " order by network_id asc";
            DataSet dscountry = con.getDS2(strsql.ToString(), "network");
            // A row with id "0" and a placeholder name is prepared here. save and the drop-down
            // handler both treat a selected value of "0" as no real network chosen.
            DataRow countryrow = dscountry.Tables["network"].NewRow();//创建表的新行
            countryrow["network_id"] = "0";//给行的第一个列赋值
            countryrow["network_name"] = "新增";//给行的第二个列赋值

            // With ValueMember set to network_id, SelectedValue gives the network id that save
            // writes to s_tonetwork and that BandData later selects by.
            ddltonetwork.DataSource = dscountry.Tables["network"];
            ddltonetwork.DisplayMember = "network_name";
            ddltonetwork.ValueMember = "network_id";
            ddltonetwork.AutoCompleteSource = AutoCompleteSource.ListItems;
        }
        #endregion

        #region 自动编号
        //自动编号
        private string getcode()
        {
            // Reads the numbering settings from p_sysset row 1. Columns 0 to 2 are "1" to include
            // the year, the two-digit month and the two-digit day in the head. Column 3 is a fixed
            // string placed after the head, column 4 is the serial width and column 5 is the
            // prefix. The result is prefix + head + fixed string + zero-padded serial.
            string strthemoth, strthedate, strthepa, strpa, strcodehead;
            int intappoint, intappointlen, intbeforelen;
            strsql = "select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_stowageqz from p_sysset where sys_id=1";
            DataTable dt = con.getDT(strsql);
            string codeyear = dt.Rows[0][0].ToString();
            if (codeyear == "1")
            { strthemoth = DateTime.Now.Year.ToString(); }
            else
            { strthemoth = ""; }

            string codemonth = dt.Rows[0][1].ToString();
            if (codemonth == "1")
            { strthedate = String.Format("{0:d2}", DateTime.Now.Month); }
            else
            { strthedate = ""; }

            string codeday = dt.Rows[0][2].ToString();
            if (codeday == "1")
            { strthepa = String.Format("{0:d2}", DateTime.Now.Day); }
            else
            { strthepa = ""; }

            // With year, month and day all on, the head is 8 characters (4 + 2 + 2). With only the
            // year on it is 4 characters, and with all off it is empty.
            strcodehead = strthemoth + strthedate + strthepa;
            intbeforelen = strcodehead.Length;

            strpa = dt.Rows[0][3].ToString();
            intappointlen = strpa.Length;
            // int.Parse throws when the width column is empty or not numeric, and the exception
            // surfaces in Load.
            intappoint = int.Parse(dt.Rows[0][4].ToString());

            string rule = dt.Rows[0][5].ToString();
            int rulelen = rule.Length;

            // Finds the newest code (highest s_id) with the same prefix, head and fixed string and
            // exactly the expected total length. Codes from another day or with another width are
            // ignored, so numbering restarts with each new head.
            strsql = "select top 1 s_id,s_code from p_stowage where  left(s_code," + rulelen + ")='" + sqlstr(rule) + "' and '" + sqlstr(strcodehead) + "'=substring(s_code," + rulelen + "+1," + intbeforelen + ")  and '" + sqlstr(strpa) + "'=substring(s_code," + rulelen + "+" + intbeforelen + "+1," + intappointlen + ") and len(s_code)=" + rulelen + "+" + intbeforelen + "+" + intappointlen + "+" + intappoint + " order by s_id desc";
            dt = con.getDT(strsql);
            string strcode = "";
            string strinpaend = "0001";
            if (dt.Rows.Count > 0 && dt.Rows[0]["s_code"].ToString().Length > 0)
            {
                strcode = dt.Rows[0]["s_code"].ToString();
                // Takes the last width characters as the serial, adds one and pads back to the
                // width. For example, width 4 and a last code ending "0007" give "0008". At "9999"
                // the result is "10000", one character longer than the length the lookup above
                // filters on.
                strinpaend = Convert.ToString(Convert.ToInt32(strcode.Substring(strcode.Length - intappoint, intappoint)) + 1).PadLeft(intappoint, '0');
                strcode = rule + strcodehead + strpa + strinpaend;
                
            }
            else
            {
                // When no code matches yet, the text is padded with zeros to the total length
                // minus one and "1" is appended. For example, prefix "PZ", an 8-character head, an
                // empty fixed string and width 4 give 13 characters plus "1", i.e. serial "0001".
                strcode = Convert.ToString(rule + strcodehead + strpa).PadRight(rulelen + intbeforelen + intappointlen + intappoint - 1, '0') + "1";
            }
            // Writes the code into txtcode as well as returning it. Load, cbauto_CheckedChanged
            // and the duplicate-code path of both saves rely on this side effect.
            txtcode.Text = strcode;
            return strcode;
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// 绑定表信息
        /// </summary>
        private void BandData()
        {
            // Loads the header for the code the form was opened with; car_id is looked up by plate
            // and driver_name by driver id. For a new record the code is empty, no row comes back,
            // and the form keeps its defaults.
            strsql = "select a.*,(select car_id from p_car where car_code=a.s_carcode) as car_id,(select driver_name from p_driver where driver_id=a.s_driver) as driver_name from p_stowage a where a.s_code='" + sqlstr(code) + "'";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count != 0)
            {
                // The code box is locked for an existing record. The update statements match the
                // header by the original code, while link inserts and finance updates use txtcode;
                // keeping the two equal keeps both pointing at the same record.
                txtcode.Enabled = false;
                txtcode.Text = dt.Rows[0]["s_code"].ToString();

                txtwaynetwork.Text = dt.Rows[0]["s_waynetworkname"].ToString();
                txtwaynetworkid.Text = dt.Rows[0]["s_waynetwork"].ToString();

                // s_time is converted from its string form, and a value that does not parse as a
                // date throws here.
                txttime.Value = Convert.ToDateTime(dt.Rows[0]["s_time"].ToString());
                // Setting the plate fires txtcarcode_TextChanged, which can reset txtcarid to "0"
                // because the old id does not match. Writing the stored car_id on the next line,
                // after that handler has run, is what keeps the loaded id.
                txtcarcode.Text = dt.Rows[0]["s_carcode"].ToString();
                txtcarid.Text = dt.Rows[0]["car_id"].ToString();
                // The driver follows the same order: the name assignment fires
                // txtdriver_TextChanged first, and the stored driver id is written afterwards.
                txtdriver.Text = dt.Rows[0]["driver_name"].ToString();
                txtdriverid.Text = dt.Rows[0]["s_driver"].ToString();
                txtmobile.Text = dt.Rows[0]["s_mobile"].ToString();
                txtmoney.Text = dt.Rows[0]["s_money"].ToString();
                txtxfmoney.Text = dt.Rows[0]["s_xfmoney"].ToString();
                txtqfmoney.Text = dt.Rows[0]["s_qfmoney"].ToString();
                txtremark.Text = dt.Rows[0]["s_remark"].ToString();
                // The text assignments above made both suggestion lists visible through their
                // TextChanged handlers, so they are hidden again here.
                boxcar.Visible = false;
                boxdriver.Visible = false;
                // Disabling auto-numbering stops cbauto_CheckedChanged from replacing the stored
                // code.
                cbauto.Enabled = false;
                // If assigning the stored terminal network id throws, the catch selects the first
                // entry instead.
                try{ddltonetwork.SelectedValue = dt.Rows[0]["s_tonetwork"].ToString();}
                catch { ddltonetwork.SelectedIndex = 0; }

                // Finance rows of this stowage with finance_state 2 lock the record. Save and
                // save-and-print are disabled, so the finance updates cannot rewrite those rows'
                // amounts.
                strsql = "select finance_code from p_finance where  finance_code='" + sqlstr(dt.Rows[0]["s_code"].ToString()) + "' and (finance_sort='stowagexf'  or finance_sort='stowageqf') and finance_state=2";
                dt = con.getDT(strsql);
                if (dt.Rows.Count > 0)
                {
                    btn_save.Enabled = false;
                    btn_saveprint.Enabled = false;
                }
            }


        }
        #endregion

        #region 加载
        /// <summary>
        /// 列出项目信息
        /// </summary>
        private void BandItem()
        {
            // Each p_column row with co_sort 'stowageitem' becomes one grid column, in co_xh
            // order. co_dataname serves as both column name and data property, and co_name as the
            // header. co_weight and co_yes are parsed as integers, so non-numeric values throw.
            strsql = "select * from p_column where co_sort='stowageitem' order by co_xh asc";
            con.getDT(strsql);
            DataTable dt = con.getDT(strsql);
            //显示列
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);

            }
            // A column named pro_weight must be among the configured columns, otherwise the lookup
            // yields no column and this line throws. Its header gets the unit from Login.Mainunit.
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
            // Reads the waybills linked to this stowage in p_stowageitem, newest link first. The
            // CASE columns turn flag value 2 into a yes text and any other value into no; billsort
            // 1 to 4 map to four payment kinds and anything else to a fallback. pro_amount,
            // pro_weight and pro_buck are sums over the waybill's p_chittyitem rows, returned as
            // text and empty when the sum is not above zero. The long GROUP BY folds the join with
            // p_chittyitem back to one row per link.
            string strsql1 = "select a.*,b.*,(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck   from p_stowageitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1 and a.item_code='" + sqlstr(code) + "' group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode order by a.item_id desc";

            DataTable dt1 = con.getDT(strsql1);
            //清理表格
            int rowcount = dv_grid.Rows.Count;
            // Rows are removed one at a time from the front, as many as were counted before the
            // loop, which empties the grid before the saved links are added.
            for (int j = 0; j < rowcount; j++)
            {
                dv_grid.Rows.RemoveAt(0);
            }
            //绑定单据表格
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // Each row is added and then filled by column name. Every name used here must
                    // exist among the configured columns, or the cell lookup throws. chitty_id
                    // comes from the designer column, which is also column 0, the column the save
                    // loops test.
                    dv_grid.Rows.Add();

                    dv_grid.Rows[i].Cells["chitty_id"].Value = dt1.Rows[i]["chitty_id"];
                    dv_grid.Rows[i].Cells["chitty_code"].Value = dt1.Rows[i]["chitty_code"];
                    dv_grid.Rows[i].Cells["chitty_corporder"].Value = dt1.Rows[i]["chitty_corporder"];
                    dv_grid.Rows[i].Cells["chitty_time"].Value = dt1.Rows[i]["chitty_time"];
                    dv_grid.Rows[i].Cells["toarea_name"].Value = dt1.Rows[i]["toarea_name"];
                    dv_grid.Rows[i].Cells["tonetwork_name"].Value = dt1.Rows[i]["tonetwork_name"];
                    dv_grid.Rows[i].Cells["corp_name"].Value = dt1.Rows[i]["corp_name"];
                    dv_grid.Rows[i].Cells["chitty_company"].Value = dt1.Rows[i]["chitty_company"];
                    dv_grid.Rows[i].Cells["chitty_tel"].Value = dt1.Rows[i]["chitty_tel"];
                    dv_grid.Rows[i].Cells["chitty_mobile"].Value = dt1.Rows[i]["chitty_mobile"];
                    dv_grid.Rows[i].Cells["chitty_add"].Value = dt1.Rows[i]["chitty_add"];
                    dv_grid.Rows[i].Cells["corp_name2"].Value = dt1.Rows[i]["corp_name2"];
                    dv_grid.Rows[i].Cells["chitty_company2"].Value = dt1.Rows[i]["chitty_company2"];
                    dv_grid.Rows[i].Cells["chitty_tel2"].Value = dt1.Rows[i]["chitty_tel2"];
                    dv_grid.Rows[i].Cells["chitty_mobile2"].Value = dt1.Rows[i]["chitty_mobile2"];
                    dv_grid.Rows[i].Cells["chitty_add2"].Value = dt1.Rows[i]["chitty_add2"];
                    dv_grid.Rows[i].Cells["pro_name"].Value = dt1.Rows[i]["pro_name"];
                    dv_grid.Rows[i].Cells["pro_pack"].Value = dt1.Rows[i]["pro_pack"];
                    dv_grid.Rows[i].Cells["pro_amount"].Value = dt1.Rows[i]["pro_amount"];
                    dv_grid.Rows[i].Cells["pro_buck"].Value = dt1.Rows[i]["pro_buck"];
                    dv_grid.Rows[i].Cells["pro_weight"].Value = dt1.Rows[i]["pro_weight"];
                    dv_grid.Rows[i].Cells["jh_name"].Value = dt1.Rows[i]["jh_name"];
                    dv_grid.Rows[i].Cells["dhfh_name"].Value = dt1.Rows[i]["dhfh_name"];
                    dv_grid.Rows[i].Cells["jh_name"].Value = dt1.Rows[i]["jh_name"];
                    dv_grid.Rows[i].Cells["kp_name"].Value = dt1.Rows[i]["kp_name"];
                    dv_grid.Rows[i].Cells["shsm_name"].Value = dt1.Rows[i]["shsm_name"];
                    dv_grid.Rows[i].Cells["qhd_name"].Value = dt1.Rows[i]["qhd_name"];
                    dv_grid.Rows[i].Cells["chitty_tranmoney"].Value = dt1.Rows[i]["chitty_tranmoney"];
                    dv_grid.Rows[i].Cells["chitty_pickupmoney"].Value = dt1.Rows[i]["chitty_pickupmoney"];
                    dv_grid.Rows[i].Cells["chitty_delivermoney"].Value = dt1.Rows[i]["chitty_delivermoney"];
                    dv_grid.Rows[i].Cells["chitty_insure"].Value = dt1.Rows[i]["chitty_insure"];
                    dv_grid.Rows[i].Cells["chitty_insuremoney"].Value = dt1.Rows[i]["chitty_insuremoney"];
                    dv_grid.Rows[i].Cells["chitty_dsmoney"].Value = dt1.Rows[i]["chitty_dsmoney"];
                    dv_grid.Rows[i].Cells["chitty_dssxfmoney"].Value = dt1.Rows[i]["chitty_dssxfmoney"];
                    dv_grid.Rows[i].Cells["chitty_zxmoney"].Value = dt1.Rows[i]["chitty_zxmoney"];
                    dv_grid.Rows[i].Cells["chitty_othermoney"].Value = dt1.Rows[i]["chitty_othermoney"];
                    dv_grid.Rows[i].Cells["chitty_money"].Value = dt1.Rows[i]["chitty_money"];
                    dv_grid.Rows[i].Cells["billsort_name"].Value = dt1.Rows[i]["billsort_name"];
                    dv_grid.Rows[i].Cells["chitty_repaymoney"].Value = dt1.Rows[i]["chitty_repaymoney"];
                    dv_grid.Rows[i].Cells["chitty_pickmoney"].Value = dt1.Rows[i]["chitty_pickmoney"];
                    dv_grid.Rows[i].Cells["chitty_receiptmoney"].Value = dt1.Rows[i]["chitty_receiptmoney"];
                    dv_grid.Rows[i].Cells["chitty_monthmoney"].Value = dt1.Rows[i]["chitty_monthmoney"];
                    dv_grid.Rows[i].Cells["ycorp_name"].Value = dt1.Rows[i]["ycorp_name"];
                    dv_grid.Rows[i].Cells["chitty_ywmoney"].Value = dt1.Rows[i]["chitty_ywmoney"];
                    dv_grid.Rows[i].Cells["fb_name"].Value = dt1.Rows[i]["fb_name"];
                    dv_grid.Rows[i].Cells["tofnetwork_name"].Value = dt1.Rows[i]["tofnetwork_name"];
                    dv_grid.Rows[i].Cells["man_name"].Value = dt1.Rows[i]["man_name"];
                    dv_grid.Rows[i].Cells["chitty_oper"].Value = dt1.Rows[i]["chitty_oper"];
                    dv_grid.Rows[i].Cells["fromnetwork_name"].Value = dt1.Rows[i]["fromnetwork_name"];
                    dv_grid.Rows[i].Cells["chitty_remark"].Value = dt1.Rows[i]["chitty_remark"];

                }

            }

        }

        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        private void save()
        {
            // The checks run in this order, and each failure shows a message and returns before
            // any database write: code present, code not used by another stowage, terminal network
            // chosen, car and driver picked from their lists, at least one waybill, amounts
            // numeric and balanced.
            if (txtcode.Text == string.Empty)
            {
                MessageBox.Show("单号不能为空！");
                txtcode.Focus();
                return;
            }
            // The condition s_code != code excludes the record being edited, so re-saving an
            // existing stowage does not count as a duplicate.
            strsql = "select s_code from p_stowage where s_code='" + sqlstr(txtcode.Text.Trim()) + "' and s_code!=''  and s_code!='" + sqlstr(code) + "'";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                // With auto-numbering on, a taken code is silently replaced by the next generated
                // one and the save continues. With it off, the user has to type another code.
                if (cbauto.Checked == true)
                {
                    getcode();
                }
                else
                {
                    MessageBox.Show("单号有重复，请重新填写!");
                    txtcode.Focus();
                    return;
                }
            }

            //验证提交数据
            if (ddltonetwork.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择终端站点！");
                ddltonetwork.Focus();
                return;
            }
            if (txtcarcode.Text.Trim() == string.Empty)
            {
                MessageBox.Show("车牌号不能为空！");
                return;
            }
            // txtcarid holds a real id only after an entry was picked from boxcar, and it stays
            // set only while the plate text still matches that entry; txtcarcode_TextChanged
            // resets it otherwise. A plate typed by hand is therefore rejected here.
            if (txtcarcode.Text.Trim() != string.Empty)
            {
                if (txtcarid.Text == "0")
                {
                    MessageBox.Show("没有找到此车牌号！");
                    return;
                }
            }
            if (txtdriver.Text.Trim() == string.Empty)
            {
                MessageBox.Show("驾驶员不能为空！");
                return;
            }
            if (txtdriver.Text.Trim() != string.Empty)
            {
                // The driver follows the same rule: txtdriverid is "0" unless a driver was picked
                // from boxdriver and the name still matches it.
                if (txtdriverid.Text == "0")
                {
                    MessageBox.Show("没有找到此驾驶员！");
                    return;
                }
            }


            if (dv_grid.Rows.Count < 1)
            {
                MessageBox.Show("请选择运单!");
                return;
            }
            string mainnetwork = Login.Mainnetwork;
            string strmoney = "";
            // Empty amounts count as zero and thousands separators are stripped, so "1,200.50" is
            // stored as "1200.50".
            if (txtmoney.Text.Trim() == "")
            { strmoney = "0"; }
            else
            { strmoney = txtmoney.Text.Trim().Replace(",", ""); }
            string strxfmoney = "";
            if (txtxfmoney.Text.Trim() == "")
            { strxfmoney = "0"; }
            else
            { strxfmoney = txtxfmoney.Text.Trim().Replace(",", ""); }
            string strqfmoney = "";
            if (txtqfmoney.Text.Trim() == "")
            { strqfmoney = "0"; }
            else
            { strqfmoney = txtqfmoney.Text.Trim().Replace(",", ""); }

            // decimal.TryParse runs before the connection is opened. A non-numeric amount stops
            // the save here, before any statement runs.
            decimal sum1, dxf, dqf;
            // TryParse runs before the connection is opened, so a non-numeric amount stops the
            // save before any statement runs.
            if (!decimal.TryParse(strmoney, out sum1) || !decimal.TryParse(strxfmoney, out dxf) || !decimal.TryParse(strqfmoney, out dqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            // Both sides are formatted with N2 and compared as text. Freight 100 with cash 60 and
            // owed 40 gives "100.00" on both sides and passes; owed 39.5 gives "99.50" and the
            // save stops. N2 rounds to two places, so differences below a cent are not seen.
            string cash1 = sum1.ToString("N2");
            string cash2 = (dxf + dqf).ToString("N2");
            int res = String.Compare(cash1, cash2);
            if (res.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            // The stowage date and the waybills' stowage time use today's date. finance_time and
            // the trace time come from the txttime picker instead.
            string strtime = DateTime.Now.ToString("yyyy-MM-dd");
            string service = dv_grid[0, 0].Value.ToString();
            // tonetwork is refreshed here, but the statements below read
            // ddltonetwork.SelectedValue directly.
            tonetwork = ddltonetwork.SelectedValue == null ? "0" : ddltonetwork.SelectedValue.ToString();
            // A fresh connection is opened for this save and one transaction spans every
            // statement, so either all of them commit or the catch rolls all of them back.
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand objCmd = new OleDbCommand();
            objCmd.Connection = objConn;
            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }
            objCmd.Transaction = objConn.BeginTransaction();
            try
            {
                // The batches that grow with += are emptied first because they are fields kept
                // from any earlier attempt. sql5 to sql7 are assigned outright in both branches,
                // so they need no reset.
                sql1 = sql2 = sql3 = sql4 = sql8 = "";
                //执行单据表头操作
                if (code == "")
                {
                    //更新订单状态
                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        // Rows whose first column (chitty_id) is empty are skipped. For each
                        // remaining row, the new-record path links the waybill to this code, marks
                        // it stowed (state '2') with today's date, and queues one 'stowage' trace
                        // row timed from the picker.
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            chittycode = (dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
                            sql1 = sql1 + "insert into p_stowageitem(item_code,item_chitty)  values('" + sqlstr(txtcode.Text.Trim()) + "','" + sqlstr(chittycode) + "')|";
                            sql2 = sql2 + "update p_chitty set chitty_stowagecode='" + sqlstr(txtcode.Text.Trim()) + "',chitty_stowagestate='2',chitty_stowagetime='" + strtime + "' where chitty_code='" + sqlstr(chittycode) + "'|";
                            sql8 = sql8 + "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + sqlstr(chittycode) + "','stowage','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','已完成配载，正准备发车','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";
                        }
                    }
                    // For a new record, sql3 and sql7 stay empty. sql4 and sql5 add the cash
                    // ('stowagexf') and owed ('stowageqf') finance rows with finance_anction '2',
                    // and sql6 inserts the header. The run order is therefore links, waybill
                    // updates, finance rows, header, then traces.
                    sql3 = "";
                    sql4 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + sqlstr(txtcarcode.Text.Trim()) + "','" + sqlstr(txtdriverid.Text.Trim()) + "','stowagexf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + sqlstr(txtcode.Text.Trim()) + "','" + sqlstr(strxfmoney) + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                    sql5 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + sqlstr(txtcarcode.Text.Trim()) + "','" + sqlstr(txtdriverid.Text.Trim()) + "','stowageqf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + sqlstr(txtcode.Text.Trim()) + "','" + sqlstr(strqfmoney) + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                    sql6 = "insert into p_stowage(s_code,s_time,s_fromnetwork,s_tonetwork,s_waynetwork,s_waynetworkname,s_carcode,s_driver,s_mobile,s_money,s_xfmoney,s_qfmoney,s_remark,s_oper)  values('" + sqlstr(txtcode.Text.Trim()) + "','" + strtime + "','" + Login.Mainnetwork + "','" + sqlstr(ddltonetwork.SelectedValue.ToString()) + "','" + sqlstr(txtwaynetworkid.Text.Trim()) + "','" + sqlstr(txtwaynetwork.Text.Trim()) + "','" + sqlstr(txtcarcode.Text.Trim()) + "','" + sqlstr(txtdriverid.Text.Trim()) + "','" + sqlstr(txtmobile.Text.Trim()) + "','" + sqlstr(strmoney) + "','" + sqlstr(strxfmoney) + "','" + sqlstr(strqfmoney) + "','" + sqlstr(txtremark.Text) + "','" + Login.MainUname + "')|";

                    sql7 = "";
                }
                else
                {
                    // When editing, every waybill currently linked to the original code is first
                    // reset to state '1' with no stowage code, and its link is deleted, before the
                    // grid rows are linked and marked again. Because of this order, waybills
                    // removed from the grid end up unlinked, while those kept are reset and then
                    // set back to state '2'.
                    sql1 = "update p_chitty set chitty_stowagecode=NULL,chitty_stowagestate='1',chitty_stowagetime='' where chitty_code IN (select item_chitty from p_stowageitem where item_code='" + sqlstr(code) + "')|";
                    sql2 = "delete p_stowageitem from p_stowageitem   where item_code='" + sqlstr(code) + "'|";
                    //更新订单状态
                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            chittycode = (dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
                            sql3 = sql3 + "insert into p_stowageitem(item_code,item_chitty)  values('" + sqlstr(txtcode.Text.Trim()) + "','" + sqlstr(chittycode) + "')|";
                            sql4 = sql4 + "update p_chitty set chitty_stowagecode='" + sqlstr(txtcode.Text.Trim()) + "',chitty_stowagestate='2',chitty_stowagetime='" + strtime + "' where chitty_code='" + sqlstr(chittycode) + "'|";
                            // When editing, trace rows are only updated, matched by waybill code
                            // and sort 'stowage'. No trace row is inserted, so a waybill added
                            // during the edit gets none here.
                            sql8 = sql8 + "update p_ordertrance set ot_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',ot_content='已完成配载，正准备发车',ot_network='" + Login.Mainnetwork + "',ot_oper='" + Login.MainUname + "' where ot_chitty='" + sqlstr(chittycode) + "' and ot_sort='stowage'|";
                        }
                    }

                    // The header is matched by the original code. The finance updates below match
                    // txtcode, which BandData locks to the same value.
                    sql5 = "update p_stowage set s_time='" + strtime + "',s_tonetwork='" + sqlstr(ddltonetwork.SelectedValue.ToString()) + "',s_waynetwork='" + sqlstr(txtwaynetworkid.Text.Trim()) + "',s_waynetworkname='" + sqlstr(txtwaynetwork.Text.Trim()) + "',s_carcode='" + sqlstr(txtcarcode.Text.Trim()) + "',s_driver='" + sqlstr(txtdriverid.Text.Trim()) + "',s_mobile='" + sqlstr(txtmobile.Text.Trim()) + "',s_money='" + sqlstr(strmoney) + "',s_xfmoney='" + sqlstr(strxfmoney) + "',s_qfmoney='" + sqlstr(strqfmoney) + "',s_remark='" + sqlstr(txtremark.Text) + "',s_oper='" + Login.MainUname + "' where s_code='" + sqlstr(code) + "'|";

                    sql6 = "update p_finance set finance_network='" + Login.Mainnetwork + "',finance_carcode='" + sqlstr(txtcarcode.Text.Trim()) + "',finance_driver='" + sqlstr(txtdriverid.Text.Trim()) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + sqlstr(strxfmoney) + "',finance_oper='" + Login.MainUname + "' where finance_code='" + sqlstr(txtcode.Text.Trim()) + "' and finance_sort='stowagexf'|";
                    sql7 = "update p_finance set finance_network='" + Login.Mainnetwork + "',finance_carcode='" + sqlstr(txtcarcode.Text.Trim()) + "',finance_driver='" + sqlstr(txtdriverid.Text.Trim()) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + sqlstr(strqfmoney) + "',finance_oper='" + Login.MainUname + "' where finance_code='" + sqlstr(txtcode.Text.Trim()) + "' and finance_sort='stowageqf'|";



                }
                sql = sql1 + sql2 + sql3 + sql4 + sql5 + sql6 + sql7 + sql8 + sql9;
                // Every statement ends with '|', the separator split on here.
                string[] cmdclients = sql.Split('|');
                foreach (string cmdclient in cmdclients)
                {
                    objCmd.CommandText = cmdclient;
                    // Pieces of length 0 or 1 are skipped rather than sent to the database.
                    if (cmdclient.Length > 1)
                        objCmd.ExecuteNonQuery();
                }
                //执行最终提交
                objCmd.Transaction.Commit();//执行事务最终提交
                // After the commit, the connection is closed, subscribers are told to refresh and
                // the form closes, which raises refreshData once more through FormClosing.
                objConn.Close();
                MessageBox.Show("操作成功!");
                OnRefreshData();
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failing statement ends up here. The rollback undoes everything the batch had
                // already run, and the form stays open with the user's input.
                objCmd.Transaction.Rollback();
                objConn.Close();
                MessageBox.Show("操作失败!" + ex.Message);
                return;
            }
        }

        #endregion

        #region 按钮部分
        //保存
        private void btn_save_Click(object sender, EventArgs e)
        {
            save();
        }
        //刷新数据
        public void OnRefreshData()
        {
            // Raising is skipped when nothing is subscribed.
            if (refreshData != null)
            {
                refreshData(this, EventArgs.Empty);
            }
        }
        #endregion

        #region 方法事件
        /// <summary>
        /// When Login.Mainsm is "1", setting Checked to true fires cbsm_CheckedChanged, which shows
        /// and focuses the scan box. Printing needs a saved record, so it is off for a new one.
        /// getcode always runs first, and for an existing record BandData then replaces the
        /// generated code with the stored one. The summary columns are set after BandItem because
        /// their names must already exist as columns.
        /// </summary>
        private void StowageFrm_Load(object sender, EventArgs e)
        {
            if (Login.Mainsm == "1")
            {
                cbsm.Checked = true;
            }
            else
            {
                cbsm.Checked = false;
            }
            if (code == "")
            {
                btn_print.Enabled = false;
            }
            else
            {
                btn_print.Enabled = true;
            }
            //编号
            getcode();
            //列出网点名称
            Bandtonetwork();
            //加载数据
            BandData();
            //字段
            BandItem();
            checkrole();


            //开启列合计
            dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_money", "chitty_dsmoney", "chitty_dssxfmoney" };
            dv_grid.SummaryRowVisible = true;
        }

        /// <summary>
        /// Filters keys for the freight box: digits, '.' and backspace (8) may pass, and anything
        /// else is blocked. The loop scans the current text, counting dots (c), noting once a dot
        /// has been seen (fb) and counting digits after it (len). On empty text the loop does not
        /// run, so any permitted key passes.
        /// </summary>
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.'))
            {
                e.Handled = false; int c = 0; int len = 0;
                bool fb = false;
                for (int i = 0; i < txtmoney.Text.Length; i++)
                {
                    if (txtmoney.Text[i] == '.')
                    { c++; fb = true; }
                    if (fb == true && char.IsNumber(txtmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        len++;

                    }
                    // A second '.' is refused unless the selected text, which the key will
                    // replace, contains the existing dot.
                    if (c >= 1 &&
                         e.KeyChar == '.' && txtmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    // A '.' is refused when more than two characters would follow it. For example,
                    // in "12345" with the caret at 1, four characters follow, so no dot is allowed
                    // there.
                    if (fb == false && e.KeyChar == '.' && txtmoney.Text.Length - txtmoney.SelectionStart - txtmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    // A third decimal digit is refused. With "12.34" and the caret at the end, len
                    // reaches 2 and the caret (5) is past the dot (2), so typing '5' is blocked.
                    // With text selected, the digit replaces the selection and is allowed.
                    if (len == 2 && txtmoney.SelectionStart >
                         txtmoney.Text.IndexOf('.') && txtmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Applies the same key rules as txtmoney_KeyPress to the cash box txtxfmoney.
        /// </summary>
        private void txtcashmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.'))
            {
                e.Handled = false; int c = 0; int len = 0;
                bool fb = false;
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (txtxfmoney.Text[i] == '.')
                    { c++; fb = true; }
                    if (fb == true && char.IsNumber(txtxfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        len++;

                    }
                    if (c >= 1 &&
                         e.KeyChar == '.' && txtxfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (fb == false && e.KeyChar == '.' && txtxfmoney.Text.Length - txtxfmoney.SelectionStart - txtxfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (len == 2 && txtxfmoney.SelectionStart >
                         txtxfmoney.Text.IndexOf('.') && txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Entering clears the "0.00" placeholder so the key filter starts on empty text, and
        /// leaving an empty box restores it.
        /// </summary>
        private void txtmoney_Enter(object sender, EventArgs e)
        {
            if (txtmoney.Text == "0.00")
            { txtmoney.Clear(); }
        }
        private void txtmoney_Leave(object sender, EventArgs e)
        {
            if (txtmoney.Text == "")
            { txtmoney.Text = "0.00"; }
        }
        /// <summary>
        /// Same placeholder handling for the cash box txtxfmoney.
        /// </summary>
        private void txtcashmoney_Enter(object sender, EventArgs e)
        {
            if (txtxfmoney.Text == "0.00")
            { txtxfmoney.Clear(); }
        }
        private void txtcashmoney_Leave(object sender, EventArgs e)
        {
            if (txtxfmoney.Text == "")
            { txtxfmoney.Text = "0.00"; }
        }
        #endregion

        #region dv_grid处理

        /// <summary>
        /// Closing raises refreshData through FormClosing.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Rebuilds the grid from the saved links first, so waybills added in this session but not
        /// yet saved are replaced. When the "0" entry is chosen, NetworkFrm opens if the role's
        /// s_network right in p_setrole is "1", and the network list is rebound after it closes
        /// with OK.
        /// </summary>
        private void ddlbeginnetwork_DropDownClosed(object sender, EventArgs e)
        {
            BandItem();
            if (ddltonetwork.SelectedIndex < 0)
            {

                return;
            }
            if (ddltonetwork.SelectedValue.ToString() == "0")
            {
                strsql = "select s_network from p_setrole where ID='" + Login.Role + "'";
                DataTable dtr = con.getDT(strsql);
                // A p_setrole row for Login.Role must exist; without one, Rows[0] throws.
                string strnetwork = dtr.Rows[0][0].ToString();
                if (strnetwork == "1")
                {
                    NetworkFrm NF = new NetworkFrm(0);
                    DialogResult dr = NF.ShowDialog();//显示从表单
                    if (dr == DialogResult.OK)
                    {
                        Bandtonetwork();
                    }
                }
                else
                {
                    MessageBox.Show("无相关操作权限!");
                }
            }
        }
        private void btn_print_Click(object sender, EventArgs e)
        {
            // Refuses to print when no printer is installed. print(1) then sends the saved record
            // straight to the printer without a dialog.
            int i = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count;
            if (i <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            print(1);

        }

        //车辆查询
        private void txtcarcode_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the car suggestions on every change: active cars (car_state '2') whose
            // plate contains the typed text. Each entry's value is "id#@plate" and its text is the
            // plate; a final "0#@0" entry offers adding a new car.
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            string name = txtcarcode.Text.Trim();
            strsql = "select car_id,car_code from p_car where car_state='2' and car_code like '%" + sqlstr(name) + "%'";
            dt = con.getDT(strsql);

            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxcar.Items.Add(new ListItem(dt.Rows[i]["car_id"].ToString() + "#@" + dt.Rows[i]["car_code"].ToString(), dt.Rows[i]["car_code"].ToString()));
                // matched is true only when the id already in txtcarid belongs to a car whose
                // plate equals the typed text exactly.
                if (dt.Rows[i]["car_id"].ToString() == txtcarid.Text && dt.Rows[i]["car_code"].ToString().Trim() == name)
                {
                    matched = true;
                }
            }
            boxcar.Items.Add(new ListItem("0#@0", "新增..."));
            // A real text change (sender not null) that no longer matches the chosen car clears
            // the id to "0", and save rejects the plate until an entry is picked again. Calls with
            // a null sender, from Enter and btn_addcar_Click, leave the id alone.
            if (!matched && sender != null)
            {
                txtcarid.Text = "0";
            }
            // With no match, the id is cleared and the height is left as it was. Under four cars,
            // the height is 22 pixels per car plus 22 for the add entry, so two cars give 66; from
            // four cars on it stays at 67.
            if (dt.Rows.Count == 0)
            {
                txtcarid.Text = "0";
            }
            else if (dt.Rows.Count < 4)
            {
                boxcar.Height = 22 * dt.Rows.Count + 22;
            }
            else
            {
                boxcar.Height = 67;
            }
            boxcar.Visible = true;
        }


        private void txtcarcode_Enter(object sender, EventArgs e)
        {
            // Passing null as sender shows the list on entry without clearing an id picked
            // earlier.
            txtcarcode_TextChanged(null, null);
        }
        #endregion

        /// <summary>
        /// Passes the terminal network id and the waypoint id, joined by a comma, to
        /// SelectOrderFrm, trimming the comma when there is no waypoint ("5," becomes "5"). The
        /// picker is shown modeless with this form as its MainForm.
        /// </summary>
        private void btn_item_Click(object sender, EventArgs e)
        {
            tonetwork = ddltonetwork.SelectedValue == null ? "0" : ddltonetwork.SelectedValue.ToString();
            string tonetwork1 = tonetwork + ',' + txtwaynetworkid.Text.Trim();
            SelectOrderFrm UF = new SelectOrderFrm("stowagefrm", "", tonetwork1.TrimEnd(','));
            UF.MainForm = this;
            UF.Show();
        }

        public void getiteminfo(string code)
        {
            // Public; the scan box handler calls it once per scanned code. Empty codes are
            // ignored, and a code already present in the grid's chitty_code column is not added
            // again.
            if (code.ToString() == "") { return; }
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                string cell = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                if (cell == code)
                {
                    return;
                }
            }
                // Loads the single waybill with the same computed columns BandItem uses; the GROUP
                // BY folds the join with p_chittyitem back to one row.
                strsql = string.Format("select a.*,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty   where  1=1 and a.chitty_code='" + sqlstr(code) + "' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc");

                dt1 = con.getDT(strsql);

                //绑定单据表格
                if (dt1.Rows.Count > 0)
                {
                    // One grid row is appended and filled at RowCount - 1, the row just added. A
                    // code with no waybill adds nothing and leaves the scan text in place.
                    dv_grid.Rows.Add();
                    int index = dv_grid.RowCount;
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {

                        dv_grid.Rows[index - 1].Cells["chitty_id"].Value = dt1.Rows[i]["chitty_id"];
                        dv_grid.Rows[index - 1].Cells["chitty_code"].Value = dt1.Rows[i]["chitty_code"];
                        dv_grid.Rows[index - 1].Cells["chitty_corporder"].Value = dt1.Rows[i]["chitty_corporder"];
                        dv_grid.Rows[index - 1].Cells["chitty_time"].Value = dt1.Rows[i]["chitty_time"];
                        dv_grid.Rows[index - 1].Cells["toarea_name"].Value = dt1.Rows[i]["toarea_name"];
                        dv_grid.Rows[index - 1].Cells["tonetwork_name"].Value = dt1.Rows[i]["tonetwork_name"];
                        dv_grid.Rows[index - 1].Cells["corp_name"].Value = dt1.Rows[i]["corp_name"];
                        dv_grid.Rows[index - 1].Cells["chitty_company"].Value = dt1.Rows[i]["chitty_company"];
                        dv_grid.Rows[index - 1].Cells["chitty_tel"].Value = dt1.Rows[i]["chitty_tel"];
                        dv_grid.Rows[index - 1].Cells["chitty_mobile"].Value = dt1.Rows[i]["chitty_mobile"];
                        dv_grid.Rows[index - 1].Cells["chitty_add"].Value = dt1.Rows[i]["chitty_add"];
                        dv_grid.Rows[index - 1].Cells["corp_name2"].Value = dt1.Rows[i]["corp_name2"];
                        dv_grid.Rows[index - 1].Cells["chitty_company2"].Value = dt1.Rows[i]["chitty_company2"];
                        dv_grid.Rows[index - 1].Cells["chitty_tel2"].Value = dt1.Rows[i]["chitty_tel2"];
                        dv_grid.Rows[index - 1].Cells["chitty_mobile2"].Value = dt1.Rows[i]["chitty_mobile2"];
                        dv_grid.Rows[index - 1].Cells["chitty_add2"].Value = dt1.Rows[i]["chitty_add2"];
                        dv_grid.Rows[index - 1].Cells["pro_name"].Value = dt1.Rows[i]["pro_name"];
                        dv_grid.Rows[index - 1].Cells["pro_pack"].Value = dt1.Rows[i]["pro_pack"];
                        dv_grid.Rows[index - 1].Cells["pro_amount"].Value = dt1.Rows[i]["pro_amount"];
                        dv_grid.Rows[index - 1].Cells["pro_buck"].Value = dt1.Rows[i]["pro_buck"];
                        dv_grid.Rows[index - 1].Cells["pro_weight"].Value = dt1.Rows[i]["pro_weight"];
                        dv_grid.Rows[index - 1].Cells["jh_name"].Value = dt1.Rows[i]["jh_name"];
                        dv_grid.Rows[index - 1].Cells["dhfh_name"].Value = dt1.Rows[i]["dhfh_name"];
                        dv_grid.Rows[index - 1].Cells["jh_name"].Value = dt1.Rows[i]["jh_name"];
                        dv_grid.Rows[index - 1].Cells["kp_name"].Value = dt1.Rows[i]["kp_name"];
                        dv_grid.Rows[index - 1].Cells["shsm_name"].Value = dt1.Rows[i]["shsm_name"];
                        dv_grid.Rows[index - 1].Cells["qhd_name"].Value = dt1.Rows[i]["qhd_name"];
                        dv_grid.Rows[index - 1].Cells["chitty_tranmoney"].Value = dt1.Rows[i]["chitty_tranmoney"];
                        dv_grid.Rows[index - 1].Cells["chitty_pickupmoney"].Value = dt1.Rows[i]["chitty_pickupmoney"];
                        dv_grid.Rows[index - 1].Cells["chitty_delivermoney"].Value = dt1.Rows[i]["chitty_delivermoney"];
                        dv_grid.Rows[index - 1].Cells["chitty_insure"].Value = dt1.Rows[i]["chitty_insure"];
                        dv_grid.Rows[index - 1].Cells["chitty_insuremoney"].Value = dt1.Rows[i]["chitty_insuremoney"];
                        dv_grid.Rows[index - 1].Cells["chitty_dsmoney"].Value = dt1.Rows[i]["chitty_dsmoney"];
                        dv_grid.Rows[index - 1].Cells["chitty_dssxfmoney"].Value = dt1.Rows[i]["chitty_dssxfmoney"];
                        dv_grid.Rows[index - 1].Cells["chitty_zxmoney"].Value = dt1.Rows[i]["chitty_zxmoney"];
                        dv_grid.Rows[index - 1].Cells["chitty_othermoney"].Value = dt1.Rows[i]["chitty_othermoney"];
                        dv_grid.Rows[index - 1].Cells["chitty_money"].Value = dt1.Rows[i]["chitty_money"];
                        dv_grid.Rows[index - 1].Cells["billsort_name"].Value = dt1.Rows[i]["billsort_name"];
                        dv_grid.Rows[index - 1].Cells["chitty_repaymoney"].Value = dt1.Rows[i]["chitty_repaymoney"];
                        dv_grid.Rows[index - 1].Cells["chitty_pickmoney"].Value = dt1.Rows[i]["chitty_pickmoney"];
                        dv_grid.Rows[index - 1].Cells["chitty_receiptmoney"].Value = dt1.Rows[i]["chitty_receiptmoney"];
                        dv_grid.Rows[index - 1].Cells["chitty_monthmoney"].Value = dt1.Rows[i]["chitty_monthmoney"];
                        dv_grid.Rows[index - 1].Cells["ycorp_name"].Value = dt1.Rows[i]["ycorp_name"];
                        dv_grid.Rows[index - 1].Cells["chitty_ywmoney"].Value = dt1.Rows[i]["chitty_ywmoney"];
                        dv_grid.Rows[index - 1].Cells["fb_name"].Value = dt1.Rows[i]["fb_name"];
                        dv_grid.Rows[index - 1].Cells["tofnetwork_name"].Value = dt1.Rows[i]["tofnetwork_name"];
                        dv_grid.Rows[index - 1].Cells["man_name"].Value = dt1.Rows[i]["man_name"];
                        dv_grid.Rows[index - 1].Cells["chitty_oper"].Value = dt1.Rows[i]["chitty_oper"];
                        dv_grid.Rows[index - 1].Cells["fromnetwork_name"].Value = dt1.Rows[i]["fromnetwork_name"];
                        dv_grid.Rows[index - 1].Cells["chitty_remark"].Value = dt1.Rows[i]["chitty_remark"];
                    }
                    // After a successful add, the scan box is cleared and refocused for the next
                    // scan.
                    txtitemcode.Text = "";
                    txtitemcode.Focus();
                }
        }

        /// <summary>
        /// Removes the row holding the current cell; with no current cell nothing happens. Only the
        /// grid changes, and the database follows on the next save, whose relinking drops the
        /// removed waybill.
        /// </summary>
        private void sm_del_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell != null)
            {
                string rowindex = Convert.ToString(dv_grid.CurrentCell.RowIndex);
                dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(rowindex)]);
            }
        }

        /// <summary>
        /// Removes the last row as many times as there were rows, leaving the grid empty.
        /// </summary>
        private void sm_delall_Click(object sender, EventArgs e)
        {
            int rownum = dv_grid.Rows.Count;
            for (int r = rownum; r > 0; r--)
            {
                dv_grid.Rows.Remove(dv_grid.Rows[dv_grid.Rows.Count - 1]);
            }
        }
        /// <summary>
        /// A right-click on a data cell selects that row and makes it current, so the single-row
        /// delete acts on the clicked row rather than the one previously selected.
        /// </summary>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        #region 选择途径网点
        /// <summary>
        /// The modal picker returns an id and a name. The hidden id box and the displayed name box
        /// take them, and save writes both, to s_waynetwork and s_waynetworkname.
        /// </summary>
        private void btn_selectnetworks_Click(object sender, EventArgs e)
        {
            Select_networkFrm UF = new Select_networkFrm();
            DialogResult dr = UF.ShowDialog();//显示子窗体
            if (dr == DialogResult.OK)
            {
                txtwaynetworkid.Text = UF.id.ToString();
                txtwaynetwork.Text = UF.nname.ToString();
            }
        }
        #endregion

        #region 选择车辆，添加车辆
        /// <summary>
        /// Hides the suggestions when focus leaves the plate box.
        /// </summary>
        private void txtcarcode_Leave(object sender, EventArgs e)
        {
            boxcar.Visible = false;
        }

        private void boxcar_SelectedValueChanged(object sender, EventArgs e)
        {
            // Splits the packed value on "#@": index 0 is the car id and index 1 the plate.
            // Setting the plate fires txtcarcode_TextChanged, which may clear the id, so the id is
            // written afterwards, and the list that handler reopened is hidden last.
            string value = ((ListItem)boxcar.SelectedItem).Value.ToString();
            string[] strarr = Regex.Split(value, "#@");
            if (strarr[1].Trim().ToString() != "0")
            {
                txtcarcode.Text = strarr[1].Trim().ToString();
                txtcarid.Text = strarr[0].Trim().ToString();
                boxcar.Visible = false;
            }
            else
            {
                // The "0" entry needs the s_car right. With it, CarFrm opens modeless with this
                // form as MainForm; without it, the list stays open.
                if (Login.s_car != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                boxcar.Visible = false;
                CarFrm UF = new CarFrm(0, 2, "stowagefrm");
                UF.MainForm = this;
                UF.Show();

            }
        }
        private void btn_addcar_Click(object sender, EventArgs e)
        {
            // Refreshes the car list without clearing the chosen id.
            txtcarcode_TextChanged(null, null);
        }
        #endregion

        #region 选择司机，添加司机
        private void txtdriver_TextChanged(object sender, EventArgs e)
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            string name = txtdriver.Text.Trim();
            strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2' and driver_name like '%" + sqlstr(name) + "%'";
            dt = con.getDT(strsql);

            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new ListItem(dt.Rows[i]["driver_id"].ToString() + "#@" + dt.Rows[i]["driver_name"].ToString() + "#@" + dt.Rows[i]["driver_mobile"].ToString(), dt.Rows[i]["driver_name"].ToString()));
                if (dt.Rows[i]["driver_id"].ToString() == txtdriverid.Text && dt.Rows[i]["driver_name"].ToString().Trim() == name)
                {
                    matched = true;
                }
            }
            boxdriver.Items.Add(new ListItem("0#@0#@0", "新增..."));
            if (!matched && sender != null)
            {
                txtdriverid.Text = "0";
            }
            if (dt.Rows.Count == 0)
            {
                txtdriverid.Text = "0";
            }
            else if (dt.Rows.Count < 4)
            {
                boxdriver.Height = 22 * dt.Rows.Count + 22;
            }
            else
            {
                boxdriver.Height = 67;
            }
            boxdriver.Visible = true;
        }
        private void txtdriver_Enter(object sender, EventArgs e)
        {
            // The null sender shows the list on entry without clearing the chosen driver id.
            txtdriver_TextChanged(null, null);
        }
        private void txtdriver_Leave(object sender, EventArgs e)
        {
            boxdriver.Visible = false;
        }

        private void boxdriver_SelectedValueChanged(object sender, EventArgs e)
        {
            // Index 0 is the id, 1 the name and 2 the mobile. Here the id is written before the
            // name, so the TextChanged that the name assignment fires finds the id and the exact
            // name together, sets matched, and keeps the id.
            string value = ((ListItem)boxdriver.SelectedItem).Value.ToString();
            string[] strarr = Regex.Split(value, "#@");
            if (strarr[0].Trim().ToString() != "0")
            {
                txtdriverid.Text = strarr[0].Trim().ToString();
                txtdriver.Text = strarr[1].Trim().ToString();
                txtmobile.Text = strarr[2].Trim().ToString();
            }
            else
            {
                // The add entry needs the s_driver right; without it the method returns, the list
                // stays open and nothing changes.
                if (Login.s_driver != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                boxdriver.Visible = false;
                DriverFrm UF = new DriverFrm(0, 2, "stowagefrm");
                UF.MainForm = this;
                UF.Show();

            }
            // Hides the list that the name assignment reopened.
            boxdriver.Visible = false;
        }

        /// <summary>
        /// Shows all active cars regardless of the typed text. The chosen id is untouched unless no
        /// car exists at all.
        /// </summary>
        private void btn_viewcar_Click(object sender, EventArgs e)
        {
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            strsql = "select car_id,car_code from p_car where car_state='2'";
            dt = con.getDT(strsql);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxcar.Items.Add(new ListItem(dt.Rows[i]["car_id"].ToString() + "#@" + dt.Rows[i]["car_code"].ToString(), dt.Rows[i]["car_code"].ToString()));
            }
            boxcar.Items.Add(new ListItem("0#@0", "新增..."));
            if (dt.Rows.Count == 0)
            {
                txtcarid.Text = "0";
            }
            else if (dt.Rows.Count < 4)
            {
                boxcar.Height = 22 * dt.Rows.Count + 22;
            }
            else
            {
                boxcar.Height = 67;
            }
            boxcar.Visible = true;
        }

        /// <summary>
        /// Shows all active drivers. When there are none, it clears the id and returns without
        /// showing the list, whereas btn_viewcar_Click still shows the add entry.
        /// </summary>
        private void btn_viewdriver_Click(object sender, EventArgs e)
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2'";
            dt = con.getDT(strsql);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new ListItem(dt.Rows[i]["driver_id"].ToString() + "#@" + dt.Rows[i]["driver_name"].ToString() + "#@" + dt.Rows[i]["driver_mobile"].ToString(), dt.Rows[i]["driver_name"].ToString()));
            }
            boxdriver.Items.Add(new ListItem("0#@0#@0", "新增..."));
            if (dt.Rows.Count == 0)
            {
                txtdriverid.Text = "0";
                return;
            }
            else if (dt.Rows.Count < 4)
            {
                boxdriver.Height = 22 * dt.Rows.Count + 22;
            }
            else
            {
                boxdriver.Height = 67;
            }
            boxdriver.Visible = true;
        }
        #endregion

        /// <summary>
        /// Key filter for the cash box with the same rules as txtmoney_KeyPress: digits, one dot,
        /// at most two decimals, and backspace.
        /// </summary>
        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.'))
            {
                e.Handled = false; int c = 0; int len = 0;
                bool fb = false;
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (txtxfmoney.Text[i] == '.')
                    { c++; fb = true; }
                    if (fb == true && char.IsNumber(txtxfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        len++;

                    }
                    if (c >= 1 &&
                         e.KeyChar == '.' && txtxfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (fb == false && e.KeyChar == '.' && txtxfmoney.Text.Length - txtxfmoney.SelectionStart - txtxfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (len == 2 && txtxfmoney.SelectionStart >
                         txtxfmoney.Text.IndexOf('.') && txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Key filter for the owed box with the same rules. Leaving the cash box overwrites this
        /// amount through txtxfmoney_Leave.
        /// </summary>
        private void txtqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.'))
            {
                e.Handled = false; int c = 0; int len = 0;
                bool fb = false;
                for (int i = 0; i < txtqfmoney.Text.Length; i++)
                {
                    if (txtqfmoney.Text[i] == '.')
                    { c++; fb = true; }
                    if (fb == true && char.IsNumber(txtqfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        len++;

                    }
                    if (c >= 1 &&
                         e.KeyChar == '.' && txtqfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (fb == false && e.KeyChar == '.' && txtqfmoney.Text.Length - txtqfmoney.SelectionStart - txtqfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (len == 2 && txtqfmoney.SelectionStart >
                         txtqfmoney.Text.IndexOf('.') && txtqfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Checking the box regenerates the code; unchecking empties the box for manual entry.
        /// InitializeComponent sets Checked before attaching this handler, so the handler does not
        /// run during construction.
        /// </summary>
        private void cbauto_CheckedChanged(object sender, EventArgs e)
        {
            if (cbauto.Checked == true)
            {
                getcode();
            }
            else
            {
                txtcode.Text = "";
            }
        }

        private void btn_saveprint_Click(object sender, EventArgs e)
        {
            // Validates and saves with the same steps and messages as save, and prints only after
            // a successful commit.
            if (txtcode.Text == string.Empty)
            {
                MessageBox.Show("单号不能为空！");
                txtcode.Focus();
                return;
            }
            // Same duplicate-code check as save: another stowage with this code stops the save, or
            // in auto mode the code is regenerated.
            strsql = "select s_code from p_stowage where s_code='" + sqlstr(txtcode.Text.Trim()) + "' and s_code!=''  and s_code!='" + sqlstr(code) + "'";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                if (cbauto.Checked == true)
                {
                    getcode();
                }
                else
                {
                    MessageBox.Show("单号有重复，请重新填写!");
                    txtcode.Focus();
                    return;
                }
            }

            //验证提交数据
            if (ddltonetwork.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("请选择终端站点！");
                ddltonetwork.Focus();
                return;
            }
            if (txtcarcode.Text.Trim() == string.Empty)
            {
                MessageBox.Show("车牌号不能为空！");
                return;
            }
            if (txtcarcode.Text.Trim() != string.Empty)
            {
                if (txtcarid.Text == "0")
                {
                    MessageBox.Show("没有找到此车牌号！");
                    return;
                }
            }
            if (txtdriver.Text.Trim() == string.Empty)
            {
                MessageBox.Show("驾驶员不能为空！");
                return;
            }
            if (txtdriver.Text.Trim() != string.Empty)
            {
                if (txtdriverid.Text == "0")
                {
                    MessageBox.Show("没有找到此驾驶员！");
                    return;
                }
            }


            if (dv_grid.Rows.Count < 1)
            {
                MessageBox.Show("请选择运单!");
                return;
            }
            string mainnetwork = Login.Mainnetwork;
            string strmoney = "";
            if (txtmoney.Text.Trim() == "")
            { strmoney = "0"; }
            else
            { strmoney = txtmoney.Text.Trim().Replace(",", ""); }
            string strxfmoney = "";
            if (txtxfmoney.Text.Trim() == "")
            { strxfmoney = "0"; }
            else
            { strxfmoney = txtxfmoney.Text.Trim().Replace(",", ""); }
            string strqfmoney = "";
            if (txtqfmoney.Text.Trim() == "")
            { strqfmoney = "0"; }
            else
            { strqfmoney = txtqfmoney.Text.Trim().Replace(",", ""); }

            // Same balance rule as save: freight must equal cash plus owed once both are formatted
            // with N2.
            decimal sum1, dxf, dqf;
            if (!decimal.TryParse(strmoney, out sum1) || !decimal.TryParse(strxfmoney, out dxf) || !decimal.TryParse(strqfmoney, out dqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            string cash1 = sum1.ToString("N2");
            string cash2 = (dxf + dqf).ToString("N2");
            int res = String.Compare(cash1, cash2);
            if (res.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            string strtime = DateTime.Now.ToString("yyyy-MM-dd");
            string service = dv_grid[0, 0].Value.ToString();
            tonetwork = ddltonetwork.SelectedValue == null ? "0" : ddltonetwork.SelectedValue.ToString();
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand objCmd = new OleDbCommand();
            objCmd.Connection = objConn;
            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }
            objCmd.Transaction = objConn.BeginTransaction();
            try
            {
                sql1 = sql2 = sql3 = sql4 = sql8 = "";
                //执行单据表头操作
                if (code == "")
                {
                    //更新订单状态
                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            chittycode = (dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
                            sql1 = sql1 + "insert into p_stowageitem(item_code,item_chitty)  values('" + sqlstr(txtcode.Text.Trim()) + "','" + sqlstr(chittycode) + "')|";
                            sql2 = sql2 + "update p_chitty set chitty_stowagecode='" + sqlstr(txtcode.Text.Trim()) + "',chitty_stowagestate='2',chitty_stowagetime='" + strtime + "' where chitty_code='" + sqlstr(chittycode) + "'|";
                            sql8 = sql8 + "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + sqlstr(chittycode) + "','stowage','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','已完成配载，正准备发车','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";
                        }
                    }
                    sql3 = "";
                    sql4 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + sqlstr(txtcarcode.Text.Trim()) + "','" + sqlstr(txtdriverid.Text.Trim()) + "','stowagexf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + sqlstr(txtcode.Text.Trim()) + "','" + sqlstr(strxfmoney) + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                    sql5 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + sqlstr(txtcarcode.Text.Trim()) + "','" + sqlstr(txtdriverid.Text.Trim()) + "','stowageqf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + sqlstr(txtcode.Text.Trim()) + "','" + sqlstr(strqfmoney) + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                    sql6 = "insert into p_stowage(s_code,s_time,s_fromnetwork,s_tonetwork,s_waynetwork,s_waynetworkname,s_carcode,s_driver,s_mobile,s_money,s_xfmoney,s_qfmoney,s_remark,s_oper)  values('" + sqlstr(txtcode.Text.Trim()) + "','" + strtime + "','" + Login.Mainnetwork + "','" + sqlstr(ddltonetwork.SelectedValue.ToString()) + "','" + sqlstr(txtwaynetworkid.Text.Trim()) + "','" + sqlstr(txtwaynetwork.Text.Trim()) + "','" + sqlstr(txtcarcode.Text.Trim()) + "','" + sqlstr(txtdriverid.Text.Trim()) + "','" + sqlstr(txtmobile.Text.Trim()) + "','" + sqlstr(strmoney) + "','" + sqlstr(strxfmoney) + "','" + sqlstr(strqfmoney) + "','" + sqlstr(txtremark.Text) + "','" + Login.MainUname + "')|";

                    sql7 = "";
                }
                else
                {
                    // When editing, the waybills of the original code are reset and unlinked
                    // before the grid rows are relinked, as in save.
                    sql1 = "update p_chitty set chitty_stowagecode=NULL,chitty_stowagestate='1',chitty_stowagetime='' where chitty_code IN (select item_chitty from p_stowageitem where item_code='" + sqlstr(code) + "')|";
                    sql2 = "delete p_stowageitem from p_stowageitem   where item_code='" + sqlstr(code) + "'|";
                    //更新订单状态
                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            chittycode = (dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
                            sql3 = sql3 + "insert into p_stowageitem(item_code,item_chitty)  values('" + sqlstr(txtcode.Text.Trim()) + "','" + sqlstr(chittycode) + "')|";
                            sql4 = sql4 + "update p_chitty set chitty_stowagecode='" + sqlstr(txtcode.Text.Trim()) + "',chitty_stowagestate='2',chitty_stowagetime='" + strtime + "' where chitty_code='" + sqlstr(chittycode) + "'|";
                            sql8 = sql8 + "update p_ordertrance set ot_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',ot_content='已完成配载，正准备发车',ot_network='" + Login.Mainnetwork + "',ot_oper='" + Login.MainUname + "' where ot_chitty='" + sqlstr(chittycode) + "' and ot_sort='stowage'|";
                        }
                    }

                    sql5 = "update p_stowage set s_time='" + strtime + "',s_tonetwork='" + sqlstr(ddltonetwork.SelectedValue.ToString()) + "',s_waynetwork='" + sqlstr(txtwaynetworkid.Text.Trim()) + "',s_waynetworkname='" + sqlstr(txtwaynetwork.Text.Trim()) + "',s_carcode='" + sqlstr(txtcarcode.Text.Trim()) + "',s_driver='" + sqlstr(txtdriverid.Text.Trim()) + "',s_mobile='" + sqlstr(txtmobile.Text.Trim()) + "',s_money='" + sqlstr(strmoney) + "',s_xfmoney='" + sqlstr(strxfmoney) + "',s_qfmoney='" + sqlstr(strqfmoney) + "',s_remark='" + sqlstr(txtremark.Text) + "',s_oper='" + Login.MainUname + "' where s_code='" + sqlstr(code) + "'|";

                    sql6 = "update p_finance set finance_network='" + Login.Mainnetwork + "',finance_carcode='" + sqlstr(txtcarcode.Text.Trim()) + "',finance_driver='" + sqlstr(txtdriverid.Text.Trim()) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + sqlstr(strxfmoney) + "',finance_oper='" + Login.MainUname + "' where finance_code='" + sqlstr(txtcode.Text.Trim()) + "' and finance_sort='stowagexf'|";
                    sql7 = "update p_finance set finance_network='" + Login.Mainnetwork + "',finance_carcode='" + sqlstr(txtcarcode.Text.Trim()) + "',finance_driver='" + sqlstr(txtdriverid.Text.Trim()) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + sqlstr(strqfmoney) + "',finance_oper='" + Login.MainUname + "' where finance_code='" + sqlstr(txtcode.Text.Trim()) + "' and finance_sort='stowageqf'|";


                }
                // Runs in the same order as save: links, waybill updates, finance rows, header,
                // traces.
                sql = sql1 + sql2 + sql3 + sql4 + sql5 + sql6 + sql7 + sql8 + sql9;
                // The complete batch is copied into the hidden kryptonTextBox1 before it runs.
                kryptonTextBox1.Text = sql;
                string[] cmdclients = sql.Split('|');
                foreach (string cmdclient in cmdclients)
                {
                    objCmd.CommandText = cmdclient;
                    if (cmdclient.Length > 1)
                        objCmd.ExecuteNonQuery();
                }
                //执行最终提交
                objCmd.Transaction.Commit();//执行事务最终提交
                objConn.Close();
                MessageBox.Show("操作成功!");
                OnRefreshData();
                // The form is closed here, yet the print below still runs, because only the catch
                // returns early.
                this.Close();

            }
            catch (Exception ex)
            {
                objCmd.Transaction.Rollback();
                objConn.Close();
                MessageBox.Show("操作失败!" + ex.Message);
                return;
            }
            // print reads the record back from the database by txtcode, so it uses the rows just
            // committed. A missing printer only shows a message after the save has gone through.
            btn_print_Click(null,null);
        }

        /// <summary>
        /// Recomputes the owed amount as freight minus cash whenever the cash box is left. Freight
        /// "1,200.00" and cash "500" give "700.00". A value that fails to parse counts as 0, so a
        /// non-numeric freight yields the negative of the cash amount.
        /// </summary>
        private void txtxfmoney_Leave(object sender, EventArgs e)
        {
            string strmoney = "", strxfmoney = "";
            if (txtmoney.Text.Trim() == "")
            { strmoney = "0"; }
            else
            { strmoney = txtmoney.Text.Trim().Replace(",", ""); }
            if (txtxfmoney.Text.Trim() == "")
            { strxfmoney = "0"; }
            else
            { strxfmoney = txtxfmoney.Text.Trim().Replace(",", ""); }

            if (txtqfmoney.Text.Trim() == "")
            { }
            else
            { txtqfmoney.Text.Trim().Replace(",", ""); }

            decimal p1, p2;
            decimal.TryParse(strmoney, out p1);
            decimal.TryParse(strxfmoney, out p2);
            txtqfmoney.Text = (p1 - p2).ToString("N2");
        }

        private void StowageFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raised on every close, whether or not a save happened.
            OnRefreshData();
        }

        private void print(int anction)
        {
            // Builds three data sets for the report: "main" with the header of the code in
            // txtcode, "item" with every waybill whose chitty_stowagecode equals that code, and
            // "comp" with the company rows. Because waybills are selected by their stored stowage
            // code, only saved links print, not unsaved grid rows.
            strsql = "select a.s_code as '单号',a.s_time as '时间',a.s_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.s_driver)as '驾驶员',a.s_mobile as '手机号',a.s_money as '承运费', a.s_xfmoney as '现付',a.s_qfmoney as '欠付',a.s_remark as '备注',a.s_oper as '操作员' from p_stowage a where a.s_code='" + sqlstr(txtcode.Text.Trim()) + "'";
            ds1 = con.getDS2(strsql.ToString(), "main");
            strsql = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select network_name from p_network where network_id=a.chitty_tofnetwork)as '分拨中心',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(select top 1 item_name = dbo.f_str(a.chitty_code)) as '品名',(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '体积', (case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',a.chitty_repaymoney    as '现付',a.chitty_pickmoney         as '提付',a.chitty_receiptmoney      as '回单付',a.chitty_monthmoney        as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注'  from  p_chitty a  left join p_chittyitem b on a.chitty_code=b.item_chitty  where a.chitty_stowagecode='" + sqlstr(txtcode.Text.Trim()) + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode";
            ds2 = con.getDS2(strsql.ToString(), "item");
            strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
            ds3 = con.getDS2(strsql.ToString(), "comp");
            string path = System.IO.Path.Combine(Application.StartupPath, "Reporting", "stowage", "标准样式.frx");
            // anction 1 loads the template from Reporting/stowage under the start-up folder and
            // prints it without a printer dialog. Any other value opens RepviewFrm with the same
            // template and data sets.
            if (anction == 1)
            {
                FastReport.Report report = new FastReport.Report();
                report.Load(path);
                report.RegisterData(ds1);
                report.RegisterData(ds2);
                report.RegisterData(ds3);
                report.PrintSettings.ShowDialog = false;
                report.Print();
            }
            else
            {
                RepviewFrm repform = new RepviewFrm("stowage", path, ds1, ds2, ds3);
                repform.ShowDialog();
            }
        }

        private void btn_mb_Click(object sender, EventArgs e)
        {
            // Needs the s_mb right. Loads the same three data sets as print and opens FrsetFrm
            // modally on the same template name.
            if (Login.s_mb != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            strsql = "select a.s_code as '单号',a.s_time as '时间',a.s_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.s_driver)as '驾驶员',a.s_mobile as '手机号',a.s_money as '承运费', a.s_xfmoney as '现付',a.s_qfmoney as '欠付',a.s_remark as '备注',a.s_oper as '操作员' from p_stowage a where a.s_code='" + sqlstr(txtcode.Text.Trim()) + "'";
            ds1 = con.getDS2(strsql.ToString(), "main");
            strsql = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select network_name from p_network where network_id=a.chitty_tofnetwork)as '分拨中心',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(select top 1 item_name = dbo.f_str(a.chitty_code)) as '品名',(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '体积', (case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',a.chitty_repaymoney    as '现付',a.chitty_pickmoney         as '提付',a.chitty_receiptmoney      as '回单付',a.chitty_monthmoney        as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注'  from  p_chitty a  left join p_chittyitem b on a.chitty_code=b.item_chitty  where a.chitty_stowagecode='" + sqlstr(txtcode.Text.Trim()) + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode";
            ds2 = con.getDS2(strsql.ToString(), "item");
            strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
            ds3 = con.getDS2(strsql.ToString(), "comp");
            FrsetFrm UF = new FrsetFrm("stowage", "标准样式.frx", "", ds1, ds2, ds3);
            UF.ShowDialog();//显示子窗体
        }

        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
            // Shows and focuses the multiline scan box when checked, and hides it when unchecked.
            if (cbsm.Checked == true)
            {
                txtitemcode.Visible = true;
                txtitemcode.Focus();
            }
            else
            {
                txtitemcode.Visible = false;
            }
        }
        private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits the scan box and is marked handled so the multiline box gets no new
            // line. Text with CRLF line breaks is split, and each line is passed to getiteminfo:
            // "A\r\nB" becomes "A@B" and then "A" and "B". getiteminfo ignores empty lines.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;//处理按键
                string codes = txtitemcode.Text;
                if (codes.Contains("\r\n")) 
                { 
                    codes=codes.Replace("\r\n", "@");
                    string[] arrays = codes.Split('@');
                    foreach (string array in arrays)
                         getiteminfo(array.ToString());
                }
                else
                getiteminfo(txtitemcode.Text);

            }
        }

    }
}
