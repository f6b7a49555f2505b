/*
 * Shows the p_sms log between the two date pickers, limited to the user's network when that is not
 * "0", to one sms_sort when the constructor's sort asks for it, and to a phone or content keyword.
 * A CASE in the query turns each sms_sort code into the sort_name label shown in the grid. A date
 * preset sets both pickers and reloads the grid; export and print use the rows already loaded.
 * Closing the form always raises refreshData so the opener can refresh itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 短信发送记录: the p_sms log of this network; the sort given picks all (0), the arrival
    /// notices (1) or the sign-off notices (2).
    /// </summary>
    public partial class SMSviewFrm : Form
    {
        /// <summary>
        /// Any value other than 1 or 2 also lists every kind of message.
        /// </summary>
        private int sort;
        /// <summary>
        /// The trimmed search text of the last BindData.
        /// </summary>
        string key = "";
        DataBaseConn con = new DataBaseConn();

        /// <summary>
        /// Raised from FormClosing, whether or not anything changed.
        /// </summary>
        public event EventHandler refreshData;

        public SMSviewFrm(int sort)
        {
            this.sort = sort;
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
        }

        private void SMSviewFrm_Load(object sender, EventArgs e)
        {
            txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
            txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.Day).ToString("yyyy-MM-dd"));
            // For any other sort the title set in the designer stays.
            if (sort == 1)
            {
                this.Text = "到货通知记录";
            }
            else if (sort == 2)
            {
                this.Text = "签收通知记录";
            }
            Bindtime();
            BindData();
        }

        private void Bindtime()
        {
            // "5" comes first so that the month preset heads the list, matching the month range
            // set in Load and the fallback in ddltime_SelectedIndexChanged.
            List<NORRORIO.API.ListItem> li = new List<NORRORIO.API.ListItem>();
            li.Add(new NORRORIO.API.ListItem("5", "显示本月"));
            li.Add(new NORRORIO.API.ListItem("1", "显示当天"));
            li.Add(new NORRORIO.API.ListItem("2", "显示昨日"));
            li.Add(new NORRORIO.API.ListItem("3", "显示本周"));
            li.Add(new NORRORIO.API.ListItem("4", "显示上周"));
            li.Add(new NORRORIO.API.ListItem("6", "显示上月"));
            li.Add(new NORRORIO.API.ListItem("7", "显示本年"));
            li.Add(new NORRORIO.API.ListItem("8", "显示去年"));
            li.Add(new NORRORIO.API.ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = li;
        }

        private void BindData()
        {
            key = txtkey.Text.Trim();
            List<object> values = new List<object>();
            string sql2 = "";
            // A network parameter, when present, must be added first because its ? comes first in
            // the query.
            if (Login.Mainnetwork != "0")
            {
                sql2 = " and a.sms_network=?";
                values.Add(Login.Mainnetwork);
            }
            if (sort == 1)
            {
                // The sort filters are fixed literals with no ? mark, so they do not change the
                // parameter order.
                sql2 = sql2 + " and a.sms_sort='arawoke'";
            }
            else if (sort == 2)
            {
                sql2 = sql2 + " and a.sms_sort='signawoke'";
            }
            if (key != "" && key != "输入手机号/短信内容查询")
            {
                // The two keyword copies follow the network value and come before the two dates,
                // matching the order of the ? marks.
                sql2 = sql2 + " and (a.sms_mobile like ? or a.sms_content like ?)";
                values.Add("%" + key + "%");
                values.Add("%" + key + "%");
            }
            // The dates are sent as yyyy-MM-dd text, so the pickers' time of day is ignored.
            values.Add(txtbegintime.Value.ToString("yyyy-MM-dd"));
            values.Add(txtendtime.Value.ToString("yyyy-MM-dd"));
            // The CASE also labels 'pickawoke', which no sort value filters on; any code it does
            // not list shows as 短信发送.
            string sql = "select a.*,(Case a.sms_sort When 'arawoke' Then '到货通知' When 'pickawoke' Then '提货通知' When 'signawoke' Then '签收通知' Else '短信发送' End )AS sort_name from p_sms a where 1=1" + sql2 + " and a.sms_time between ? and ? order by a.sms_id desc";
            DataTable dt = con.getDT(sql, values.ToArray());
            dv_grid.DataSource = dt;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入手机号/短信内容查询")
            {
                txtkey.Clear();
            }
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected the preset falls back to "5", this month.
            string ddltimeValue = ddltime.SelectedValue == null ? "5" : ddltime.SelectedValue.ToString();
            DateTime la = DateTime.Now;
            switch (ddltimeValue)
            {
                case "1":
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    // The week starts on Monday: (d + 6) % 7 is 2 on a Wednesday (d = 3) and 6 on
                    // a Sunday (d = 0).
                    txtbegintime.Value = la.AddDays(-((Convert.ToInt32(la.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    txtbegintime.Value = la.AddDays(-((Convert.ToInt32(la.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // On the 20th this goes back 19 days to the 1st; the end is one month on, less
                    // a day.
                    txtbegintime.Value = la.AddDays(1 - la.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    txtbegintime.Value = DateTime.Parse(la.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(la.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(la.Year, 1, 1);
                    txtendtime.Value = new DateTime(la.Year, 12, 31);
                    break;
                case "8":
                    txtbegintime.Value = DateTime.Parse(la.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(la.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // The format has no date letters, so the string is the literal 1900-01-01.
                    txtbegintime.Value = DateTime.Parse(la.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            BindData();
        }

        private void lb_export_Clicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("短信发送记录", dv_grid);
        }

        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Without an installed printer the preview is not opened.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            DGVPrinter print = new DGVPrinter();
            print.Title = "短信发送记录";
            print.SubTitle = "";
            print.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            print.PageNumbers = true;
            print.ShowTotalPageNumber = true;
            print.PageNumberInHeader = false;
            print.PorportionalColumns = true;
            print.HeaderCellAlignment = StringAlignment.Near;
            print.Footer = "";
            print.FooterSpacing = 15;
            print.PageSeparator = " / ";
            print.PageText = "";
            print.PrintPreviewDataGridView(dv_grid);
        }

        private void SMSviewFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The null check skips the call when no handler is attached.
            if (refreshData != null)
            {
                refreshData(this, EventArgs.Empty);
            }
        }
    }
}
