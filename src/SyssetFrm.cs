/*
 * Loads the single settings row with sys_id=1 from p_sysset into this form's check boxes, radio
 * buttons, text boxes and a 1–8 drop-down. It then posts the stored SMS account name and password
 * to the SmsGateway address and shows the reply in lbamount. Saving maps every control back to
 * "1"/"0" flags, numbered codes or trimmed text and writes them to the same row. The password goes
 * in a second update as a separate argument. The key-press handler limits txtsxf to digits, one
 * dot, backspace and two decimals.
 */
using NORRORIO.API;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using VUI;

namespace NORRORIO
{
    public partial class SyssetFrm : Form
    {
        /// <summary>
        /// Shared database helper used by both getdata and btn_save_Click.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        private const string FILENAME = "update.config";
        private API.Config config;
        /// <summary>
        /// Reused to hold the last SQL text built by getdata or btn_save_Click.
        /// </summary>
        private string sqlstr = "";
        /// <summary>
        /// Filled by getdata together with pwd2. If no settings row exists they keep their prior
        /// values, "" on first load, and the gateway query still runs with them.
        /// </summary>
        private string uid = "";
        private string pwd = "";
        private string pwd2 = "";

        public SyssetFrm()
        {
            InitializeComponent();
        }

        private void SyssetFrm_Load(object sender, EventArgs e)
        {
            // The drop-down must be bound first, because getdata assigns SelectedValue, which has
            // to match one of the bound items.
            Bindlsws();
            getdata();
        }

        /// <summary>
        /// Fills ddllsws with the values "1" to "8", where each item's Text equals its Value.
        /// DisplayMember and ValueMember are set before DataSource, so binding reads those
        /// properties.
        /// </summary>
        private void Bindlsws()
        {
            List<ListItem> item = new List<ListItem>();
            item.Add(new ListItem("1", "1"));
            item.Add(new ListItem("2", "2"));
            item.Add(new ListItem("3", "3"));
            item.Add(new ListItem("4", "4"));
            item.Add(new ListItem("5", "5"));
            item.Add(new ListItem("6", "6"));
            item.Add(new ListItem("7", "7"));
            item.Add(new ListItem("8", "8"));
            ddllsws.DisplayMember = "Text";
            ddllsws.ValueMember = "Value";
            ddllsws.DataSource = item;
        }

