/*
 * Lists the p_repair records whose r_time falls between the two date pickers, with the driver and
 * repair-station names looked up by subqueries and the r_money column totalled in the grid's
 * summary row. BindData builds one query from optional filters and is rerun after every change: a
 * search, a date preset, or an add or edit that returns OK from RepairFrm. Deleting first asks
 * judgeun whether a settled finance row exists, then removes the finance rows and the repair row
 * in one transaction. Export and print act on whatever rows the grid holds at the time, and the
 * Ctrl shortcuts call the same handlers as the links.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 车辆维修保养: the p_repair rows of a date range, added and updated through RepairFrm. Each
    /// row has its p_finance row ('repair'), which goes with it when the row is deleted.
    /// </summary>
    public partial class Repair_listFrm : Form
    {
        /// <summary>
        /// Used both for the grid queries and, in the delete, for the connection string of a
        /// separate transactional connection.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// The preset value last picked in ddltime; it is read only inside
        /// ddltime_SelectedIndexChanged.
        /// </summary>
        private string stime = "";
        /// <summary>
        /// The trimmed search text used by the last BindData.
        /// </summary>
        private string skey = "";

        public Repair_listFrm()
        {
            InitializeComponent();
            // Only the designer columns show; column 0 is the hidden r_id.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void Repair_listFrm_Load(object sender, EventArgs e)
        {
            this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-01"));
            // Today plus one month, less today's day number: on 15 March that is 15 April less 15
            // days, which is 31 March.
            this.txtendtime.Value = Convert.ToDateTime((System.DateTime.Now.AddMonths(1).AddDays(-System.DateTime.Now.Day)).ToString("yyyy-MM-dd"));
            Bindtime();
            BindData();
        }

        private void Bindtime()
        {
            // The values "1" to "9" are the keys that ddltime_SelectedIndexChanged switches on, so
            // the two lists must stay in step.
            List<ListItem> brandlist = new List<ListItem>();
            brandlist.Add(new ListItem("1", "显示当天"));
            brandlist.Add(new ListItem("2", "显示昨日"));
            brandlist.Add(new ListItem("3", "显示本周"));
            brandlist.Add(new ListItem("4", "显示上周"));
            brandlist.Add(new ListItem("5", "显示本月"));
            brandlist.Add(new ListItem("6", "显示上月"));
            brandlist.Add(new ListItem("7", "显示本年"));
            brandlist.Add(new ListItem("8", "显示去年"));
            brandlist.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = brandlist;
        }

        private void BindData()
        {
            // The summary row is emptied before the new table is bound and set back to r_money
            // afterwards.
            this.dv_grid.SummaryColumns = new string[] { };
            skey = this.txtkey.Text.Trim();
            // OleDb parameters are positional, so values must be added in the order their ? marks
            // appear in strsql: network, then the four keyword copies, then the two dates.
            List<object> values = new List<object>();
            string sql2 = "";
            string sql3 = "";
            // A user tied to a network other than "0" sees only that network's records.
            if (Login.Mainnetwork != "0")
            {
                sql2 = " and a.r_network=?";
                values.Add(Login.Mainnetwork);
            }
            // The grey hint text counts as no keyword.
            if (skey != "" && skey != "输入单号/车牌号/驾驶员/备注查询")
            {
                // Each of the four parts gets its own copy of the keyword, wrapped in % for a
                // substring match, so "A12" is passed as "%A12%" four times.
                sql3 = " and (a.r_code like ? or a.r_carcode like ? or (select driver_name from p_driver where driver_id=a.r_driver) like ? or a.r_remark like ?)";
                for (int i = 0; i < 4; i++)
                {
                    values.Add("%" + skey + "%");
                }
            }
            // The dates go in as yyyy-MM-dd text with no time part, so the time of day held by the
            // pickers has no effect.
            values.Add(txtbegintime.Value.ToString("yyyy-MM-dd"));
            values.Add(txtendtime.Value.ToString("yyyy-MM-dd"));
            // "where 1=1" lets every optional filter start with " and"; rows come back newest id
            // first.
            string strsql = "select a.*,(select driver_name from p_driver where driver_id=a.r_driver) as driver_name,(select repairstation_name from p_repairstation where repairstation_id=a.r_repairstation) as repairstation_name from p_repair a where 1=1" + sql2 + sql3 + " and a.r_time between ? and ? order by a.r_id desc";
            DataTable objdt = con.getDT(strsql, values.ToArray());
            dv_grid.DataSource = objdt;
            this.dv_grid.SummaryColumns = new string[] { "r_money" };
            this.dv_grid.SummaryRowVisible = true;
        }

        //添加
        private void lb_add_Clicked(object sender, EventArgs e)
        {
            // Id 0 tells RepairFrm to insert a new record.
            RepairFrm ff = new RepairFrm(0);
            // RepairFrm sets DialogResult OK when it has saved.
            if (ff.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        //修改
        private void lb_update_Clicked(object sender, EventArgs e)
        {
            // With no current cell, which includes an empty grid, the edit does nothing.
            if (dv_grid.CurrentCell == null) { return; }
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
            RepairFrm ff = new RepairFrm(id);
            if (ff.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        //删除
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null) { return; }
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                // The id is read only after the user confirms.
                int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
                try
                {
                    // judgeun shows its own message when it returns true, so a blocked delete
                    // needs no further message here.
                    if (!judgeun(id))
                    {
                        // The finance rows are deleted before the repair row, and Commit is called
                        // only after both statements succeed; an exception skips Commit and jumps
                        // to the catch.
                        using (OleDbConnection objConn = new OleDbConnection(con.GetConnectionString()))
                        {
                            objConn.Open();
                            OleDbCommand cmd = new OleDbCommand();
                            cmd.Connection = objConn;
                            cmd.Transaction = objConn.BeginTransaction();
                            cmd.CommandText = "delete from p_finance where finance_repair=? and finance_sort='repair'";
                            // finance_repair is compared as text, so the id is passed as a string,
                            // while r_id below gets the int.
                            cmd.Parameters.AddWithValue("?", id.ToString());
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "delete from p_repair where r_id=?";
                            // Without Clear, the second statement would still carry the first
                            // statement's parameter.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("?", id);
                            cmd.ExecuteNonQuery();
                            cmd.Transaction.Commit();
                        }
                        MessageBox.Show("删除成功!");
                        BindData();
                    }
                }
                catch
                {
                    // Any failure, including a failure to connect, gets this one message, and the
                    // grid is not reloaded.
                    MessageBox.Show("删除数据出现错误!");
                }
            }
        }

        /// <summary>
        /// Returns true when the delete must be blocked.
        /// </summary>
        private bool judgeun(int id)
        {
            // A finance_state of 2 is a settled payable; a settled record cannot be deleted.
            DataTable dt2 = con.getDT("select finance_id from p_finance where finance_repair=? and finance_sort='repair' and finance_state='2'", id.ToString());
            if (dt2.Rows.Count > 0)
            {
                MessageBox.Show("已发生结账操作，不能删除！");
                return true;
            }
            return false;
        }

        //导出
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports the rows the grid holds, so the current filters apply.
            Export.ExportTOExcel("车辆维修保养表", dv_grid);
        }
        //打印
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // The preview is shown only when at least one printer is installed.
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                DGVPrinter printer = new DGVPrinter();
                printer.Title = "车辆维修保养表";
                printer.SubTitle = "";
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit |
                                              StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.ShowTotalPageNumber = true;
                printer.PageNumberInHeader = false;
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = "";
                printer.FooterSpacing = 15;
                printer.PageSeparator = " / ";
                printer.PageText = "";
                printer.PrintPreviewDataGridView(dv_grid);
            }
            else
            {
                MessageBox.Show("没有找到打印机!");
            }
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            txtkey.Focus();
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click edits the current row, through the same checks as the edit link.
            lb_update_Clicked(null, null);
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Only the hint text is cleared on focus; a keyword the user typed is kept.
            if (this.txtkey.Text == "输入单号/车牌号/驾驶员/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Handled stops the Enter key from reaching the text box after the search has run.
                e.Handled = true;
                BindData();
            }
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected the preset falls back to "1", today.
            stime = this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString();
            DateTime datetime = DateTime.Now;
            switch (stime)
            {
                case "1":     //显示当天
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":     //显示昨天
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":     //显示本周
                    // DayOfWeek as "d" gives 0 for Sunday up to 6 for Saturday, and (d + 6) % 7 is
                    // the number of days since Monday: Wednesday (3) goes back 2 days, Sunday (0)
                    // goes back 6 days to the Monday before.
                    this.txtbegintime.Value = datetime.AddDays(-((Convert.ToInt32(datetime.DayOfWeek.ToString("d")) + 6) % 7));
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "4":     //显示上周
                    // The same Monday, seven days earlier.
                    this.txtbegintime.Value = datetime.AddDays(-((Convert.ToInt32(datetime.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "5":     //显示本月
                    // On the 15th this goes back 14 days to the 1st; the end is one month on, less
                    // a day, so 1 March gives 31 March.
                    this.txtbegintime.Value = datetime.AddDays(1 - datetime.Day);
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":     //显示上月
                    // In March this gives 1 February, and the day before 1 March as the end.
                    this.txtbegintime.Value = System.DateTime.Parse(datetime.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = System.DateTime.Parse(datetime.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":     //显示本年
                    this.txtbegintime.Value = new System.DateTime(datetime.Year, 1, 1);
                    this.txtendtime.Value = new System.DateTime(datetime.Year, 12, 31);
                    break;
                case "8":     //显示去年
                    // The day before this year's 1 January is 31 December of last year.
                    this.txtbegintime.Value = System.DateTime.Parse(datetime.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = System.DateTime.Parse(datetime.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":     //显示所有
                    // The format has no date letters, so the string is the literal 1900-01-01.
                    this.txtbegintime.Value = System.DateTime.Parse(datetime.ToString("1900-01-01"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Every preset reloads the grid.
            BindData();
        }

        private void Repair_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts pass null sender and event arguments, which none of the called
            // handlers reads.
            if (e.Control && e.KeyCode == Keys.N)
            {
                lb_add_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                lb_update_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.D)
            {
                lb_del_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
            }
        }
    }
}
