/*
 * Handles sign-off for the p_chitty record picked by id. On load the form fills its fields from
 * that record and from an SMS setting in p_sysset. On save it updates the record, upserts the
 * pickxf and pickqf rows in p_finance, adds a 'sign' entry to p_ordertrance and may send an SMS to
 * the company in chitty_corp. The money boxes are kept in step: leaving the storage-fee box
 * rebuilds the receivable total, and leaving the cash box sets the owed box to total minus cash.
 * Save then requires cash plus owed to equal that total. Callers learn of changes through
 * refreshData, which is raised after a save and on every close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using NORRORIO.API;

namespace NORRORIO
{
    public partial class SignFrm : Form
    {
        /// <summary>
        /// Primary key of the p_chitty row being signed. getdata and send use it in their WHERE
        /// clauses, and the save UPDATE uses it as well.
        /// </summary>
        int id;
        /// <summary>
        /// Shared connection helper. Every query and statement in the form goes through it.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Subscribers are notified through OnRefreshData, both after a successful save and
        /// whenever the form closes.
        /// </summary>
        public event EventHandler refreshData;
        /// <summary>
        /// The id is stored before InitializeComponent, so it is already set when the Load handler
        /// wired there runs getdata.
        /// </summary>
        public SignFrm(int id)
        {            
            this.id = id;
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so free text can sit inside the quoted SQL literals built below.
        /// For example, O'Neil becomes O''Neil. A null input gives null, which string concatenation
        /// then treats as empty.
        /// </summary>
        private static string SqlStr(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Order matters here. Bindstate must give ddlycstate its items before getdata runs, and
        /// the SMS checkbox is set up before the record loads.
        /// </summary>
        private void SignFrm_Load(object sender, EventArgs e)
        {
            Bindstate();
            string sql = "select sys_signsms from p_sysset where sys_id=1";
            // The row with sys_id=1 must exist, because Rows[0] is read without checking the row
            // count.
            DataTable dt = con.getDT(sql);
            string sms = dt.Rows[0][0].ToString();
            // The SMS option can only be changed when Login.s_sms is "1". In that case sys_signsms
            // sets its default: "1" ticks the box and any other value clears it. Otherwise the box
            // is disabled and stays unchecked, so btn_save_Click never calls send.
            if (Login.s_sms == "1")
            {
                cbsms.Enabled = true;
                if (sms == "1")
                {
                    cbsms.Checked = true;
                }
                else
                {
                    cbsms.Checked = false;
                }
            }
            else
            {
                cbsms.Enabled = false;
            }
            getdata();
        }
        /// <summary>
        /// Fills the sign-state drop-down with two items whose values are "1" and "2".
        /// DisplayMember and ValueMember point at ListItem's Text and Value, so SelectedValue in
        /// btn_save_Click returns "1" or "2".
        /// </summary>
        private void Bindstate()
        {
            List<ListItem> lt = new List<ListItem>();
            lt.Add(new ListItem("1", "正常"));
            lt.Add(new ListItem("2", "异常"));
            ddlycstate.DisplayMember = "Text";
            ddlycstate.ValueMember = "Value";
            ddlycstate.DataSource = lt;  
        }
        /// <summary>
        /// Copies one p_chitty row into the controls, with corp_name2 looked up from p_corp through
        /// chitty_corp2. When no row matches, every field keeps its designer default. The hidden
        /// boxes (lbcode, txtcorpid, the network ids) hold keys that the save statements reuse.
        /// </summary>
        private void getdata()
        {                
            strsql="select a.*,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2 from p_chitty a where a.chitty_id='"+id+"'";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count != 0)
            {
                if (dt.Rows[0]["chitty_picktime"].ToString() != "")
                {
                    // The picker is set only when a sign time is stored. Otherwise it keeps its
                    // default value.
                    txttime.Value = Convert.ToDateTime(dt.Rows[0]["chitty_picktime"].ToString());
                }
                lbcode.Text = dt.Rows[0]["chitty_code"].ToString();
                txtcorpid.Text = dt.Rows[0]["chitty_corp2"].ToString();
                txtshcard.Text = dt.Rows[0]["chitty_shcard"].ToString();
                // A code-on-delivery state of "2" ticks cbds and shows the signer saved earlier.
                // Any other state shows the company name from chitty_corp2 as the default signer.
                if (dt.Rows[0]["chitty_dsstate"].ToString() == "2")
                {
                    cbds.Checked = true;
                    txtshman.Text = dt.Rows[0]["chitty_shman"].ToString();
                }
                else
                {
                    cbds.Checked = false;
                    txtshman.Text = dt.Rows[0]["corp_name2"].ToString();
                }
                txtpickmoney.Text = dt.Rows[0]["chitty_pickmoney"].ToString();               
                txtdsmoney.Text = dt.Rows[0]["chitty_dsmoney"].ToString();
                txtbgfmoney.Text = dt.Rows[0]["chitty_bgfmoney"].ToString();
                // Receivable total = pick + collection + storage fee, formatted N2. For example,
                // 100 + 50 + 10.5 gives "160.50", and 1234.5 gives "1,234.50", which is why the
                // save code strips commas. decimal.Parse throws if any of the three columns is
                // empty or not numeric.
                txtmoney.Text = (decimal.Parse(dt.Rows[0]["chitty_pickmoney"].ToString()) + decimal.Parse(dt.Rows[0]["chitty_dsmoney"].ToString()) + decimal.Parse(dt.Rows[0]["chitty_bgfmoney"].ToString())).ToString("N2");
                txtpickxfmoney.Text = dt.Rows[0]["chitty_pickxfmoney"].ToString();
                txtpickqfmoney.Text = dt.Rows[0]["chitty_pickqfmoney"].ToString();
                txtremark.Text = dt.Rows[0]["chitty_pickremark"].ToString();
                txtfromcorpid.Text= dt.Rows[0]["chitty_corp"].ToString();
                txtfromnetworkid.Text = dt.Rows[0]["chitty_fromnetwork"].ToString();
                txttonetworkid.Text = dt.Rows[0]["chitty_tonetwork"].ToString();
                // A stored sign time longer than two characters means the record was already
                // signed. Saving is then blocked unless Login.s_pickupdate is "1".
                if(dt.Rows[0]["chitty_picktime"].ToString().Length>2&&Login.s_pickupdate!="1")
                {
                    btn_save.Enabled = false; 
                }
                // Saving is also blocked whenever any orderpick, pickxf or pickqf finance row for
                // this code has finance_state 2. This check runs regardless of the s_pickupdate
                // permission.
                string sql = "select finance_code from p_finance where  finance_code='" + dt.Rows[0]["chitty_code"].ToString() + "' and (finance_sort='orderpick'  or finance_sort='pickxf' or finance_sort='pickqf') and finance_state=2";
                DataTable dtf = con.getDT(sql);
                if (dtf.Rows.Count > 0)
                {
                    btn_save.Enabled = false; 
                }
            }
        }
        /// <summary>
        /// Instance fields used as scratch space. sql2 to sql6 hold the save statements, and send
        /// fills the message fields. They live on the form, so values persist between calls.
        /// </summary>
        string sql1, sql2,sql3,sql4,sql5,sql6,sql7,sql8,sql9,sql10,strsql;
        string code, time,uid,pwd,mbcontent;        
        string corpname,corpmobile, chittycode, corporder, proname, pricesort, proamount, amount, weight, buck, fromareaname, toareaname, tonetworkname, tonetworktel, picktime,state,content;       
        /// <summary>
        /// Builds and sends the sign notification SMS, then logs it in p_sms. It reads template 3
        /// from p_smsmb, the gateway credentials from p_sysset and the record details for this id.
        /// btn_save_Click calls it only after the database writes, so $签收时间$ picks up the sign time
        /// that was just saved.
        /// </summary>
        private void send()
        {
            
            string sql = "select * from p_smsmb where smsmb_id=3";
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count != 0)
            {
                mbcontent = dt.Rows[0]["smsmb_content"].ToString();
            }
            sql = "select * from p_sysset where sys_id=1";
            dt = con.getDT(sql);
            if (dt.Rows.Count != 0)
            {
                uid = dt.Rows[0]["sys_smsuid"].ToString();
                pwd = dt.Rows[0]["sys_smspwd"].ToString();
            }
            // One row per chitty, with the sender's name and mobile taken from p_corp through
            // chitty_corp. The destination network's name and phone come from the left join on
            // chitty_tonetwork. Item amount, weight and buck are summed from p_chittyitem, and a
            // 0.00 total is replaced by an empty string.
            string strsql = "select (select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_mobile from p_corp where corp_id=a.chitty_corp)as corpmobile_name,a.chitty_code,a.chitty_corporder,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,replace((select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_amount,replace((select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_weight,replace((select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_buck,(select area_name from p_area where area_id=b.network_area)as fromarea_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork) as tonetwork_name,b.network_tel,a.chitty_picktime from p_chitty a left join p_network b on a.chitty_tonetwork=b.network_id where chitty_id="+id;
            dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                corpname = dt.Rows[0]["corp_name"].ToString();
                corpmobile = dt.Rows[0]["corpmobile_name"].ToString();
                chittycode = dt.Rows[0]["chitty_code"].ToString();
                corporder = dt.Rows[0]["chitty_corporder"].ToString();
                proname = dt.Rows[0]["pro_name"].ToString();
                proamount = dt.Rows[0]["pro_amount"].ToString();
                weight = dt.Rows[0]["pro_weight"].ToString();
                buck = dt.Rows[0]["pro_buck"].ToString();
                fromareaname = dt.Rows[0]["fromarea_name"].ToString();
                toareaname = dt.Rows[0]["toarea_name"].ToString();
                tonetworkname = dt.Rows[0]["tonetwork_name"].ToString();
                tonetworktel = dt.Rows[0]["network_tel"].ToString();
                picktime = dt.Rows[0]["chitty_picktime"].ToString();

            }
            // The message is sent only when a mobile number is on file. Each $...$ placeholder in
            // the template is replaced by the matching value read above.
            if (corpmobile != "")
            {
                content = mbcontent.Replace("$发货人$", corpname).Replace("$托运单号$",  chittycode).Replace("$货号$", corporder).Replace("$货物名称$", proname).Replace("$货物数量$", proamount).Replace("$始发地$", fromareaname).Replace("$目的地$", toareaname).Replace("$到货网点$", tonetworkname).Replace("$网点电话$", tonetworktel).Replace("$签收时间$", picktime);

                // The fields are form-urlencoded with EscapeDataString and posted as UTF-8 to the
                // SmsGateway app setting with "SendMessage" appended. The content type header is
                // set to match.
                string postData = "CorpID=" + Uri.EscapeDataString(uid ?? "") + "&Pwd=" + Uri.EscapeDataString(pwd ?? "") + "&Mobile=" + Uri.EscapeDataString(corpmobile ?? "") + "&Content=" + Uri.EscapeDataString(content ?? "");
                byte[] bytes = Encoding.GetEncoding("UTF-8").GetBytes(postData);
                string url = System.Configuration.ConfigurationManager.AppSettings["SmsGateway"] + "SendMessage";
                WebClient wc = new WebClient();
                wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                byte[] resultBytes = wc.UploadData(url, "POST", bytes);
                // The trimmed reply code is mapped to a status text, and an unrecognised reply is
                // stored as it was received. That status goes into p_sms.sms_state.
                string returnStr = Encoding.GetEncoding("UTF-8").GetString(resultBytes).Trim();
                if (returnStr == "00")
                { state = "多个手机号请求发送成功"; }
                else if (returnStr == "02")
                { state = "IP限制"; }
                else if (returnStr == "03")
                { state = "发送成功"; }
                else if (returnStr == "04")
                { state = "用户名错误"; }
                else if (returnStr == "05")
                { state = "IP限制"; }
                else if (returnStr == "07")
                { state = "发送时间有误"; }
                else if (returnStr == "08")
                { state = "内容有误"; }
                else if (returnStr == "09")
                { state = "手机号码有误"; }
                else if (returnStr == "10")
                { state = "扩展号码有误"; }
                else if (returnStr == "11")
                { state = "余额不足"; }
                else if (returnStr == "-1")
                { state = "服务器内部异常"; }
                else { state = returnStr; }

                string date = DateTime.Now.ToString("yyyy-MM-dd");
                string signawoke = "signawoke";
                // The log row has today's date, this user's network and the fixed sort
                // "signawoke". The mobile, status and content are escaped with SqlStr.
                sql = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values('" + date + "','" + SqlStr(corpmobile) + "','" + SqlStr(state) + "','" + SqlStr(content) + "','" + Login.Mainnetwork + "','"+signawoke+"')";
                con.getExec(sql);
            }
        }

        /// <summary>
        /// Checks the input, builds five statements and passes them in one getExecS call with the
        /// unused slots filled by empty strings. It may then send the SMS, after which it notifies
        /// subscribers and closes.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {           
            if (txtshcard.Text.Trim() == string.Empty)
            {
                MessageBox.Show("证件号不能为空!");
                return;
            }           
            // With no selection, the state falls back to "1", the first value Bindstate adds.
            string ycstate = ddlycstate.SelectedValue == null ? "1" : ddlycstate.SelectedValue.ToString();           
            string money;
            // Each money box is trimmed, set to "0" when empty and stripped of the thousands
            // separators that N2 formatting adds. For example, "1,234.50" becomes "1234.50".
            if (txtmoney.Text.Trim() == "")
            {
                money = "0";
            }
            else
            {
                money = txtmoney.Text.Trim().Replace(",", "");
            }
            string pickmoney;
            if (txtpickmoney.Text.Trim() == "")
            {
                pickmoney = "0";
            }
            else
            {
                pickmoney = txtpickmoney.Text.Trim().Replace(",", "");
            }
            string dsmoney;
            if (txtdsmoney.Text.Trim() == "")
            {
                dsmoney = "0";
            }
            else
            {
                dsmoney = txtdsmoney.Text.Trim().Replace(",", "");
            }
            string bgfmoney;
            if (txtbgfmoney.Text.Trim() == "")
            {
                bgfmoney = "0";
            }
            else
            {
                bgfmoney = txtbgfmoney.Text.Trim().Replace(",", "");
            }
            string pickxfmoney;
            if (txtpickxfmoney.Text.Trim() == "")
            {
                pickxfmoney = "0";
            }
            else
            {
                pickxfmoney = txtpickxfmoney.Text.Trim().Replace(",", "");
            }
            string pickqfmoney;
            if (txtpickqfmoney.Text.Trim() == "")
            {
                pickqfmoney = "0";
            }
            else
            {
                pickqfmoney = txtpickqfmoney.Text.Trim().Replace(",", "");
            }
            string financeci;           
            // A ticked cbds is saved as chitty_dsstate "2", the value getdata checks to restore
            // the box and the stored signer.
            if (cbds.Checked == true)
            {
                financeci = "2";               
            }
            else
            {
                financeci = "1";               
            }

             time = this.txttime.Value.ToString("yyyy-MM-dd");
            decimal dmoney, dxf, dqf;
            // Only the total, cash and owed amounts are parsed here. Any of them that fails to
            // parse stops the save before anything is written.
            if (!decimal.TryParse(money, out dmoney) || !decimal.TryParse(pickxfmoney, out dxf) || !decimal.TryParse(pickqfmoney, out dqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            // Both sides are formatted N2 and compared as strings, so they must match to the cent.
            // For example, a total of 160.50 against cash 100 + owed 60.5 gives "160.50" on both
            // sides and the save goes ahead.
            string chidmoney = dmoney.ToString("N2");
            string fanmoney = (dxf + dqf).ToString("N2");
            int result = string.Compare(chidmoney, fanmoney);
            if (result.ToString() != "0")
            {
                MessageBox.Show("支付总金额不相等!");
                return;
            }
            // Marks the record as picked (chitty_pickstate '2'). It also stores the signer, ID
            // card, fees, the operator, the date from the picker, the sign state and the remark.
            sql2 = "update p_chitty set  chitty_pickstate='2',chitty_dsstate='" + financeci + "',chitty_shman='" + SqlStr(txtshman.Text) + "',chitty_shcard='" + SqlStr(txtshcard.Text) + "',chitty_bgfmoney='" + SqlStr(bgfmoney) + "',chitty_pickxfmoney='" + pickxfmoney + "',chitty_pickqfmoney='" + pickqfmoney + "',chitty_slman='" + Login.MainUname + "',chitty_picktime='" + time + "',chitty_ycstate='" + ycstate + "',chitty_pickremark='" + SqlStr(txtremark.Text) + "' where chitty_id='" + id + "'";            
            // Only the date and operator of the existing orderpick finance row are changed here;
            // its amount is left as it is.
            sql3 = "update p_finance set finance_time='"+this.txttime.Value.ToString("yyyy-MM-dd") +"' ,finance_oper='" + Login.MainUname + "' where finance_code='" + this.lbcode.Text.Trim() + "' and finance_sort='orderpick'";

            // The cash (pickxf) row is updated if one already exists for this code and inserted
            // otherwise, so each code keeps at most one such row. The owed (pickqf) row below is
            // handled the same way.
            string sqlpickxf = "select finance_code from p_finance where finance_code='" + this.lbcode.Text.Trim() + "' and finance_sort='pickxf'";
            DataTable dtpickxf = con.getDT(sqlpickxf);
            if (dtpickxf.Rows.Count > 0)
            {
                sql4 = "update p_finance set finance_corp='" + this.txtcorpid.Text.Trim() + "',finance_network='" + this.txttonetworkid.Text.Trim() + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + pickxfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + this.lbcode.Text.Trim() + "' and finance_sort='pickxf'";
            }
            else
            {
                sql4 = "insert into p_finance(finance_corp,finance_network,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction)  values('" + this.txtcorpid.Text + "','" + this.txttonetworkid.Text.Trim() + "','pickxf','" + this.txttime.Value.ToString("yyyy-MM-dd") + "','" + this.lbcode.Text.Trim() + "','" + pickxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','1')";
            }

            string sqlpickqf = "select finance_code from p_finance where finance_code='" + this.lbcode.Text.Trim() + "' and finance_sort='pickqf'";
            DataTable dtpickqf = con.getDT(sqlpickqf);
            if (dtpickqf.Rows.Count > 0)
            {
                sql5 = "update p_finance set finance_corp='" + this.txtcorpid.Text.Trim() + "',finance_network='" + this.txttonetworkid.Text.Trim() + "',finance_time='" + this.txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + pickqfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + this.lbcode.Text.Trim() + "' and finance_sort='pickqf'";
            }
            else
            {
                sql5 = "insert into p_finance(finance_corp,finance_network,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction)  values('" + this.txtcorpid.Text + "','" + this.txttonetworkid.Text.Trim() + "','pickqf','" + this.txttime.Value.ToString("yyyy-MM-dd") + "','" + this.lbcode.Text.Trim() + "','" + pickqfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','1')";
            }
            // The tracking entry uses the picker's time to the minute and the text "<signer>已签收".
            sql6 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + this.lbcode.Text.Trim() + "','sign','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlStr(this.txtshman.Text) + "已签收','" + Login.Mainnetwork + "','" + Login.MainUname + "')";           
            con.getExecS(sql2, sql3, sql4, sql5, sql6, "", "", "", "", "", "", "");

            // Only WebException is caught, and the database writes have already run by then. A
            // failed send shows the error, and the success message still follows.
            if (cbsms.Checked == true)
            {
                try
                {
                    send();
                }
                catch (WebException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            MessageBox.Show("操作成功!");           
            // Close below also raises FormClosing, which calls OnRefreshData again, so subscribers
            // get two notifications after a save.
            OnRefreshData();
            this.Close();
        }

        /// <summary>
        /// Bound to btn_close in the designer. Closing still raises FormClosing, so subscribers are
        /// notified even when nothing was saved.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Filters keys so that the box holds a non-negative amount with at most two decimals. Only
        /// digits, '.' (char 46) and backspace (char 8) pass. A second '.' is refused unless the
        /// selection already contains one. A first '.' is refused if more than two characters would
        /// follow it: in "12345" with the caret at 1 it is blocked, while with the caret at 3 it
        /// gives "123.45". A third decimal digit is refused when the caret is after the point and
        /// nothing is selected. With empty text the loop is skipped, so any allowed key passes.
        /// </summary>
        private void txtbgfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)46) && (e.KeyChar != (char)8) && (e.KeyChar != (char)46))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
                int count = 0, countdecimal = 0;
                bool isPoint = false;
                {
                    for (int i = 0; i < this.txtbgfmoney.Text.Length; i++)
                    {
                        if (txtbgfmoney.Text[i] == (char)46)
                        {
                            count++;
                            isPoint = true;
                        }
                        if (isPoint && char.IsNumber(txtbgfmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != (char)46)
                        {
                            countdecimal++;
                        }
                        if (count >= 1 && e.KeyChar == (char)46 && txtbgfmoney.SelectedText.IndexOf((char)46) == -1)
                        {
                            e.Handled = true;
                        }
                        if (!isPoint && e.KeyChar == (char)46 && this.txtbgfmoney.Text.Length - txtbgfmoney.SelectionStart - txtbgfmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                        // This check sits inside the loop, so it fires at the character where the
                        // second decimal digit is counted. For "12.34" with the caret at 5, typing
                        // '5' is refused.
                        if (countdecimal == 2 && txtbgfmoney.SelectionStart > this.txtbgfmoney.Text.IndexOf((char)46) && txtbgfmoney.SelectedText.Length == 0 && e.KeyChar!=(char)46 && e.KeyChar!=(char)8)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the receivable total as pick + collection + storage fee whenever the
        /// storage-fee box loses focus. Empty boxes count as 0, and text that fails to parse also
        /// counts as 0 because TryParse leaves 0. Cash and owed are not changed here.
        /// </summary>
        private void txtbgfmoney_Leave(object sender, EventArgs e)
        {
            string money;
            string ddmoney;
            string bgfmoney;
            if (txtpickmoney.Text.Trim() == "")
            {
                money = "0";
            }
            else
            {
                money = txtpickmoney.Text.Trim().Replace(",", "");
            }
            if (txtdsmoney.Text.Trim() == "")
            {
                ddmoney = "0";
            }
            else
            {
                ddmoney = txtdsmoney.Text.Trim().Replace(",", "");
            }
            if (txtbgfmoney.Text.Trim() == "")
            {
                bgfmoney = "0";
            }
            else
            {
                bgfmoney = txtbgfmoney.Text.Trim().Replace(",", "");
            }
            decimal p1, p2, p3;
            decimal.TryParse(money, out p1);
            decimal.TryParse(ddmoney, out p2);
            decimal.TryParse(bgfmoney, out p3);
            this.txtmoney.Text = (p1 + p2 + p3).ToString("N2");
        }

        /// <summary>
        /// Same key filter as txtbgfmoney_KeyPress, applied to the cash box.
        /// </summary>
        private void txtpickxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)46) && (e.KeyChar != (char)8) && (e.KeyChar != (char)46))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
                int count = 0, countdecimal = 0;
                bool isPoint = false;
                {
                    for (int i = 0; i < this.txtpickxfmoney.Text.Length; i++)
                    {
                        if (txtpickxfmoney.Text[i] == (char)46)
                        {
                            count++;
                            isPoint = true;
                        }
                        if (isPoint && char.IsNumber(txtpickxfmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != (char)46)
                        {
                            countdecimal++;
                        }
                        if (count >= 1 && e.KeyChar == (char)46 && txtpickxfmoney.SelectedText.IndexOf((char)46) == -1)
                        {
                            e.Handled = true;
                        }
                        if (!isPoint && e.KeyChar == (char)46 && this.txtpickxfmoney.Text.Length - txtpickxfmoney.SelectionStart - txtpickxfmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                        if (countdecimal == 2 && txtpickxfmoney.SelectionStart > this.txtpickxfmoney.Text.IndexOf((char)46) && txtpickxfmoney.SelectedText.Length == 0 && e.KeyChar != (char)46 && e.KeyChar != (char)8)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the owed box to total minus cash. For example, a total of 160.50 and cash of 100
        /// gives "60.50". Cash greater than the total gives a negative owed value, such as
        /// "-39.50".
        /// </summary>
        private void txtpickxfmoney_Leave(object sender, EventArgs e)
        {
            string money;
            string pickxfmoney;
            string pickqfmoney;
            if (txtmoney.Text.Trim() == "")
            {
                money = "0";
            }
            else
            {
                money = txtmoney.Text.Trim().Replace(",", "");
            }
            if (txtpickxfmoney.Text.Trim() == "")
            {
                pickxfmoney = "0";
            }
            else
            {
                pickxfmoney = txtpickxfmoney.Text.Trim().Replace(",", "");
            }
            if (txtpickqfmoney.Text.Trim() == "")
            {
                pickqfmoney = "0";
            }
            else
            {
                pickqfmoney = txtpickqfmoney.Text.Trim().Replace(",", "");
            }
            decimal p1, p2;
            decimal.TryParse(money, out p1);
            decimal.TryParse(pickxfmoney, out p2);
            this.txtpickqfmoney.Text = (p1 - p2).ToString("N2");
        }
        /// <summary>
        /// Same key filter as the other money boxes, applied to the owed box. This box has no Leave
        /// handler, so editing it does not change cash; the save-time check then catches any
        /// mismatch.
        /// </summary>
        private void txtpickqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)46) && (e.KeyChar != (char)8) && (e.KeyChar != (char)46))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
                int count = 0, countdecimal = 0;
                bool isPoint = false;
                {
                    for (int i = 0; i < this.txtpickqfmoney.Text.Length; i++)
                    {
                        if (txtpickqfmoney.Text[i] == (char)46)
                        {
                            count++;
                            isPoint = true;
                        }
                        if (isPoint && char.IsNumber(txtpickqfmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != (char)46)
                        {
                            countdecimal++;
                        }
                        if (count >= 1 && e.KeyChar == (char)46 && txtpickqfmoney.SelectedText.IndexOf((char)46) == -1)
                        {
                            e.Handled = true;
                        }
                        if (!isPoint && e.KeyChar == (char)46 && this.txtpickqfmoney.Text.Length - txtpickqfmoney.SelectionStart - txtpickqfmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                        if (countdecimal == 2 && txtpickqfmoney.SelectionStart > this.txtpickqfmoney.Text.IndexOf((char)46) && txtpickqfmoney.SelectedText.Length == 0 && e.KeyChar != (char)46 && e.KeyChar != (char)8)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Raises refreshData with this form as the sender. When nothing has subscribed, it does
        /// nothing.
        /// </summary>
        public void OnRefreshData()
        {
            if (refreshData != null)
            {                
                refreshData(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs on every close, including closes through btn_close and the window frame, so the
        /// caller refreshes even when no save took place.
        /// </summary>
        private void SignFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnRefreshData();
        }
    }
}