        /// <summary>
        /// Each flag column counts as on only when its text is exactly "1". Anything else,
        /// including an empty or DBNull value, whose ToString is "", turns the control off.
        /// </summary>
        private void getdata()
        {
            sqlstr = "select * from p_sysset where sys_id=1";
            System.Data.DataTable dt = con.getDT(sqlstr);
            // With no row, the controls keep their designer defaults, but the balance query below
            // still runs.
            if (dt.Rows.Count != 0)
            {
                if (dt.Rows[0]["sys_arsms"].ToString() == "1")
                {
                    cbarsms.Checked = true;
                }
                else
                {
                    cbarsms.Checked = false;
                }
                if (dt.Rows[0]["sys_picksms"].ToString() == "1")
                {
                    cbpicksms.Checked = true;
                }
                else
                {
                    cbpicksms.Checked = false;
                }
                if (dt.Rows[0]["sys_signsms"].ToString() == "1")
                {
                    cbsignsms.Checked = true;
                }
                else
                {
                    cbsignsms.Checked = false;
                }
                if (dt.Rows[0]["sys_fb"].ToString() == "1")
                {
                    cbfb.Checked = true;
                }
                else
                {
                    cbfb.Checked = false;
                }
                if (dt.Rows[0]["sys_sm"].ToString() == "1")
                {
                    cbsm.Checked = true;
                }
                else
                {
                    cbsm.Checked = false;
                }
                if (dt.Rows[0]["sys_bqfs"].ToString() == "1")
                {
                    cbbqfs.Checked = true;
                }
                else
                {
                    cbbqfs.Checked = false;
                }
                // sys_unit "2" selects rbton. Any other value, such as "1" or "", selects rbkg,
                // matching the "2"/"1" written on save.
                if (dt.Rows[0]["sys_unit"].ToString() == "2")
                {
                    rbton.Checked = true;
                }
                else
                {
                    rbkg.Checked = true;
                }

                // sys_pricesort "3" selects rb3 and "2" selects rb2. Every other value falls back
                // to rb1.
                if (dt.Rows[0]["sys_pricesort"].ToString() == "3")
                {
                    rb3.Checked = true;
                }
                else if (dt.Rows[0]["sys_pricesort"].ToString() == "2")
                {
                    rb2.Checked = true;
                }
                else
                {
                    rb1.Checked = true;
                }

                txtsxf.Text = dt.Rows[0]["sys_sxf"].ToString();
                txtychittyqz.Text = dt.Rows[0]["sys_ychittyqz"].ToString();
                txtjhqz.Text = dt.Rows[0]["sys_jhqz"].ToString();
                txtchittyqz.Text = dt.Rows[0]["sys_chittyqz"].ToString();
                txtstowageqz.Text = dt.Rows[0]["sys_stowageqz"].ToString();
                txtdeliverqz.Text = dt.Rows[0]["sys_deliverqz"].ToString();
                txtzzysqz.Text = dt.Rows[0]["sys_zzysqz"].ToString();
                txtfstowageqz.Text = dt.Rows[0]["sys_fstowageqz"].ToString();
                if (dt.Rows[0]["sys_codeyear"].ToString() == "1")
                {
                    rbyear.Checked = true;
                }
                else
                {
                    rbyear.Checked = false;
                }
                if (dt.Rows[0]["sys_codemonth"].ToString() == "1")
                {
                    rbmonth.Checked = true;
                }
                else
                {
                    rbmonth.Checked = false;
                }
                if (dt.Rows[0]["sys_codeday"].ToString() == "1")
                {
                    rbday.Checked = true;
                }
                else
                {
                    rbday.Checked = false;
                }

                txtljfh.Text = dt.Rows[0]["sys_codeljfh"].ToString();
                // If assigning the stored value throws, the first entry, "1", is selected instead.
                try
                {
                    ddllsws.SelectedValue = dt.Rows[0]["sys_codelsws"].ToString();
                }
                catch
                {
                    ddllsws.SelectedIndex = 0;
                }

                uid = dt.Rows[0]["sys_smsuid"].ToString();
                pwd2 = dt.Rows[0]["sys_smspwd"].ToString();
                txtsmsname.Text = uid;
                txtsmspwd.Text = pwd2;
            }

            // Form-encoded body built from the account values read above, sent as UTF-8 bytes.
            string str = "username=" + uid + "&password=" + pwd2;
            byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(str);
            // Plain string concatenation, so the app setting must already end with whatever
            // separator comes before "SearchStatus".
            string url = System.Configuration.ConfigurationManager.AppSettings["SmsGateway"] + "SearchStatus";
            WebClient wc = new WebClient();
            wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
            string returnStr;
            // Only WebException is caught, and it turns into a null reply. Any other exception
            // propagates out of the Load handler.
            try
            {
                byte[] responseData = wc.UploadData(url, "POST", data);
                returnStr = Encoding.GetEncoding("UTF-8").GetString(responseData).Trim();
            }
            catch (WebException)
            {
                returnStr = null;
            }
            // A missing reply or that exact reply text shows "0". Any other trimmed reply text is
            // shown unchanged.
            if (returnStr == null || returnStr == "用户不存在")
            {
                lbamount.Text = "0";
            }
            else
            {
                lbamount.Text = returnStr;
            }
        }

        /// <summary>
        /// Reverses getdata: checked controls become "1", unchecked ones "0", and the radio groups
        /// become numbered codes, before one update of row 1.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // With no drop-down selection, "0" is stored, which getdata will later fail to match.
            string lsws = ddllsws.SelectedValue == null ? "0" : ddllsws.SelectedValue.ToString();
            string cbarsmsstr;
            string cbpicksmsstr;
            string cbsignsmsstr;
            string cbfbstr;
            string cbsmstr;
            string cbbqfsstr;
            string rbyearstr;
            string rbmonthstr;
            string rbdaystr;
            string unitstr;
            // rbton gives "2" and anything else gives "1", so a stored unit is always one of these
            // two values.
            if (rbton.Checked == true)
            {
                unitstr = "2";
            }
            else
            {
                unitstr = "1";
            }

            string pricesortstr;
            // Checked in the order rb3, rb2, then rb1 as the fallback, the same order getdata
            // reads them in.
            if (rb3.Checked == true)
            {
                pricesortstr = "3";
            }
            else if (rb2.Checked == true)
            {
                pricesortstr = "2";
            }
            else
            {
                pricesortstr = "1";
            }
            if (cbarsms.Checked == true)
            {
                cbarsmsstr = "1";
            }
            else
            {
                cbarsmsstr = "0";
            }
            if (cbfb.Checked == true)
            {
                cbfbstr = "1";
            }
            else
            {
                cbfbstr = "0";
            }
            if (cbsm.Checked == true)
            {
                cbsmstr = "1";
            }
            else
            {
                cbsmstr = "0";
            }
            if (cbbqfs.Checked == true)
            {
                cbbqfsstr = "1";
            }
            else
            {
                cbbqfsstr = "0";
            }
            if (cbpicksms.Checked == true)
            {
                cbpicksmsstr = "1";
            }
            else
            {
                cbpicksmsstr = "0";
            }
            if (cbsignsms.Checked == true)
            {
                cbsignsmsstr = "1";
            }
            else
            {
                cbsignsmsstr = "0";
            }

