/*
 * Edits one p_zzys record and the chitty rows linked to it, then writes everything back in a
 * single OleDb transaction. On load the code applies permissions, proposes a new number from the
 * p_sysset pattern, loads the stored header when the constructor's code matches a record, and
 * fills dv_grid with the linked chitty rows. Rows are added through getiteminfo, which the scan
 * box calls, and getsum recomputes the money boxes from the grid whenever rows or amounts change.
 * save and btn_saveprint_Click validate the inputs, collect '|'-terminated SQL in the sql1–sql13
 * fields, run it in a fixed order and commit, then raise refreshData. print and btn_mb_Click read
 * the saved rows back into three DataSets for FastReport.
 */
using NORRORIO.API;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NORRORIO
{
    public partial class DzzysFrm : Form
    {

        private ProMgr cm = new ProMgr();
        /// <summary>
        /// Every query in this class goes through con: getDT returns a DataTable, getDS2 returns a
        /// DataSet holding a table under the given name, and GetConnectionString supplies the
        /// string for the save transaction.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        private DataQuery dp = new DataQuery();
        public DataGridViewTextBoxEditingControl dgvTxt;
        /// <summary>
        /// Both save paths create this connection anew, open a transaction on it and close it in
        /// their finally block. It is not shared with the con queries.
        /// </summary>
        protected OleDbConnection objConn;
        private int id;
        private int network;
        public string ids;
        /// <summary>
        /// Holds the whole joined save script. Inside save and btn_saveprint_Click the foreach
        /// variable of the same name shadows it.
        /// </summary>
        public string sql;
        public string strsql;
        /// <summary>
        /// The buckets sql1 to sql13 are cleared at the start of every save. Each holds
        /// '|'-terminated statements, and they mean different things in the insert and update
        /// branches. They are joined in one fixed order, so the bucket a statement lands in decides
        /// when it runs.
        /// </summary>
        public string sql1;
        public string sql2;
        public string sql3;
        public string sql4;
        public string sql5;
        public string sql6;
        public string sql7;
        public string sql8;
        public string sql9;
        public string sql10;
        public string sql11;
        public string sql12;
        public string sql13;
        /// <summary>
        /// Text of ddlzcorp.SelectedValue, taken during save. A null selection becomes "0", and so
        /// does the placeholder row; both are rejected.
        /// </summary>
        public string zcorp;
        private string receipt;
        private string service;
        private string amounts;
        private string weights;
        private string bucks;
        /// <summary>
        /// Record number from the constructor. An empty string puts the form in insert mode; any
        /// other value puts it in update mode. checkrole, BandData, BandItem and both save paths
        /// read it. getiteminfo's parameter of the same name shadows it there.
        /// </summary>
        private string code;
        /// <summary>
        /// Totals of the grid's chitty_pickmoney and chitty_dsmoney cells. getsum resets them to
        /// zero and rebuilds them on every call.
        /// </summary>
        private decimal pickmoney;
        private decimal dsmoney;
        /// <summary>
        /// Parsed from txtzzfmoney by getsum. It stays 0 when the box is empty or does not parse.
        /// </summary>
        private decimal zzfmoney;
        private decimal moneys;
        /// <summary>
        /// Screen cursor position, captured each time contextMenuStrip1 opens.
        /// </summary>
        private Point startPosition;
        /// <summary>
        /// dt1 takes the lookup result in getiteminfo. dt is reused by the car and driver lookups.
        /// save, BandItem and btn_saveprint_Click declare their own local dt for their checks.
        /// </summary>
        DataTable dt1 = new DataTable();
        DataTable dt = new DataTable();
        /// <summary>
        /// Report data filled by print and btn_mb_Click: ds1 holds table "main", ds2 holds "item"
        /// and ds3 holds "comp".
        /// </summary>
        DataSet ds1;
        DataSet ds2;
        DataSet ds3;

        /// <summary>
        /// Raised through OnRefreshData after a successful save and again from FormClosing.
        /// Subscribers receive this form as sender.
        /// </summary>
        public event EventHandler refreshData;

        //构造函数
        public DzzysFrm(string code)
        {
            // code must be assigned before InitializeComponent, because the Load handler runs
            // later and every loader reads it.
            this.code = code;
            InitializeComponent();
        }

        /// <summary>
        /// The order of the calls below matters. getcode fills txtcode first, so that BandData can
        /// overwrite it with the stored number when the record exists. BandItem creates the grid
        /// columns before it fills rows. SummaryColumns is set last because it names columns that
        /// BandItem created.
        /// </summary>
        private void DzzysFrm_Load(object sender, EventArgs e)
        {
            // Scanning is on only when Login.Mainsm is exactly "1". Changing cbsm.Checked runs
            // cbsm_CheckedChanged, which shows or hides txtitemcode.
            if (Login.Mainsm == "1")
            {
                cbsm.Checked = true;
            }
            else
            {
                cbsm.Checked = false;
            }
            checkrole();
            getcode();
            Bindzcorp();
            BandData();
            BandItem();

            // Every name in this list must match a column that BandItem built from p_column,
            // because the summary row totals these columns.
            dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_money","chitty_pickupmoney","chitty_zzysmoney","chitty_insuremoney","chitty_othermoney","chitty_money" };
            dv_grid.SummaryRowVisible = true;
        }

        /// <summary>
        /// Permissions are strings compared with "1". Insert mode (code empty) needs s_zzysadd, and
        /// update mode needs s_zzysupdate; without the matching right, the save, save-and-print and
        /// select buttons are disabled. Save-and-print also needs s_zzysexportprint.
        /// </summary>
        private void checkrole()
        {
            if (Login.s_zzysadd != "1" && code == "")
            {
                btn_save.Enabled = false;
                btn_saveprint.Enabled = false;
                btn_selectitem.Enabled = false;
            }
            if (Login.s_zzysupdate != "1" && code != "")
            {
                btn_save.Enabled = false;
                btn_saveprint.Enabled = false;
                btn_selectitem.Enabled = false;
            }
            if (Login.s_zzysexportprint != "1")
            {
                btn_print.Enabled = false;
                btn_saveprint.Enabled = false;
            }
        }

        //获取编码
        private string getcode()
        {
            // Builds the next number as prefix + date part + separator + zero-padded serial. All
            // pieces come from the p_sysset row with sys_id=1, and that row must exist or Rows[0]
            // throws.
            string code, strcodeYear, strcodeMonth, strcodeDay, strcodeFh, strcodewei, isDate = "";
            int ids, wei, maxcode, weis;
            string strsql = "select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_zzysqz from p_sysset where sys_id=1";
            DataTable cxdt = con.getDT(strsql);
            string sysyear = cxdt.Rows[0][0].ToString();
            // Each date part is included only when its flag column reads exactly "1"; any other
            // value leaves that part out.
            if (sysyear == "1")
            {
                strcodeYear = DateTime.Now.Year.ToString();
            }
            else { strcodeYear = ""; }
            string sysmonth = cxdt.Rows[0][1].ToString();
            if (sysmonth == "1")
            {
                // {0:d2} pads month and day to two digits so the date part keeps a fixed width;
                // month 3 becomes "03".
                strcodeMonth = String.Format("{0:d2}", DateTime.Now.Month);
            }
            else { strcodeMonth = ""; }
            string sysday = cxdt.Rows[0][2].ToString();
            if (sysday == "1")
            {
                strcodeDay = String.Format("{0:d2}", DateTime.Now.Day);
            }
            else { strcodeDay = ""; }
            isDate = strcodeYear + strcodeMonth + strcodeDay;
            // ids, wei and weis are the character widths of the date part, the separator and the
            // prefix. maxcode is the serial width, read from sys_codelsws with int.Parse, which
            // throws on a non-integer.
            ids = isDate.Length;
            strcodeFh = cxdt.Rows[0][3].ToString();
            wei = strcodeFh.Length;
            maxcode = int.Parse(cxdt.Rows[0][4].ToString());
            strcodewei = cxdt.Rows[0][5].ToString();
            weis = strcodewei.Length;
            // Finds the newest p_zzys number with exactly this layout. With prefix "AB" (weis 2),
            // an 8-character date part (ids 8), separator "-" (wei 1) and maxcode 4, the filter
            // checks left(z_code,2)='AB', the 8 characters from position 3, the 1 character from
            // position 11, and a total length of 15. It then takes the row with the highest z_id.
            strsql = "select top 1 z_id,z_code from p_zzys where  left(z_code," + weis + ")='" + strcodewei + "' and '" + isDate + "'=substring(z_code," + weis + "+1," + ids + ")  and '" + strcodeFh + "'=substring(z_code," + weis + "+" + ids + "+1,"+wei+")"+" and len(z_code)=" + weis + "+" + ids + "+" + wei + "+" + maxcode + " order by z_id desc";
            cxdt = con.getDT(strsql);
            code = "";
            string strzhjc = "0001";
            // A matching number continues its sequence. When no row matches, or the number found
            // is blank, a new sequence starts at 1.
            if (cxdt.Rows.Count > 0 && cxdt.Rows[0]["z_code"].ToString().Length > 0)
            {
                code = cxdt.Rows[0]["z_code"].ToString();
                // The last maxcode characters are parsed as an integer and incremented. A tail of
                // "0041" becomes "0042". Convert.ToInt32 throws if the tail is not numeric.
                // PadLeft never truncates, so a serial that outgrows maxcode digits produces a
                // longer number.
                strzhjc = (Convert.ToInt32(code.Substring(code.Length - maxcode, maxcode)) + 1).ToString().PadLeft(maxcode, '0');
                code = strcodewei + isDate + strcodeFh + strzhjc;
            }
            else
            {
                // The fixed part is padded with zeros to one character short of the full length,
                // and then "1" is appended. In the example above, the 11-character fixed part is
                // padded to 14 characters, so the new number ends in "0001".
                code = (Convert.ToString(strcodewei + isDate + strcodeFh)).PadRight(weis + ids + wei + maxcode - 1, '0') + "1";
            }
            // The number is written straight into txtcode as well as returned. The callers rely on
            // the txtcode side effect and ignore the return value.
            txtcode.Text = code;
            return code;
        }

        //绑定中转商
        private void Bindzcorp()
        {
            string strsql = "select * from p_zcorp";
            // Loads every p_zcorp row and appends a placeholder with id "0". In
            // ddlzcorp_DropDownClosed, choosing id "0" opens the dialog for adding a new row; in
            // save, id "0" fails the selection check.
            DataSet ds = con.getDS2(strsql, "zcorp");
            //在末尾加入“新增...”项
            DataRow newRow = ds.Tables["zcorp"].NewRow();
            //设置行的各列的值
            newRow["zcorp_id"] = "0";
            newRow["zcorp_name"] = "新增...";
            ddlzcorp.DataSource = ds.Tables["zcorp"];
            ddlzcorp.DisplayMember = "zcorp_name";
            ddlzcorp.ValueMember = "zcorp_id";
            // The placeholder is inserted after binding, at index ddlzcorp.Items.Count. That
            // equals the number of real rows, so the placeholder always ends up last.
            ds.Tables["zcorp"].Rows.InsertAt(newRow, ddlzcorp.Items.Count);
            ddlzcorp.AutoCompleteSource = AutoCompleteSource.ListItems;

            // When only the placeholder exists, no entry is selected. SelectedValue is then null,
            // and save turns it into "0".
            if (ddlzcorp.Items.Count <= 1)
            {
                ddlzcorp.SelectedIndex = -1;
            }
        }

        //绑定数据
        private void BandData()
        {
            // Reads the header for code, together with the car id, driver name and p_zcorp name,
            // through subqueries. No row comes back in insert mode, and the form keeps the number
            // getcode generated.
            string strsql = "select a.*,(select car_id from p_car where car_code=a.z_carcode) as car_id,(select driver_name from p_driver where driver_id=a.z_driver) as driver_name,(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp)as zcorp_name from p_zzys a where a.z_code='"+code+"'";
            DataTable cxdt = con.getDT(strsql);
            if (cxdt.Rows.Count != 0)
            {
                // txtcode is locked for an existing record. The update statements match p_zzys by
                // code but match p_finance by txtcode, so the two must stay equal.
                txtcode.Enabled = false;
                txtcode.Text = cxdt.Rows[0]["z_code"].ToString();
                txttime.Value = Convert.ToDateTime(cxdt.Rows[0]["z_time"].ToString());
                // txtcarid is written after txtcarcode, and txtdriverid after txtdriver. If a
                // TextChanged handler resets the id to "0" for an unmatched text, the stored id
                // then overwrites it.
                txtcarcode.Text = cxdt.Rows[0]["z_carcode"].ToString();
                txtcarid.Text = cxdt.Rows[0]["car_id"].ToString();
                txtdriver.Text = cxdt.Rows[0]["driver_name"].ToString();
                txtdriverid.Text = cxdt.Rows[0]["z_driver"].ToString();
                txtzzfmoney.Text = cxdt.Rows[0]["z_zzfmoney"].ToString();
                txtmoney.Text = cxdt.Rows[0]["z_money"].ToString();
                txtxfmoney.Text = cxdt.Rows[0]["z_xfmoney"].ToString();
                txtqfmoney.Text = cxdt.Rows[0]["z_qfmoney"].ToString();
                txtremark.Text = cxdt.Rows[0]["z_remark"].ToString();
                txtshfmoney.Text = cxdt.Rows[0]["z_shfmoney"].ToString();
                txtshfxfmoney.Text = cxdt.Rows[0]["z_shfxfmoney"].ToString();
                txtshfqfmoney.Text = cxdt.Rows[0]["z_shfqfmoney"].ToString();
                txtremark.Text = cxdt.Rows[0]["z_remark"].ToString();

                // The car and driver lists start hidden. txtcarcode_TextChanged and
                // txtdriver_TextChanged are the handlers that make them visible.
                boxcar.Visible = false;
                boxdriver.Visible = false;

                try
                {
                    // If assigning SelectedValue throws, the box falls back to no selection. save
                    // then reads that as "0" and asks for a choice.
                    ddlzcorp.SelectedValue = cxdt.Rows[0]["z_zcorp"].ToString();
                }
                catch
                {
                    ddlzcorp.SelectedIndex = -1;
                }
                // z_jhsort "2" checks rbjh and any other value checks rbzs. save writes the same
                // pair back: "2" for rbjh, "1" otherwise.
                if (cxdt.Rows[0]["z_jhsort"].ToString() == "2")
                {
                    rbjh.Checked = true;
                }
                else
                {
                    rbzs.Checked = true;
                }
                if (cxdt.Rows[0]["z_code"].ToString() == "")
                {
                    btn_print.Enabled = false;
                }
                else
                {
                    btn_print.Enabled = true;
                }

                //判断是否审核
                strsql = "select finance_code from p_finance where  finance_code='" + cxdt.Rows[0]["z_code"].ToString() + "' and (finance_sort='zzysxf'  or finance_sort='zzysqf' or finance_sort='zzysshfxf' or finance_sort='zzysshfqf') and finance_state=2";
                cxdt = con.getDT(strsql);
                if (cxdt.Rows.Count > 0)
                {
                    btn_save.Enabled = false;
                    btn_saveprint.Enabled = false;
                }
            }
        }

        /// <summary>
        ///绑定明细记录
        /// </summary>
        private void BandItem()
        {
            // Each p_column row with co_sort 'deliveritem' is passed, in co_xh order, to
            // InitDgvTextBoxColumn with co_dataname, co_name and the int-parsed co_weight and
            // co_yes. A non-numeric co_weight or co_yes throws. The cell assignments below look
            // columns up by name, so every name they use must be created here.
            string sql = "select * from p_column where co_sort='deliveritem' order by co_xh asc";
            con.getDT(sql);
            DataTable dt = con.getDT(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            // The weight header shows the unit held in Login.Mainunit.
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";

            // Joins the link rows of this record to p_chitty. Each flag column equal to 2 becomes
            // one fixed label and any other value becomes the other label. chitty_billsort maps 1
            // to 4 to named labels and anything else to a fallback label. pro_amount, pro_weight
            // and pro_buck are sums over p_chittyitem, returned as text, or '' when the sum is not
            // above zero. The GROUP BY folds the p_chittyitem join back to one row per link row,
            // and rows come back newest item_id first.
            sql = @"select a.*,b.*,(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck  from p_zzysitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1 and a.item_code='"+code+"' group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode order by a.item_id desc";
            dt = con.getDT(sql);
            // The grid is emptied by removing index 0 as many times as there were rows. Row j must
            // be the j-th added row for the filling below to line up with dt row j.
            int rowRemoves = dv_grid.Rows.Count;
            for (int rr = 0; rr < rowRemoves; rr++)
            {
                dv_grid.Rows.RemoveAt(0);
            }
            if (dt.Rows.Count > 0)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    dv_grid.Rows.Add();
                    dv_grid.Rows[j].Cells["chitty_id"].Value = dt.Rows[j]["chitty_id"];
                    dv_grid.Rows[j].Cells["chitty_code"].Value = dt.Rows[j]["chitty_code"];
                    dv_grid.Rows[j].Cells["chitty_corporder"].Value = dt.Rows[j]["chitty_corporder"];
                    dv_grid.Rows[j].Cells["chitty_time"].Value = dt.Rows[j]["chitty_time"];
                    dv_grid.Rows[j].Cells["toarea_name"].Value = dt.Rows[j]["toarea_name"];
                    dv_grid.Rows[j].Cells["tonetwork_name"].Value = dt.Rows[j]["tonetwork_name"];
                    dv_grid.Rows[j].Cells["corp_name"].Value = dt.Rows[j]["corp_name"];
                    dv_grid.Rows[j].Cells["chitty_company"].Value = dt.Rows[j]["chitty_company"];
                    dv_grid.Rows[j].Cells["chitty_tel"].Value = dt.Rows[j]["chitty_tel"];
                    dv_grid.Rows[j].Cells["chitty_mobile"].Value = dt.Rows[j]["chitty_mobile"];
                    dv_grid.Rows[j].Cells["chitty_add"].Value = dt.Rows[j]["chitty_add"];
                    dv_grid.Rows[j].Cells["corp_name2"].Value = dt.Rows[j]["corp_name2"];
                    dv_grid.Rows[j].Cells["chitty_company2"].Value = dt.Rows[j]["chitty_company2"];
                    dv_grid.Rows[j].Cells["chitty_tel2"].Value = dt.Rows[j]["chitty_tel2"];
                    dv_grid.Rows[j].Cells["chitty_mobile2"].Value = dt.Rows[j]["chitty_mobile2"];
                    dv_grid.Rows[j].Cells["chitty_add2"].Value = dt.Rows[j]["chitty_add2"];
                    dv_grid.Rows[j].Cells["pro_name"].Value = dt.Rows[j]["pro_name"];
                    dv_grid.Rows[j].Cells["pro_pack"].Value = dt.Rows[j]["pro_pack"];
                    dv_grid.Rows[j].Cells["pro_amount"].Value = dt.Rows[j]["pro_amount"];
                    dv_grid.Rows[j].Cells["pro_buck"].Value = dt.Rows[j]["pro_buck"];
                    dv_grid.Rows[j].Cells["pro_weight"].Value = dt.Rows[j]["pro_weight"];
                    dv_grid.Rows[j].Cells["jh_name"].Value = dt.Rows[j]["jh_name"];
                    dv_grid.Rows[j].Cells["dhfh_name"].Value = dt.Rows[j]["dhfh_name"];
                    dv_grid.Rows[j].Cells["jh_name"].Value = dt.Rows[j]["jh_name"];
                    dv_grid.Rows[j].Cells["kp_name"].Value = dt.Rows[j]["kp_name"];
                    dv_grid.Rows[j].Cells["shsm_name"].Value = dt.Rows[j]["shsm_name"];
                    dv_grid.Rows[j].Cells["qhd_name"].Value = dt.Rows[j]["qhd_name"];
                    dv_grid.Rows[j].Cells["chitty_tranmoney"].Value = dt.Rows[j]["chitty_tranmoney"];
                    dv_grid.Rows[j].Cells["chitty_pickupmoney"].Value = dt.Rows[j]["chitty_pickupmoney"];
                    dv_grid.Rows[j].Cells["chitty_delivermoney"].Value = dt.Rows[j]["chitty_delivermoney"];
                    dv_grid.Rows[j].Cells["chitty_insure"].Value = dt.Rows[j]["chitty_insure"];
                    dv_grid.Rows[j].Cells["chitty_insuremoney"].Value = dt.Rows[j]["chitty_insuremoney"];
                    dv_grid.Rows[j].Cells["chitty_dsmoney"].Value = dt.Rows[j]["chitty_dsmoney"];
                    dv_grid.Rows[j].Cells["chitty_dssxfmoney"].Value = dt.Rows[j]["chitty_dssxfmoney"];
                    dv_grid.Rows[j].Cells["chitty_zxmoney"].Value = dt.Rows[j]["chitty_zxmoney"];
                    dv_grid.Rows[j].Cells["chitty_othermoney"].Value = dt.Rows[j]["chitty_othermoney"];
                    dv_grid.Rows[j].Cells["chitty_money"].Value = dt.Rows[j]["chitty_money"];
                    dv_grid.Rows[j].Cells["billsort_name"].Value = dt.Rows[j]["billsort_name"];
                    dv_grid.Rows[j].Cells["chitty_repaymoney"].Value = dt.Rows[j]["chitty_repaymoney"];
                    dv_grid.Rows[j].Cells["chitty_pickmoney"].Value = dt.Rows[j]["chitty_pickmoney"];
                    dv_grid.Rows[j].Cells["chitty_receiptmoney"].Value = dt.Rows[j]["chitty_receiptmoney"];
                    dv_grid.Rows[j].Cells["chitty_monthmoney"].Value = dt.Rows[j]["chitty_monthmoney"];
                    dv_grid.Rows[j].Cells["ycorp_name"].Value = dt.Rows[j]["ycorp_name"];
                    dv_grid.Rows[j].Cells["chitty_ywmoney"].Value = dt.Rows[j]["chitty_ywmoney"];
                    dv_grid.Rows[j].Cells["fb_name"].Value = dt.Rows[j]["fb_name"];
                    dv_grid.Rows[j].Cells["tofnetwork_name"].Value = dt.Rows[j]["tofnetwork_name"];
                    dv_grid.Rows[j].Cells["man_name"].Value = dt.Rows[j]["man_name"];
                    dv_grid.Rows[j].Cells["fromnetwork_name"].Value = dt.Rows[j]["fromnetwork_name"];
                }              
            }
            // Totals are recomputed from the freshly loaded rows.
            getsum();
        }

        //统计
        private void getsum() 
        {
            // Sums two grid columns and then derives the dependent money boxes. With zzf 500, pick
            // totals 120 and ds totals 80, txtmoney shows 300.00. If txtxfmoney then holds 100,
            // txtqfmoney becomes 200.00. txtqfmoney is overwritten on every call, so a hand-typed
            // value in it does not survive.
            pickmoney = 0;
            dsmoney = 0;
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                // A cell counts as zero unless its value is a non-empty string. A non-empty string
                // is parsed with decimal.Parse, which throws if it is not a number.
                string selected1 = dv_grid.Rows[i].Cells["chitty_pickmoney"].Value as string == null || dv_grid.Rows[i].Cells["chitty_pickmoney"].Value as string == "" ? "0" : dv_grid.Rows[i].Cells["chitty_pickmoney"].Value.ToString();
                string selected2 = dv_grid.Rows[i].Cells["chitty_dsmoney"].Value as string == null || dv_grid.Rows[i].Cells["chitty_dsmoney"].Value as string == "" ? "0" : dv_grid.Rows[i].Cells["chitty_dsmoney"].Value.ToString();

                pickmoney +=decimal.Parse(selected1);
                dsmoney += decimal.Parse(selected2);
            }
            // "N2" gives two decimals plus group separators, so 1234.5 shows as 1,234.50. This is
            // why both save paths strip commas before parsing or storing amounts.
            txtpickmoney.Text =pickmoney.ToString("N2");
            txtdsmoney.Text = dsmoney.ToString("N2");
            decimal.TryParse(txtzzfmoney.Text.Trim() == "" ? "0" : txtzzfmoney.Text.Trim(), out zzfmoney);

            // txtmoney = zzf minus (pick + ds). The result can be negative when the grid totals
            // exceed txtzzfmoney.
            txtmoney.Text =(zzfmoney-(pickmoney+dsmoney)).ToString("N2");

            decimal money = new decimal(0);
            money = decimal.Parse(txtmoney.Text.Trim() == "" ? "0" : txtmoney.Text.Trim());// y原应中转付

            decimal xfmoney = new decimal(0);
            // An empty or unparsable txtxfmoney counts as 0 in the formula below.
            decimal.TryParse(txtxfmoney.Text.Trim() == "" ? "0" : txtxfmoney.Text.Trim(), out xfmoney); // 到达中转时的现付

            decimal qfmoney;
            decimal.TryParse(txtqfmoney.Text.Trim() == "" ? "0" : txtqfmoney.Text.Trim(), out qfmoney);//到达中转时的欠付

            // txtqfmoney = zzf − (pick + ds) − xf, so txtxfmoney and txtqfmoney always add up to
            // txtmoney after a getsum call.
            txtqfmoney.Text =(zzfmoney - (pickmoney + dsmoney) - xfmoney).ToString("N2");
            
        }

        //保存
        private void save()
        {
            //验证
            if (txtcode.Text == string.Empty)
            {
                // Validation runs in a fixed order. The first failing check shows a message and
                // returns before any connection is opened.
                MessageBox.Show("单号不能为空！");
                txtcode.Focus();
                return;
            }

            // Rejects a number already used by another p_zzys row. The record's own code is
            // excluded so that an update does not collide with itself. When cbauto is checked,
            // getcode writes a fresh number into txtcode, and every statement below reads that new
            // number.
            strsql = "select z_code from p_zzys where z_code='" + SqlText(txtcode.Text.Trim()) + "' and z_code!=''  and z_code!='"+code+"'";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                if (cbauto.Checked)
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
            // A null SelectedValue and the placeholder both yield "0", and both stop the save.
            zcorp = ddlzcorp.SelectedValue == null ? "0" : ddlzcorp.SelectedValue.ToString();

            if (zcorp == "0") 
            {
                MessageBox.Show("请选择中转商！");
                return;
            }
            // Car and driver are required only when rbzs is checked. With rbjh, both may be empty
            // and are stored as typed.
            if (rbzs.Checked)
            {
                if (txtcarcode.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("车牌号不能为空！");
                    return;
                }

                // txtcarid "0" means the typed text was not matched by the lookup.
                // txtcarcode_TextChanged sets it to "0" on an unmatched edit;
                // boxcar_SelectedValueChanged sets a real id.
                if (txtcarcode.Text.Trim() != string.Empty && txtcarid.Text == "0")
                {
                    MessageBox.Show("没有找到此车牌号！");
                    return;
                }

                if (txtdriver.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("驾驶员不能为空！");
                    return;
                }

                if (txtdriver.Text.Trim() != string.Empty && txtdriverid.Text == "0")
                {
                    MessageBox.Show("没有找到此驾驶员！");
                    return;
                }
            }

            // At least one grid row is required. Rows whose first cell is empty are skipped later,
            // so they do not count as content.
            if (dv_grid.Rows.Count < 1)
            {
                MessageBox.Show("请选择运单!");
                return;
            }

            string network = Login.Mainnetwork;//分站网点
            string sort="";
            // sort "2" for rbjh and "1" for rbzs; this matches how BandData reads z_jhsort back.
            if(rbjh.Checked)
            {
                sort="2";
            }
            else
            {
                sort="1";
            }
            // Each amount box becomes a string: empty means "0", and the commas from N2 formatting
            // are removed. The string, not the parsed decimal, is what goes into the SQL below.
            string zzfmoney="";
            if (txtzzfmoney.Text.Trim() == "")
            {
                zzfmoney = "0";
            }
            else
            {
                zzfmoney = txtzzfmoney.Text.Trim().Replace(",", "");

            }
            string money="";
            if (txtmoney.Text.Trim()== "")
            {
                money = "0";
            }
            else
            {
                money = txtmoney.Text.Trim().Replace(",", "");
               
            }
            string xfmoney="";
            if (txtxfmoney.Text.Trim() == "")
            {
                xfmoney = "0";
            }
            else
            {
                xfmoney = txtxfmoney.Text.Trim().Replace(",", "");
               
            }
            string qfmoney="";
            if (txtqfmoney.Text.Trim() == "")
            {
                qfmoney = "0";
            }
            else
            {
                qfmoney = txtqfmoney.Text.Trim().Replace(",", "");
               
            }
            decimal dmoney, dxfmoney, dqfmoney;
            // Any amount that does not parse as decimal stops the save with one message for all
            // three.
            if (!decimal.TryParse(money, out dmoney) || !decimal.TryParse(xfmoney, out dxfmoney) || !decimal.TryParse(qfmoney, out dqfmoney))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            // Both sides are formatted to two decimals and compared as strings, so only equal
            // values pass. With money 300, xf 100 and qf 200, both sides read "300.00". With qf
            // 150, the right side reads "250.00" and the save stops.
            string m1 = dmoney.ToString("N2");
            decimal dmoney2 = dxfmoney + dqfmoney;
            string m2 = dmoney2.ToString("N2");

            int rzhf = System.String.Compare(m1, m2);
            if (rzhf.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }

            string shfmoney = "";
            if (txtshfmoney.Text.Trim() == "")
            {
                shfmoney = "0";
            }
            else
            {
                shfmoney = txtshfmoney.Text.Trim().Replace(",", "");
              
            }

            string shfxfmoney = "";
            if (txtshfxfmoney.Text.Trim() == "")
            {
                shfxfmoney = "0";
            }
            else
            {
                shfxfmoney = txtshfxfmoney.Text.Trim().Replace(",", "");
              
            }
            string  shfqfmoney ="";
            if (txtshfqfmoney.Text.Trim() == "")
            {
                shfqfmoney = "0";
            }
            else
            {
                shfqfmoney = txtshfqfmoney.Text.Trim().Replace(",", "");
               
            }
            decimal dshfmoney, dshfxfmoney, dshfqfmoney;
            if (!decimal.TryParse(shfmoney, out dshfmoney) || !decimal.TryParse(shfxfmoney, out dshfxfmoney) || !decimal.TryParse(shfqfmoney, out dshfqfmoney))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            // The same rule holds for the shf amounts: shf must equal shfxf + shfqf to two
            // decimals, so 50 = 20 + 30 passes.
            string  m3 = dshfmoney.ToString("N2");
            string  m4 = (dshfxfmoney + dshfqfmoney).ToString("N2");

            int rzhf2 = System.String.Compare(m3, m4);
            if (rzhf2.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }

            // ctime carries only the date and is stored in chitty_zzystime. The trace rows use
            // hours and minutes instead.
            string ctime = DateTime.Now.ToString("yyyy-MM-dd");

            // One command object is reused for every statement so that all of them run inside the
            // single transaction opened below.
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand objCmd = new OleDbCommand();
            objCmd.Connection = objConn;
            try
            {
            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }
            objCmd.Transaction = objConn.BeginTransaction();
            // The buckets are fields and keep their text between calls, so they are cleared before
            // each build.
            sql1 = sql2 = sql3 = sql4 = sql5 = sql6 = sql7 = sql8 = sql9 = sql10 = sql11 = sql12 = sql13 = "";
            if (code == "")
            {
                //插入数据
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    // A row is written only when its first cell is non-empty. A null value in that
                    // cell throws from ToString.
                    if (dv_grid[0, i].Value.ToString() != "")
                    {
                        // A missing chitty_code is written as "0".
                        string chitty_code = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();

                        // For each grid row, the insert branch adds one link row, marks the chitty
                        // with this number, state '2' and today's date, and adds a 'dzzys' trace
                        // entry timestamped to the minute.
                        sql1 += "insert into p_zzysitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + chitty_code + "')|";
                        sql4 += "update p_chitty set chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "',chitty_zzysstate='2',chitty_zzystime='" + ctime + "' where chitty_code='" + chitty_code + "'|";

                        sql13 += "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + chitty_code + "','dzzys','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','正在到达中转','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";                       
                    }
                }

                sql5 = "";

                // Four finance rows are written under this number. zzysxf and zzysqf carry the
                // zcorp with the xf and qf amounts. zzysshfxf and zzysshfqf carry the car and
                // driver with the shfxf and shfqf amounts. BandData checks these same four sorts.
                sql6 = "insert into p_finance(finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + zcorp + "','zzysxf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + xfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                sql7 = "insert into p_finance(finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + zcorp + "','zzysqf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + qfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                sql8 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','zzysshfxf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + shfxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                sql9 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','zzysshfqf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + shfqfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";             
                // The header row stores the selected zcorp, sort, car, driver and all seven
                // amounts as the cleaned strings.
                sql10 = "insert into p_zzys(z_code,z_time,z_zcorp,z_jhsort,z_carcode,z_driver,z_zzfmoney,z_money,z_xfmoney,z_qfmoney,z_shfmoney,z_shfxfmoney,z_shfqfmoney,z_anction,z_network,z_remark,z_oper)  values('" + SqlText(txtcode.Text.Trim()) + "','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + zcorp + "','" + sort + "','" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','" + zzfmoney + "','" + money + "','" + xfmoney + "','" + qfmoney + "','" + shfmoney + "','" + shfxfmoney + "','" + shfqfmoney + "','2','" + Login.Mainnetwork + "','" + SqlText(txtremark.Text.Trim()) + "','" + Login.MainUname + "')|";
                sql11 =""; 
            }
            else 
            {
                //更新数据
                sql1 = "update p_chitty set chitty_zzyscode=NULL,chitty_zzysstate='1',chitty_zzystime='' where chitty_code IN (select item_chitty from p_zzysitem where item_code='" + code + "')|";
                // sql1 above clears the number from every chitty linked so far. It must run before
                // sql3 deletes the link rows, because its subquery reads them, and before sql7
                // re-marks the rows still in the grid. Chitty rows that were removed from the grid
                // therefore end up with state '1'.
                sql3 ="delete p_zzysitem from p_zzysitem   where item_code='" + code + "'|";
        
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    if (dv_grid[0, i].Value.ToString() != "")
                    {
                        string chitty_code = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();

                        sql6 += "insert into p_zzysitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + chitty_code + "')|";
                        sql7 += "update p_chitty set chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "',chitty_zzysstate='2',chitty_zzystime='" + ctime + "' where chitty_code='" + chitty_code + "'|";

                        // Existing 'dzzys' trace rows for each chitty are updated in place, using
                        // txttime to the minute.
                        sql13 += "update p_ordertrance set ot_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',ot_content='正在到达中转',ot_network='" + Login.Mainnetwork + "',ot_oper='" + Login.MainUname + "' where ot_chitty='" + chitty_code + "' and ot_sort='dzzys'|";  
                    }
                }

                // The header is updated by code. The finance updates below match by txtcode, which
                // is locked in this mode and so holds the same value.
                sql8 = "update p_zzys set z_time='" + txttime.Value.ToString("yyyy-MM-dd") + "',z_jhsort='" + sort + "',z_network='" + Login.Mainnetwork + "',z_zcorp='" + zcorp + "',z_zzfmoney='" + zzfmoney + "',z_money='" + money + "',z_xfmoney='" + xfmoney + "',z_qfmoney='" + qfmoney + "',z_shfmoney='" + shfmoney + "',z_shfxfmoney='" + shfxfmoney + "',z_shfqfmoney='" + shfqfmoney + "',z_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',z_driver='" + txtdriverid.Text.Trim() + "',z_remark='" + SqlText(txtremark.Text.Trim()) + "',z_oper='" + Login.MainUname + "' where z_code='" + code + "'|";
                sql9 = "update p_finance set finance_zcorp='" + zcorp + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + xfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysxf'|";
                sql10 = "update p_finance set finance_zcorp='" + zcorp + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + qfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysqf'|";
                sql11 = "update p_finance set finance_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + shfxfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysshfxf'|";
                sql12 = "update p_finance set finance_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + shfqfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysshfqf'|";
            }    
                    
            // Join order for both branches. Insert: links, chitty marks, trace rows, finance,
            // header. Update: reset chitty, delete links, trace updates, the zzysshfqf finance
            // row, re-insert links, re-mark chitty, header, then the remaining finance rows.
            sql = sql1 + sql2 + sql3 + sql4 + sql13 + sql12 + sql5 + sql6 + sql7 + sql8 + sql9 + sql10 + sql11;
            // The complete script is copied into kryptonTextBox1 before it runs.
            kryptonTextBox1.Text = sql;
           
               
            // Each statement ends with '|', so the split leaves an empty last piece: "a|b|"
            // becomes "a", "b", "". The Length > 1 test skips that piece and any other empty
            // piece.
            string[] sqlarr = sql.Split(new char[] { '|' });

            foreach (string sql in sqlarr)
            {
                objCmd.CommandText = sql;
                if (sql.Length > 1)
                {
                    objCmd.ExecuteNonQuery();
                }
            }

            // Commit happens only after every statement succeeds. Any exception rolls the whole
            // script back and is rethrown, and the finally block closes the connection on both
            // paths.
            objCmd.Transaction.Commit();
            }
            catch
            {
                if (objCmd.Transaction != null)
                {
                    objCmd.Transaction.Rollback();
                }
                throw;
            }
            finally
            {
                objConn.Close();
            }
            // Success shows a message, raises refreshData and closes the form. Closing runs
            // DzzysFrm_FormClosing, which raises refreshData a second time.
            MessageBox.Show("操作成功!");
            OnRefreshData();
            this.Close();
        }

        //保存按钮
        private void btn_save_Click(object sender, EventArgs e)
        {
            //保存            
            save();           
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The position is captured before the menu shows, at the moment it opens.
            startPosition = Cursor.Position;
        }

        //只能输入数字和小数点  运费判断
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, '.' and backspace (8). Char.IsNumber also accepts
            // non-ASCII numerals. This handler inspects txtzzfmoney's text, caret and selection,
            // not txtmoney's. The loop re-evaluates the rejection rules after each character of
            // the existing text, so an empty box accepts any allowed key.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int Pos = 0;//用来纪录输入的小数点的个数
                int NumLength = 0;//用来纪录输入的数值的位数
                bool HasDot = false;//输入的是否是小数点
                for (int i = 0; i < txtzzfmoney.Text.Length; i++)
                {
                    if (this.txtzzfmoney.Text[i] == '.')
                    {
                        Pos++;
                        HasDot = true;
                    }
                    // NumLength counts digits seen after the first dot. It counts only when the
                    // key pressed is a digit, so backspace and '.' never reach the two-digit
                    // limit.
                    if (HasDot && Char.IsNumber(this.txtzzfmoney.Text[i]) && (e.KeyChar != 8 && e.KeyChar != '.'))
                        NumLength++; //小数点存在并且输入的字符是数字，数字个数+1 
                    // A second dot is refused unless the selected text, which the key would
                    // replace, contains the existing dot.
                    if (Pos >= 1 && e.KeyChar == '.' && txtzzfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    // With no dot yet, a dot is refused when more than two characters follow the
                    // caret or selection. Typing '.' at the start of "12345" would leave five
                    // decimals, so it is refused.
                    if (!HasDot && e.KeyChar == '.' && this.txtzzfmoney.Text.Length - this.txtzzfmoney.SelectionStart - this.txtzzfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    // With two decimals present, a digit is refused when the caret is right of the
                    // dot and nothing is selected. For "12.34" with the caret at the end, '5' is
                    // refused; with the caret at position 1, left of the dot, it is accepted.
                    if (NumLength == 2 && this.txtzzfmoney.SelectionStart > this.txtzzfmoney.Text.IndexOf('.') && this.txtzzfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;//如果小数点之后的位数大于2，只能按BackSpace会DEL键，否则不进行任何操作
                    }
                }

            }
            else { e.Handled = true; }//处理字符的如果不合法禁止输入
        }

        //打印
        private void btn_print_Click(object sender, EventArgs e)
        {
            // No installed printer means nothing to print to, so the check runs before any query.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            // Action 1 prints straight to the default printer without a dialog.
            print(1);          
        }

        //循环显示选择项
        private void btn_selectitem_Click(object sender, EventArgs e)
        {
            // The selection form gets the tag "dzzysfrm" and this form as MainForm. It is shown
            // modeless, so both stay usable.
            string frmname = "dzzysfrm";
            SelectOrderFrm frm = new SelectOrderFrm(frmname, "","");
            frm.MainForm = this;
            frm.Show();

        }

        //获取加载的信息
        public void getiteminfo(string code)
        {
            // Adds one chitty to the grid by number. Empty input returns at once, and a null
            // argument throws from ToString. A number already in the grid returns without a query,
            // so the same chitty cannot be listed twice.
            if (code.ToString() == "") return;
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                string chitty_code = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                if (chitty_code == code)
                    return;
            }
            // Same columns and labels as BandItem's query, but read straight from p_chitty for one
            // number. The number is quote-escaped by SqlText, and the GROUP BY yields one row per
            // chitty.
            strsql = string.Format(@"select a.*,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty   where  1=1 and a.chitty_code='{0}' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc", SqlText(code));
            dt1 = con.getDT(strsql);
            if (dt1.Rows.Count > 0)
            {
                // One grid row is added and filled as the last row. If several result rows came
                // back, each would overwrite that same row, and the last one would win.
                dv_grid.Rows.Add();
                int r = dv_grid.RowCount;
                for (int j = 0; j < dt1.Rows.Count; j++)
                {                
                    dv_grid.Rows[r - 1].Cells["chitty_id"].Value = dt1.Rows[j]["chitty_id"];
                    dv_grid.Rows[r - 1].Cells["chitty_code"].Value = dt1.Rows[j]["chitty_code"];
                    dv_grid.Rows[r - 1].Cells["chitty_corporder"].Value = dt1.Rows[j]["chitty_corporder"];
                    dv_grid.Rows[r - 1].Cells["chitty_time"].Value = dt1.Rows[j]["chitty_time"];
                    dv_grid.Rows[r - 1].Cells["toarea_name"].Value = dt1.Rows[j]["toarea_name"];
                    dv_grid.Rows[r - 1].Cells["tonetwork_name"].Value = dt1.Rows[j]["tonetwork_name"];
                    dv_grid.Rows[r - 1].Cells["corp_name"].Value = dt1.Rows[j]["corp_name"];
                    dv_grid.Rows[r - 1].Cells["chitty_company"].Value = dt1.Rows[j]["chitty_company"];
                    dv_grid.Rows[r - 1].Cells["chitty_tel"].Value = dt1.Rows[j]["chitty_tel"];
                    dv_grid.Rows[r - 1].Cells["chitty_mobile"].Value = dt1.Rows[j]["chitty_mobile"];
                    dv_grid.Rows[r - 1].Cells["chitty_add"].Value = dt1.Rows[j]["chitty_add"];
                    dv_grid.Rows[r - 1].Cells["corp_name2"].Value = dt1.Rows[j]["corp_name2"];
                    dv_grid.Rows[r - 1].Cells["chitty_company2"].Value = dt1.Rows[j]["chitty_company2"];
                    dv_grid.Rows[r - 1].Cells["chitty_tel2"].Value = dt1.Rows[j]["chitty_tel2"];
                    dv_grid.Rows[r - 1].Cells["chitty_mobile2"].Value = dt1.Rows[j]["chitty_mobile2"];
                    dv_grid.Rows[r - 1].Cells["chitty_add2"].Value = dt1.Rows[j]["chitty_add2"];
                    dv_grid.Rows[r - 1].Cells["pro_name"].Value = dt1.Rows[j]["pro_name"];
                    dv_grid.Rows[r - 1].Cells["pro_pack"].Value = dt1.Rows[j]["pro_pack"];
                    dv_grid.Rows[r - 1].Cells["pro_amount"].Value = dt1.Rows[j]["pro_amount"];
                    dv_grid.Rows[r - 1].Cells["pro_buck"].Value = dt1.Rows[j]["pro_buck"];
                    dv_grid.Rows[r - 1].Cells["pro_weight"].Value = dt1.Rows[j]["pro_weight"];
                    dv_grid.Rows[r - 1].Cells["jh_name"].Value = dt1.Rows[j]["jh_name"];
                    dv_grid.Rows[r - 1].Cells["dhfh_name"].Value = dt1.Rows[j]["dhfh_name"];
                    dv_grid.Rows[r - 1].Cells["jh_name"].Value = dt1.Rows[j]["jh_name"];
                    dv_grid.Rows[r - 1].Cells["kp_name"].Value = dt1.Rows[j]["kp_name"];
                    dv_grid.Rows[r - 1].Cells["shsm_name"].Value = dt1.Rows[j]["shsm_name"];
                    dv_grid.Rows[r - 1].Cells["qhd_name"].Value = dt1.Rows[j]["qhd_name"];
                    dv_grid.Rows[r - 1].Cells["chitty_tranmoney"].Value = dt1.Rows[j]["chitty_tranmoney"];
                    dv_grid.Rows[r - 1].Cells["chitty_pickupmoney"].Value = dt1.Rows[j]["chitty_pickupmoney"];
                    dv_grid.Rows[r - 1].Cells["chitty_delivermoney"].Value = dt1.Rows[j]["chitty_delivermoney"];
                    dv_grid.Rows[r - 1].Cells["chitty_insure"].Value = dt1.Rows[j]["chitty_insure"];
                    dv_grid.Rows[r - 1].Cells["chitty_insuremoney"].Value = dt1.Rows[j]["chitty_insuremoney"];
                    dv_grid.Rows[r - 1].Cells["chitty_dsmoney"].Value = dt1.Rows[j]["chitty_dsmoney"];
                    dv_grid.Rows[r - 1].Cells["chitty_dssxfmoney"].Value = dt1.Rows[j]["chitty_dssxfmoney"];
                    dv_grid.Rows[r - 1].Cells["chitty_zxmoney"].Value = dt1.Rows[j]["chitty_zxmoney"];
                    dv_grid.Rows[r - 1].Cells["chitty_othermoney"].Value = dt1.Rows[j]["chitty_othermoney"];
                    dv_grid.Rows[r - 1].Cells["chitty_money"].Value = dt1.Rows[j]["chitty_money"];
                    dv_grid.Rows[r - 1].Cells["billsort_name"].Value = dt1.Rows[j]["billsort_name"];
                    dv_grid.Rows[r - 1].Cells["chitty_repaymoney"].Value = dt1.Rows[j]["chitty_repaymoney"];
                    dv_grid.Rows[r - 1].Cells["chitty_pickmoney"].Value = dt1.Rows[j]["chitty_pickmoney"];
                    dv_grid.Rows[r - 1].Cells["chitty_receiptmoney"].Value = dt1.Rows[j]["chitty_receiptmoney"];
                    dv_grid.Rows[r - 1].Cells["chitty_monthmoney"].Value = dt1.Rows[j]["chitty_monthmoney"];
                    dv_grid.Rows[r - 1].Cells["ycorp_name"].Value = dt1.Rows[j]["ycorp_name"];
                    dv_grid.Rows[r - 1].Cells["chitty_ywmoney"].Value = dt1.Rows[j]["chitty_ywmoney"];
                    dv_grid.Rows[r - 1].Cells["fb_name"].Value = dt1.Rows[j]["fb_name"];
                    dv_grid.Rows[r - 1].Cells["tofnetwork_name"].Value = dt1.Rows[j]["tofnetwork_name"];
                    dv_grid.Rows[r - 1].Cells["man_name"].Value = dt1.Rows[j]["man_name"];
                    dv_grid.Rows[r - 1].Cells["fromnetwork_name"].Value = dt1.Rows[j]["fromnetwork_name"];
                    dv_grid.Rows[r - 1].Cells["tofnetwork_name"].Value = dt1.Rows[j]["tofnetwork_name"];
                }
                // Clearing and refocusing the scan box readies it for the next code. This happens
                // only when a chitty was found; an unknown code stays in the box.
                txtitemcode.Text = "";
                txtitemcode.Focus();
            }
            // Totals are recomputed on every call, including when nothing was added.
            getsum();
        }

        //车牌号
        private void txtcarcode_Enter(object sender, EventArgs e)
        {
            // Passing null as sender tells the handler not to reset txtcarid. Entering the box
            // only shows the list and keeps a previously chosen car.
            txtcarcode_TextChanged(null,null);
        }
        
       
        //车牌号
        private void txtcarcode_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds boxcar from active cars (car_state '2') whose car_code contains the typed
            // text. Each item's value is "id#@code" and its text is the code.
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            string cardo = txtcarcode.Text.Trim();
            strsql = "select car_id,car_code from p_car where car_state='2' and car_code like '%" + SqlText(cardo) + "%'";
            dt = con.getDT(strsql);
            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxcar.Items.Add(new ListItem(dt.Rows[i]["car_id"].ToString()+"#@"+dt.Rows[i]["car_code"].ToString(), dt.Rows[i]["car_code"].ToString()));
                // A match needs both the current txtcarid and an exact, trimmed car_code equal to
                // the text, so an already chosen car is recognised.
                if (dt.Rows[i]["car_id"].ToString() == txtcarid.Text && dt.Rows[i]["car_code"].ToString().Trim() == cardo)
                {
                    matched = true;
                }
            }
            // The last entry is always the placeholder "0#@0"; boxcar_SelectedValueChanged treats
            // it as a request to add a car.
            boxcar.Items.Add(new ListItem("0#@0", "新增..."));
            // A real edit (non-null sender) that no longer matches the chosen car sets txtcarid to
            // "0", and save then refuses. Calls with null sender keep the id.
            if (!matched && sender != null)
            {
                txtcarid.Text = "0";
            }

            // No match at all sets txtcarid to "0" whatever the sender. Height is 22 per row plus
            // 22 for the placeholder, giving 44, 66 or 88 for 1 to 3 rows, and a fixed 67 from 4
            // rows on. With zero rows the height is left unchanged.
            if (dt.Rows.Count == 0)
            {
                txtcarid.Text = "0";
            }
            else if (dt.Rows.Count < 4)
            {
                boxcar.Height = 22 * (dt.Rows.Count) + 22;
            }
            else
            {
                boxcar.Height = 67;
            }

            boxcar.Visible = true;
        }

        //车牌号
        private void kryptonDropButton1_DropDown(object sender, ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs e)
        {
            // Opening the drop button shows the filtered list and keeps the chosen id, as with
            // Enter.
            txtcarcode_TextChanged(null, null);
        }

        //车牌号
        private void txtcarcode_Leave(object sender, EventArgs e)
        {
            // Leaving the box hides the list; the chosen id stays as it is.
            boxcar.Visible = false;
        }

        //驾驶员
        private void txtdriver_TextChanged(object sender, EventArgs e)
        {
            // Same scheme as txtcarcode_TextChanged, for active drivers (driver_state '2') whose
            // driver_name contains the text. Values are "id#@name#@mobile", the placeholder is
            // "0#@0#@0", and txtdriverid follows the same "0" rules.
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            string cardo = txtdriver.Text.Trim();
            strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2' and driver_name like '%" + SqlText(cardo) + "%'";
            dt = con.getDT(strsql);
            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new ListItem(dt.Rows[i]["driver_id"].ToString() + "#@" + dt.Rows[i]["driver_name"].ToString() + "#@" + dt.Rows[i]["driver_mobile"].ToString(), dt.Rows[i]["driver_name"].ToString()));
                // The match requires both the current txtdriverid and an exact, trimmed name, so a
                // chosen driver is kept while the text is unchanged.
                if (dt.Rows[i]["driver_id"].ToString() == txtdriverid.Text && dt.Rows[i]["driver_name"].ToString().Trim() == cardo)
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
                // Heights follow the car list: 22 per row plus 22, or 67 from 4 rows.
                boxdriver.Height = 22 * (dt.Rows.Count) + 22;
            }
            else
            {
                boxdriver.Height = 67;
            }

            boxdriver.Visible = true;
        }

        //驾驶员
        private void txtdriver_Enter(object sender, EventArgs e)
        {
            // A null sender keeps txtdriverid while the list opens.
            txtdriver_TextChanged(null,null);
        }

        //驾驶员
        private void txtdriver_Leave(object sender, EventArgs e)
        {
            boxdriver.Visible = false;
        }

        //车牌号
        private void boxcar_SelectedValueChanged(object sender, EventArgs e)
        {
            // The item value is split on the literal "#@". Index 0 is the car id and index 1 the
            // car code.
            string str = ((ListItem)boxcar.SelectedItem).Value.ToString();
            string[] strs = System.Text.RegularExpressions.Regex.Split(str, "#@");

            // A code of "0" is what the placeholder carries. Any other code copies the code and id
            // into the text boxes.
            if (strs[1].Trim() != "0")
            {
                txtcarcode.Text = strs[1].Trim().ToString();
                txtcarid.Text = strs[0].Trim().ToString();
                boxcar.Visible = false;
            }
            else
            {
                // Adding a car needs Login.s_car "1". Without it, a message is shown and the list
                // stays open.
                if (Login.s_car != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                boxcar.Visible = false;
                int Idcorp = 0;
                int Srotdcorp = 2;
                string Formcorp = "dzzysfrm";
                // CarFrm gets id 0, the number 2 and the tag "dzzysfrm", with this form as
                // MainForm. It is shown modeless.
                CarFrm frm = new CarFrm(Idcorp, Srotdcorp, Formcorp);
                frm.MainForm = this;
                frm.Show();
            }
            boxcar.Visible = false;
        }

       //驾驶员
        private void boxdriver_SelectedValueChanged(object sender, EventArgs e)
        {
            // Split as for cars, but the placeholder test uses index 0, the driver id. Index 1 is
            // the name.
            string str = ((ListItem)boxdriver.SelectedItem).Value.ToString();
            string[] strs = System.Text.RegularExpressions.Regex.Split(str, "#@");

            if (strs[0].Trim() != "0")
            {
                txtdriverid.Text = strs[0].Trim().ToString();
                txtdriver.Text = strs[1].Trim().ToString();
            }
            else
            {

                // Adding a driver needs Login.s_driver "1".
                if (Login.s_driver != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                boxdriver.Visible = false;
                int Idcorp = 0;
                int Srotdcorp = 2;
                string Formcorp = "dzzysfrm";
                // DriverFrm gets the same arguments that CarFrm receives, and this form as
                // MainForm.
                DriverFrm frm = new DriverFrm(Idcorp, Srotdcorp, Formcorp);
                frm.MainForm = this;
                frm.Show();
            }
            boxdriver.Visible = false;
        }

        //车牌号查询
        private void btn_viewcar_Click(object sender, EventArgs e)
        {
            // Lists every active car without filtering by the text and without any match check.
            // txtcarid is reset only when there are no active cars at all.
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            string cardo = txtcarcode.Text.Trim();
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
                boxcar.Height = 22 * (dt.Rows.Count) + 22;
            }
            else
            {
                boxcar.Height = 67;
            }

            boxcar.Visible = true;
        }
        
        //驾驶员查询
        private void btn_viewdriver_Click(object sender, EventArgs e)
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }

            // Lists every active driver. With none, txtdriverid becomes "0" and the method returns
            // before the list is shown, unlike the car version.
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

            if (dt.Rows.Count < 4)
            {
                boxdriver.Height = 22 * (dt.Rows.Count) + 22;
            }
            else
            {
                boxdriver.Height = 67;
            }

            boxdriver.Visible = true;
        }
        
        //中转商
        private void ddlzcorp_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the list with no selection does nothing. Only the placeholder value "0"
            // triggers the add path below.
            if (ddlzcorp.SelectedIndex < 0)
            {
                return;
            }
            if (ddlzcorp.SelectedValue.ToString() == "0")
            {
                // Adding a zcorp needs Login.s_zcorp "1".
                if (Login.s_zcorp != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                try
                {
                    int Idzcorp = 0;
                    ZcorpFrm Zcorp = new ZcorpFrm(Idzcorp);
                    DialogResult dr = new DialogResult();
                    // The ZcorpFrm dialog is modal. Only an OK result reloads the list.
                    dr = Zcorp.ShowDialog();
                    if (dr == System.Windows.Forms.DialogResult.OK)
                    {
                        Bindzcorp();
                        // After the reload, the entry just before the trailing placeholder is
                        // selected.
                        ddlzcorp.SelectedIndex = ddlzcorp.Items.Count - 2;
                    }
                }
                catch 
                {
                    // Any exception from the dialog or the reload is reduced to a message.
                    MessageBox.Show("操作出现错误!");
                }
            }
        }
        
        //判断输入的是否是数字
        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as txtmoney_KeyPress, applied to txtxfmoney's own text, caret and
            // selection: at most one dot and at most two decimals.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int Pos = 0;//用来纪录输入的小数点的个数
                int NumLength = 0;//用来纪录输入的数值的位数
                bool HasDot = false;//输入的是否是小数点
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (this.txtxfmoney.Text[i] == '.')
                    {
                        Pos++;
                        HasDot = true;
                    }
                    if (HasDot && Char.IsNumber(this.txtxfmoney.Text[i]) && (e.KeyChar != 8 && e.KeyChar != '.'))
                        NumLength++; //小数点存在并且输入的字符是数字，数字个数+1 
                    if (Pos >= 1 && e.KeyChar == '.' && txtxfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!HasDot && e.KeyChar == '.' && this.txtxfmoney.Text.Length - this.txtxfmoney.SelectionStart - this.txtxfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (NumLength == 2 && this.txtxfmoney.SelectionStart > this.txtxfmoney.Text.IndexOf('.') && this.txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;//如果小数点之后的位数大于2，只能按BackSpace会DEL键，否则不进行任何操作
                    }
                }

            }
            else { e.Handled = true; }//处理字符的如果不合法禁止输入
        }

        //判断输入的是否是数字
        private void txtqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter for txtqfmoney. getsum overwrites this box whenever it runs.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int Pos = 0;//用来纪录输入的小数点的个数
                int NumLength = 0;//用来纪录输入的数值的位数
                bool HasDot = false;//输入的是否是小数点
                for (int i = 0; i < txtqfmoney.Text.Length; i++)
                {
                    if (this.txtqfmoney.Text[i] == '.')
                    {
                        Pos++;
                        HasDot = true;
                    }
                    if (HasDot && Char.IsNumber(this.txtqfmoney.Text[i]) && (e.KeyChar != 8 && e.KeyChar != '.'))
                        NumLength++; //小数点存在并且输入的字符是数字，数字个数+1 
                    if (Pos >= 1 && e.KeyChar == '.' && txtqfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!HasDot && e.KeyChar == '.' && this.txtqfmoney.Text.Length - this.txtqfmoney.SelectionStart - this.txtqfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (NumLength == 2 && this.txtqfmoney.SelectionStart > this.txtqfmoney.Text.IndexOf('.') && this.txtqfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;//如果小数点之后的位数大于2，只能按BackSpace会DEL键，否则不进行任何操作
                    }
                }

            }
            else { e.Handled = true; }//处理字符的如果不合法禁止输入
        }

        //判断输入的是否是数字
        private void txtshfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter for txtshfmoney.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int Pos = 0;//用来纪录输入的小数点的个数
                int NumLength = 0;//用来纪录输入的数值的位数
                bool HasDot = false;//输入的是否是小数点
                for (int i = 0; i < txtshfmoney.Text.Length; i++)
                {
                    if (this.txtshfmoney.Text[i] == '.')
                    {
                        Pos++;
                        HasDot = true;
                    }
                    if (HasDot && Char.IsNumber(this.txtshfmoney.Text[i]) && (e.KeyChar != 8 && e.KeyChar != '.'))
                        NumLength++; //小数点存在并且输入的字符是数字，数字个数+1 
                    if (Pos >= 1 && e.KeyChar == '.' && txtshfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!HasDot && e.KeyChar == '.' && this.txtshfmoney.Text.Length - this.txtshfmoney.SelectionStart - this.txtshfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (NumLength == 2 && this.txtshfmoney.SelectionStart > this.txtshfmoney.Text.IndexOf('.') && this.txtshfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;//如果小数点之后的位数大于2，只能按BackSpace会DEL键，否则不进行任何操作
                    }
                }

            }
            else { e.Handled = true; }//处理字符的如果不合法禁止输入
        }

        //判断输入的是否是数字
        private void txtshfxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter for txtshfxfmoney.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int Pos = 0;//用来纪录输入的小数点的个数
                int NumLength = 0;//用来纪录输入的数值的位数
                bool HasDot = false;//输入的是否是小数点
                for (int i = 0; i < txtshfxfmoney.Text.Length; i++)
                {
                    if (this.txtshfxfmoney.Text[i] == '.')
                    {
                        Pos++;
                        HasDot = true;
                    }
                    if (HasDot && Char.IsNumber(this.txtshfxfmoney.Text[i]) && (e.KeyChar != 8 && e.KeyChar != '.'))
                        NumLength++; //小数点存在并且输入的字符是数字，数字个数+1 
                    if (Pos >= 1 && e.KeyChar == '.' && txtshfxfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!HasDot && e.KeyChar == '.' && this.txtshfxfmoney.Text.Length - this.txtshfxfmoney.SelectionStart - this.txtshfxfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (NumLength == 2 && this.txtshfxfmoney.SelectionStart > this.txtshfxfmoney.Text.IndexOf('.') && this.txtshfxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;//如果小数点之后的位数大于2，只能按BackSpace会DEL键，否则不进行任何操作
                    }
                }

            }
            else { e.Handled = true; }//处理字符的如果不合法禁止输入
        }

        //判断输入的是否是数字
        private void txtshfqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter for txtshfqfmoney.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int Pos = 0;//用来纪录输入的小数点的个数
                int NumLength = 0;//用来纪录输入的数值的位数
                bool HasDot = false;//输入的是否是小数点
                for (int i = 0; i < txtshfqfmoney.Text.Length; i++)
                {
                    if (this.txtshfqfmoney.Text[i] == '.')
                    {
                        Pos++;
                        HasDot = true;
                    }
                    if (HasDot && Char.IsNumber(this.txtshfqfmoney.Text[i]) && (e.KeyChar != 8 && e.KeyChar != '.'))
                        NumLength++; //小数点存在并且输入的字符是数字，数字个数+1 
                    if (Pos >= 1 && e.KeyChar == '.' && txtshfqfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!HasDot && e.KeyChar == '.' && this.txtshfqfmoney.Text.Length - this.txtshfqfmoney.SelectionStart - this.txtshfqfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (NumLength == 2 && this.txtshfqfmoney.SelectionStart > this.txtshfqfmoney.Text.IndexOf('.') && this.txtshfqfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;//如果小数点之后的位数大于2，只能按BackSpace会DEL键，否则不进行任何操作
                    }
                }

            }
            else { e.Handled = true; }//处理字符的如果不合法禁止输入
        }

        //现付变化
        private void txtshfxfmoney_Leave(object sender, EventArgs e)
        {
            // Sets txtshfqfmoney to shf minus shfxf, so the shf pair passes the equality check in
            // save. With shf 50 and shfxf 20, it shows 30.00. Empty or unparsable boxes count as
            // 0, and commas are stripped first.
            string shfmoney = "";
            string shfxfmoney = "";

            if (txtshfmoney.Text.Trim() == "")
            {
                shfmoney = "0";            
            }
            else
            {
                shfmoney = txtshfmoney.Text.Trim().Replace(",", "");       
            }

            if (txtshfxfmoney.Text.Trim() == "")
            {
                shfxfmoney = "0";              
            }
            else
            {
                shfxfmoney = txtshfxfmoney.Text.Trim().Replace(",", "");            
            }

            decimal dshfmoney, dshfxfmoney;
            decimal.TryParse(shfmoney, out dshfmoney);
            decimal.TryParse(shfxfmoney, out dshfxfmoney);
            txtshfqfmoney.Text = (dshfmoney - dshfxfmoney).ToString("N2");           
        }

        //删除此行
        private void sm_del_Click(object sender, EventArgs e)
        {
          
            // Removes the row holding the current cell and recomputes the totals. The row is
            // removed only from the grid; the database changes only when saved.
            if (dv_grid.CurrentCell == null)  return;
            string dataGridViewIndex = System.Convert.ToString(dv_grid.CurrentCell.RowIndex);
            dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(dataGridViewIndex)]);
            getsum();
        }

        //全部删除
        private void sm_delall_Click(object sender, EventArgs e)
        {
          
            // Removes the last row once for each row present, which empties the grid, and then
            // recomputes the totals.
            for (int k = dv_grid.Rows.Count; k > 0; k--)
            {
            dv_grid.Rows.Remove(dv_grid.Rows[dv_grid.Rows.Count-1]);
            }
            getsum();
        }

        //退出
        private void btn_exit_Click(object sender, EventArgs e)
        {
            // Closing runs DzzysFrm_FormClosing, which raises refreshData.
            Close();
        }

        //保存并打印
        private void btn_saveprint_Click(object sender, EventArgs e)
        {
            // Runs the same validation and transaction as save, then prints the saved record. The
            // message boxes, checks and statements match save, apart from the join order and the
            // final separators noted below.
            string network = Login.Mainnetwork;//分站网点
            
            string chitty_code = "";            

            //验证
            if (txtcode.Text == string.Empty)
            {
                MessageBox.Show("单号不能为空！");
                txtcode.Focus();
                return;
            }

            // The duplicate check and cbauto renumbering work as in save.
            strsql = "select z_code from p_zzys where z_code='" + SqlText(txtcode.Text.Trim()) + "' and z_code!=''  and z_code!='"+code+"'";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                if (cbauto.Checked)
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
            zcorp = ddlzcorp.SelectedValue == null ? "0" : ddlzcorp.SelectedValue.ToString();

            if (zcorp == "0") 
            {
                MessageBox.Show("请选择中转商！");
                return;
            }
            if (rbzs.Checked)
            {
                if (txtcarcode.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("车牌号不能为空！");
                    return;
                }

                if (txtcarcode.Text.Trim() != string.Empty && txtcarid.Text == "0")
                {
                    MessageBox.Show("没有找到此车牌号！");
                    return;
                }

                if (txtdriver.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("驾驶员不能为空！");
                    return;
                }

                if (txtdriver.Text.Trim() != string.Empty && txtdriverid.Text == "0")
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

            string sort="";
            if(rbjh.Checked)
            {
                sort="2";
            }
            else
            {
                sort="1";
            }
            string zzfmoney="";
            if (txtzzfmoney.Text.Trim() == "")
            {
                zzfmoney = "0";
            }
            else
            {
                zzfmoney = txtzzfmoney.Text.Trim().Replace(",", "");

            }
            string money="";
            if (txtmoney.Text.Trim()== "")
            {
                money = "0";
            }
            else
            {
                money = txtmoney.Text.Trim().Replace(",", "");
               
            }
            string xfmoney="";
            if (txtxfmoney.Text.Trim() == "")
            {
                xfmoney = "0";
            }
            else
            {
                xfmoney = txtxfmoney.Text.Trim().Replace(",", "");
               
            }
            string qfmoney="";
            if (txtqfmoney.Text.Trim() == "")
            {
                qfmoney = "0";
            }
            else
            {
                qfmoney = txtqfmoney.Text.Trim().Replace(",", "");
               
            }
            // Money must equal xf + qf to two decimals, as in save.
            decimal dmoney, dxfmoney, dqfmoney;
            if (!decimal.TryParse(money, out dmoney) || !decimal.TryParse(xfmoney, out dxfmoney) || !decimal.TryParse(qfmoney, out dqfmoney))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            string m1 = dmoney.ToString("N2");
            decimal dmoney2 = dxfmoney + dqfmoney;
            string m2 = dmoney2.ToString("N2");

            int rzhf = System.String.Compare(m1, m2);
            if (rzhf.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }

            string shfmoney = "";
            if (txtshfmoney.Text.Trim() == "")
            {
                shfmoney = "0";
            }
            else
            {
                shfmoney = txtshfmoney.Text.Trim().Replace(",", "");
              
            }

            string shfxfmoney = "";
            if (txtshfxfmoney.Text.Trim() == "")
            {
                shfxfmoney = "0";
            }
            else
            {
                shfxfmoney = txtshfxfmoney.Text.Trim().Replace(",", "");
              
            }
            string  shfqfmoney ="";
            if (txtshfqfmoney.Text.Trim() == "")
            {
                shfqfmoney = "0";
            }
            else
            {
                shfqfmoney = txtshfqfmoney.Text.Trim().Replace(",", "");
               
            }
            decimal dshfmoney, dshfxfmoney, dshfqfmoney;
            if (!decimal.TryParse(shfmoney, out dshfmoney) || !decimal.TryParse(shfxfmoney, out dshfxfmoney) || !decimal.TryParse(shfqfmoney, out dshfqfmoney))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            string  m3 = dshfmoney.ToString("N2");
            string  m4 = (dshfxfmoney + dshfqfmoney).ToString("N2");

            // shf must equal shfxf + shfqf to two decimals, as in save.
            int rzhf2 = System.String.Compare(m3, m4);
            if (rzhf2.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }

            string ctime = DateTime.Now.ToString("yyyy-MM-dd");

            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand objCmd = new OleDbCommand();
            objCmd.Connection = objConn;
            try
            {
            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }
            // Every statement runs on one command inside this transaction.
            objCmd.Transaction = objConn.BeginTransaction();
            sql1 = sql2 = sql3 = sql4 = sql5 = sql6 = sql7 = sql8 = sql9 = sql10 = sql11 = sql12 = sql13 = "";
            if (code == "")
            {
                //插入数据
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    // Rows with an empty first cell are skipped, and a null in that cell throws.
                    if (dv_grid[0, i].Value.ToString() != "")
                    {
                        chitty_code = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();

                        sql1 += "insert into p_zzysitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + chitty_code + "')|";
                        sql4 += "update p_chitty set chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "',chitty_zzysstate='2',chitty_zzystime='" + ctime + "' where chitty_code='" + chitty_code + "'|";

                        sql13 += "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + chitty_code + "','dzzys','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','正在到达中转','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";
                    
                    }
                }

                sql5 = "";

                sql6 = "insert into p_finance(finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + zcorp + "','zzysxf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + xfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                sql7 = "insert into p_finance(finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + zcorp + "','zzysqf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + qfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                sql8 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','zzysshfxf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + shfxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                sql9 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','zzysshfqf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + shfqfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";             
                // sql10 has no trailing '|' here. It is still a separate statement because nothing
                // non-empty follows it in the insert branch.
                sql10 = "insert into p_zzys(z_code,z_time,z_zcorp,z_jhsort,z_carcode,z_driver,z_zzfmoney,z_money,z_xfmoney,z_qfmoney,z_shfmoney,z_shfxfmoney,z_shfqfmoney,z_anction,z_network,z_remark,z_oper)  values('" + SqlText(txtcode.Text.Trim()) + "','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + zcorp + "','" + sort + "','" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','" + zzfmoney + "','" + money + "','" + xfmoney + "','" + qfmoney + "','" + shfmoney + "','" + shfxfmoney + "','" + shfqfmoney + "','2','" + Login.Mainnetwork + "','" + SqlText(txtremark.Text.Trim()) + "','" + Login.MainUname + "')";
                sql11 ="";
            }
            else 
            {
                //更新数据
                sql1 = "update p_chitty set chitty_zzyscode=NULL,chitty_zzysstate='1',chitty_zzystime='' where chitty_code IN (select item_chitty from p_zzysitem where item_code='" + code + "')|";
                // As in save, sql1 clears the old chitty links before this delete removes the link
                // rows that its subquery reads.
                sql3 ="delete p_zzysitem from p_zzysitem   where item_code='" + code + "'|";
        
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    if (dv_grid[0, i].Value.ToString() != "")
                    {
                        chitty_code = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();

                        sql6 += "insert into p_zzysitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + chitty_code + "')|";
                        sql7 += "update p_chitty set chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "',chitty_zzysstate='2',chitty_zzystime='" + ctime + "' where chitty_code='" + chitty_code + "'|";

                        sql13 += "update p_ordertrance set ot_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',ot_content='正在到达中转',ot_network='" + Login.Mainnetwork + "',ot_oper='" + Login.MainUname + "' where ot_chitty='" + chitty_code + "' and ot_sort='dzzys'|";  
                    }
                }

                sql8 = "update p_zzys set z_time='" + txttime.Value.ToString("yyyy-MM-dd") + "',z_jhsort='" + sort + "',z_network='" + Login.Mainnetwork + "',z_zcorp='" + zcorp + "',z_zzfmoney='" + zzfmoney + "',z_money='" + money + "',z_xfmoney='" + xfmoney + "',z_qfmoney='" + qfmoney + "',z_shfmoney='" + shfmoney + "',z_shfxfmoney='" + shfxfmoney + "',z_shfqfmoney='" + shfqfmoney + "',z_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',z_driver='" + txtdriverid.Text.Trim() + "',z_remark='" + SqlText(txtremark.Text.Trim()) + "',z_oper='" + Login.MainUname + "' where z_code='" + code + "'|";
                sql9 = "update p_finance set finance_zcorp='" + zcorp + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + xfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysxf'|";
                sql10 = "update p_finance set finance_zcorp='" + zcorp + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + qfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysqf'|";
                sql11 = "update p_finance set finance_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + shfxfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysshfxf'|";
                // sql12 has no trailing '|'. It still runs as its own statement because it is
                // joined last below.
                sql12 = "update p_finance set finance_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + shfqfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysshfqf'";
            }    
                    
            // Here sql12 is joined at the end, while save places it right after sql13. Each '|'
            // piece runs in this order.
            sql = sql1 + sql2 + sql3 + sql4 + sql13 + sql5 + sql6 + sql7 + sql8 + sql9 + sql10 + sql11+sql12;
            kryptonTextBox1.Text = sql;
           
               
            // The Length > 1 test skips the empty pieces left by the splitting.
            string[] sqlarr = sql.Split(new char[] { '|' });

            foreach (string sql in sqlarr)
            {
                objCmd.CommandText = sql;
                if (sql.Length > 1)
                {
                    objCmd.ExecuteNonQuery();
                }
            }

            // Commit only after every statement succeeds; otherwise the script is rolled back and
            // the exception is rethrown.
            objCmd.Transaction.Commit();
            }
            catch
            {
                if (objCmd.Transaction != null)
                {
                    objCmd.Transaction.Rollback();
                }
                throw;
            }
            finally
            {
                objConn.Close();
            }
            MessageBox.Show("操作成功!");
            OnRefreshData();
            this.Close();

            // Printing comes after the commit, so the report queries read the rows just saved.
            btn_print_Click(null, null);//打印
           
        }

        //判断输入的是否是数字
        private void txtzzfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter for txtzzfmoney, the total that getsum starts from.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int Pos = 0;//用来纪录输入的小数点的个数
                int NumLength = 0;//用来纪录输入的数值的位数
                bool HasDot = false;//输入的是否是小数点
                for (int i = 0; i < txtzzfmoney.Text.Length; i++)
                {
                    if (this.txtzzfmoney.Text[i] == '.')
                    {
                        Pos++;
                        HasDot = true;
                    }
                    if (HasDot && Char.IsNumber(this.txtzzfmoney.Text[i]) && (e.KeyChar != 8 && e.KeyChar != '.'))
                        NumLength++; //小数点存在并且输入的字符是数字，数字个数+1 
                    if (Pos >= 1 && e.KeyChar == '.' && txtzzfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!HasDot && e.KeyChar == '.' && this.txtzzfmoney.Text.Length - this.txtzzfmoney.SelectionStart - this.txtzzfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (NumLength == 2 && this.txtzzfmoney.SelectionStart > this.txtzzfmoney.Text.IndexOf('.') && this.txtzzfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;//如果小数点之后的位数大于2，只能按BackSpace会DEL键，否则不进行任何操作
                    }
                }

            }
            else { e.Handled = true; }//处理字符的如果不合法禁止输入
        }

        //离开计算
        private void txtzzfmoney_Leave(object sender, EventArgs e)
        {
            // Leaving the box recomputes txtmoney and txtqfmoney from the new total.
            getsum();
        }
      
        //离开计算
        private void txtmoney_Leave(object sender, EventArgs e)
        {
            // getsum overwrites txtmoney from the grid and txtzzfmoney, so a hand edit here is
            // replaced on leave.
            getsum();
        }

        //离开计算
        private void txtxfmoney_Leave(object sender, EventArgs e)
        {
            // A new xf value changes qf through getsum.
            getsum();
        }
       
        public void OnRefreshData()
        {
            // Raised only when there are subscribers.
            if (refreshData != null)
            {
                refreshData(this, EventArgs.Empty);
            }
        }
       
        private void DzzysFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close raises the event, including after a successful save, which has already
            // raised it once.
            OnRefreshData();
        }

        //打印
        private void print(int anction)
        {

            // Reads the saved header, not the form's boxes, as table "main". The column aliases
            // are the field names the .frx template uses, so renaming one breaks the bound report
            // fields.
            strsql = @"select a.z_code as '单号',a.z_time as '时间',(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp) as '中转单位',(case a.z_jhsort when '2' then '接货' when '1' then '自送' else '' end ) as '交接方式',a.z_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.z_driver)as '驾驶员',a.z_money as '中转费', a.z_xfmoney as '现付',a.z_qfmoney as '欠付',a.z_shfmoney as '送货费', a.z_shfxfmoney as '送货费现付',a.z_shfqfmoney as '送货费欠付',a.z_remark as '备注',a.z_oper as '操作员' from p_zzys a  where a.z_code='" + SqlText(txtcode.Text.Trim()) + "'";

            ds1 = con.getDS2(strsql.ToString(), "main");

            // Item rows are chosen by chitty_zzyscode, which the save paths set. Grid rows that
            // have not been saved do not appear. The GROUP BY yields one row per chitty.
            strsql = @"select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select network_name from p_network where network_id=a.chitty_tofnetwork)as '分拨中心',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(select top 1 item_name = dbo.f_str(a.chitty_code)) as '品名',(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '体积', (case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注'  from  p_chitty a  left join p_chittyitem b on a.chitty_code=b.item_chitty  where a.chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode";

            ds2 = con.getDS2(strsql.ToString(), "item");

            // Every p_company row goes into table "comp".
            strsql = @"select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";

            ds3 = con.getDS2(strsql.ToString(), "comp");

            // The template is read from Reporting/dzzys under the application's startup folder.
            string path = System.IO.Path.Combine(Application.StartupPath, "Reporting", "dzzys", "标准样式.frx");

            // Action 1 prints at once without the print dialog; any other value opens RepviewFrm
            // with the same data.
            if (anction == 1)
            {
                FastReport.Report repimp = new FastReport.Report();
                repimp.Load(path);
                repimp.RegisterData(ds1);
                repimp.RegisterData(ds2);
                repimp.RegisterData(ds3);
                repimp.PrintSettings.ShowDialog = false;
                repimp.Print();
            }
            else
            {
                NORRORIO.Reporting.RepviewFrm frmrp = new NORRORIO.Reporting.RepviewFrm("dzzys", path, ds1, ds2, ds3);
                frmrp.ShowDialog();
            }
        }

        //模板
        private void btn_mb_Click(object sender, EventArgs e)
        {
            // Needs Login.s_mb "1"; the datasets are the same three that print builds.
            if (Login.s_mb != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }

            strsql = @"select a.z_code as '单号',a.z_time as '时间',(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp) as '中转单位',(case a.z_jhsort when '2' then '接货' when '1' then '自送' else '' end ) as '交接方式',a.z_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.z_driver)as '驾驶员',a.z_money as '中转费', a.z_xfmoney as '现付',a.z_qfmoney as '欠付',a.z_shfmoney as '送货费', a.z_shfxfmoney as '送货费现付',a.z_shfqfmoney as '送货费欠付',a.z_remark as '备注',a.z_oper as '操作员' from p_zzys a  where a.z_code='" + SqlText(txtcode.Text.Trim()) + "'";

            ds1 = con.getDS2(strsql.ToString(), "main");

            strsql = @"select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select network_name from p_network where network_id=a.chitty_tofnetwork)as '分拨中心',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(select top 1 item_name = dbo.f_str(a.chitty_code)) as '品名',(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '体积', (case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注'  from  p_chitty a  left join p_chittyitem b on a.chitty_code=b.item_chitty  where a.chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode";

            ds2 = con.getDS2(strsql.ToString(), "item");

            strsql = @"select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";

            ds3 = con.getDS2(strsql.ToString(), "comp");

            // FrsetFrm receives the tag "dzzys", the template file name, an empty string and the
            // three datasets, and is shown modally.
            NORRORIO.Reporting.FrsetFrm frm = new NORRORIO.Reporting.FrsetFrm("dzzys", "标准样式.frx", "", ds1, ds2, ds3);
            frm.ShowDialog();
        }

        //开启扫描
        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
            // The scan box is shown and focused only while cbsm is checked.
            if (cbsm.Checked)
            {
                txtitemcode.Visible = true;
                txtitemcode.Focus();
            }
            else 
            {
                txtitemcode.Visible = false;
            }
        }

        //扫描
        private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits the box. A pasted block containing line breaks is split into codes, so
            // "A\r\nB" becomes "A@B" and then "A" and "B". Empty pieces return early in
            // getiteminfo. A code that itself contains '@' is split as well.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                string buildType = txtitemcode.Text;
                if (buildType.Contains("\r\n"))
                {
                    buildType = buildType.Replace("\r\n", "@");
                    char[] delimiterChars = { '@' };
                    string[] strarry = buildType.Split(delimiterChars);//剪切
                    foreach (string substr in strarry)
                    {
                        e.Handled = true;
                        getiteminfo(substr);
                    }
                }
                else
                {
                    e.Handled = true;
                    getiteminfo(txtitemcode.Text);
                }
            }
        }

        //SQL 字符串转义
        private static string SqlText(string value)
        {
            // Doubles each single quote, so a'b becomes a''b inside a quoted SQL literal; null
            // becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
