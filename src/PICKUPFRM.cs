/*
 * A dialog for recording a customer's pickup of one consignment, keyed by the p_chitty id passed
 * to the constructor. On load it fills the status list, sets the SMS checkbox from the user's
 * permission and the system setting, then getdata copies the record into the controls and disables
 * saving when the pickup is locked. The fee boxes filter keystrokes to money with at most two
 * decimals, and their Leave handlers keep the total equal to cash paid plus amount owed. Saving
 * checks that equality, then writes the consignment, finance and trace rows, optionally texts the
 * shipper through an HTTP gateway, raises refreshData and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NORRORIO.API;
using ComponentFactory.Krypton.Toolkit;
using System.Net;



namespace NORRORIO
{
    public partial class PickupFrm : Form
    {
        /// <summary>
        /// Backing delegate for refreshData; OnRefreshData invokes it directly, and it stays null
        /// until a handler is added.
        /// </summary>
        private EventHandler w;

        /// <summary>
        /// Raised after a save and again whenever the form closes, so callers can reload their
        /// lists.
        /// </summary>
        public event EventHandler refreshData
        {
            // Adds the handler without a lock: it combines against a snapshot and retries whenever
            // another thread replaced w between the read and the CompareExchange.
            add
            {
                EventHandler eventHandler = this.w;

                EventHandler eventHandler2;

                do
                {
                    eventHandler2 = eventHandler;

                    EventHandler value2 = (EventHandler)System.Delegate.Combine(eventHandler2, value);

                    // CompareExchange returns the value it found; if that is not the snapshot, the
                    // loop rebuilds from the newer list.
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.w, value2, eventHandler2);
                }

                while (eventHandler != eventHandler2);
            }

            // Mirror of add: removes the handler from a snapshot and retries until no concurrent
            // change slipped in.
            remove
            {
                EventHandler eventHandler = this.w;

                EventHandler eventHandler2;

                do
                {
                    eventHandler2 = eventHandler;

                    EventHandler value2 = (EventHandler)System.Delegate.Remove(eventHandler2, value);

                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.w, value2, eventHandler2);
                }

                while (eventHandler != eventHandler2);
            }

        }
        /// <summary>
        /// One database helper for the form's life; every query and statement below goes through
        /// it.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Primary key of the p_chitty row this dialog edits; it is set once in the constructor and
        /// used in every query on that row.
        /// </summary>
        private int id;

        private string code;
        /// <summary>
        /// Set by btn_save_Click to the chosen pickup date; send declares its own local time that
        /// hides this field.
        /// </summary>
        private string time;
        private string sql1;
        private string sql2;
        private string sql3;
        private string sql4;
        private string sql5;
        private string sql6;
        private string sql7;
        private string sql8;
        private string sql9;
        private string sql10;
        private string sql11;
        /// <summary>
        /// Holds the query getdata runs; the numbered sql fields hold the statements built during a
        /// save.
        /// </summary>
        private string strsql;

        /// <summary>
        /// Gateway credentials and the message template, filled by send from p_sysset and p_smsmb.
        /// </summary>
        private string uid;
        private string pwd;
        private string mbcontent;
        private string corpname;
        /// <summary>
        /// Shipper data read by send; an empty mobile number means no message is sent and nothing
        /// is logged.
        /// </summary>
        private string corpmobile;
        private string chittycode;
        private string corporder;
        private string proname;
        private string pricesort;
        private string proamount;
        private string amount;
        private string weight;
        private string buck;
        private string fromareaname;
        private string toareaname;
        private string tonetworkname;
        private string tonetworktel;
        private string picktime;
        /// <summary>
        /// Readable gateway result, or the raw reply when the code is not one send knows, stored in
        /// the p_sms log row.
        /// </summary>
        private string state;
        private string content;


        /// <summary>
        /// The id must exist in p_chitty for the form to show data; getdata leaves the controls
        /// empty when no row matches.
        /// </summary>
        public PickupFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so free text can sit inside a quoted SQL literal; null is passed
        /// through unchanged.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Expects p_sysset to hold a row with sys_id 1, because Rows[0] is read without checking
        /// the row count.
        /// </summary>
        private void PickFrm_Load(object sender, EventArgs e)
        {
            Bindstate();
            string sqlCheck = "select sys_picksms from p_sysset where sys_id=1";
            DataTable dtCheck = con.getDT(sqlCheck);
            string strcheck = dtCheck.Rows[0][0].ToString();
            
			
			//发送短信权限
                if (Login.s_sms == "1")
                {
                    cbsms.Enabled = true;
                    if (strcheck == "1")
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
                    // When disabled the box keeps its designer default, which is unticked, so no
                    // message goes out on save.
                    cbsms.Enabled = false;
                }
            // Runs after Bindstate so the status list is bound before the record is loaded.
            getdata();
        }

        //签收状态
        private void Bindstate()
        {
            // Values "1" and "2" are written to chitty_ycstate; btn_save_Click falls back to "1"
            // when nothing is selected.
            List<ListItem> list = new List<ListItem>();
            list.Add(new ListItem("1", "正常"));
            list.Add(new ListItem("2", "异常"));
            ddlycstate.DisplayMember = "Text";
            ddlycstate.ValueMember = "Value";
            ddlycstate.DataSource = list;
        }

        /// <summary>
        /// Loads the consignment and the receiving company's name through a subquery on
        /// chitty_corp2.
        /// </summary>
        private void getdata()
        {

            strsql = "select a.*,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2 from p_chitty a where a.chitty_id='" + id + "'";
            DataTable dtAdd = con.getDT(strsql);
            if (dtAdd.Rows.Count > 0)
            {
                // A stored pick time counts as real only when its text is longer than six
                // characters; shorter or empty values leave the picker on its default date.
                if (dtAdd.Rows[0]["chitty_picktime"].ToString().Length > 6)
                {
                    txttime.Value = Convert.ToDateTime(dtAdd.Rows[0]["chitty_picktime"].ToString());
                }
                lbcode.Text = dtAdd.Rows[0]["chitty_code"].ToString();
                txtcorpid.Text = dtAdd.Rows[0]["chitty_corp2"].ToString();
                txtshcard.Text = dtAdd.Rows[0]["chitty_shcard"].ToString();
                
                // dsstate "2" means someone else collects on the consignee's behalf, so the stored
                // collector name is shown; otherwise the receiving company's name fills the box.
                if (dtAdd.Rows[0]["chitty_dsstate"].ToString() == "2")
                {  
                    cbds.Checked = true;
                    txtshman.Text = dtAdd.Rows[0]["chitty_shman"].ToString();
                }
                else
                {
                    cbds.Checked = false;
                    txtshman.Text = dtAdd.Rows[0]["corp_name2"].ToString();
                }
                
              
                txtpickmoney.Text = dtAdd.Rows[0]["chitty_pickmoney"].ToString();
                txtdsmoney.Text = dtAdd.Rows[0]["chitty_dsmoney"].ToString();
                txtbgfmoney.Text = dtAdd.Rows[0]["chitty_bgfmoney"].ToString() ;
                // The total due is pickup freight plus collected payment plus storage and other
                // fees, e.g. 100 + 50 + 10.5 gives "160.50". decimal.Parse throws if any of the
                // three columns is empty or not a number.
                txtmoney.Text = (decimal.Parse(dtAdd.Rows[0]["chitty_pickmoney"].ToString()) + decimal.Parse(dtAdd.Rows[0]["chitty_dsmoney"].ToString()) + decimal.Parse(dtAdd.Rows[0]["chitty_bgfmoney"].ToString())).ToString("N2");
                txtpickxfmoney.Text = dtAdd.Rows[0]["chitty_pickxfmoney"].ToString();
                txtpickqfmoney.Text = dtAdd.Rows[0]["chitty_pickqfmoney"].ToString();
                txtremark.Text = dtAdd.Rows[0]["chitty_pickremark"].ToString();
                
               
                // Hidden fields keep the sender company and both network ids; txttonetworkid and
                // txtcorpid feed the finance rows on save.
                txtfromcorpid.Text = dtAdd.Rows[0]["chitty_corp"].ToString();
                txtfromnetworkid.Text = dtAdd.Rows[0]["chitty_fromnetwork"].ToString();
                txttonetworkid.Text = dtAdd.Rows[0]["chitty_tonetwork"].ToString();
                
                // A pick time already saved means the pickup was recorded; only users whose
                // s_pickupdate is "1" may save it again.
                if (dtAdd.Rows[0]["chitty_picktime"].ToString().Length > 2 && Login.s_pickupdate != "1")
                {
                    btn_save.Enabled = false; 
                }
                // Finance rows of these three sorts with state 2 also block editing, regardless of
                // permission.
                string strCheck="select finance_code from p_finance where  finance_code='" + dtAdd.Rows[0]["chitty_code"].ToString() + "' and (finance_sort='orderpick'  or finance_sort='pickxf' or finance_sort='pickqf') and finance_state=2";
                DataTable dt= con.getDT(strCheck);
                if (dt.Rows.Count>0)
                {
                    btn_save.Enabled = false; 
                }



            }
        }

        /// <summary>
        /// Validates the form, then issues every update in one getExecS call before the optional
        /// SMS, so a failed message never undoes the saved pickup.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The ID card number is the only required field; the pickup date always has a value
            // from the picker.
            if (txtshcard.Text.Trim() == string.Empty)
            {
                MessageBox.Show("证件号不能为空!");
                return;
            }
            // SelectedValue is the ListItem Value string, "1" or "2", thanks to ValueMember set in
            // Bindstate.
            string ycstate = ddlycstate.SelectedValue == null ? "1" : ddlycstate.SelectedValue.ToString();
            string pickmoney ;
            string otherfee;
            string payafter;
            string money ;//支付总金额
            string pxfmoney ;
            string pqfmoney ;

            string dsstate;
            if (txtpickmoney.Text.Trim() != "")
            {
                // Commas are removed because the amounts are shown with N2 formatting, which
                // inserts group separators such as "1,234.50" in cultures that group with commas.
                pickmoney  = txtpickmoney.Text.Trim().Replace(",", "");
            }
            // Each blank amount box is treated as zero so the SQL and the parse below always get a
            // number.
            if (txtdsmoney.Text.Trim() == "")
            {
                otherfee = "0";
            }
            else
            {
                 otherfee  = txtdsmoney.Text.Trim().Replace(",", "");
            }


            if (txtbgfmoney.Text.Trim() == "")
            {
                payafter  = "0";
            }
            else
            {
                payafter  = txtbgfmoney.Text.Trim().Replace(",", "");
            }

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
                pxfmoney  = "0";
            }
            else
            {
                pxfmoney  = txtpickxfmoney.Text.Trim().Replace(",", "");
            }
            if (txtpickqfmoney.Text.Trim() == "")
            {
                pqfmoney = "0";
            }
            else
            {
                pqfmoney  = txtpickqfmoney.Text.Trim().Replace(",", "");
            }
            if (cbds.Checked)
            {
                dsstate = "2";
            }
            else
            {
                dsstate = "1";
            }
            // Stored as date text without time; the trace row below keeps hours and minutes.
            time = txttime.Value.ToString("yyyy-MM-dd");
            decimal dmoney, dpxf, dpqf;
            // Only the total, cash paid and owed amounts are parsed; any non-number stops the save
            // with a message.
            if (!decimal.TryParse(money, out dmoney) || !decimal.TryParse(pxfmoney, out dpxf) || !decimal.TryParse(pqfmoney, out dpqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            // Compares the values as two-decimal strings, so 160.50 against 100 + 60.50 passes
            // while any difference in the second decimal fails.
            if (dmoney.ToString("N2").CompareTo((dpxf + dpqf).ToString("N2")) != 0)
            {
                MessageBox.Show("支付总金额不相等!");
                return;
            }
            // Marks the consignment as picked up (pickstate 2) and stores collector, card, fees,
            // operator, date, status and remark.
            sql2 = "update p_chitty set  chitty_pickstate='2',chitty_dsstate='" + dsstate + "',chitty_shman='" + SqlEscape(txtshman.Text) + "',chitty_shcard='" + SqlEscape(txtshcard.Text) + "',chitty_bgfmoney='" + SqlEscape(payafter) + "',chitty_pickxfmoney='" + pxfmoney + "',chitty_pickqfmoney='" + pqfmoney + "',chitty_slman='" + Login.MainUname + "',chitty_picktime='" + time + "',chitty_ycstate='" + ycstate + "',chitty_pickremark='" + SqlEscape(txtremark.Text) + "' where chitty_id='" + id + "'";


            // Moves the date of the existing orderpick finance row to the pickup date; if no such
            // row exists nothing changes.
            sql3 = "update p_finance set finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_oper='" + Login.MainUname + "' where finance_code='" + lbcode.Text.Trim() + "' and finance_sort='orderpick'";

			
            // The pickxf and pickqf finance rows are looked up first so that a repeated save
            // updates them instead of adding duplicates.
            sql1 = "select finance_code from p_finance where finance_code='" + lbcode.Text.Trim() + "' and finance_sort='pickxf'";
            DataTable dt= con.getDT(sql1);
            if (dt.Rows.Count > 0)
            {
                //更新费用
                sql4 = "update p_finance set finance_corp='" + txtcorpid.Text.Trim() + "',finance_network='" + txttonetworkid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + pxfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + lbcode.Text.Trim() + "' and finance_sort='pickxf'";
            }
            else
            {
                //生成提货费用
                sql4 = "insert into p_finance(finance_corp,finance_network,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction)  values('" + txtcorpid.Text + "','" + txttonetworkid.Text.Trim() + "','pickxf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + lbcode.Text.Trim() + "','" + pxfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','1')";
            }
            // The same update-or-insert choice for the pickqf row, reusing sql1 and dt.
            sql1 = "select finance_code from p_finance where finance_code='" + lbcode.Text.Trim() + "' and finance_sort='pickqf'";
            dt= con.getDT(sql1);
            if (dt.Rows.Count > 0)
            {
                //更新费用
                sql5 = "update p_finance set finance_corp='" + txtcorpid.Text.Trim() + "',finance_network='" + txttonetworkid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + pqfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + lbcode.Text.Trim() + "' and finance_sort='pickqf'";
            }
            else
            {
                //生成提货费用
                sql5 = "insert into p_finance(finance_corp,finance_network,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction)  values('" + txtcorpid.Text + "','" + txttonetworkid.Text.Trim() + "','pickqf','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + lbcode.Text.Trim() + "','" + pqfmoney + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','1')";
            }

            // Adds a tracking entry of sort pickup whose content is the collector name followed by
            // the text meaning "has picked up".
            sql6 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + lbcode.Text.Trim() + "','pickup','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlEscape(txtshman.Text) + "已提货','" + Login.Mainnetwork + "','" + Login.MainUname + "')";
            // The five statements are passed along with empty strings for the unused slots of
            // getExecS.
            con.getExecS(sql2, sql3, sql4, sql5, sql6, "", "", "", "", "", "", "");
            //发送短信
            if (cbsms.Checked)
            {
                // Only WebException from the gateway call is caught and reported; other errors
                // from send propagate before the success message.
                try
                {
                    send();
                }
                catch (WebException)
                {
                    MessageBox.Show("短信发送失败!");
                }
            }
            MessageBox.Show("操作成功!");
            // Notifies subscribers; the Close that follows raises FormClosing, which calls
            // OnRefreshData again.
            this.OnRefreshData();
            this.Close();

        }
        /// <summary>
        /// Calls every handler subscribed to refreshData with this form as sender; it does nothing
        /// when there are none.
        /// </summary>
        public void OnRefreshData()
        {
            if (this.w != null)
            {
                this.w(this, System.EventArgs.Empty);
            }
        }
        //短信
        private void send()
        {
            // Template 2 is the pickup message; its $...$ placeholders are replaced below with
            // values for this consignment.
            string str = "select * from p_smsmb where smsmb_id=2";
            DataTable dt = con.getDT(str);
            if (dt.Rows.Count != 0)
            {
                mbcontent = dt.Rows[0]["smsmb_content"].ToString();
            }
            str = "select * from p_sysset where sys_id=1";
            dt = con.getDT(str);
            if (dt.Rows.Count != 0)
            {
                uid = dt.Rows[0]["sys_smsuid"].ToString();
                pwd = dt.Rows[0]["sys_smspwd"].ToString();
            }
            // Gathers the shipper's name and mobile, item descriptions, summed quantity, weight
            // and volume (blank when the sum is not positive), areas, destination network and its
            // phone, and the pick time. send runs after getExecS, so the pick time is read after
            // the update was issued.
            str = "select (select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,"
    + "(select corp_mobile from p_corp where corp_id=a.chitty_corp)as corpmobile_name,a.chitty_code,"
    + "a.chitty_corporder,"
    + "(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,"
    + "(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,"
    + "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0 "
    + " then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,"
    + "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem "
    + " where item_chitty=a.chitty_code)>0 "
    + " then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem "
    + " where item_chitty=a.chitty_code) else  '' end)as pro_weight,"
    + "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem "
    + " where item_chitty=a.chitty_code)>0 "
    + " then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem "
    + " where item_chitty=a.chitty_code) else  '' end)as pro_buck,"
    + "(select area_name from p_area where area_id=b.network_area)as fromarea_name,"
    + "(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,"
    + "(select network_name from p_network where network_id=a.chitty_tonetwork) as tonetwork_name,"
    + "b.network_tel,a.chitty_picktime from p_chitty a left join p_network b on a.chitty_tonetwork=b.network_id where chitty_id=" + id;

            dt = con.getDT(str);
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
            // Fields keep values from earlier calls; only a row with an empty mobile number stops
            // the send.
            if (corpmobile != "")
            {
                content = mbcontent.Replace("$发货人$", corpname).Replace("$托运单号$", chittycode).Replace("$货号$", corporder).Replace("$货物名称$", proname).Replace("$货物数量$", proamount).Replace("$始发地$", fromareaname).Replace("$目的地$", toareaname).Replace("$到货网点$", tonetworkname).Replace("$网点电话$", tonetworktel).Replace("$提货时间$", picktime);
                // Each value is percent-encoded so characters such as & or = in the content cannot
                // split the form fields.
                string data = "CorpID=" + Uri.EscapeDataString(uid ?? "") + "&Pwd=" + Uri.EscapeDataString(pwd ?? "") + "&Mobile=" + Uri.EscapeDataString(corpmobile) + "&Content=" + Uri.EscapeDataString(content);

                byte[] bData = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(data);

                //发送请求
                string Url = System.Configuration.ConfigurationManager.AppSettings["SmsGateway"] + "SendMessage";

                WebClient client = new WebClient();
                client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                // UploadData throws WebException on network or HTTP errors, which btn_save_Click
                // catches.
                byte[] responseData = client.UploadData(Url, "POST", bData);
                string result = System.Text.Encoding.GetEncoding("UTF-8").GetString(responseData).Trim();
                // Maps the gateway's reply code to a readable status; codes 02 and 05 both map to
                // the IP restriction text.
                if (result.Equals("00"))
                {
                    state = "多个手机号请求发送成功";
                }
                else if (result.Equals("02"))
                {
                    state = "IP限制";
                }
                else if (result.Equals("03"))
                {
                    state = "发送成功";
                }
                else if (result.Equals("04"))
                {
                    state = "用户名错误";
                }
                else if (result.Equals("05"))
                {
                    state = "IP限制";
                }
                else if (result.Equals("07"))
                {
                    state = "发送时间有误";
                }
                else if (result.Equals("08"))
                {
                    state = "内容有误";
                }
                else if (result.Equals("09"))
                {
                    state = "手机号码有误";
                }
                else if (result.Equals("10"))
                {
                    state = "扩展号码有误";
                }
                else if (result.Equals("11"))
                {
                    state = "余额不足";
                }
                else if (result.Equals("-1"))
                {
                    state = "服务器内部异常";
                }
                else
                {
                    state = result;
                }

                string time = DateTime.Now.ToString("yyyy-MM-dd");
                string sort = "pickawoke";
                // Every attempt that got a reply is logged with sort pickawoke under the current
                // user's network, whatever the result code.
                str = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values('" + time + "','" + SqlEscape(corpmobile) + "','" + SqlEscape(state) + "','" + SqlEscape(content) + "','" + Login.Mainnetwork + "','" + sort + "')";
                con.getExec(str);
            }
        }
        /// <summary>
        /// Closing raises FormClosing, so subscribers still refresh even without a save.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Accepts digits, the decimal point and backspace only, then scans the current text to
        /// keep the value to one point and at most two decimals. The checks sit inside the loop, so
        /// on an empty box every allowed key passes.
        /// </summary>
        private void txtbgfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == 46 || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                // count counts points, blg turns true once a point is seen, and leng counts digits
                // after the point.
                int count = 0, leng = 0;
                bool blg = false;
                for (int i = 0; i < txtbgfmoney.Text.Length; i++)
                {
                    if (txtbgfmoney.Text[i] == '.')
                    {
                        count++;
                        blg = true;
                    }
                    if (blg && char.IsNumber(txtbgfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != 46)
                    {
                        leng++;
                    }                 
                    // A second point is refused unless the selection being replaced already
                    // contains the point.
                    if (count >= 1 && e.KeyChar == '.' && txtbgfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    // Before the point is seen, a typed point is refused when more than two
                    // characters would follow it, e.g. caret at 2 in "12345" leaves 3.
                    if (!blg && e.KeyChar == 46)
                    {
                        if (txtbgfmoney.Text.Length - txtbgfmoney.SelectionStart - txtbgfmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                    }
                    // With two decimals present and the caret after the point, any further digit
                    // is refused, e.g. typing 5 at the end of "12.34".
                    if (leng == 2 && txtbgfmoney.SelectionStart > txtbgfmoney.Text.IndexOf('.') && txtbgfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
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
        /// Recomputes the total due from the same three parts getdata uses; unparseable parts count
        /// as zero.
        /// </summary>
        private void txtbgfmoney_Leave(object sender, EventArgs e)
        {
            string pickmoney = "";
            string moneys1 = "";
            string chitty_fxfee = "";
            if (txtpickmoney.Text.Trim() == "")
            {
                pickmoney = "0";
            }
            else
            {
                pickmoney = txtpickmoney.Text.Trim().Replace(",", "");
            }
            if (txtdsmoney.Text.Trim() == "")
            {
                moneys1 = "0";
            }
            else
            {
                moneys1 = txtdsmoney.Text.Trim().Replace(",", "");
            }
            if (txtbgfmoney.Text.Trim() == "")
            {
                chitty_fxfee = "0";
            }
            else
            {
                chitty_fxfee = txtbgfmoney.Text.Trim().Replace(",", "");
            }

            decimal p1, p2, p3;
            decimal.TryParse(pickmoney, out p1);
            decimal.TryParse(moneys1, out p2);
            decimal.TryParse(chitty_fxfee, out p3);
            // For example 100 + 50 + 12.30 gives "162.30". The owed box is left as it is until the
            // cash box is edited again.
            txtmoney.Text = (p1 + p2 + p3).ToString("N2");
        }

        /// <summary>
        /// Same keystroke filter as txtbgfmoney_KeyPress, applied to the cash-paid box.
        /// </summary>
        private void txtpickxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == 46 || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int count = 0, leng = 0;
                bool blg = false;
                for (int i = 0; i < txtpickxfmoney.Text.Length; i++)
                {
                    if (txtpickxfmoney.Text[i] == '.')
                    {
                        count++;
                        blg = true;
                    }
                    if (blg && char.IsNumber(txtpickxfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != 46)
                    {
                        leng++;
                    }
                    if (count >= 1 && e.KeyChar == '.' && txtpickxfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!blg && e.KeyChar == 46)
                    {
                        if (txtpickxfmoney.Text.Length - txtpickxfmoney.SelectionStart - txtpickxfmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                    }
                    if (leng == 2 && txtpickxfmoney.SelectionStart > txtpickxfmoney.Text.IndexOf('.') && txtpickxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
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
        /// Same keystroke filter as txtbgfmoney_KeyPress, applied to the owed box, which has no
        /// Leave handler of its own.
        /// </summary>
        private void txtpickqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == 46 || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int count = 0, leng = 0;
                bool blg = false;
                for (int i = 0; i < txtpickqfmoney.Text.Length; i++)
                {
                    if (txtpickqfmoney.Text[i] == '.')
                    {
                        count++;
                        blg = true;
                    }
                    if (blg && char.IsNumber(txtpickqfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != 46)
                    {
                        leng++;
                    }
                    if (count >= 1 && e.KeyChar == '.' && txtpickqfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!blg && e.KeyChar == 46)
                    {
                        if (txtpickqfmoney.Text.Length - txtpickqfmoney.SelectionStart - txtpickqfmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                    }
                    if (leng == 2 && txtpickqfmoney.SelectionStart > txtpickqfmoney.Text.IndexOf('.') && txtpickqfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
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
        /// Sets the owed amount to the total minus cash paid, e.g. 160.50 - 100 gives "60.50", so
        /// the save check passes unless the user edits the owed box afterwards.
        /// </summary>
        private void txtpickxfmoney_Leave(object sender, EventArgs e)
        {
            string money = "";
            string pickxfmoney = "";
            string pickqfmoney = "";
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
            // Cash above the total yields a negative owed amount, e.g. 160.50 - 200 gives
            // "-39.50"; the save check still passes because the sum matches.
            txtpickqfmoney.Text = (p1 - p2).ToString("N2");
        }

        /// <summary>
        /// Raised on every close, including the one at the end of a save, so refreshData handlers
        /// run then too.
        /// </summary>
        private void PickupFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.OnRefreshData();
        }


    }
}
