/*
 * Sends one free-text message through an HTTP gateway and records the result in p_sms. The
 * constructor keeps the mobile passed by the caller, and Load copies it into the box. The send
 * button checks both boxes and reads credentials from row 1 of p_sysset. It then posts a
 * form-encoded request to SendMessage under the SmsGateway app setting, maps the reply code to a
 * status text and logs that with the message.
 */
using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 短信发送: a free text to one or more mobiles (comma-separated) through the SMS gateway,
    /// logged to p_sms.
    /// </summary>
    public partial class SmsdiyFrm : Form
    {
        private string mobile;
        private DataBaseConn con = new DataBaseConn();

        public SmsdiyFrm(string mobile)
        {
            // Only shown on Load, so the user can edit or replace the number before sending.
            this.mobile = mobile;
            InitializeComponent();
        }

        private void SmsdiyFrm_Load(object sender, EventArgs e)
        {
            txtmobile.Text = mobile;
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            string tel = txtmobile.Text.Trim();
            string content = txtcontent.Text.Trim();
            if (tel == "")
            {
                MessageBox.Show("手机号码不能为空!");
                txtmobile.Focus();
                return;
            }
            if (content == "")
            {
                MessageBox.Show("短信内容不能为空!");
                txtcontent.Focus();
                return;
            }
            // If p_sysset has no row 1, both credentials stay empty and the request still goes out
            // with empty CorpID and Pwd.
            string uid = "";
            string pwd = "";
            DataTable dtsys = con.getDT("select * from p_sysset where sys_id=1");
            if (dtsys.Rows.Count != 0)
            {
                uid = dtsys.Rows[0]["sys_smsuid"].ToString();
                pwd = dtsys.Rows[0]["sys_smspwd"].ToString();
            }
            // Each value is percent-escaped so that spaces, commas and Chinese text survive the
            // form body; for example, "a b" becomes "a%20b".
            string param = "CorpID=" + Uri.EscapeDataString(uid) + "&Pwd=" + Uri.EscapeDataString(pwd) + "&Mobile=" + Uri.EscapeDataString(tel) + "&Content=" + Uri.EscapeDataString(content);
            byte[] postData = Encoding.GetEncoding("UTF-8").GetBytes(param);
            // The setting is joined directly to "SendMessage", so any separator the gateway path
            // needs must already be at the end of the setting.
            string url = ConfigurationManager.AppSettings["SmsGateway"] + "SendMessage";
            WebClient wc = new WebClient();
            wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
            // UploadData blocks the UI thread until the gateway replies. A network failure throws
            // out of this handler before anything is logged.
            byte[] responseData = wc.UploadData(url, "POST", postData);
            // The reply is trimmed so that a trailing newline does not spoil the code comparison
            // below.
            string returnStr = Encoding.GetEncoding("UTF-8").GetString(responseData).Trim();
            string state;
            // Known codes become readable status text. Any other reply, including an empty one, is
            // stored and shown exactly as received.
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
            // Only the date is kept, in yyyy-MM-dd form. sms_sort is fixed to 'diysms' so that
            // these rows can be told apart in p_sms.
            con.getExec("insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values(?,?,?,?,?,'diysms')", DateTime.Now.ToString("yyyy-MM-dd"), tel, state, content, Login.Mainnetwork);
            // Shown only after the insert call returns, so the status appears once the log write
            // has been attempted.
            MessageBox.Show(state);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
