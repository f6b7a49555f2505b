/*
 * Lets a user pick consignment codes from a left grid of candidates (dv_grid) into a right grid
 * (dv_grid2), then hands every picked code to the calling form. formname, set in the constructor,
 * chooses which SQL query BindData runs and which caller type btn_ok_Click casts MainForm to.
 * Codes move right by double-click or select-all. Each move calls getiteminfo, which looks up one
 * code and appends a row to dv_grid2. Removing a row from dv_grid2 re-runs BindData, and
 * RemovePickedRows keeps any code already in dv_grid2 out of the left grid. MainForm must be
 * assigned by the caller before the confirm button is used, since nothing in this class sets it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using ComponentFactory.Krypton.Toolkit;

using NORRORIO.API;
using System.Security.Cryptography;

namespace NORRORIO
{
    public partial class SelectOrderFrm : Form
    {
        /// <summary>
        /// The calling form. btn_ok_Click casts it with `as` to the type matching formname. A
        /// MainForm of another type makes the cast yield null, and the following member access then
        /// throws NullReferenceException.
        /// </summary>
        public Form MainForm;
        /// <summary>
        /// Value of the network combo as text, as read by BindData. "0" means no single network is
        /// chosen, either because the prompt row is selected or because the combo has no data in
        /// modes other than stowagefrm.
        /// </summary>
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        public string sstyle = "0";
        /// <summary>
        /// Trimmed search text, read from txtkey on every BindData call.
        /// </summary>
        public string skey = "";
        /// <summary>
        /// Mode key compared against literal strings in Load, Bandnetwork, BindData and
        /// btn_ok_Click. A value matching none of them gets no mode-specific behaviour.
        /// </summary>
        public string formname = "";

        public string ids;

        /// <summary>
        /// SQL fragments rebuilt by BindData. sql2 is the mode filter, sql3 the keyword filter, and
        /// sql4 the filter for the second union branch in stowagefrm mode.
        /// </summary>
        private string sql2;
        private string sql3;
        private string sql4;
        private string sql5;

        /// <summary>
        /// Most recently handled code. Double-click, select-all and the confirm loops all overwrite
        /// it, so after confirm it holds the last row's code.
        /// </summary>
        public string code = "";
        /// <summary>
        /// Only copied into sstate by BindData.
        /// </summary>
        public int state = 0;
        /// <summary>
        /// Inserted raw into the SQL text. Inside "in (...)" it must already be a valid SQL list
        /// fragment. In fstowagefrm mode BindData also wraps it in quotes as a single compared
        /// value.
        /// </summary>
        public string networks = "";

        /// <summary>
        /// Full query text passed to getDT. It keeps its previous value when formname matches no
        /// case.
        /// </summary>
        private string sql = "";

        /// <summary>
        /// Database helper. getDS2 and getDT are the only calls made on it here.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Result of the latest single-code lookup in getiteminfo or getiteminfo2.
        /// </summary>
        DataTable dt1 = new DataTable();
        /// <summary>
        /// BindData declares a local table of the same name, so the table bound to dv_grid is that
        /// local one, not this field.
        /// </summary>
        DataTable dt = new DataTable();



        /// <summary>
        /// Stores the mode and filter inputs before InitializeComponent. The Load handler reads
        /// formname later, once the form is shown.
        /// </summary>
        public SelectOrderFrm(string formname, string code, string networks)
        {
            this.formname = formname;
            this.code = code;
            this.networks = networks;
            InitializeComponent();
            // Without this, binding the a.* result table would add a column for every table field.
            // With it, only the designer columns appear, matched to result columns through their
            // DataPropertyName values such as chitty_code and pro_amount. dv_grid2 is never
            // data-bound; it is filled cell by cell.
            dv_grid.AutoGenerateColumns = false;      

        }




        /// <summary>
        /// Arranges the search bar for the mode, then loads the candidate list.
        /// </summary>
        private void SelectOrderFrm_Load(object sender, EventArgs e)
        {

            // Only stowagefrm shows the network combo. The combo sits at x=3 with width 90, so the
            // key box moves from x=6 to x=94 and the search button from x=190 to x=280 to make
            // room.
            if (formname == "stowagefrm")
            {
                ddltonetwork.Visible = true;
                txtkey.Location = new System.Drawing.Point(94, 4);
                btn_search.Location = new System.Drawing.Point(280, 3);
                
                // Must run before BindData so the combo already has a data source and a selected
                // value when BindData reads it.
                Bandnetwork();
            }
            else
            {
                ddltonetwork.Visible = false;
                txtkey.Location = new System.Drawing.Point(6, 4);
                btn_search.Location = new System.Drawing.Point(190, 3);
            }
            
            // In other modes the combo has no data source, so BindData reads a null SelectedValue
            // and treats it as "0".
            BindData();

        }


        /// <summary>
        /// Fills the network combo with rows from p_network. network_fb equal to 2 selects them in
        /// fstowagefrm mode, and not equal to 2 in stowagefrm mode; both require network_id to be
        /// in networks. A prompt row is placed first and the list is ordered by network_id
        /// descending.
        /// </summary>
        private void Bandnetwork()
        {
            string sselect = "";
            if (formname == "fstowagefrm")
            {
                sselect = "select * from p_network where network_fb=2 and network_id in (" + networks + ") order by network_id  desc";
            }
            else if (formname == "stowagefrm")
            {
                sselect = "select * from p_network where network_fb!=2 and network_id in (" + networks + ") order by network_id  desc";
            }
            // getDS2 is given the table name "network", which is how the table is looked up in the
            // returned DataSet below.
            DataSet ds = con.getDS2(sselect.ToString(), "network");
            // The prompt row is created from the table schema here, and inserted only after the
            // combo is bound.
            DataRow newrow = ds.Tables["network"].NewRow();

            ddltonetwork.DataSource = ds.Tables["network"];
            // Id "0" is the value BindData treats as no network chosen, so selecting the prompt
            // shows every network in the list.
            newrow["network_id"] = "0";
            newrow["network_name"] = "到货网点";

            ddltonetwork.DisplayMember = "network_name";
            ddltonetwork.ValueMember = "network_id";
            // InsertAt(…, 0) puts the prompt above the queried rows instead of after them, as
            // Rows.Add would.
            ds.Tables["network"].Rows.InsertAt(newrow, 0);

            // Suggest mode, with the item list as its source, proposes matching network names as
            // the user types.
            ddltonetwork.AutoCompleteMode = AutoCompleteMode.Suggest;
            ddltonetwork.AutoCompleteSource = AutoCompleteSource.ListItems;

            // Sets the combo to the value 0, the id given to the prompt row.
            ddltonetwork.SelectedValue = 0;
        }



        /// <summary>
        /// Reads the filter inputs, builds the keyword fragment and the mode query, runs it, drops
        /// codes already picked, and binds what remains to dv_grid. It is called on load, on
        /// search, and after any removal from dv_grid2, so a removed code can reappear on the left.
        /// </summary>
        private void BindData()
        {

            // SelectedValue is null when the combo has no data source, which is the case outside
            // stowagefrm mode; that case maps to "0".
            snetwork = ddltonetwork.SelectedValue == null ? "0" : ddltonetwork.SelectedValue.ToString();
            sstate = state.ToString();
            skey = txtkey.Text.Trim();

            DataTable dt = new DataTable();

            // Cleared on every call so a keyword or union filter from a previous search does not
            // carry into this one. sql4 is set again only in stowagefrm mode.
            sql3 = "";
            sql4 = "";
            // The box's placeholder prompt counts as no keyword, so an untouched box does not
            // filter anything.
            if (skey != "" && skey != "输入单号/收货人/手机/备注查询")
            {
                // Doubling single quotes keeps the keyword inside the SQL string literal. For
                // example, ab'c becomes ab''c.
                string skeysql = skey.Replace("'", "''");
                // Substring match on the code, tel2, mobile2 and remark columns, or on the name in
                // p_corp for chitty_corp2. The clause is wrapped in parentheses so its ORs do not
                // loosen the AND filters around it.
                sql3 = " and (a.chitty_code like '%" + skeysql + "%' or a.chitty_tel2 like '%" + skeysql + "%' or a.chitty_mobile2 like '%" + skeysql + "%' or a.chitty_remark like '%" + skeysql + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + skeysql + "%')";
            }
            else
            {
                sql3 = "";
            }
            // A formname with no case here leaves sql at its previous value, which is empty on the
            // first call.
            switch (formname)
            {
                case "fstowagefrm":

                    // Rows with chitty_fb=2 sent from Login.Mainnetwork, whose chitty_tofnetwork
                    // equals networks taken as one quoted value. The query adds
                    // chitty_fstowagestate != 2.
                    sql2 = "and a.chitty_fb=2 and a.chitty_fromnetwork='" + Login.Mainnetwork + "' and a.chitty_tofnetwork='" + networks + "'";
                    // Takes the newest 2000 rows by chitty_id. The computed columns are aliased to
                    // the designer's DataPropertyName values. Each pro_ total sums one item field
                    // over p_chittyitem as decimal(18,2), with null counted as 0, and is shown as
                    // text only when greater than 0, otherwise as ''. For example, amounts 3 and 2
                    // give "5.00", and all-null amounts give ''. The GROUP BY lists the p_chitty
                    // columns, collapsing the joined item rows back to one row per consignment.
                    // Because a.* is selected, a column added to p_chitty must also be added to
                    // this GROUP BY or SQL Server rejects the query.
                    sql = "select  top 2000 a.*,a.chitty_mobile2 as chitty_mobile,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty   where 1=1 " + sql2 + sql3 + " and chitty_fstowagestate!=2  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
                    break;


                // Combines two branches with UNION: rows where chitty_fb is not 2 (sql2) and rows
                // where chitty_fb is 2 and chitty_farstate is 2 (sql4).
                case "stowagefrm":


                    // A chosen network narrows both branches to that chitty_tonetwork.
                    if (snetwork != "0")
                    {
                        // First branch: sent from or addressed to Login.Mainnetwork, and with
                        // chitty_tonetwork in networks.
                        sql2 = "and (a.chitty_fromnetwork='" + Login.Mainnetwork + "' or a.chitty_tonetwork='" + Login.Mainnetwork + "') and a.chitty_tonetwork='" + snetwork + "' and a.chitty_tonetwork in (" + networks + ")";

                        // Second branch: matches on chitty_tofnetwork instead of
                        // chitty_fromnetwork. With a chosen network, this fragment does not repeat
                        // the "in (networks)" test that sql2 has.
                        sql4 = "and (a.chitty_tofnetwork='" + Login.Mainnetwork + "' or a.chitty_tonetwork='" + Login.Mainnetwork + "') and a.chitty_tonetwork='" + snetwork + "'";
                    } 
                    else
                    {
                        // No network chosen: both branches keep only the Mainnetwork condition and
                        // the networks list.
                        sql2 = " and (a.chitty_fromnetwork='" + Login.Mainnetwork + "' or a.chitty_tonetwork='" + Login.Mainnetwork + "') and a.chitty_tonetwork in (" + networks + ")";

                        sql4 = " and (a.chitty_tofnetwork='" + Login.Mainnetwork + "' or a.chitty_tonetwork='" + Login.Mainnetwork + "') and a.chitty_tonetwork in (" + networks + ")";
                    }


                    
                    // Both branches exclude chitty_stowagestate '2' and chitty_zzysstate '2', and
                    // the keyword fragment applies to both. "top 2000" binds to the first branch
                    // only, and the final ORDER BY sorts the combined result. The first branch has
                    // no GROUP BY, so the item join can yield repeated identical rows; UNION drops
                    // those duplicates. The second branch blanks zero totals by replacing the text
                    // '0.00' with ''.
                    sql = "select top 2000 a.*,a.chitty_mobile2 as chitty_mobile,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where chitty_fb!=2  " + sql2 + sql3 + " and chitty_stowagestate!='2' and chitty_zzysstate!='2'  union select a.*,a.chitty_mobile2 as chitty_mobile,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,replace((select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_amount,replace((select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_weight,replace((select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_buck from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where 1=1 " + sql4 + sql3 + " and chitty_fb=2 and chitty_farstate=2  and chitty_stowagestate!='2' and chitty_zzysstate!='2' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
                    break;





                // Requires chitty_arstate '2' or '3', chitty_shsm '2', chitty_deliverstate and
                // chitty_zzysstate not '2', and chitty_tonetwork equal to Login.Mainnetwork.
                case "deliverfrm":

                    sql2 = "and (a.chitty_arstate='2' or a.chitty_arstate='3') and a.chitty_shsm='2' and  a.chitty_deliverstate!='2' and chitty_zzysstate!='2' and a.chitty_tonetwork='" + Login.Mainnetwork + "'";
                    sql = "select top 2000 a.*,a.chitty_mobile2 as chitty_mobile,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where 1=1 " + sql2 + sql3 + " group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
                    break;

                // SQL binds AND tighter than OR, so this reads as either (from Mainnetwork, not
                // stowage state 2, not zzys state 2) or (tofnetwork Mainnetwork, farstate 2, same
                // two exclusions). The outer parentheses keep that OR from escaping into the rest
                // of the WHERE. The same sql2 feeds both union branches.
                case "zzysfrm":
                    sql2 = " and (a.chitty_fromnetwork='" + Login.Mainnetwork + "' and a.chitty_stowagestate!='2' and chitty_zzysstate!='2' or (a.chitty_tofnetwork='" + Login.Mainnetwork + "' and chitty_farstate='2'   and a.chitty_stowagestate!='2' and chitty_zzysstate!='2'))";
                    sql = "select top 2000 a.*,a.chitty_mobile2 as chitty_mobile,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where chitty_fb!=2  " + sql2 + sql3 + " union select a.*,a.chitty_mobile2 as chitty_mobile,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,replace((select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_amount,replace((select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_weight,replace((select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_buck from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where 1=1 " + sql2 + sql3 + " and chitty_fb=2 and chitty_farstate=2 group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
                    break;

                // Same as deliverfrm, except chitty_arstate must be exactly '2'.
                case "dzzysfrm":
                    sql2 = "and a.chitty_arstate='2' and a.chitty_shsm='2' and  a.chitty_deliverstate!='2' and a.chitty_tonetwork='" + Login.Mainnetwork + "'  and chitty_zzysstate!='2'";
                    sql = "select top 2000 a.*,a.chitty_mobile2 as chitty_mobile,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty where 1=1  " + sql2 + sql3 + " group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
                    break;

                // Only filters on chitty_fromnetwork equal to Login.Mainnetwork, with no state
                // conditions.
                case "ordertrancefrm":
                    sql2 = "and a.chitty_fromnetwork='" + Login.Mainnetwork + "'";
                    sql = "select top 2000 a.*,a.chitty_mobile2 as chitty_mobile,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where 1=1  " + sql2 + sql3 + " group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
                    break;


            }

            dt = con.getDT(sql);

            // Must run before binding so a code already in dv_grid2 is not offered again on the
            // left.
            RemovePickedRows(dt);
            dv_grid.DataSource = dt;

        }

        /// <summary>
        /// Deletes from dt every row whose chitty_code already appears in dv_grid2. Walking
        /// backwards keeps the remaining indexes valid after RemoveAt. For example, with rows A, B,
        /// C and B picked: i=2 keeps C, i=1 removes B, i=0 keeps A.
        /// </summary>
        private void RemovePickedRows(DataTable dt)
        {
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                string c = Convert.ToString(dt.Rows[i]["chitty_code"]);
                foreach (DataGridViewRow r in dv_grid2.Rows)
                {
                    // Codes are compared as strings through Convert.ToString. The break is needed
                    // because row i no longer exists once it is removed.
                    if (!r.IsNewRow && Convert.ToString(r.Cells["chitty_code2"].Value) == c) { dt.Rows.RemoveAt(i); break; }
                }
            }
        }


        /// <summary>
        /// Pushes every picked code, in grid order, into the calling form's txtitemcode and
        /// getiteminfo, then closes. With no picked rows it returns and the form stays open.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {

            if (dv_grid2.Rows.Count <= 0) { return; }



            // This value is overwritten by the loops below in each listed mode. In a mode with no
            // branch, such as ordertrancefrm, it stays as the current row's code.
            code = Convert.ToString(dv_grid2.CurrentRow.Cells["chitty_code2"].Value);



            // This branch reads the code by column name. The others use index 1, which is
            // chitty_code2 only because of the column order set in the designer.
            if (formname == "fstowagefrm")
            {

                for (int i = 0; i < dv_grid2.Rows.Count; i++)
                {
                    // The caller receives each code through its text box and then its own
                    // getiteminfo, one row at a time.
                    code = Convert.ToString(dv_grid2.Rows[i].Cells["chitty_code2"].Value);

                    (MainForm as FStowageFrm).txtitemcode.Text = code;
                    (MainForm as FStowageFrm).getiteminfo(code);
                }
                

            }

            // Same hand-off, with MainForm cast to StowageFrm.
            if (formname == "stowagefrm")
            {
                for (int i = 0; i < dv_grid2.Rows.Count; i++)
                {
                    code = Convert.ToString(dv_grid2.Rows[i].Cells[1].Value);

                    (MainForm as StowageFrm).txtitemcode.Text = code;
                    (MainForm as StowageFrm).getiteminfo(code);
                }
            }


            // Same hand-off, with MainForm cast to DeliverFrm.
            if (formname == "deliverfrm")
            {
                for (int i = 0; i < dv_grid2.Rows.Count; i++)
                {
                    code = Convert.ToString(dv_grid2.Rows[i].Cells[1].Value);

                    (MainForm as DeliverFrm).txtitemcode.Text = code;
                    (MainForm as DeliverFrm).getiteminfo(code);
                }
            }


            // Same hand-off, with MainForm cast to ZzysFrm.
            if (formname == "zzysfrm")
            {

                for (int i = 0; i < dv_grid2.Rows.Count; i++)
                {
                    code = Convert.ToString(dv_grid2.Rows[i].Cells[1].Value);
                    (MainForm as ZzysFrm).txtitemcode.Text = code;
                    (MainForm as ZzysFrm).getiteminfo(code);
                }
                

            }

            // Same hand-off, with MainForm cast to DzzysFrm.
            if (formname == "dzzysfrm")
            {

                for (int i = 0; i < dv_grid2.Rows.Count; i++)
                {
                    code = Convert.ToString(dv_grid2.Rows[i].Cells[1].Value);
                    (MainForm as DzzysFrm).txtitemcode.Text = code;
                    (MainForm as DzzysFrm).getiteminfo(code);
                }


            }

            // Reached whenever dv_grid2 has rows, whether or not formname matched a branch.
            this.Close();


        }


        /// <summary>
        /// Looks up s_order in p_setrole for Login.Role. A value of "1" returns silently; any other
        /// value shows a no-permission message.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            

            string sselect = "select s_order from p_setrole where ID='" + Login.Role + "'";

            DataTable dt = con.getDT(sselect);

            // Reads the first column of the first returned row as text.
            string s = dt.Rows[0][0].ToString();

            if (s == "1")
            {
               return; 
            }
               

            MessageBox.Show("无相关操作权限!");




        }


        private void btn_exit_Click(object sender, EventArgs e) { this.Close(); }


        /// <summary>
        /// Re-runs the query with the current combo value and key text.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e) { BindData(); }
        /// <summary>
        /// Clears the box on focus only while it still shows the placeholder, so text the user has
        /// typed is kept.
        /// </summary>
        private void txtkey_Enter(object sender, EventArgs e) { if (txtkey.Text == "输入单号/收货人/手机/备注查询") { txtkey.Clear(); } }




        /// <summary>
        /// Moves one row from the candidate grid to the picked grid. getiteminfo appends the code
        /// on the right, then the row is removed on the left.
        /// </summary>
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against a double-click when the grid has no current row.
            if (dv_grid.CurrentRow == null) { return; }
            // Read before removing the row, because removal changes which row is current.
            code = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);

            getiteminfo(code);
            string s = Convert.ToString(dv_grid.CurrentCell.RowIndex);
            dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(s)]);
        }


        /// <summary>
        /// Looks up one code and appends it as a new row in dv_grid2. An empty code does nothing.
        /// The query's aliases end in 2 to match dv_grid2's column names. In this query the corp
        /// name comes from chitty_corp and the mobile from chitty_mobile, whereas the left grid
        /// uses chitty_corp2 and chitty_mobile2.
        /// </summary>
        public void getiteminfo(string code)
        {
            if (code.ToString() == "") { return; }

            // The summary columns are emptied while the row is added, and set back to the three
            // total columns at the end.
            this.dv_grid2.SummaryColumns = new string[0];

            string sql = String.Format("select a.chitty_id as chitty_id2,a.chitty_time as chitty_time2,a.chitty_code as chitty_code2,a.chitty_mobile as chitty_mobile2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name2,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack2,replace((select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_amount2,replace((select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_weight2,replace((select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_buck2,a.chitty_remark as chitty_remark2,(a.chitty_time) as chittytime2,(select network_name from p_network where network_id=a.chitty_tonetwork) as tonetwork_name2,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name2   from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where  1=1 and a.chitty_code='" + code.Replace("'", "''") + "' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by chitty_id desc");

            // The code is quoted with doubled single quotes before being placed in the query text.
            dt1 = con.getDT(sql);
            if (dt1.Rows.Count > 0)
            {
                // Adds one empty row. With AllowUserToAddRows false, RowCount - 1 is that new
                // row's index.
                dv_grid2.Rows.Add();

                int count = dv_grid2.RowCount;

                // Every result row writes into the same grid row, so with several results the last
                // one's values remain. Zero results add no row.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {

                    dv_grid2.Rows[count - 1].Cells["chitty_id2"].Value = dt1.Rows[i]["chitty_id2"];
                    dv_grid2.Rows[count - 1].Cells["chitty_code2"].Value = dt1.Rows[i]["chitty_code2"];
                    dv_grid2.Rows[count - 1].Cells["corp_name2"].Value = dt1.Rows[i]["corp_name2"];
                    dv_grid2.Rows[count - 1].Cells["chitty_mobile2"].Value = dt1.Rows[i]["chitty_mobile2"];
                    dv_grid2.Rows[count - 1].Cells["chitty_time2"].Value = dt1.Rows[i]["chitty_time2"];
                    dv_grid2.Rows[count - 1].Cells["tonetwork_name2"].Value = dt1.Rows[i]["tonetwork_name2"];

                    dv_grid2.Rows[count - 1].Cells["pro_name2"].Value = dt1.Rows[i]["pro_name2"];
                    dv_grid2.Rows[count - 1].Cells["pro_pack2"].Value = dt1.Rows[i]["pro_pack2"];
                    dv_grid2.Rows[count - 1].Cells["pro_amount2"].Value = dt1.Rows[i]["pro_amount2"];
                    dv_grid2.Rows[count - 1].Cells["pro_weight2"].Value = dt1.Rows[i]["pro_weight2"];
                    dv_grid2.Rows[count - 1].Cells["chitty_remark2"].Value = dt1.Rows[i]["chitty_remark2"];

                }
            }

            // Re-enables totals over the amount, weight and volume columns of dv_grid2.
            this.dv_grid2.SummaryColumns = new string[] { "pro_amount2","pro_weight2","pro_buck2" };
            this.dv_grid2.SummaryRowVisible = true;

        }

        /// <summary>
        /// Mirror of getiteminfo aimed at dv_grid. It reads the same 2-suffixed aliases from the
        /// query and writes them into dv_grid's unsuffixed columns, one appended row per call, with
        /// the same summary-column handling.
        /// </summary>
        public void getiteminfo2(string code)
        {
            if (code.ToString() == "") { return; }

            this.dv_grid.SummaryColumns = new string[0];

            string sql = String.Format("select a.chitty_id as chitty_id2,a.chitty_time as chitty_time2,a.chitty_code as chitty_code2,a.chitty_mobile as chitty_mobile2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name2,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack2,replace((select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_amount2,replace((select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_weight2,replace((select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_buck2,a.chitty_remark as chitty_remark2,(a.chitty_time) as chittytime2,(select pack_name from p_pack where pack_id=a.pro_pack) as pack_name2,(select network_name from p_network where network_id=a.chitty_tonetwork) as tonetwork_name2,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name2,replace((select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_amount2,replace((select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_weight2,replace((select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_buck2 from p_chitty a  where  1=1 and a.chitty_code='" + code.Replace("'", "''") + "' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by chitty_id desc");

            dt1 = con.getDT(sql);
            if (dt1.Rows.Count > 0)
            {
                // The new row's index is RowCount - 1, the same as in getiteminfo.
                dv_grid.Rows.Add();

                int count = dv_grid.RowCount;

                for (int i = 0; i < dt1.Rows.Count; i++)
                {

                    dv_grid.Rows[count - 1].Cells["chitty_id"].Value = dt1.Rows[i]["chitty_id2"];
                    dv_grid.Rows[count - 1].Cells["chitty_code"].Value = dt1.Rows[i]["chitty_code2"];
                    dv_grid.Rows[count - 1].Cells["corp_name"].Value = dt1.Rows[i]["corp_name2"];
                    dv_grid.Rows[count - 1].Cells["chitty_mobile"].Value = dt1.Rows[i]["chitty_mobile2"];
                    dv_grid.Rows[count - 1].Cells["chitty_time"].Value = dt1.Rows[i]["chitty_time2"];
                    dv_grid.Rows[count - 1].Cells["tonetwork_name"].Value = dt1.Rows[i]["tonetwork_name2"];
                    dv_grid.Rows[count - 1].Cells["pro_name"].Value = dt1.Rows[i]["pro_name2"];
                    dv_grid.Rows[count - 1].Cells["pro_pack"].Value = dt1.Rows[i]["pro_pack2"];
                    dv_grid.Rows[count - 1].Cells["pro_amount"].Value = dt1.Rows[i]["pro_amount2"];
                    dv_grid.Rows[count - 1].Cells["pro_weight"].Value = dt1.Rows[i]["pro_weight2"];
                    dv_grid.Rows[count - 1].Cells["chitty_remark"].Value = dt1.Rows[i]["chitty_remark2"];

                }
            }

            // Restores totals over the amount, weight and volume columns of dv_grid.
            this.dv_grid.SummaryColumns = new string[] { "pro_amount","pro_weight","pro_buck" };
            this.dv_grid.SummaryRowVisible = true;
        }

       

        /// <summary>
        /// Removes the double-clicked picked row, then rebinds the left grid. Because
        /// RemovePickedRows no longer finds that code in dv_grid2, it shows up again on the left if
        /// the current filters still match it.
        /// </summary>
        private void dv_grid2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid2.CurrentCell == null) { return; }
            string s = Convert.ToString(dv_grid2.CurrentCell.RowIndex);
            dv_grid2.Rows.Remove(dv_grid2.Rows[int.Parse(s)]);
            // The requery uses the current combo value and key text, not the filters used when the
            // row was first picked.
            BindData();
        }

        /// <summary>
        /// Delete button that does the same as double-clicking a picked row, acting on the current
        /// cell's row.
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            if (dv_grid2.CurrentCell == null) { return; }
            string s = Convert.ToString(dv_grid2.CurrentCell.RowIndex);
            dv_grid2.Rows.Remove(dv_grid2.Rows[int.Parse(s)]);
            BindData();
        }

        /// <summary>
        /// Moves every candidate into the picked grid. Each pass takes the current last row of
        /// dv_grid, appends its code, and removes that row. The loop count is fixed from the
        /// starting row count. Because the left grid is consumed from the bottom, codes land on the
        /// right in reverse order: left A, B, C becomes right C, B, A.
        /// </summary>
        private void btn_selectall_Click(object sender, EventArgs e)
        {

            for (int i = dv_grid.Rows.Count; i > 0; i--)
            {

                // Cells[1] is chitty_code because of the designer's column order, in which the
                // hidden chitty_id comes first.
                code = Convert.ToString(dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[1].Value);

                getiteminfo(code);

                // Removing the last row after each pass makes the next pass read the new last row.
                dv_grid.Rows.Remove(dv_grid.Rows[dv_grid.Rows.Count - 1]);

            }
            
        }

     

    }

    
}
