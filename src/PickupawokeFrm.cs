/*
 * Lists waybills that have arrived at the logged-in network and are neither picked up nor
 * delivered, filtered by arrival-notice state and an optional keyword, and lets the user notify
 * consignees by SMS or phone. BindData builds the query, fills the grid, rebuilds the configurable
 * columns through getColumnsText and then restores the summary columns. Nearly every action ends
 * in BindData, either directly or through the refreshData event of a child dialog. send reads the
 * message template and gateway account, posts one request per selected row, marks a waybill as
 * notified only on gateway reply "03", and logs every attempt to p_sms.
 */
using NORRORIO.API;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class PickupawokeFrm : Form
    {
        public PickupawokeFrm()
        {
            InitializeComponent();
            // The grid shows only the four designer columns plus those getColumnsText adds;
            // without this, binding the DataTable would add a column for every field that a.*
            // returns.
            dv_grid.AutoGenerateColumns = false; //取消自动生成列
        }
        /// <summary>
        /// sql2 and sql3 hold the WHERE fragments that BindData appends. send reuses sql3 for its
        /// update statement, but BindData sets sql3 in both branches before it is used again, so
        /// that text never reaches the filter.
        /// </summary>
        string strsql = "";
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string snetwork = "0";
        public string sstate = "0";
        public string skey = "";
        string yess;
        //发送短信
        string mobile;
        string corpname;
        string code;
        string corporder;
        string beginarea;
        string endarea;
        string time;
        string amount;
        string stowagecode;
        string mbcontent;
        string content;
        string uid;//接口账号
        string pwd;//密码
        string state;
        string network;
        /// <summary>
        /// Filled once per sent row with the formatted arrival date and substituted for $到货时间$ in
        /// the template.
        /// </summary>
        string arrivetime;
        string fctime;
        string pman;
        string ptime;
        /// <summary>
        /// This one connection object runs every query and update on this form.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        private void PickupawokeFrm_Load(object sender, EventArgs e)
        {
            // Permissions are applied before the first load, so disabled menu items are already
            // off when the grid appears.
            checkrole();
            BindData();
            // Column 0 is chitty_id. It stays hidden, but send and tm_telawoke_Click still read it
            // by name.
            dv_grid.Columns[0].Visible = false;
        }
        private void checkrole()
        {
            // Only the exact string "1" grants SMS sending; any other value disables the menu
            // item, and the same rule applies to template settings below.
            if (Login.s_sms != "1")
            {
                this.tm_send.Enabled = false;
            }
            if (Login.s_smsmb != "1")
            {
                this.tm_set.Enabled = false;
            }
        }
        //数据绑定
        private void BindData()
        {
            // Summary columns are emptied while the data source and columns are replaced, and set
            // again at the end; lb_l_Click follows the same order.
            dv_grid.SummaryColumns = new string[] { };
            skey = txtkey.Text.Trim();
            DataTable dvv = new DataTable();
            // The 未通知 button selects state '1' and anything else selects '2', matching the
            // arsms_name CASE in the query, which shows 2 as 已通知.
            if (rbno.Checked == true)
            {
                sql2 = "and a.chitty_arsmsstate='1'";
            }
            else
            {
                sql2 = "and a.chitty_arsmsstate='2'";
            }
            // The placeholder text counts as no keyword, so a box the user never touched returns
            // the unfiltered list.
            if (skey != "" && skey != "输入单号/发货人/收货人/货号/货品/备注查询")
            {
                // Single quotes are doubled so the keyword can sit inside a SQL literal, e.g. a'b
                // becomes a''b. The keyword is matched against waybill code, goods number, product
                // name via dbo.f_str, remark, and shipper and consignee names.
                string likekey = skey.Replace("'", "''");
                sql3 = " and (a.chitty_code like '%" + likekey + "%' or  a.chitty_corporder like '%" + likekey + "%' or (select top 1 item_name = dbo.f_str(a.chitty_code)) like '%" + likekey + "%'  or a.chitty_remark like '%" + likekey + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp) like '%" + likekey + "%'  or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + likekey + "%')";
            }
            else
            {
                sql3 = "";
            }
            // Rows must have arrival state '2', pickup and delivery state other than '2', and the
            // current user's network as destination. arday is the number of whole days since
            // arrival. pro_amount, pro_weight and pro_buck sum the item rows and become an empty
            // string when the total is not above zero. Results are grouped by the waybill fields
            // plus the network's phone and area, newest id first.
            string sql = "select a.*,b.network_tel,datediff( day, a.chitty_artime,getdate())as arday,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(select network_name from p_network where network_id=a.chitty_tonetwork) as tonetwork_name,(select network_name from p_network where network_id=a.chitty_fromnetwork) as fromnetwork_name,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_tofnetwork) as tofnetwork_name,(select area_name from p_area where area_id=b.network_area)as fromarea_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(Case a.chitty_shsm When 2 Then '送货上门'  Else '自提' End )AS shsm_name,(Case a.chitty_arsmsstate When 2 Then '已通知'  Else '未通知' End )AS arsms_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_network b on a.chitty_tonetwork=b.network_id where a.chitty_arstate='2' and a.chitty_pickstate!='2' and a.chitty_deliverstate!='2' and a.chitty_tonetwork='" + Login.Mainnetwork + "'  " + sql2 + sql3 + " group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode,b.network_tel,b.network_area order by a.chitty_id desc";
            dvv = con.getDT(sql);
            dv_grid.DataSource = dvv;
            getColumnsText();
            // These names must exist as grid columns, so they are set only after getColumnsText
            // has added the configurable columns.
            this.dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_pickmoney", "chitty_dsmoney" };
            this.dv_grid.SummaryRowVisible = true;
        }
        //查询
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }
        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        //查询
        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Only the placeholder is cleared on focus; text the user typed is left as it is.
            if (txtkey.Text == "输入单号/发货人/收货人/货号/货品/备注查询")
            {
                txtkey.Clear();
            }
        }
        private void send()//发送多条短信息
        {
            // Only template row 1 is used; if it is missing, mbcontent keeps whatever value it
            // already had.
            string sql = "select * from p_smsmb where smsmb_id=1";
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count!=0)
            {
            mbcontent = dt.Rows[0]["smsmb_content"].ToString();
            }
            // The gateway account and password come from system settings row 1 and are sent with
            // every request.
            string sqlsys = "select * from p_sysset where sys_id=1";
            DataTable dtsys = con.getDT(sqlsys);
            if (dtsys.Rows.Count!=0)
            {
                uid = dtsys.Rows[0]["sys_smsuid"].ToString();
                pwd = dtsys.Rows[0]["sys_smspwd"].ToString();
            }
            int num = 0;
            // Rows are checked in grid order, and only rows that are selected and have a non-empty
            // consignee mobile produce a request, one request per row.
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                DataGridViewRow row = dv_grid.Rows[i];
                string tel2 = dv_grid.Rows[i].Cells["chitty_mobile2"].Value == null ? "" : dv_grid.Rows[i].Cells["chitty_mobile2"].Value.ToString();
                if (row.Selected && tel2 != "")
                {
                    //到货时间
                    string str;
                    // Without an arrival time, today's date is used. The date is then written
                    // without leading zeros, so month 3 day 7 becomes 3月7日.
                    if (dv_grid.Rows[i].Cells["chitty_artime"].Value != null)
                    {
                        str = dv_grid.Rows[i].Cells["chitty_artime"].Value.ToString();
                    }
                    else
                    {
                        DateTime dt1 = System.DateTime.Now;
                        str = dt1.ToString("yyyy-MM-dd");
                    }
                    DateTime ti = Convert.ToDateTime(str);
                    this.arrivetime = ti.Year.ToString() + "年" + ti.Month.ToString() + "月" + ti.Day.ToString() + "日";
                    tel2 = dv_grid.Rows[i].Cells["chitty_mobile2"].Value == null ? "" : dv_grid.Rows[i].Cells["chitty_mobile2"].Value.ToString();
                    string times;//当前时间
                    DateTime dt2 = System.DateTime.Now;
                    times = dt2.ToString("yyyy-MM-dd");
                    // A missing id falls back to "0", so the later update targets chitty_id=0.
                    string id = dv_grid.Rows[i].Cells["chitty_id"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_id"].Value.ToString();
                    // Despite its name, tel holds the shipper's name and fills $发货人$.
                    string tel = dv_grid.Rows[i].Cells["corp_name"].Value == null ? "" : dv_grid.Rows[i].Cells["corp_name"].Value.ToString();
                    string code = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                    string corporder = dv_grid.Rows[i].Cells["chitty_corporder"].Value == null ? "" : dv_grid.Rows[i].Cells["chitty_corporder"].Value.ToString();
                    string item = dv_grid.Rows[i].Cells["pro_name"].Value == null ? "" : dv_grid.Rows[i].Cells["pro_name"].Value.ToString();
                    string areab = dv_grid.Rows[i].Cells["fromarea_name"].Value == null ? "" : dv_grid.Rows[i].Cells["fromarea_name"].Value.ToString();
                    string areae = dv_grid.Rows[i].Cells["toarea_name"].Value == null ? "" : dv_grid.Rows[i].Cells["toarea_name"].Value.ToString();
                    string network = dv_grid.Rows[i].Cells["tonetwork_name"].Value == null ? "" : dv_grid.Rows[i].Cells["tonetwork_name"].Value.ToString();
                    string tel3 = dv_grid.Rows[i].Cells["network_tel"].Value == null ? "" : dv_grid.Rows[i].Cells["network_tel"].Value.ToString();
                    // Each placeholder is replaced by the matching grid cell. Convert.ToString
                    // turns a null pro_amount into an empty string instead of throwing.
                    content = this.mbcontent.Replace("$发货人$", tel).Replace("$托运单号$", code).Replace("$货号$", corporder).Replace("$货物名称$", item).Replace("$货物数量$", Convert.ToString(dv_grid.Rows[i].Cells["pro_amount"].Value)).Replace("$始发地$", areab).Replace("$目的地$", areae).Replace("$到货网点$", network).Replace("$网点电话$", tel3).Replace("$到货时间$", this.arrivetime);
                    // Every field is percent-encoded for the form body; a null uid or pwd is sent
                    // as empty.
                    string param = "CorpID=" + Uri.EscapeDataString(uid ?? "") + "&Pwd=" + Uri.EscapeDataString(pwd ?? "") + "&Mobile=" + Uri.EscapeDataString(tel2) + "&Content=" + Uri.EscapeDataString(content);
                    byte[] postData = Encoding.GetEncoding("UTF-8").GetBytes(param);
                    // The endpoint is the SmsGateway app setting with "SendMessage" appended, so
                    // the setting must already end with its path separator.
                    string url = System.Configuration.ConfigurationManager.AppSettings["SmsGateway"] + "SendMessage";
                    WebClient wc = new WebClient();
                    wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                    // WebClient throws on a network or HTTP error, which ends the loop. Rows
                    // handled earlier keep their database updates and log entries, and the summary
                    // message is not shown.
                    byte[] responseData = wc.UploadData(url, "POST", postData);//得到返回字符流
                    string returnStr = Encoding.GetEncoding("UTF-8").GetString(responseData).Trim();//解码
                    // The trimmed reply code is mapped to a status text for the log. Only "03"
                    // updates the waybill and counts toward num; unknown replies are logged as
                    // they were returned.
                    if (returnStr == "00")
                    {
                        this.state = "多个手机号请求发送成功";
                    }
                    else if (returnStr == "02")
                    {
                        this.state = "IP限制";
                    }
                    else if (returnStr == "03")
                    {
                        num = num + 1;
                        // Marks the waybill as notified and stamps today's date. The id is
                        // inserted unquoted, as a number.
                        sql3 = "update p_chitty set chitty_arsmsstate='2',chitty_arsmsawoketime='" + times + "'" + " where chitty_id=" + id;
                        con.getExec(sql3);
                        this.state = "发送成功";
                    }
                    else if (returnStr == "04")
                    {
                        this.state = "用户名错误";
                    }
                    else if (returnStr == "05")
                    {
                        this.state = "IP限制";
                    }
                    else if (returnStr == "07")
                    {
                        this.state = "发送时间有误";
                    }
                    else if (returnStr == "08")
                    {
                        this.state = "内容有误";
                    }
                    else if (returnStr == "09")
                    {
                        this.state = "手机号码有误";
                    }
                    else if (returnStr == "10")
                    {
                        this.state = "扩展号码有误";
                    }
                    else if (returnStr == "11")
                    {
                        this.state = "余额不足";
                    }
                    else if (returnStr == "-1")
                    {
                        this.state = "服务器内部异常";
                    }
                    else
                    {
                        this.state = returnStr;
                    }
                    // Every attempt is logged with the sort key "arawoke", whatever the gateway
                    // replied.
                    string sorts = "arawoke";
                    sql = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values('" + times + "','" + tel2.Replace("'", "''") + "','" + state.Replace("'", "''") + "','" + content.Replace("'", "''") + "','" + Login.Mainnetwork + "','" + sorts + "')";
                    con.getExec(sql);
                }
            }
            // num counts only "03" replies. The reload then drops newly notified rows from the 未通知
            // view.
            MessageBox.Show(num + "发送成功！");
            BindData();
        }
        private void tm_send_Click(object sender, EventArgs e)
        {
            send();
        }
        private void tm_set_Click(object sender, EventArgs e)
        {
            // Template settings dialog; its refreshData event reloads this grid.
            PickupawokesetFrm vf = new PickupawokesetFrm();
            vf.refreshData += new System.EventHandler(ff_refreshData);
            vf.ShowDialog();
        }
        private void ff_refreshData(object sender, System.EventArgs e)
        {
            this.BindData();
        }
        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// While not all rows fit on screen, a scroll adds a blank item through bindingSource1
        /// whenever the last row's first cell is non-empty.
        /// </summary>
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
            {
                return;
            }
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();
            }
        }
        /// <summary>
        /// This is the reverse of dv_grid_Scroll: once every row fits, a trailing row whose first
        /// cell is empty is removed through bindingSource1.
        /// </summary>
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }
            }
        }
        private void tm_telawoke_Click(object sender, EventArgs e)
        {
            // Nothing happens with no current cell; otherwise the current row's chitty_id is
            // passed to the phone-notice dialog.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            string id = Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_id"].Value);
            ArtelawokeFrm vf = new ArtelawokeFrm(id);
            vf.refreshData += new System.EventHandler(ff_refreshData);
            vf.ShowDialog();
        }
        /// <summary>
        /// Switching between the two radio buttons raises CheckedChanged on both, so BindData runs
        /// twice per switch.
        /// </summary>
        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void rbyes_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }
        private void cm_coset_Click(object sender, EventArgs e)
        {
            // The "pickupawoke" key is the same co_sort that getColumnsText reads. On OK, the
            // whole grid is reloaded.
            CosetFrm pg = new CosetFrm("pickupawoke");
            DialogResult result = pg.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.BindData();
            }
        }

        /// <summary>
        /// Ctrl+F, S, T, J and L mirror the menu accelerators; the designer sets KeyPreview, so the
        /// form sees these keys before the focused control.
        /// </summary>
        private void PickupawokeFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                this.tm_send_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                this.tm_set_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                this.tm_telawoke_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.J)
            {
                this.tm_view_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.L)
            {
                // Ctrl+L opens column settings only for users whose s_zdset is "1".
                if (Login.s_zdset == "1")
                {
                    this.lb_l_Click(null, null);
                }
            }
        }

        private void tm_view_Click(object sender, EventArgs e)
        {
            // Opens the notice log dialog; its refreshData event reloads the grid.
            SMSviewFrm smss = new SMSviewFrm(1);
            smss.refreshData += new System.EventHandler(ff_refreshData);
            smss.ShowDialog();
        }

        private void lb_l_Click(object sender, EventArgs e)
        {
            // Unlike cm_coset_Click, an OK here rebuilds only the columns and summary without
            // querying the database again.
            CosetFrm pg = new CosetFrm("pickupawoke");
            DialogResult result = pg.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.dv_grid.SummaryColumns = new string[] { };
                this.getColumnsText();
                this.dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_pickmoney", "chitty_dsmoney" };
                this.dv_grid.SummaryRowVisible = true;
            }
        }

        #region 列转换
        public void getColumnsText()
        {
            DataTable data = new DataTable();

            string sql = "";
            // Column definitions come in co_xh order, which becomes their order in the grid.
            sql = "select * from p_column where co_sort='pickupawoke' order by co_xh asc";
            data = con.getDT(sql);
            // Columns are removed from the end until only the four designer columns remain; e.g.
            // with 12 columns, indices 11 down to 4 are removed, one per pass.
            for (int i = dv_grid.Columns.Count; i > 4; i--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // Each definition adds a text column named and bound by co_dataname, with co_name
                // as header and co_weight as the width argument. int.Parse throws if co_weight or
                // co_yes is not a whole number.
                API.DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid, DataGridViewContentAlignment.MiddleCenter, data.Rows[i]["co_dataname"].ToString(), data.Rows[i]["co_name"].ToString(), data.Rows[i]["co_dataname"].ToString(), "", 100,
                    int.Parse(data.Rows[i]["co_weight"].ToString()), true, int.Parse(data.Rows[i]["co_yes"].ToString()),
                    false, System.Drawing.Color.Empty);
            }
        }
        #endregion
    }
}
