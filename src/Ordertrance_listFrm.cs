/*
 * Shows the tracking rows of p_ordertrance, each with its network name. A waybill code in the key
 * box searches every network and date for matching codes. Without one, the grid lists the chosen
 * period, limited to the user's network when Login.Mainnetwork is not "0". The period picker, the
 * search button and Enter all rebuild the grid through BindData. Export and print, by menu or by
 * shortcut, work only for users whose s_otexportprint is "1".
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
    /// 运单跟踪: the p_ordertrance rows every workflow step writes, by waybill code or, without a
    /// code, this network's rows of the chosen days.
    /// </summary>
    public partial class Ordertrance_listFrm : Form
    {
        /// <summary>
        /// Trimmed text of the key box, read again at each BindData.
        /// </summary>
        string key = "";
        /// <summary>
        /// The last query built by BindData.
        /// </summary>
        string sql;
        DataBaseConn con = new DataBaseConn();//数据库连接全局变量

        public Ordertrance_listFrm()
        {
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
        }

        private void Ordertrance_listFrm_Load(object sender, EventArgs e)
        {
            // The log opens on today's rows only.
            txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            checkrole();
            Bindtime();
            BindData();
        }

        private void checkrole()
        {
            // Users without the export and print right get both menu items disabled; the shortcut
            // handler checks the same flag, so the keys cannot get round it.
            if (Login.s_otexportprint != "1")
            {
                tm_export.Enabled = false;
                tm_print.Enabled = false;
            }
        }

        private void Bindtime()
        {
            List<NORRORIO.API.ListItem> li = new List<NORRORIO.API.ListItem>();
            li.Add(new NORRORIO.API.ListItem("1", "显示当天"));
            li.Add(new NORRORIO.API.ListItem("2", "显示昨日"));
            li.Add(new NORRORIO.API.ListItem("3", "显示本周"));
            li.Add(new NORRORIO.API.ListItem("4", "显示上周"));
            li.Add(new NORRORIO.API.ListItem("5", "显示本月"));
            li.Add(new NORRORIO.API.ListItem("6", "显示上月"));
            li.Add(new NORRORIO.API.ListItem("7", "显示本年"));
            li.Add(new NORRORIO.API.ListItem("8", "显示去年"));
            li.Add(new NORRORIO.API.ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = li;
        }

        /// <summary>
        /// 绑定跟踪信息: a waybill's whole history when a code is given, else this network's rows of the days chosen
        /// </summary>
        private void BindData()
        {
            key = txtkey.Text.Trim();
            DataTable dt;
            if (key != "" && key != "输入运单号查询")
            {
                // A code search ignores the date range and the network. LIKE with %key% also
                // matches partial codes. Ordering by code and then ot_id keeps each waybill's rows
                // together in ot_id order.
                sql = "select a.*,(select network_name from p_network where network_id=a.ot_network) as network_name from p_ordertrance a where a.ot_chitty like ? order by a.ot_chitty asc,a.ot_id asc";
                dt = con.getDT(sql, "%" + key + "%");
            }
            else
            {
                // Parameters are positional: the network, when present, comes before the two
                // dates, as in the SQL.
                List<object> values = new List<object>();
                string sql2 = "";
                if (Login.Mainnetwork != "0")
                {
                    sql2 = " and a.ot_network=?";
                    values.Add(Login.Mainnetwork);
                }
                // ot_time holds the minute, so the last day runs to its end
                values.Add(txtbegintime.Value.ToString("yyyy-MM-dd"));
                // For a single day, begin is that date and end is the same date with 23:59 added,
                // so rows stamped later that day still fall inside.
                values.Add(txtendtime.Value.ToString("yyyy-MM-dd") + " 23:59");
                // Period results show the newest ot_id first.
                sql = "select a.*,(select network_name from p_network where network_id=a.ot_network) as network_name from p_ordertrance a where 1=1" + sql2 + " and a.ot_time between ? and ? order by a.ot_id desc";
                dt = con.getDT(sql, values.ToArray());
            }
            dv_grid.DataSource = dt;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入运单号查询")
            {
                txtkey.Clear();
            }
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                BindData();
            }
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No selection counts as "1", today.
            string ddltimeValue = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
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
                    // (day number + 6) mod 7 is the number of days since Monday, with Sunday as 6.
                    // The range runs from this Monday to the Sunday six days later.
                    txtbegintime.Value = la.AddDays(-((Convert.ToInt32(la.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // The Monday one week before this week's Monday.
                    txtbegintime.Value = la.AddDays(-((Convert.ToInt32(la.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Back to the 1st; the end is one month later, less a day.
                    txtbegintime.Value = la.AddDays(1 - la.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // From the 1st of last month to the day before the 1st of this month.
                    txtbegintime.Value = DateTime.Parse(la.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(la.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(la.Year, 1, 1);
                    txtendtime.Value = new DateTime(la.Year, 12, 31);
                    break;
                case "8":
                    // The fixed 01-01 in the format gives 1 January of this year. Last year runs
                    // from one year before that to the day before it.
                    txtbegintime.Value = DateTime.Parse(la.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(la.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // A format with no pattern letters yields the fixed start 1900-01-01.
                    txtbegintime.Value = DateTime.Parse(la.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // If the key box still holds a code, the reload stays a code search and the new dates
            // have no effect.
            BindData();
        }

        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports whatever the grid holds now, whether that is a code search or a period.
            Export.ExportTOExcel("运单跟踪表", dv_grid);
        }

        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // The preview needs at least one printer installed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            DGVPrinter print = new DGVPrinter();
            print.Title = "运单跟踪表";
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

        private void Ordertrance_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts check s_otexportprint themselves, because disabling the menu items does
            // not stop these keys.
            if (e.Control && e.KeyCode == Keys.I && Login.s_otexportprint == "1")
            {
                lb_export_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P && Login.s_otexportprint == "1")
            {
                lb_print_Clicked(null, null);
            }
        }
    }
}