            if (rbyear.Checked == true)
            {
                rbyearstr = "1";
            }
            else
            {
                rbyearstr = "0";
            }
            if (rbmonth.Checked == true)
            {
                rbmonthstr = "1";
            }
            else
            {
                rbmonthstr = "0";
            }
            if (rbday.Checked == true)
            {
                rbdaystr = "1";
            }
            else
            {
                rbdaystr = "0";
            }

            string txtsxfstr;
            // A blank fee is saved as "0" instead of an empty string.
            if (txtsxf.Text.Trim() == string.Empty)
            {
                txtsxfstr = "0";
            }
            else
            {
                txtsxfstr = txtsxf.Text.Trim();
            }

            // Text values go through SqlText so embedded quotes survive, while the flag and code
            // strings are fixed literals. sys_smspwd is left out here and written by the next
            // statement.
            sqlstr = "update p_sysset set sys_pricesort='" + pricesortstr + "',sys_unit='" + unitstr + "',sys_fb='" + cbfbstr + "',sys_bqfs='" + cbbqfsstr + "',sys_sm='" + cbsmstr + "',sys_arsms='" + cbarsmsstr + "',sys_picksms='" + cbpicksmsstr + "',sys_signsms='" + cbsignsmsstr + "',sys_sxf='" + SqlText(txtsxfstr) + "',sys_ychittyqz='" + SqlText(txtychittyqz.Text.Trim()) + "',sys_jhqz='" + SqlText(txtjhqz.Text.Trim()) + "',sys_chittyqz='" + SqlText(txtchittyqz.Text.Trim()) + "',sys_stowageqz='" + SqlText(txtstowageqz.Text.Trim()) + "',sys_fstowageqz='"+ SqlText(txtfstowageqz.Text.Trim()) +"',sys_deliverqz='" + SqlText(txtdeliverqz.Text.Trim()) + "',sys_zzysqz='" + SqlText(txtzzysqz.Text.Trim()) + "',sys_codeyear='" + rbyearstr + "',sys_codemonth='" + rbmonthstr + "',sys_codeday='" + rbdaystr + "',sys_codeljfh='" + SqlText(txtljfh.Text.Trim()) + "',sys_codelsws='" + SqlText(lsws) + "',sys_smsuid='" + SqlText(txtsmsname.Text.Trim()) + "' where sys_id=1";
            con.getExec(sqlstr);
            // The password is passed as an argument for the ? placeholder instead of being placed
            // in the SQL text.
            con.getExec("update p_sysset set sys_smspwd=? where sys_id=1", txtsmspwd.Text.Trim());
            MessageBox.Show("保存数据成功!");
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Null becomes "", and each single quote is doubled, so "a'b" becomes "a''b".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only digits, '.', and backspace (8) get past the outer test; every other key is
        /// swallowed. The loop scans the current text, and the tests inside it can still reject an
        /// allowed key.
        /// </summary>
        private void txtsxf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int dot_count = 0;
                int num_count = 0;
                bool isExistsPoint = false;
                // For empty text the loop body never runs, so any allowed key, including a dot, is
                // accepted.
                for (int i = 0; i < txtsxf.Text.Length; i++)
                {
                    if (txtsxf.Text[i] == '.')
                    {
                        dot_count++;
                        isExistsPoint = true;
                    }
                    if (isExistsPoint)
                    {
                        // Counts digits at and after the first dot, but only when the key typed is
                        // a digit.
                        if (char.IsNumber(txtsxf.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')//控制小数位数
                        {
                            num_count++;
                        }
                    }
                    // A second dot is rejected unless the current selection contains the existing
                    // dot that it will replace.
                    if (dot_count >= 1 && e.KeyChar == '.' && txtsxf.SelectedText.IndexOf('.') == -1)
                    { //控制‘.’只能输入一次
                        e.Handled = true;
                    }
                    // A first dot is rejected if more than two characters would follow it. For
                    // "12345" with the caret at 1, 5-1-0=4 rejects it, while the caret at 3 gives
                    // 2 and allows "123.45".
                    if (!isExistsPoint && e.KeyChar == '.') //实现小数点后面两位
                    {
                        if ((txtsxf.Text.Length - txtsxf.SelectionStart - txtsxf.SelectedText.Length > 2))
                        {
                            e.Handled = true;
                        }
                    }
                    // Once two decimals are counted, a digit typed after the dot with nothing
                    // selected is rejected. For "3.14" with the caret at 4, 4 > 1, so the digit is
                    // blocked.
                    if ((num_count == 2))
                    {
                        if (txtsxf.SelectionStart > (txtsxf.Text.IndexOf('.')) && txtsxf.SelectedText.Length == 0)
                        {
                            if (e.KeyChar != '.' && e.KeyChar != 8)
                                e.Handled = true;
                        }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
