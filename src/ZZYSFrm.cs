/*
 * Edits one outsourced-transfer record: a header row in p_zzys naming a transfer company from
 * p_zcorp, a hand-over mode, a car and driver, the fee amounts, and the list of waybills from
 * p_chitty that the record covers. The constructor's code picks the mode: an empty string means a
 * new record, numbered by getcode from the p_sysset settings, while an existing z_code makes
 * BandData reload the header and BandItem rebuild the grid from p_zzysitem. Waybills join the grid
 * only through getiteminfo, called from the scanner box or by another form that holds this one as
 * MainForm, and getsum recomputes the totals and derived amounts after each grid or amount change.
 * save and btn_saveprint_Click validate the inputs, collect '|'-terminated statements in the
 * shared sql1 to sql13 fields, and run them in one OleDb transaction before raising refreshData
 * and closing. Printing reads the saved record back from the database into three datasets for a
 * FastReport template.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing.Printing;
using System.Drawing;
namespace NORRORIO
{
    public partial class ZzysFrm : Form
    {
        private NORRORIO.API.ProMgr cm = new NORRORIO.API.ProMgr();
        /// <summary>
        /// Every query in this form goes through con: getDT returns a DataTable and getDS2 a
        /// DataSet with a named table for a SQL string. The two save paths take only its connection
        /// string, because they open their own connection to run a transaction.
        /// </summary>
        private NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();
        private NORRORIO.API.DataQuery dp = new NORRORIO.API.DataQuery();
        /// <summary>
        /// Raised by OnRefreshData after a successful save and again from FormClosing, so a
        /// subscriber can be called twice for one save and should tolerate repeated calls.
        /// </summary>
        public event System.EventHandler refreshData;
        public DataGridViewTextBoxEditingControl dgvTxt;
        /// <summary>
        /// Created afresh by each save path, opened for a single transaction and closed in that
        /// path's finally block; nothing else uses it, so it holds a closed connection between
        /// saves.
        /// </summary>
        protected OleDbConnection objConn;
        /// <summary>
        /// Holds the result of the most recent getiteminfo lookup; it is replaced on every call and
        /// read only inside that call.
        /// </summary>
        DataTable dt1 = new DataTable();
        /// <summary>
        /// Shared result table for the car and driver lookups; the save paths declare a local dt of
        /// their own for the duplicate-number check, so they leave this one untouched.
        /// </summary>
        DataTable dt = new DataTable();
        private int id;
        private int network;
        public string ids;
        public string sql = "";
        /// <summary>
        /// Scratch query text reused by the car and driver lookups, getiteminfo, print and
        /// btn_mb_Click; each caller overwrites it before running it, so no value carries over
        /// between them.
        /// </summary>
        public string strsql = "";
        /// <summary>
        /// sql1 to sql13 are statement buffers filled by save and btn_saveprint_Click. Each holds
        /// zero or more statements, each ended by '|', and the buffers are joined in a fixed order
        /// before being split and executed, so which buffer a statement lands in decides when it
        /// runs.
        /// </summary>
        public string sql1 = "";
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string sql6 = "";
        public string sql7 = "";
        public string sql8 = "";
        public string sql9 = "";
        public string sql10 = "";
        public string sql11 = "";
        public string sql12 = "";
        public string sql13 = "";
        /// <summary>
        /// Selected transfer company id as text, set by the save paths from ddlzcorp; "0" stands
        /// for no selection or the 新增... entry and blocks the save.
        /// </summary>
        public string zcorp = "";
        string receipt = "";//回单
        string service = "";//服务类型-业务
        string amounts = "";//总件数
        string weights = "";//总重量
        string bucks = "";//总体积;
        /// <summary>
        /// Record number this form was opened for. An empty string means a new record; otherwise it
        /// is the stored z_code, used as the key when reloading, when updating the header and when
        /// unlinking the old waybills.
        /// </summary>
        string code;//订单号
        /// <summary>
        /// Running totals rebuilt by getsum on every call from the grid's chitty_pickmoney and
        /// chitty_dsmoney cells; they are reset to 0 first, so they never accumulate across calls.
        /// </summary>
        decimal pickmoney = 0;
        decimal dsmoney = 0;
        /// <summary>
        /// Parsed transfer fee from txtzzfmoney as set by getsum; the save paths declare a local
        /// string of the same name, so this field is only read inside getsum.
        /// </summary>
        decimal zzfmoney = 0;
        decimal moneys = 0;
        Point startPosition;
        /// <summary>
        /// The three datasets handed to the report: print and btn_mb_Click fill them with tables
        /// named "main" (the header), "item" (its waybills) and "comp" (rows of p_company), and the
        /// template refers to them by those names.
        /// </summary>
        private DataSet ds1;
        private DataSet ds2;
        private DataSet ds3;
        /// <summary>
        /// code must be "" for a new record or an existing z_code. It is stored before
        /// InitializeComponent; ZzysFrm_Load, which runs when the form is first shown, reads it to
        /// decide between numbering a new record and reloading a saved one.
        /// </summary>
        public ZzysFrm(string code)
        {
            this.code = code;
            InitializeComponent();
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal in the
        /// concatenated SQL; for example a'b becomes a''b. A null value is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        //载入
        private void ZzysFrm_Load(object sender, System.EventArgs e)
        {
            // Login.Mainsm set to "1" opens the scanner box at start. Setting Checked to true
            // raises cbsm_CheckedChanged, which shows and focuses txtitemcode; setting it to false
            // when it is already false raises nothing.
            if (Login.Mainsm == "1")
            {
                cbsm.Checked = true;
            }
            else
            {
                cbsm.Checked = false;
            }
            // Order matters: checkrole disables buttons first, getcode fills txtcode with a fresh
            // number, and BandData then overwrites it with the stored code when the record exists.
            // Bindzcorp must run before BandData because BandData selects the company by value in
            // the bound list, and BandItem must build the columns before any waybill row is added.
            checkrole();
            getcode();
            Bindzcorp();
            BandData();
            BandItem();

            // Lists, by column name, the columns the grid's summary row covers; each name has to
            // match a co_dataname value that BandItem used to create a column, so renaming a
            // column in p_column also means changing this list.
            dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_money", "chitty_pickupmoney", "chitty_zzysmoney", "chitty_insuremoney", "chitty_othermoney", "chitty_money" };
            dv_grid.SummaryRowVisible = true;
        }
        /// <summary>
        /// Applies the Login permission flags, where "1" means allowed. A new record (code "")
        /// needs s_zzysadd and an existing one needs s_zzysupdate; without the matching flag, save,
        /// save-and-print and waybill picking are disabled. BandData runs later and can only
        /// disable further or set the print button from s_zzysexportprint.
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
            // Printing needs its own flag, so a user may be able to save but not print;
            // save-and-print needs both the edit flag and this one.
            if (Login.s_zzysexportprint != "1")
            {
                btn_print.Enabled = false;
                btn_saveprint.Enabled = false;
            }
        }
        //获取编码
        private string getcode()
        {
            string years = "", months = "", days = "", ym = "", corpcode = "";
            int ymb = 0;
            int corpcodeb = 0;
            int codelens = 0;
            // Reads columns by position, 0 to 5, so the order of this select list must not change.
            // The p_sysset row with sys_id=1 has to exist, or Rows[0] throws.
            string para_year = "select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_zzysqz from p_sysset where sys_id=1";
            DataTable para_year1 = con.getDT(para_year);
            string para_years = para_year1.Rows[0][0].ToString();

            if (para_years == "1")
            {
                years = DateTime.Now.Year.ToString(); ;
            }
            else
            {
                years = "";
            }
            string para_months = para_year1.Rows[0][1].ToString();
            if (para_months == "1")
            {
                // The d2 format pads to two digits, so month 3 becomes "03" and the date part
                // keeps a fixed length for the length test in the lookup query.
                months = string.Format("{0:d2}", DateTime.Now.Month);
            }
            else
            {
                months = "";
            }
            string para_days = para_year1.Rows[0][2].ToString();
            if (para_days == "1")
            {
                days = string.Format("{0:d2}", DateTime.Now.Day);
            }
            else
            {
                days = "";
            }
            // With year and month switched on and day off, ym has six characters; with every flag
            // off it is empty and ymb is 0, so the date part drops out of both the lookup and the
            // new number.
            ym = years + months + days;
            ymb = ym.Length;
            corpcode = para_year1.Rows[0][3].ToString();
            corpcodeb = corpcode.Length;
            // Throws when sys_codelsws is not a whole number; codelens is the width of the
            // trailing sequence.
            codelens = int.Parse(para_year1.Rows[0][4].ToString());
            string para_qh = para_year1.Rows[0][5].ToString();
            int b = para_qh.Length;

            // Finds the newest existing number with the same prefix, date part and fixed text and
            // the same total length, taking the highest z_id. SQL substring is 1-based, hence the
            // b+1 start; for example with b=2 and ymb=6 the date part is read from position 3 for
            // 6 characters.
            string str1 = "select top 1 z_id,z_code from p_zzys where  left(z_code," + b + ")='" + para_qh + "' and '" + ym + "'=substring(z_code," + b + "+1," + ymb + ")  and '" + corpcode + "'=substring(z_code," + b + "+" + ymb + "+1," + corpcodeb + ") and len(z_code)=" + b + "+" + ymb + "+" + corpcodeb + "+" + codelens + " order by z_id desc";
            para_year1 = con.getDT(str1);
            string pickorderid = "";
            string codes = "0001";

            if (para_year1.Rows.Count > 0 && para_year1.Rows[0]["z_code"].ToString().Length > 0)
            {
                pickorderid = para_year1.Rows[0]["z_code"].ToString();
                // Takes the last codelens characters as the sequence and adds 1: with codelens 4,
                // a last number ending in 0041 gives 0042. Convert.ToInt32 throws if those
                // characters are not digits, and at 9999 the result 10000 comes out one digit
                // longer than codelens, which the length test of the lookup will then not match.
                codes = Convert.ToString(Convert.ToInt32(pickorderid.Substring((pickorderid.Length - codelens), codelens)) + 1).PadLeft(codelens, '0');
                pickorderid = para_qh + ym + corpcode + codes;
            }
            else
            {
                // With no earlier number the sequence starts at 1: prefix "ZZ", empty date part,
                // fixed text "A" and codelens 4 give "ZZA" padded with zeros to 6 characters,
                // "ZZA000", plus "1", which is "ZZA0001".
                pickorderid = Convert.ToString(para_qh + ym + corpcode).PadRight(b + ymb + corpcodeb + codelens - 1, '0') + "1";
            }
            // The number appears in the text box but is not reserved in the database; the save
            // paths check for a duplicate again just before writing.
            txtcode.Text = pickorderid;


            return pickorderid;
        }
        /// <summary>
        /// Binds the transfer companies to ddlzcorp and appends an extra entry with id "0" and text
        /// 新增...; choosing that entry makes ddlzcorp_DropDownClosed open ZcorpFrm, and the save
        /// paths treat "0" as no company chosen.
        /// </summary>
        private void Bindzcorp()
        {
            string strsql = "select * from p_zcorp";
            DataSet ds4 = con.getDS2(strsql, "zcorp");
            // The extra row is created from the table's schema before binding but added
            // afterwards; at that point Items.Count equals the number of company rows, so InsertAt
            // puts it last.
            DataRow row = ds4.Tables["zcorp"].NewRow();
            row["zcorp_id"] = "0";
            row["zcorp_name"] = "新增...";
            ddlzcorp.DataSource = ds4.Tables["zcorp"];
            ddlzcorp.DisplayMember = "zcorp_name";
            ddlzcorp.ValueMember = "zcorp_id";
            ds4.Tables["zcorp"].Rows.InsertAt(row, ddlzcorp.Items.Count);
            ddlzcorp.AutoCompleteSource = AutoCompleteSource.ListItems;
            // When the list holds only the extra entry, the selection is cleared so the "0" entry
            // is not preselected.
            if (ddlzcorp.Items.Count <= 1)
            {
                ddlzcorp.SelectedIndex = -1;
            }
        }
        //绑定数据列表
        private void BandData()
        {
            // Loads the header for code together with the car id, driver name and company name
            // looked up by subqueries. When no row matches, as for a new record, nothing on the
            // form changes and txtcode keeps the number from getcode.
            string sqlwhere = "select a.*,(select car_id from p_car where car_code=a.z_carcode) as car_id,(select driver_name from p_driver where driver_id=a.z_driver) as driver_name,(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp)as zcorp_name from p_zzys a where a.z_code='" + code + "'";
            DataTable pr = con.getDT(sqlwhere);

            if (pr.Rows.Count != 0)
            {
                // The number of a saved record cannot be edited, so txtcode still equals code when
                // the save paths run; the finance updates key on txtcode while the header update
                // keys on code, and both therefore hit the same record.
                txtcode.Enabled = false;
                txtcode.Text = pr.Rows[0]["z_code"].ToString();
                // Throws if the stored z_time cannot be read as a date.
                txttime.Value = Convert.ToDateTime(pr.Rows[0]["z_time"].ToString());
                txtcarcode.Text = pr.Rows[0]["z_carcode"].ToString();
                txtcarid.Text = pr.Rows[0]["car_id"].ToString();
                txtdriver.Text = pr.Rows[0]["driver_name"].ToString();
                txtdriverid.Text = pr.Rows[0]["z_driver"].ToString();
                txtzzfmoney.Text = pr.Rows[0]["z_zzfmoney"].ToString();
                txtmoney.Text = pr.Rows[0]["z_money"].ToString();
                txtxfmoney.Text = pr.Rows[0]["z_xfmoney"].ToString();
                txtqfmoney.Text = pr.Rows[0]["z_qfmoney"].ToString();
                txtremark.Text = pr.Rows[0]["z_remark"].ToString();
                txtshfmoney.Text = pr.Rows[0]["z_shfmoney"].ToString();
                txtshfxfmoney.Text = pr.Rows[0]["z_shfxfmoney"].ToString();
                txtshfqfmoney.Text = pr.Rows[0]["z_shfqfmoney"].ToString();
                txtremark.Text = pr.Rows[0]["z_remark"].ToString();
                boxcar.Visible = false;
                boxdriver.Visible = false;
                try
                {
                    // Selects the company by its id text; the catch clears the selection if the
                    // setter throws, and the save paths then refuse to save until a company is
                    // picked.
                    ddlzcorp.SelectedValue = pr.Rows[0]["z_zcorp"].ToString();
                }
                catch
                {
                    ddlzcorp.SelectedIndex = -1;
                }
                // z_jhsort "2" selects the 接货 option and anything else the 自送 option; the save
                // paths write the same encoding, "2" for rbjh and "1" for rbzs.
                if (pr.Rows[0]["z_jhsort"].ToString() == "2")
                {
                    rbjh.Checked = true;
                }
                else
                {
                    rbzs.Checked = true;
                }
                // Printing needs a stored number and the print permission; this overrides what
                // checkrole set for btn_print.
                if (pr.Rows[0]["z_code"].ToString() == "")
                {
                    btn_print.Enabled = false;
                }
                else
                {
                    btn_print.Enabled = Login.s_zzysexportprint == "1";
                }
                // Looks for any of the record's four finance rows (zzysxf, zzysqf, zzysshfxf,
                // zzysshfqf) with finance_state 2. If one exists, both save buttons are disabled,
                // so a record with such a finance row can be viewed and printed here but not
                // changed.
                string a = "select finance_code from p_finance where  finance_code='" + pr.Rows[0]["z_code"].ToString() + "' and (finance_sort='zzysxf'  or finance_sort='zzysqf' or finance_sort='zzysshfxf' or finance_sort='zzysshfqf') and finance_state=2";
                pr = con.getDT(a);
                if (pr.Rows.Count > 0)
                {
                    btn_save.Enabled = false;
                    btn_saveprint.Enabled = false;
                    return;
                }
            }
        }
        //绑定列
        private void BandItem()
        {
            string sqlwhe = "select * from p_column where co_sort='zzysitem' order by co_xh asc";
            con.getDT(sqlwhe);
            DataTable dv = con.getDT(sqlwhe);
            for (int i = 0; i < dv.Rows.Count; i++)//加载datagrid
            {
                // Each p_column row becomes a text column whose name and data property are
                // co_dataname and whose header is co_name; co_weight and co_yes are parsed with
                // int.Parse, which throws on non-numeric values.
                NORRORIO.API.DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dv.Rows[i]["co_dataname"].ToString(), dv.Rows[i]["co_name"].ToString(), dv.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dv.Rows[i]["co_weight"].ToString()), true, int.Parse(dv.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            // The weight header carries the unit from Login.Mainunit; this line throws if p_column
            // has no pro_weight column.
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
            // Loads the waybills linked through p_zzysitem.item_code, newest link first. The join
            // with p_chittyitem repeats a waybill once per item line, and the group by folds those
            // repeats back into one row; the three sums come back as text and are empty when the
            // sum is not above 0. Flag fields equal to 2 are shown as 是, others as 否, and
            // chitty_billsort 1 to 4 maps to a payment label.
            string strsql = "select a.*,b.*,(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck  from p_zzysitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1 and a.item_code='" + code + "' group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode order by a.item_id desc";
            DataTable dt2 = con.getDT(strsql);
            // The count is captured before the loop, so removing row 0 k times empties the grid
            // even though Rows.Count falls with every removal.
            for (int k = dv_grid.Rows.Count, kk = 0; kk < k; kk++)
            {
                dv_grid.Rows.RemoveAt(0);
            }
            //遍历循环数据
            if (dt2.Rows.Count > 0)
            {
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    // The grid was emptied above and users cannot add rows, so the row just added
                    // has index i and the cells can be addressed as Rows[i].
                    dv_grid.Rows.Add();
                    dv_grid.Rows[i].Cells["chitty_id"].Value = dt2.Rows[i]["chitty_id"];
                    dv_grid.Rows[i].Cells["chitty_code"].Value = dt2.Rows[i]["chitty_code"];
                    dv_grid.Rows[i].Cells["chitty_corporder"].Value = dt2.Rows[i]["chitty_corporder"];
                    dv_grid.Rows[i].Cells["chitty_time"].Value = dt2.Rows[i]["chitty_time"];
                    dv_grid.Rows[i].Cells["toarea_name"].Value = dt2.Rows[i]["toarea_name"];

                    dv_grid.Rows[i].Cells["tonetwork_name"].Value = dt2.Rows[i]["tonetwork_name"];

                    dv_grid.Rows[i].Cells["corp_name"].Value = dt2.Rows[i]["corp_name"];
                    dv_grid.Rows[i].Cells["chitty_company"].Value = dt2.Rows[i]["chitty_company"];
                    dv_grid.Rows[i].Cells["chitty_tel"].Value = dt2.Rows[i]["chitty_tel"];
                    dv_grid.Rows[i].Cells["chitty_mobile"].Value = dt2.Rows[i]["chitty_mobile"];
                    dv_grid.Rows[i].Cells["chitty_add"].Value = dt2.Rows[i]["chitty_add"];

                    dv_grid.Rows[i].Cells["corp_name2"].Value = dt2.Rows[i]["corp_name2"];
                    dv_grid.Rows[i].Cells["chitty_company2"].Value = dt2.Rows[i]["chitty_company2"];
                    dv_grid.Rows[i].Cells["chitty_tel2"].Value = dt2.Rows[i]["chitty_tel2"];
                    dv_grid.Rows[i].Cells["chitty_mobile2"].Value = dt2.Rows[i]["chitty_mobile2"];
                    dv_grid.Rows[i].Cells["chitty_add2"].Value = dt2.Rows[i]["chitty_add2"];

                    dv_grid.Rows[i].Cells["pro_name"].Value = dt2.Rows[i]["pro_name"];
                    dv_grid.Rows[i].Cells["pro_pack"].Value = dt2.Rows[i]["pro_pack"];

                    dv_grid.Rows[i].Cells["pro_amount"].Value = dt2.Rows[i]["pro_amount"];
                    dv_grid.Rows[i].Cells["pro_buck"].Value = dt2.Rows[i]["pro_buck"];
                    dv_grid.Rows[i].Cells["pro_weight"].Value = dt2.Rows[i]["pro_weight"];

                    dv_grid.Rows[i].Cells["jh_name"].Value = dt2.Rows[i]["jh_name"];
                    dv_grid.Rows[i].Cells["dhfh_name"].Value = dt2.Rows[i]["dhfh_name"];
                    dv_grid.Rows[i].Cells["jh_name"].Value = dt2.Rows[i]["jh_name"];
                    dv_grid.Rows[i].Cells["kp_name"].Value = dt2.Rows[i]["kp_name"];
                    dv_grid.Rows[i].Cells["shsm_name"].Value = dt2.Rows[i]["shsm_name"];
                    dv_grid.Rows[i].Cells["qhd_name"].Value = dt2.Rows[i]["qhd_name"];
                    dv_grid.Rows[i].Cells["chitty_tranmoney"].Value = dt2.Rows[i]["chitty_tranmoney"];
                    dv_grid.Rows[i].Cells["chitty_pickupmoney"].Value = dt2.Rows[i]["chitty_pickupmoney"];
                    dv_grid.Rows[i].Cells["chitty_delivermoney"].Value = dt2.Rows[i]["chitty_delivermoney"];
                    dv_grid.Rows[i].Cells["chitty_insure"].Value = dt2.Rows[i]["chitty_insure"];
                    dv_grid.Rows[i].Cells["chitty_insuremoney"].Value = dt2.Rows[i]["chitty_insuremoney"];
                    dv_grid.Rows[i].Cells["chitty_dsmoney"].Value = dt2.Rows[i]["chitty_dsmoney"];
                    dv_grid.Rows[i].Cells["chitty_dssxfmoney"].Value = dt2.Rows[i]["chitty_dssxfmoney"];
                    dv_grid.Rows[i].Cells["chitty_zxmoney"].Value = dt2.Rows[i]["chitty_zxmoney"];
                    dv_grid.Rows[i].Cells["chitty_othermoney"].Value = dt2.Rows[i]["chitty_othermoney"];
                    dv_grid.Rows[i].Cells["chitty_money"].Value = dt2.Rows[i]["chitty_money"];

                    dv_grid.Rows[i].Cells["billsort_name"].Value = dt2.Rows[i]["billsort_name"];
                    dv_grid.Rows[i].Cells["chitty_repaymoney"].Value = dt2.Rows[i]["chitty_repaymoney"];
                    dv_grid.Rows[i].Cells["chitty_pickmoney"].Value = dt2.Rows[i]["chitty_pickmoney"];
                    dv_grid.Rows[i].Cells["chitty_receiptmoney"].Value = dt2.Rows[i]["chitty_receiptmoney"];
                    dv_grid.Rows[i].Cells["chitty_monthmoney"].Value = dt2.Rows[i]["chitty_monthmoney"];
                    dv_grid.Rows[i].Cells["ycorp_name"].Value = dt2.Rows[i]["ycorp_name"];
                    dv_grid.Rows[i].Cells["chitty_ywmoney"].Value = dt2.Rows[i]["chitty_ywmoney"];
                    dv_grid.Rows[i].Cells["fb_name"].Value = dt2.Rows[i]["fb_name"];
                    dv_grid.Rows[i].Cells["tofnetwork_name"].Value = dt2.Rows[i]["tofnetwork_name"];
                    dv_grid.Rows[i].Cells["man_name"].Value = dt2.Rows[i]["man_name"];
                    dv_grid.Rows[i].Cells["chitty_oper"].Value = dt2.Rows[i]["chitty_oper"];

                    dv_grid.Rows[i].Cells["fromnetwork_name"].Value = dt2.Rows[i]["fromnetwork_name"];
                    dv_grid.Rows[i].Cells["chitty_remark"].Value = dt2.Rows[i]["chitty_remark"];
                }
            }
            // Recomputes the totals and derived amounts from the freshly loaded rows.
            getsum();
        }
        //合计
        private void getsum()
        {
            pickmoney = 0;
            dsmoney = 0;
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                // A cell counts as 0 unless its value is a non-empty string; a string that is not
                // a number makes decimal.Parse throw.
                string pickmoney1 = string.IsNullOrEmpty(dv_grid.Rows[i].Cells["chitty_pickmoney"].Value as string) == true ? "0" : dv_grid.Rows[i].Cells["chitty_pickmoney"].Value.ToString();
                string dsmoney1 = string.IsNullOrEmpty(dv_grid.Rows[i].Cells["chitty_dsmoney"].Value as string) == true ? "0" : dv_grid.Rows[i].Cells["chitty_dsmoney"].Value.ToString();
                pickmoney += decimal.Parse(pickmoney1);
                dsmoney += decimal.Parse(dsmoney1);
            }
            txtpickmoney.Text = pickmoney.ToString("N2");
            txtdsmoney.Text = dsmoney.ToString("N2");

            decimal.TryParse(string.IsNullOrEmpty(txtzzfmoney.Text.Trim()) == true ? "0" : txtzzfmoney.Text.Trim(), out zzfmoney);
            // Amount payable is the transfer fee minus both totals: fee 500, pickmoney 120 and
            // dsmoney 80 give 300.00. An empty or unreadable fee counts as 0, which makes the
            // payable amount negative whenever the totals are above 0.
            txtmoney.Text = (zzfmoney - (pickmoney + dsmoney)).ToString("N2");

            decimal moneys = 0;
            decimal.TryParse(string.IsNullOrEmpty(txtmoney.Text.Trim()) == true ? "0" : txtmoney.Text.Trim(), out moneys);
            decimal xfmoney = 0;
            decimal qfmoney = 0;
            decimal.TryParse(string.IsNullOrEmpty(txtxfmoney.Text.Trim()) == true ? "0" : txtxfmoney.Text.Trim(), out xfmoney);
            decimal.TryParse(string.IsNullOrEmpty(txtqfmoney.Text.Trim()) == true ? "0" : txtqfmoney.Text.Trim(), out qfmoney);
            // The owed part is whatever the paid-now amount leaves of the payable amount: with the
            // numbers above and 100 paid now it is 200.00, so the save check that payable equals
            // paid now plus owed holds.
            txtqfmoney.Text = (zzfmoney - (pickmoney + dsmoney) - xfmoney).ToString("N2");
        }
        //保存
        private void save()
        {
            string sql = "";
            // Only the exact empty string is rejected here; a number made only of spaces passes
            // and is trimmed to "" in the SQL.
            if (txtcode.Text == string.Empty)
            {
                MessageBox.Show("单号不能为空！");
                txtcode.Focus();
                return;
            }
            // Looks for another record with the same number; z_code!='" + code + "' excludes the
            // record being edited, so re-saving an existing record does not count as a duplicate.
            string Vali = "select z_code from p_zzys where z_code='" + SqlText(txtcode.Text.Trim()) + "' and z_code!=''  and z_code!='" + code + "'";
            DataTable dt = con.getDT(Vali);
            if (dt.Rows.Count > 0)
            {
                // With 自动 ticked, a duplicate is replaced silently by the next free number and the
                // save continues; with it cleared, the user must change the number.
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
            // "0" covers both an empty selection and the 新增... entry added by Bindzcorp.
            zcorp = ddlzcorp.SelectedValue == null ? "0" : ddlzcorp.SelectedValue.ToString();
            if (zcorp == "0")
            {
                MessageBox.Show("请选择中转商！");
                return;
            }
            // Car and driver are required only in 自送 mode. An id still at "0" means the typed text
            // was never matched to a listed car or driver, because the lookup handlers reset the
            // id whenever the text is edited by hand.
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
            // Grid rows can only come from getiteminfo or BandItem, so a non-empty grid means at
            // least one looked-up waybill.
            if (dv_grid.Rows.Count < 1)
            {
                MessageBox.Show("请选择运单!");
                return;
            }
            // Stored as z_jhsort: "2" for 接货 and "1" for 自送; BandData and the report query read
            // the same codes.
            string jh = "";
            if (rbjh.Checked)
            {
                jh = "2";
            }
            else
            {
                jh = "1";
            }
            string zzfmoney = "";
            string money = "";
            string xfmoney = "";
            string qfmoney = "";
            // Empty boxes count as "0" and thousands separators are removed, because getsum and
            // the N2 format write text such as 1,234.50, which becomes 1234.50 here.
            if (txtzzfmoney.Text.Trim() == "")
            {
                zzfmoney = "0";
            }
            else
            { zzfmoney = SqlText(txtzzfmoney.Text.Trim().Replace(",", "")); }
            if (txtmoney.Text.Trim() == "")
            {
                money = "0";
            }
            else
            { money = txtmoney.Text.Trim().Replace(",", ""); }
            if (txtxfmoney.Text.Trim() == "")
            {
                xfmoney = "0";
            }
            else
            { xfmoney = txtxfmoney.Text.Trim().Replace(",", ""); }
            if (txtqfmoney.Text.Trim() == "")
            {
                qfmoney = "0";
            }
            else
            { qfmoney = txtqfmoney.Text.Trim().Replace(",", ""); }
            decimal m1, dxf, dqf;
            // All three amounts must parse as decimals before anything is written.
            if (!decimal.TryParse(money, out m1) || !decimal.TryParse(xfmoney, out dxf) || !decimal.TryParse(qfmoney, out dqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            // Compares the N2 text of the payable amount with paid now plus owed, so the two must
            // agree to two decimals: 300 against 100 + 200 gives "300.00" on both sides and the
            // save continues, while 300 against 100 + 150 stops it.
            string m11 = m1.ToString("N2");
            decimal m2 = dxf + dqf;
            string m22 = m2.ToString("N2");
            int mm = string.Compare(m11, m22);
            if (mm.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }

            string shfmoney = "";
            string shfxfmoney = "";
            string shfqfmoney = "";
            if (txtshfmoney.Text.Trim() == "")
            {
                shfmoney = "0";
            }
            else
            { shfmoney = txtshfmoney.Text.Trim().Replace(",", ""); }
            if (txtshfxfmoney.Text.Trim() == "")
            {
                shfxfmoney = "0";
            }
            else
            { shfxfmoney = txtshfxfmoney.Text.Trim().Replace(",", ""); }
            if (txtshfqfmoney.Text.Trim() == "")
            {
                shfqfmoney = "0";
            }
            else
            { shfqfmoney = txtshfqfmoney.Text.Trim().Replace(",", ""); }
            decimal m3, dshfxf, dshfqf;
            // The same parse and balance rule for the delivery fee: shfmoney must equal shfxfmoney
            // plus shfqfmoney to two decimals.
            if (!decimal.TryParse(shfmoney, out m3) || !decimal.TryParse(shfxfmoney, out dshfxf) || !decimal.TryParse(shfqfmoney, out dshfqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            string m33 = m3.ToString("N2");
            decimal m4 = dshfxf + dshfqf;
            string m44 = m4.ToString("N2");
            int mm2 = string.Compare(m33, m44);
            if (mm2.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            // Date-only text written into chitty_zzystime for each linked waybill.
            DateTime dateTime = DateTime.Now;
            string opertime = dateTime.ToString("yyyy-MM-dd");

            // A connection separate from con's queries is opened so that every statement below
            // shares one transaction; any statement that throws rolls all of them back and the
            // exception is rethrown to the caller.
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand objCmd = new OleDbCommand();
            objCmd.Connection = objConn;
            objConn.Open();
            objCmd.Transaction = objConn.BeginTransaction();
            try
            {
            // The buffers are class fields and the new-record branch appends to them with +=, so
            // they are cleared on every attempt; without this, statements left from an earlier
            // attempt that threw would run again.
            sql1 = sql2 = sql3 = sql4 = sql5 = sql6 = sql7 = sql8 = sql9 = sql10 = sql11 = sql12 = sql13 = "";
            // New record: for each grid row, link the waybill to the number (sql1), mark the
            // waybill with this number, state '2' and today's date (sql4) and add a tracking entry
            // (sql13); then four finance rows and finally the header row (sql10).
            if (code == "")//保存
            {
                for (int j = 0; j < dv_grid.Rows.Count; j++)
                {
                    // Column 0 is the hidden chitty_id column added in the designer before
                    // BandItem's columns; rows whose id text is empty are skipped, and a null
                    // value would throw on ToString.
                    if (dv_grid[0, j].Value.ToString() != "")
                    {
                        // A row without a waybill code is written with code "0".
                        string tiyunid = dv_grid.Rows[j].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[j].Cells["chitty_code"].Value.ToString();
                        this.sql1 += "insert into p_zzysitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + tiyunid + "')|";
                        this.sql4 += "update p_chitty set chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "',chitty_zzysstate='2',chitty_zzystime='" + opertime + "' where chitty_code='" + tiyunid + "'|";
                        // One tracking row per waybill of sort 'zzys', stamped with the current
                        // time rather than the record date, the user's network and the user name.
                        this.sql13 += "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + tiyunid + "','zzys','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','正在中转','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";
                    }
                }
                sql5 = "";
                // Paid-now (zzysxf) and owed (zzysqf) finance rows for the transfer company, both
                // dated with the record date and given finance_anction '2'; BandData later looks
                // these up by number and sort to decide whether editing is locked.
                this.sql6 = "insert into p_finance(finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + zcorp + "','zzysxf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + xfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                this.sql7 = "insert into p_finance(finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + zcorp + "','zzysqf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + qfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";

                // Delivery-fee finance rows split the same way (zzysshfxf and zzysshfqf), tied to
                // the car code and driver id instead of the company.
                this.sql8 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','zzysshfxf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + shfxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                this.sql9 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','zzysshfqf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + shfqfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";

                // The header row stores every amount as the cleaned text from above and z_anction
                // '1'; car and driver are written even in 接货 mode, where they may be empty or
                // unresolved.
                this.sql10 = "insert into p_zzys(z_code,z_time,z_zcorp,z_jhsort,z_carcode,z_driver,z_zzfmoney,z_money,z_xfmoney,z_qfmoney,z_shfmoney,z_shfxfmoney,z_shfqfmoney,z_anction,z_network,z_remark,z_oper)  values('" + SqlText(txtcode.Text.Trim()) + "','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + zcorp + "','" + jh + "','" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','" + zzfmoney + "','" + money + "','" + xfmoney + "','" + qfmoney + "','" + shfmoney + "','" + shfxfmoney + "','" + shfqfmoney + "','1','" + Login.Mainnetwork + "','" + SqlText(txtremark.Text.Trim()) + "','" + Login.MainUname + "')|";
                sql11 = "";
            }
            else//修改
            {
                // Existing record: first release every waybill currently linked to code (number
                // cleared, state '1', time emptied), then delete all its links, then link and mark
                // the rows now in the grid. Releasing before relinking means a waybill removed
                // from the grid ends up released while the ones still present end up marked again.
                this.sql1 = "update p_chitty set chitty_zzyscode=NULL,chitty_zzysstate='1',chitty_zzystime='' where chitty_code IN (select item_chitty from p_zzysitem where item_code='" + code + "')|";
                this.sql3 = "delete p_zzysitem from p_zzysitem   where item_code='" + code + "'|";
                for (int j = 0; j < dv_grid.Rows.Count; j++)
                {
                    if (dv_grid[0, j].Value.ToString() != "")
                    {
                        string tiyunid = dv_grid.Rows[j].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[j].Cells["chitty_code"].Value.ToString();
                        this.sql6 += "insert into p_zzysitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + tiyunid + "')|";
                        this.sql7 += "update p_chitty set chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "',chitty_zzysstate='2',chitty_zzystime='" + opertime + "' where chitty_code='" + tiyunid + "'|";
                        // Existing tracking rows of sort 'zzys' are updated in place; a waybill
                        // added during editing has no such row, so this statement changes nothing
                        // for it.
                        this.sql13 += "update p_ordertrance set ot_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',ot_content='正在中转',ot_network='" + Login.Mainnetwork + "',ot_oper='" + Login.MainUname + "' where ot_chitty='" + tiyunid + "' and ot_sort='zzys'|";
                    }
                }
                // The header update keys on code, the number the form was opened with.
                this.sql8 = "update p_zzys set z_time='" + txttime.Value.ToString("yyyy-MM-dd") + "',z_jhsort='" + jh + "',z_network='" + Login.Mainnetwork + "',z_zcorp='" + zcorp + "',z_zzfmoney='" + zzfmoney + "',z_money='" + money + "',z_xfmoney='" + xfmoney + "',z_qfmoney='" + qfmoney + "',z_shfmoney='" + shfmoney + "',z_shfxfmoney='" + shfxfmoney + "',z_shfqfmoney='" + shfqfmoney + "',z_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',z_driver='" + txtdriverid.Text.Trim() + "',z_remark='" + SqlText(txtremark.Text.Trim()) + "',z_oper='" + Login.MainUname + "' where z_code='" + code + "'|";
                // The four finance rows are updated in place by number and sort, so their count
                // stays at four.
                this.sql9 = "update p_finance set finance_zcorp='" + zcorp + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + xfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysxf'|";
                this.sql10 = "update p_finance set finance_zcorp='" + zcorp + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + qfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysqf'|";
                this.sql11 = "update p_finance set finance_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + shfxfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysshfxf'|";
                this.sql12 = "update p_finance set finance_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + shfqfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysshfqf'|";
            }
            // Execution order is fixed by this concatenation: in the edit branch the release
            // (sql1) and link delete (sql3) run before the new links (sql6) and marks (sql7); in
            // the new branch sql3, sql5, sql11 and sql12 stay empty.
            sql = sql1 + sql2 + sql3 + sql4 + sql13 + sql5 + sql6 + sql7 + sql8 + sql9 + sql10 + sql11 + sql12;
            // Every statement ends with '|', so the split leaves an empty last piece, which the
            // length check skips.
            string[] line = sql.Split('|');
            foreach (string str in line)
            {
                objCmd.CommandText = str;
                if (str.Length > 1)
                {
                    objCmd.ExecuteNonQuery();
                }
            }
            objCmd.Transaction.Commit();
            }
            catch
            {
                // Rolls back every statement of this attempt and rethrows, so the success message,
                // refresh and close are skipped and the form stays open.
                objCmd.Transaction.Rollback();
                throw;
            }
            finally
            {
                objConn.Close();
            }
            // Closing raises FormClosing, which calls OnRefreshData again, so subscribers are
            // notified twice after a save.
            MessageBox.Show("操作成功!");
            OnRefreshData();
            this.Close();
        }
        //保存
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The plain save button shares all of its logic with save; btn_saveprint_Click repeats
            // the same validation and SQL inline, so a change to one must be copied to the other.
            save();
        }
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            startPosition = Cursor.Position;
        }
        //按键
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int iDotCount = 0;
                int iDotCount1 = 0;
                bool bHasDot = false;
                for (int i = 0; i < txtzzfmoney.Text.Length; i++)
                {
                    if (txtzzfmoney.Text[i] == '.')
                    {
                        iDotCount++;
                        bHasDot = true;
                    }
                    if (bHasDot && Char.IsNumber(txtzzfmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        iDotCount1++;
                    }
                    if (iDotCount >= 1 && e.KeyChar == '.' && txtzzfmoney.SelectedText.IndexOf('.') == -1)
                        e.Handled = true;
                    if (!bHasDot && e.KeyChar == '.' && (txtzzfmoney.Text.Length - txtzzfmoney.SelectionStart - txtzzfmoney.SelectedText.Length) > 2)
                        e.Handled = true;
                    if (iDotCount1 == 2 && txtzzfmoney.SelectionStart > txtzzfmoney.Text.IndexOf('.') && txtzzfmoney.SelectedText.Length == 0 && e.KeyChar != '.')
                    {
                        if (e.KeyChar != (char)8)
                        { e.Handled = true; }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        //打印
        private void print(int anction)
        {
            // Header query for the "main" table; the column aliases are the field names the report
            // template uses, so renaming an alias breaks the template binding.
            strsql = "select a.z_code as '单号',a.z_time as '时间',(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp) as '中转单位',(case a.z_jhsort when '2' then '接货' when '1' then '自送' else '' end ) as '交接方式',a.z_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.z_driver)as '驾驶员',a.z_money as '中转费', a.z_xfmoney as '现付',a.z_qfmoney as '欠付',a.z_shfmoney as '接送费', a.z_shfxfmoney as '接送费现付',a.z_shfqfmoney as '接送费欠付',a.z_remark as '备注',a.z_oper as '操作员' from p_zzys a   where a.z_code='" + SqlText(txtcode.Text.Trim()) + "'";
            ds1 = con.getDS2(strsql.ToString(), "main");
            // Waybill query for the "item" table, selecting waybills whose chitty_zzyscode is this
            // number, the mark that the save paths set. It uses the same join, group by and sums
            // as BandItem, with report-facing aliases and a √ mark for flags equal to '2'.
            strsql = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select network_name from p_network where network_id=a.chitty_tofnetwork)as '分拨中心',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(select top 1 item_name = dbo.f_str(a.chitty_code)) as '品名',(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '体积', (case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注'  from  p_chitty a  left join p_chittyitem b on a.chitty_code=b.item_chitty  where a.chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode";
            ds2 = con.getDS2(strsql.ToString(), "item");
            // Every row of p_company goes into the "comp" table for the report's heading fields.
            strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
            ds3 = con.getDS2(strsql.ToString(), "comp");

            // The template is the file Reporting\zzys\标准样式.frx under the application's startup
            // folder; Load throws if it is missing.
            string filepath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Reporting", "zzys", "标准样式.frx");

            if (anction == 1)
            {
                FastReport.Report report = new FastReport.Report();
                report.Load(filepath);
                report.RegisterData(ds1);
                report.RegisterData(ds2);
                report.RegisterData(ds3);
                // With the print dialog turned off, Print sends the report without asking for a
                // printer or copies.
                report.PrintSettings.ShowDialog = false;
                report.Print();
            }
            else
            {
                // Preview path, shown modally; no call shown in this form passes a value other
                // than 1.
                Reporting.RepviewFrm repviewFrm = new Reporting.RepviewFrm("zzys", filepath, ds1, ds2, ds3);
                repviewFrm.ShowDialog();
            }

        }

        private void btn_print_Click(object sender, EventArgs e)//打印
        {
            // Stops before building any report when no printer is installed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            print(1);
        }
        /// <summary>
        /// Opens the waybill picker without blocking this form; it is given "zzysfrm" and this form
        /// as MainForm.
        /// </summary>
        private void btn_selectitem_Click(object sender, EventArgs e)//选择运单
        {
            SelectOrderFrm selecttiyunForm = new SelectOrderFrm("zzysfrm", "", "");
            // getiteminfo and dv_grid are public, so a form holding this one as MainForm can add
            // waybills to its grid.
            selecttiyunForm.MainForm = this;
            selecttiyunForm.Show();
        }
        /// <summary>
        /// 根据编号单个获取货物信息
        /// </summary>
        /// <param name="code"></param>
        public void getiteminfo(string code)
        {
            if (code.ToString() == "")
            {
                return;
            }

            // Duplicate check against the chitty_code cells, so the same waybill cannot be listed
            // twice, whether it came from a scan, a paste or the picker.
            for (int index = 0; index < dv_grid.Rows.Count; index++)//判断是否已存在
            {
                string check = dv_grid.Rows[index].Cells["chitty_code"].Value == null ? "" : dv_grid.Rows[index].Cells["chitty_code"].Value.ToString();
                if (check == code)
                {
                    return;
                }
            }

            // Same derived columns as the query in BandItem, but read straight from p_chitty by
            // code, without going through p_zzysitem; the group by folds the p_chittyitem join
            // back to one row per waybill.
            strsql = string.Format("select a.*,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty   where  1=1 and a.chitty_code='" + SqlText(code) + "' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc");
            dt1 = con.getDT(strsql);
            // Only a waybill that exists gets a row; the scanner box is cleared only in this case,
            // so an unmatched code stays visible.
            if (dt1.Rows.Count > 0)
            {
                dv_grid.Rows.Add();
                // Users cannot add rows, so after Rows.Add the new row is the last one, at index
                // k-1.
                int k = dv_grid.RowCount;
                // Every result row writes into the same new grid row; if the query returned
                // several, the last one would win.
                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    dv_grid.Rows[k - 1].Cells["chitty_id"].Value = dt1.Rows[j]["chitty_id"];
                    dv_grid.Rows[k - 1].Cells["chitty_code"].Value = dt1.Rows[j]["chitty_code"];
                    dv_grid.Rows[k - 1].Cells["chitty_corporder"].Value = dt1.Rows[j]["chitty_corporder"];
                    dv_grid.Rows[k - 1].Cells["chitty_time"].Value = dt1.Rows[j]["chitty_time"];
                    dv_grid.Rows[k - 1].Cells["toarea_name"].Value = dt1.Rows[j]["toarea_name"];

                    dv_grid.Rows[k - 1].Cells["tonetwork_name"].Value = dt1.Rows[j]["tonetwork_name"];

                    dv_grid.Rows[k - 1].Cells["corp_name"].Value = dt1.Rows[j]["corp_name"];
                    dv_grid.Rows[k - 1].Cells["chitty_company"].Value = dt1.Rows[j]["chitty_company"];
                    dv_grid.Rows[k - 1].Cells["chitty_tel"].Value = dt1.Rows[j]["chitty_tel"];
                    dv_grid.Rows[k - 1].Cells["chitty_mobile"].Value = dt1.Rows[j]["chitty_mobile"];
                    dv_grid.Rows[k - 1].Cells["chitty_add"].Value = dt1.Rows[j]["chitty_add"];

                    dv_grid.Rows[k - 1].Cells["corp_name2"].Value = dt1.Rows[j]["corp_name2"];
                    dv_grid.Rows[k - 1].Cells["chitty_company2"].Value = dt1.Rows[j]["chitty_company2"];
                    dv_grid.Rows[k - 1].Cells["chitty_tel2"].Value = dt1.Rows[j]["chitty_tel2"];
                    dv_grid.Rows[k - 1].Cells["chitty_mobile2"].Value = dt1.Rows[j]["chitty_mobile2"];
                    dv_grid.Rows[k - 1].Cells["chitty_add2"].Value = dt1.Rows[j]["chitty_add2"];

                    dv_grid.Rows[k - 1].Cells["pro_name"].Value = dt1.Rows[j]["pro_name"];
                    dv_grid.Rows[k - 1].Cells["pro_pack"].Value = dt1.Rows[j]["pro_pack"];

                    dv_grid.Rows[k - 1].Cells["pro_amount"].Value = dt1.Rows[j]["pro_amount"];
                    dv_grid.Rows[k - 1].Cells["pro_buck"].Value = dt1.Rows[j]["pro_buck"];
                    dv_grid.Rows[k - 1].Cells["pro_weight"].Value = dt1.Rows[j]["pro_weight"];

                    dv_grid.Rows[k - 1].Cells["jh_name"].Value = dt1.Rows[j]["jh_name"];
                    dv_grid.Rows[k - 1].Cells["dhfh_name"].Value = dt1.Rows[j]["dhfh_name"];
                    dv_grid.Rows[k - 1].Cells["jh_name"].Value = dt1.Rows[j]["jh_name"];
                    dv_grid.Rows[k - 1].Cells["kp_name"].Value = dt1.Rows[j]["kp_name"];
                    dv_grid.Rows[k - 1].Cells["shsm_name"].Value = dt1.Rows[j]["shsm_name"];
                    dv_grid.Rows[k - 1].Cells["qhd_name"].Value = dt1.Rows[j]["qhd_name"];
                    dv_grid.Rows[k - 1].Cells["chitty_tranmoney"].Value = dt1.Rows[j]["chitty_tranmoney"];
                    dv_grid.Rows[k - 1].Cells["chitty_pickupmoney"].Value = dt1.Rows[j]["chitty_pickupmoney"];
                    dv_grid.Rows[k - 1].Cells["chitty_delivermoney"].Value = dt1.Rows[j]["chitty_delivermoney"];
                    dv_grid.Rows[k - 1].Cells["chitty_insure"].Value = dt1.Rows[j]["chitty_insure"];
                    dv_grid.Rows[k - 1].Cells["chitty_insuremoney"].Value = dt1.Rows[j]["chitty_insuremoney"];
                    dv_grid.Rows[k - 1].Cells["chitty_dsmoney"].Value = dt1.Rows[j]["chitty_dsmoney"];
                    dv_grid.Rows[k - 1].Cells["chitty_dssxfmoney"].Value = dt1.Rows[j]["chitty_dssxfmoney"];
                    dv_grid.Rows[k - 1].Cells["chitty_zxmoney"].Value = dt1.Rows[j]["chitty_zxmoney"];
                    dv_grid.Rows[k - 1].Cells["chitty_othermoney"].Value = dt1.Rows[j]["chitty_othermoney"];
                    dv_grid.Rows[k - 1].Cells["chitty_money"].Value = dt1.Rows[j]["chitty_money"];

                    dv_grid.Rows[k - 1].Cells["billsort_name"].Value = dt1.Rows[j]["billsort_name"];
                    dv_grid.Rows[k - 1].Cells["chitty_repaymoney"].Value = dt1.Rows[j]["chitty_repaymoney"];
                    dv_grid.Rows[k - 1].Cells["chitty_pickmoney"].Value = dt1.Rows[j]["chitty_pickmoney"];
                    dv_grid.Rows[k - 1].Cells["chitty_receiptmoney"].Value = dt1.Rows[j]["chitty_receiptmoney"];
                    dv_grid.Rows[k - 1].Cells["chitty_monthmoney"].Value = dt1.Rows[j]["chitty_monthmoney"];
                    dv_grid.Rows[k - 1].Cells["ycorp_name"].Value = dt1.Rows[j]["ycorp_name"];
                    dv_grid.Rows[k - 1].Cells["chitty_ywmoney"].Value = dt1.Rows[j]["chitty_ywmoney"];

                    dv_grid.Rows[k - 1].Cells["fb_name"].Value = dt1.Rows[j]["fb_name"];
                    dv_grid.Rows[k - 1].Cells["tofnetwork_name"].Value = dt1.Rows[j]["tofnetwork_name"];
                    dv_grid.Rows[k - 1].Cells["man_name"].Value = dt1.Rows[j]["man_name"];
                    dv_grid.Rows[k - 1].Cells["chitty_oper"].Value = dt1.Rows[j]["chitty_oper"];

                    dv_grid.Rows[k - 1].Cells["fromnetwork_name"].Value = dt1.Rows[j]["fromnetwork_name"];
                    dv_grid.Rows[k - 1].Cells["tofnetwork_name"].Value = dt1.Rows[j]["tofnetwork_name"];
                    dv_grid.Rows[k - 1].Cells["chitty_remark"].Value = dt1.Rows[j]["chitty_remark"];
                }
                // Clears the scanner box and puts focus back on it so the next scan starts from
                // empty text.
                txtitemcode.Text = "";
                txtitemcode.Focus();
            }
            // Refreshes the totals and derived amounts after the grid has changed.
            getsum();
        }
        /// <summary>
        /// Entering the box refreshes the drop-down list with a null sender, which keeps a car id
        /// that was already chosen.
        /// </summary>
        private void txtcarcode_Enter(object sender, EventArgs e)//车牌
        {
            txtcarcode_TextChanged(null, null);
        }
        private void txtcarcode_TextChanged(object sender, EventArgs e)//车牌
        {
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            string sfvalue = txtcarcode.Text.Trim();
            this.strsql = "select car_id,car_code from p_car where car_state='2' and car_code like '%" + SqlText(sfvalue) + "%'";
            this.dt = con.getDT(this.strsql);
            bool matched = false;
            for (int i = 0; i < this.dt.Rows.Count; i++)
            {
                boxcar.Items.Add(new NORRORIO.API.ListItem(this.dt.Rows[i]["car_id"].ToString() + "#@" + this.dt.Rows[i]["car_code"].ToString(), this.dt.Rows[i]["car_code"].ToString()));
                // The text still matches the chosen car when some listed row has both the id in
                // txtcarid and the exact trimmed code typed.
                if (this.dt.Rows[i]["car_id"].ToString() == txtcarid.Text && this.dt.Rows[i]["car_code"].ToString().Trim() == sfvalue)
                {
                    matched = true;
                }
            }
            boxcar.Items.Add(new NORRORIO.API.ListItem("0#@0", "新增..."));
            // A real edit (non-null sender) that no longer matches resets the id to "0", so save
            // rejects hand-typed text that was never picked from the list.
            if (!matched && sender != null)
            {
                txtcarid.Text = "0";
            }
            // No match at all resets the id whatever the sender. The list then holds only 新增...
            // and keeps its previous height.
            if (this.dt.Rows.Count == 0)
            {
                txtcarid.Text = "0";
            }
            else
            {
                // The list grows 22 pixels per car plus 22 for 新增...: two cars give 66. From four
                // cars on it stays at 67 and the list box scrolls.
                if (this.dt.Rows.Count < 4)
                {
                    boxcar.Height = 22 * this.dt.Rows.Count + 22;
                }
                else
                {
                    boxcar.Height = 67;
                }
            }
            // The list is shown even when only the 新增... entry is in it.
            boxcar.Visible = true;
        }
        private void kryptonDropButton1_DropDown(object sender, ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs e)//车牌
        {
            txtcarcode_TextChanged(null, null);
        }
        /// <summary>
        /// Hides the suggestions once the car box loses focus.
        /// </summary>
        private void txtcarcode_Leave(object sender, EventArgs e)//车牌
        {
            boxcar.Visible = false;
        }
        private void txtdriver_TextChanged(object sender, EventArgs e)//驾驶员
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            string sfvalue = txtdriver.Text.Trim();
            this.strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2' and driver_name like '%" + SqlText(sfvalue) + "%'";
            this.dt = con.getDT(this.strsql);
            bool matched = false;
            for (int i = 0; i < this.dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new NORRORIO.API.ListItem(this.dt.Rows[i]["driver_id"].ToString() + "#@" + this.dt.Rows[i]["driver_name"].ToString() + "#@" + this.dt.Rows[i]["driver_mobile"].ToString(), this.dt.Rows[i]["driver_name"].ToString()));
                // A driver still counts as chosen when a listed row has the id in txtdriverid and
                // exactly the trimmed name typed; boxdriver_SelectedValueChanged relies on this
                // because it sets the id before the name.
                if (this.dt.Rows[i]["driver_id"].ToString() == txtdriverid.Text && this.dt.Rows[i]["driver_name"].ToString().Trim() == sfvalue)
                {
                    matched = true;
                }
            }
            boxdriver.Items.Add(new NORRORIO.API.ListItem("0#@0#@0", "新增..."));
            // A hand edit that breaks the match resets the driver id to "0", which save reports as
            // a driver not found.
            if (!matched && sender != null)
            {
                txtdriverid.Text = "0";
            }
            if (this.dt.Rows.Count == 0)
            {
                txtdriverid.Text = "0";
            }
            else
            {
                if (this.dt.Rows.Count < 4)
                {
                    boxdriver.Height = 22 * this.dt.Rows.Count + 22;
                }
                else
                {
                    boxdriver.Height = 67;
                }
            }
            boxdriver.Visible = true;
        }
        /// <summary>
        /// Refreshes the list on entry with a null sender so an already chosen driver id survives.
        /// </summary>
        private void txtdriver_Enter(object sender, EventArgs e)//驾驶员
        {
            txtdriver_TextChanged(null, null);
        }
        /// <summary>
        /// Hides the driver suggestions once the driver box loses focus.
        /// </summary>
        private void txtdriver_Leave(object sender, EventArgs e)//驾驶员
        {
            boxdriver.Visible = false;
        }
        /// <summary>
        /// 选择车牌
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void boxcar_SelectedValueChanged(object sender, EventArgs e)//车牌
        {
            string a = ((NORRORIO.API.ListItem)boxcar.SelectedItem).Value.ToString();
            string[] arr = System.Text.RegularExpressions.Regex.Split(a, "#@");
            // The 新增... entry holds "0" in the code slot; every real entry holds a car code there.
            if (arr[1].Trim().ToString() != "0")
            {
                txtcarcode.Text = arr[1].Trim().ToString();
                txtcarid.Text = arr[0].Trim().ToString();
                boxcar.Visible = false;
            }
            else
            {
                // Creating a car needs Login.s_car "1"; without it the list stays open and nothing
                // changes.
                if (Login.s_car != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                boxcar.Visible = false;
                // Opens the car form without blocking this one, passing "zzysfrm" and this form as
                // MainForm; txtcarcode and txtcarid are public, so that form can reach them.
                CarFrm frm = new CarFrm(0, 2, "zzysfrm");
                frm.MainForm = this;
                frm.Show();
            }
        }
        /// <summary>
        /// 选择驾驶员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void boxdriver_SelectedValueChanged(object sender, EventArgs e)//驾驶员
        {
            string a = ((NORRORIO.API.ListItem)boxdriver.SelectedItem).Value.ToString();
            string[] arr = System.Text.RegularExpressions.Regex.Split(a, "#@");
            if (arr[0].Trim().ToString() != "0")
            {
                // Slot 0 is the driver id and slot 1 the name; the mobile number in slot 2 is not
                // used here.
                txtdriverid.Text = arr[0].Trim().ToString();
                txtdriver.Text = arr[1].Trim().ToString();
            }
            else
            {
                if (Login.s_driver != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                boxdriver.Visible = false;
                DriverFrm frm = new DriverFrm(0, 2, "zzysfrm");
                frm.MainForm = this;
                frm.Show();
            }
            // Reached on both paths except the permission refusal, which returns early and leaves
            // the list showing.
            boxdriver.Visible = false;
        }
        /// <summary>
        /// Lists every car in state '2' without filtering on the typed text and shows the list;
        /// unlike the text handler it leaves txtcarid alone unless no car exists at all.
        /// </summary>
        private void btn_viewcar_Click(object sender, EventArgs e)//车牌
        {
            if (boxcar.Items.Count > 0) { boxcar.Items.Clear(); }
            this.strsql = "select car_id,car_code from p_car where car_state='2'";
            this.dt = con.getDT(this.strsql);
            for (int i = 0; i < this.dt.Rows.Count; i++)
            {
                boxcar.Items.Add(new NORRORIO.API.ListItem(this.dt.Rows[i]["car_id"].ToString() + "#@" + this.dt.Rows[i]["car_code"].ToString(), this.dt.Rows[i]["car_code"].ToString()));
            }
            boxcar.Items.Add(new NORRORIO.API.ListItem("0#@0", "新增..."));
            // With no cars the id is reset and the list still opens, holding only 新增....
            if (this.dt.Rows.Count == 0)
            {
                this.txtcarid.Text = "0";
            }
            else
            {
                if (this.dt.Rows.Count < 4)
                {
                    this.boxcar.Height = 22 * this.dt.Rows.Count + 22;
                }
                else
                {
                    this.boxcar.Height = 67;
                }
            }
            this.boxcar.Visible = true;
        }
        /// <summary>
        /// Lists every driver in state '2'. With no drivers it resets the id and returns before
        /// showing the list, so the 新增... entry cannot be reached from this button in that case.
        /// </summary>
        private void btn_viewdriver_Click(object sender, EventArgs e)//驾驶员
        {
            if (boxdriver.Items.Count > 0) { boxdriver.Items.Clear(); }
            this.strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2'";
            this.dt = con.getDT(this.strsql);
            for (int i = 0; i < this.dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new NORRORIO.API.ListItem(this.dt.Rows[i]["driver_id"].ToString() + "#@" + this.dt.Rows[i]["driver_name"].ToString() + "#@" + this.dt.Rows[i]["driver_mobile"].ToString(), this.dt.Rows[i]["driver_name"].ToString()));
            }
            boxdriver.Items.Add(new NORRORIO.API.ListItem("0#@0#@0", "新增..."));
            if (this.dt.Rows.Count == 0)
            {
                this.txtdriverid.Text = "0";
                return;
            }
            else
            {
                if (this.dt.Rows.Count < 4)
                {
                    this.boxdriver.Height = 22 * this.dt.Rows.Count + 22;
                }
                else
                {
                    this.boxdriver.Height = 67;
                }
            }
            this.boxdriver.Visible = true;
        }
        /// <summary>
        /// Acts only when the drop-down closes on the 新增... entry (value "0"); a real company needs
        /// nothing here, because the save paths read SelectedValue directly.
        /// </summary>
        private void ddlzcorp_DropDownClosed(object sender, EventArgs e)
        {
            if (ddlzcorp.SelectedIndex < 0)
            {
                return;
            }
            else if (ddlzcorp.SelectedValue.ToString() == "0")
            {
                // Creating a transfer company needs Login.s_zcorp "1"; without it the 新增... entry
                // stays selected and the save paths reject it as no company.
                if (Login.s_zcorp != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                try
                {
                    // Opens ZcorpFrm modally; any exception thrown while it runs is reduced to a
                    // generic error message.
                    ZcorpFrm frm = new ZcorpFrm(0);
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        Bindzcorp();
                        // After rebinding, the entry just above 新增... is selected, which is the
                        // last row returned by select * from p_zcorp. On Cancel nothing is rebound
                        // and 新增... stays selected.
                        ddlzcorp.SelectedIndex = ddlzcorp.Items.Count - 2;
                    }
                }
                catch
                {
                    MessageBox.Show("操作出现错误!");
                }
            }
        }
        #region 按键
        /// <summary>
        /// Key filter for a money box, repeated for each amount box: it lets through digits, '.'
        /// and backspace (char 8) and blocks everything else, including '-', so no negative amount
        /// can be typed here. Inside that set it blocks a second '.', a '.' that would leave more
        /// than two decimals, and a third digit after the '.'.
        /// </summary>
        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '.' appears twice in this test; the second check changes nothing.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int iDotCount = 0;
                int iDotCount1 = 0;
                bool bHasDot = false;
                // The checks sit inside a loop over the current text, so with an empty box none of
                // them runs and any allowed key, '.' included, is accepted.
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (txtxfmoney.Text[i] == '.')
                    {
                        iDotCount++;
                        bHasDot = true;
                    }
                    // Counts the digits already behind the '.', but only while the key pressed is
                    // a digit; for backspace or '.' the count stays 0.
                    if (bHasDot && Char.IsNumber(txtxfmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        iDotCount1++;
                    }
                    // A second '.' is refused unless the current selection contains the existing
                    // one, since typing then replaces it.
                    if (iDotCount >= 1 && e.KeyChar == '.' && txtxfmoney.SelectedText.IndexOf('.') == -1)
                        e.Handled = true;
                    // While no '.' has been seen, a '.' is refused when more than two characters
                    // would remain to its right: in 12345 with the caret after the first digit, 5
                    // - 1 - 0 = 4 > 2, so it is refused; after the third digit 2 remain and 123.45
                    // is allowed.
                    if (!bHasDot && e.KeyChar == '.' && (txtxfmoney.Text.Length - txtxfmoney.SelectionStart - txtxfmoney.SelectedText.Length) > 2)
                        e.Handled = true;
                    // With two decimals present and the caret behind the '.', with nothing
                    // selected, a further digit is refused; backspace is still let through.
                    if (iDotCount1 == 2 && txtxfmoney.SelectionStart > txtxfmoney.Text.IndexOf('.') && txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.')
                    {
                        if (e.KeyChar != (char)8)
                        { e.Handled = true; }
                    }
                }
            }
            else
            {
                // Any key outside digits, '.' and backspace is swallowed, including Ctrl shortcuts
                // that arrive as control characters, while paste through the context menu does not
                // pass through here.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as txtxfmoney_KeyPress, applied to the owed amount box, which getsum also
        /// overwrites.
        /// </summary>
        private void txtqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int iDotCount = 0;
                int iDotCount1 = 0;
                bool bHasDot = false;
                for (int i = 0; i < txtqfmoney.Text.Length; i++)
                {
                    if (txtqfmoney.Text[i] == '.')
                    {
                        iDotCount++;
                        bHasDot = true;
                    }
                    if (bHasDot && Char.IsNumber(txtqfmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        iDotCount1++;
                    }
                    if (iDotCount >= 1 && e.KeyChar == '.' && txtqfmoney.SelectedText.IndexOf('.') == -1)
                        e.Handled = true;
                    if (!bHasDot && e.KeyChar == '.' && (txtqfmoney.Text.Length - txtqfmoney.SelectionStart - txtqfmoney.SelectedText.Length) > 2)
                        e.Handled = true;
                    if (iDotCount1 == 2 && txtqfmoney.SelectionStart > txtqfmoney.Text.IndexOf('.') && txtqfmoney.SelectedText.Length == 0 && e.KeyChar != '.')
                    {
                        if (e.KeyChar != (char)8)
                        { e.Handled = true; }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as txtxfmoney_KeyPress for the delivery-fee total; changing it does not
        /// recompute the owed part until the paid-now delivery box loses focus.
        /// </summary>
        private void txtshfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int iDotCount = 0;
                int iDotCount1 = 0;
                bool bHasDot = false;
                for (int i = 0; i < txtshfmoney.Text.Length; i++)
                {
                    if (txtshfmoney.Text[i] == '.')
                    {
                        iDotCount++;
                        bHasDot = true;
                    }
                    if (bHasDot && Char.IsNumber(txtshfmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        iDotCount1++;
                    }
                    if (iDotCount >= 1 && e.KeyChar == '.' && txtshfmoney.SelectedText.IndexOf('.') == -1)
                        e.Handled = true;
                    if (!bHasDot && e.KeyChar == '.' && (txtshfmoney.Text.Length - txtshfmoney.SelectionStart - txtshfmoney.SelectedText.Length) > 2)
                        e.Handled = true;
                    if (iDotCount1 == 2 && txtshfmoney.SelectionStart > txtshfmoney.Text.IndexOf('.') && txtshfmoney.SelectedText.Length == 0 && e.KeyChar != '.')
                    {
                        if (e.KeyChar != (char)8)
                        { e.Handled = true; }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as txtxfmoney_KeyPress for the paid-now part of the delivery fee.
        /// </summary>
        private void txtshfxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int iDotCount = 0;
                int iDotCount1 = 0;
                bool bHasDot = false;
                for (int i = 0; i < txtshfxfmoney.Text.Length; i++)
                {
                    if (txtshfxfmoney.Text[i] == '.')
                    {
                        iDotCount++;
                        bHasDot = true;
                    }
                    if (bHasDot && Char.IsNumber(txtshfxfmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        iDotCount1++;
                    }
                    if (iDotCount >= 1 && e.KeyChar == '.' && txtshfxfmoney.SelectedText.IndexOf('.') == -1)
                        e.Handled = true;
                    if (!bHasDot && e.KeyChar == '.' && (txtshfxfmoney.Text.Length - txtshfxfmoney.SelectionStart - txtshfxfmoney.SelectedText.Length) > 2)
                        e.Handled = true;
                    if (iDotCount1 == 2 && txtshfxfmoney.SelectionStart > txtshfxfmoney.Text.IndexOf('.') && txtshfxfmoney.SelectedText.Length == 0 && e.KeyChar != '.')
                    {
                        if (e.KeyChar != (char)8)
                        { e.Handled = true; }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as txtxfmoney_KeyPress for the owed part of the delivery fee, which
        /// txtshfxfmoney_Leave overwrites.
        /// </summary>
        private void txtshfqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int iDotCount = 0;
                int iDotCount1 = 0;
                bool bHasDot = false;
                for (int i = 0; i < txtshfqfmoney.Text.Length; i++)
                {
                    if (txtshfqfmoney.Text[i] == '.')
                    {
                        iDotCount++;
                        bHasDot = true;
                    }
                    if (bHasDot && Char.IsNumber(txtshfqfmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        iDotCount1++;
                    }
                    if (iDotCount >= 1 && e.KeyChar == '.' && txtshfqfmoney.SelectedText.IndexOf('.') == -1)
                        e.Handled = true;
                    if (!bHasDot && e.KeyChar == '.' && (txtshfqfmoney.Text.Length - txtshfqfmoney.SelectionStart - txtshfqfmoney.SelectedText.Length) > 2)
                        e.Handled = true;
                    if (iDotCount1 == 2 && txtshfqfmoney.SelectionStart > txtshfqfmoney.Text.IndexOf('.') && txtshfqfmoney.SelectedText.Length == 0 && e.KeyChar != '.')
                    {
                        if (e.KeyChar != (char)8)
                        { e.Handled = true; }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion
       //失焦
        private void txtshfxfmoney_Leave(object sender, EventArgs e)
        {
            string shfmoney = "";
            string shfxfmoney = "";
            if (txtshfmoney.Text.Trim() == "")
            {
                shfmoney = "0";
            }
            else
            { shfmoney = txtshfmoney.Text.Trim().Replace(",", ""); }
            if (txtshfxfmoney.Text.Trim() == "")
            {
                shfxfmoney = "0";
            }
            else
            { shfxfmoney = txtshfxfmoney.Text.Trim().Replace(",", ""); }
            decimal p1, p2;
            decimal.TryParse(shfmoney, out p1);
            decimal.TryParse(shfxfmoney, out p2);
            // Written in N2 form with thousands separators; the save paths remove the commas
            // before parsing.
            txtshfqfmoney.Text = (p1 - p2).ToString("N2");
        }

        /// <summary>
        /// Removes the row holding the current cell and recomputes the totals; with no current cell
        /// nothing happens.
        /// </summary>
        private void sm_del_Click(object sender, EventArgs e)//删除本行
        {
            if (dv_grid.CurrentCell == null) return;
            string theReturnValue = System.Convert.ToString(dv_grid.CurrentCell.RowIndex);
            dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(theReturnValue)]);
            getsum();
        }
        private void sm_delall_Click(object sender, EventArgs e)//全部删除
        {
            // Removes the last row as many times as there were rows at the start, leaving the grid
            // empty; getsum then resets both totals to 0.
            for (int k = dv_grid.Rows.Count; k > 0; k--)
            {
                dv_grid.Rows.Remove(dv_grid.Rows[dv_grid.Rows.Count - 1]);
            }
            getsum();
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Save-and-print: the same checks and the same SQL as save, repeated inline, followed by a
        /// direct print of the saved record. The full statement text is also copied into the hidden
        /// kryptonTextBox1 before it runs.
        /// </summary>
        private void btn_saveprint_Click(object sender, EventArgs e)//保存并打印
        {
            string sql = "";
            if (txtcode.Text == string.Empty)
            {
                MessageBox.Show("单号不能为空！");
                txtcode.Focus();
                return;
            }
            // Same duplicate-number check as save, excluding the record being edited; with 自动
            // ticked a fresh number replaces a duplicate.
            string Vali = "select z_code from p_zzys where z_code='" + SqlText(txtcode.Text.Trim()) + "' and z_code!=''  and z_code!='" + code + "'";
            DataTable dt = con.getDT(Vali);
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
            // "0" means no company or the 新增... entry, as in save.
            zcorp = ddlzcorp.SelectedValue == null ? "0" : ddlzcorp.SelectedValue.ToString();
            if (zcorp == "0")
            {
                MessageBox.Show("请选择中转商！");
                return;
            }
            // Car and driver must resolve to listed ids only in 自送 mode, as in save.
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
            string jh = "";
            if (rbjh.Checked)
            {
                jh = "2";
            }
            else
            {
                jh = "1";
            }
            string zzfmoney = "";
            string money = "";
            string xfmoney = "";
            string qfmoney = "";
            // Empty amounts become "0" and commas from the N2 text are removed before parsing, as
            // in save.
            if (txtzzfmoney.Text.Trim() == "")
            {
                zzfmoney = "0";
            }
            else
            { zzfmoney = SqlText(txtzzfmoney.Text.Trim().Replace(",", "")); }
            if (txtmoney.Text.Trim() == "")
            {
                money = "0";
            }
            else
            { money = txtmoney.Text.Trim().Replace(",", ""); }
            if (txtxfmoney.Text.Trim() == "")
            {
                xfmoney = "0";
            }
            else
            { xfmoney = txtxfmoney.Text.Trim().Replace(",", ""); }
            if (txtqfmoney.Text.Trim() == "")
            {
                qfmoney = "0";
            }
            else
            { qfmoney = txtqfmoney.Text.Trim().Replace(",", ""); }
            // Payable must equal paid now plus owed to two decimals; the delivery fee gets the
            // same check below.
            decimal m3, dxf, dqf;
            if (!decimal.TryParse(money, out m3) || !decimal.TryParse(xfmoney, out dxf) || !decimal.TryParse(qfmoney, out dqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            string m33 = m3.ToString("N2");
            decimal m4 = dxf + dqf;
            string m44 = m4.ToString("N2");
            int mmk = string.Compare(m33, m44);
            if (mmk.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }

            string shfmoney = "";
            string shfxfmoney = "";
            string shfqfmoney = "";
            if (txtshfmoney.Text.Trim() == "")
            {
                shfmoney = "0";
            }
            else
            { shfmoney = txtshfmoney.Text.Trim().Replace(",", ""); }
            if (txtshfxfmoney.Text.Trim() == "")
            {
                shfxfmoney = "0";
            }
            else
            { shfxfmoney = txtshfxfmoney.Text.Trim().Replace(",", ""); }
            if (txtshfqfmoney.Text.Trim() == "")
            {
                shfqfmoney = "0";
            }
            else
            { shfqfmoney = txtshfqfmoney.Text.Trim().Replace(",", ""); }
            decimal m5, dshfxf, dshfqf;
            if (!decimal.TryParse(shfmoney, out m5) || !decimal.TryParse(shfxfmoney, out dshfxf) || !decimal.TryParse(shfqfmoney, out dshfqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            string m55 = m5.ToString("N2");
            decimal m6 = dshfxf + dshfqf;
            string m66 = m6.ToString("N2");
            int m77 = string.Compare(m55, m66);
            if (m77.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            DateTime dateTime = DateTime.Now;
            string opertime = dateTime.ToString("yyyy-MM-dd");

            // One connection and transaction for every statement, as in save; a failure rolls back
            // and rethrows, so no print happens.
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand objCmd = new OleDbCommand();
            objCmd.Connection = objConn;
            objConn.Open();
            objCmd.Transaction = objConn.BeginTransaction();
            try
            {
            // Clears the shared buffers so appended statements from an earlier failed attempt are
            // not run again.
            sql1 = sql2 = sql3 = sql4 = sql5 = sql6 = sql7 = sql8 = sql9 = sql10 = sql11 = sql12 = sql13 = "";
            if (code == "")//保存
            {
                for (int j = 0; j < dv_grid.Rows.Count; j++)
                {
                    if (dv_grid[0, j].Value.ToString() != "")
                    {
                        string tiyunid = dv_grid.Rows[j].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[j].Cells["chitty_code"].Value.ToString();
                        this.sql1 += "insert into p_zzysitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + tiyunid + "')|";
                        this.sql4 += "update p_chitty set chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "',chitty_zzysstate='2',chitty_zzystime='" + opertime + "' where chitty_code='" + tiyunid + "'|";
                        this.sql13 += "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + tiyunid + "','zzys','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','正在中转','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";
                    }
                }
                sql5 = "";
                this.sql6 = "insert into p_finance(finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + zcorp + "','zzysxf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + xfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                this.sql7 = "insert into p_finance(finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + zcorp + "','zzysqf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + qfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";

                this.sql8 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','zzysshfxf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + shfxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";
                this.sql9 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','zzysshfqf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + shfqfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')|";

                this.sql10 = "insert into p_zzys(z_code,z_time,z_zcorp,z_jhsort,z_carcode,z_driver,z_zzfmoney,z_money,z_xfmoney,z_qfmoney,z_shfmoney,z_shfxfmoney,z_shfqfmoney,z_anction,z_network,z_remark,z_oper)  values('" + SqlText(txtcode.Text.Trim()) + "','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + zcorp + "','" + jh + "','" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','" + zzfmoney + "','" + money + "','" + xfmoney + "','" + qfmoney + "','" + shfmoney + "','" + shfxfmoney + "','" + shfqfmoney + "','1','" + Login.Mainnetwork + "','" + SqlText(txtremark.Text.Trim()) + "','" + Login.MainUname + "')|";
                sql11 = "";
            }
            else//修改
            {
                // Edit branch: release the old waybills and delete their links before relinking
                // the grid rows, in the same order as save.
                this.sql1 = "update p_chitty set chitty_zzyscode=NULL,chitty_zzysstate='1',chitty_zzystime='' where chitty_code IN (select item_chitty from p_zzysitem where item_code='" + code + "')|";
                this.sql3 = "delete p_zzysitem from p_zzysitem   where item_code='" + code + "'|";
                for (int j = 0; j < dv_grid.Rows.Count; j++)
                {
                    if (dv_grid[0, j].Value.ToString() != "")
                    {
                        string tiyunid = dv_grid.Rows[j].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[j].Cells["chitty_code"].Value.ToString();
                        this.sql6 += "insert into p_zzysitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + tiyunid + "')|";
                        this.sql7 += "update p_chitty set chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "',chitty_zzysstate='2',chitty_zzystime='" + opertime + "' where chitty_code='" + tiyunid + "'|";
                        this.sql13 += "update p_ordertrance set ot_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',ot_content='正在中转',ot_network='" + Login.Mainnetwork + "',ot_oper='" + Login.MainUname + "' where ot_chitty='" + tiyunid + "' and ot_sort='zzys'|";
                    }
                }
                this.sql8 = "update p_zzys set z_time='" + txttime.Value.ToString("yyyy-MM-dd") + "',z_jhsort='" + jh + "',z_network='" + Login.Mainnetwork + "',z_zcorp='" + zcorp + "',z_zzfmoney='" + zzfmoney + "',z_money='" + money + "',z_xfmoney='" + xfmoney + "',z_qfmoney='" + qfmoney + "',z_shfmoney='" + shfmoney + "',z_shfxfmoney='" + shfxfmoney + "',z_shfqfmoney='" + shfqfmoney + "',z_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',z_driver='" + txtdriverid.Text.Trim() + "',z_remark='" + SqlText(txtremark.Text.Trim()) + "',z_oper='" + Login.MainUname + "' where z_code='" + code + "'|";
                this.sql9 = "update p_finance set finance_zcorp='" + zcorp + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + xfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysxf'|";
                this.sql10 = "update p_finance set finance_zcorp='" + zcorp + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + qfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysqf'|";
                this.sql11 = "update p_finance set finance_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + shfxfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysshfxf'|";
                this.sql12 = "update p_finance set finance_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + shfqfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) + "' and finance_sort='zzysshfqf'|";
            }
            sql = sql1 + sql2 + sql3 + sql4 + sql13 + sql5 + sql6 + sql7 + sql8 + sql9 + sql10 + sql11 + sql12;
            // Keeps the full '|'-separated statement text in the hidden text box, which is public.
            this.kryptonTextBox1.Text = sql;
            string[] line = sql.Split('|');
            foreach (string str in line)
            {
                objCmd.CommandText = str;
                if (str.Length > 1)
                {
                    objCmd.ExecuteNonQuery();
                }
            }
            objCmd.Transaction.Commit();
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
            // As in save, closing raises FormClosing, which notifies the subscribers a second
            // time.
            MessageBox.Show("操作成功!");
            OnRefreshData();
            this.Close();
            // Printing runs only after the commit succeeded; print reads the record back from the
            // database by the number in txtcode, and the printer check in btn_print_Click still
            // applies.
            btn_print_Click(null, null);
        }

        /// <summary>
        /// Same filter as txtxfmoney_KeyPress for the transfer fee, the starting value for getsum's
        /// payable amount.
        /// </summary>
        private void txtzzfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int iDotCount = 0;
                int iDotCount1 = 0;
                bool bHasDot = false;
                for (int i = 0; i < txtzzfmoney.Text.Length; i++)
                {
                    if (txtzzfmoney.Text[i] == '.')
                    {
                        iDotCount++;
                        bHasDot = true;
                    }
                    if (bHasDot && Char.IsNumber(txtzzfmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        iDotCount1++;
                    }
                    if (iDotCount >= 1 && e.KeyChar == '.' && txtzzfmoney.SelectedText.IndexOf('.') == -1)
                        e.Handled = true;
                    if (!bHasDot && e.KeyChar == '.' && (txtzzfmoney.Text.Length - txtzzfmoney.SelectionStart - txtzzfmoney.SelectedText.Length) > 2)
                        e.Handled = true;
                    if (iDotCount1 == 2 && txtzzfmoney.SelectionStart > txtzzfmoney.Text.IndexOf('.') && txtzzfmoney.SelectedText.Length == 0 && e.KeyChar != '.')
                    {
                        if (e.KeyChar != (char)8)
                        { e.Handled = true; }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leaving the fee box recomputes the payable amount and the owed part from the new fee.
        /// </summary>
        private void txtzzfmoney_Leave(object sender, EventArgs e)
        {
            getsum();
        }

        private void txtmoney_Leave(object sender, EventArgs e)
        {
            getsum();
        }

        /// <summary>
        /// Leaving the paid-now box makes getsum set the owed part to the payable amount minus the
        /// new paid-now value.
        /// </summary>
        private void txtxfmoney_Leave(object sender, EventArgs e)
        {
            getsum();
        }
        //保存刷新
        public void OnRefreshData()
        {
            if (this.refreshData != null)
            {
                this.refreshData(this, System.EventArgs.Empty);
            }
        }
        /// <summary>
        /// Every close, including Exit and the close after a save, raises refreshData.
        /// </summary>
        private void ZzysFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnRefreshData();
        }
        /// <summary>
        /// Opens the template editor with the same three datasets as print, so the fields in the
        /// template can be laid out against real data. It needs Login.s_mb "1".
        /// </summary>
        private void btn_mb_Click(object sender, EventArgs e)
        {
            if (Login.s_mb != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            strsql = "select a.z_code as '单号',a.z_time as '时间',(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp) as '中转单位',(case a.z_jhsort when '2' then '接货' when '1' then '自送' else '' end ) as '交接方式',a.z_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.z_driver)as '驾驶员',a.z_money as '中转费', a.z_xfmoney as '现付',a.z_qfmoney as '欠付',a.z_shfmoney as '接送费', a.z_shfxfmoney as '接送费现付',a.z_shfqfmoney as '接送费欠付',a.z_remark as '备注',a.z_oper as '操作员' from p_zzys a   where a.z_code='" + SqlText(txtcode.Text.Trim()) + "'";
            ds1 = con.getDS2(strsql.ToString(), "main");
            strsql = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select network_name from p_network where network_id=a.chitty_tofnetwork)as '分拨中心',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(select top 1 item_name = dbo.f_str(a.chitty_code)) as '品名',(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '体积', (case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注'  from  p_chitty a  left join p_chittyitem b on a.chitty_code=b.item_chitty  where a.chitty_zzyscode='" + SqlText(txtcode.Text.Trim()) + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode";
            ds2 = con.getDS2(strsql.ToString(), "item");
            string compsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
            ds3 = con.getDS2(compsql.ToString(), "comp");

            // Shown modally with the template name 标准样式.frx and the module key "zzys", the same as
            // print uses.
            NORRORIO.Reporting.FrsetFrm repviewFrm = new NORRORIO.Reporting.FrsetFrm("zzys", "标准样式.frx", "", ds1, ds2, ds3);
            repviewFrm.ShowDialog();

        }
        /// <summary>
        /// Ticking 开启扫描区 shows and focuses the scanner box; clearing it hides the box without
        /// emptying it.
        /// </summary>
        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Scanner box handler: only the Enter key acts, sending the box's text as one or more
        /// waybill codes to getiteminfo.
        /// </summary>
        private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the key handled keeps the Enter from being inserted into the multi-line
                // box, so a single scan stays on one line.
                e.Handled = true;
                string str = txtitemcode.Text;
                // Text that already holds line breaks, from a paste or an earlier line, is split
                // into separate codes: A1, a line break and A2 become "A1@A2", and then A1 and A2.
                // Empty pieces are ignored by getiteminfo.
                if (str.Contains("\r\n"))
                {
                    str = str.Replace("\r\n", "@");
                    string[] arr = str.Split('@');
                    foreach (string a in arr)
                    {
                        getiteminfo(a.ToString());
                    }
                }
                else
                {
                    // A single code is passed as it is, without trimming, so spaces around it stop
                    // it from matching a waybill.
                    getiteminfo(txtitemcode.Text);
                }
            }
        }
    }
}
