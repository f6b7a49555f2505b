/*
 * Shows the company records stored in p_Ycorp in a grid and lets the user search them, open
 * YcorpFrm to add or edit one, delete one, export or print the grid, and send an SMS to the mobile
 * numbers of the selected rows. BindData is the one reload path: searches, the YcorpFrm refresh
 * callbacks and a successful delete all end in it, and it rebuilds the query from the search box
 * each time. Rows are found by the hidden first column, which holds Ycorp_id. A blank value there
 * marks a padding row added through bindingSource1, and the edit and delete handlers do nothing
 * for it. The toolbar links and the Ctrl shortcuts call the same handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Common;
using NORRORIO.API;
namespace NORRORIO
{
    public partial class Ycorp_listFrm : Form
    {
        /// <summary>
        /// Set to a new connection on each delete and disposed when that delete ends; no other
        /// method here uses it.
        /// </summary>
        protected OleDbConnection objConn;

        public Ycorp_listFrm()
        {
            InitializeComponent();
            // Without this, every column of "select a.*" would be added; now only the designer
            // columns show, matched by DataPropertyName.
            dv_grid.AutoGenerateColumns = false;
        }
        /// <summary>
        /// Shared by BindData, tm_del_Click and judgeun, so each of them overwrites it; it holds
        /// the last query run.
        /// </summary>
        string sql = "";
        string sql2;
        string key = "";
        int sort = 1;
        string mobile = "";
        /// <summary>
        /// Runs every SELECT here through getDT and supplies the connection string for the delete
        /// transaction.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        private void Ycorp_listFrm_Load(object sender, EventArgs e)
        {
            // The SMS link is only enabled when the login setting is exactly "1"; any other value
            // disables it.
            if (Login.s_sms == "1")
            {
                lb_sms.Enabled = true;
            }
            else
            {
                lb_sms.Enabled = false;
            }
            BindData();
            this.dv_grid.Columns[0].Visible = false;
        }
        private void BindData()
        {
            // The summary columns are cleared before the data source changes and set again after
            // binding, so the summary is worked out from the new table.
            dv_grid.SummaryColumns = new string[] { };
             key =  txtkey.Text.Trim();
            DataTable dt = new DataTable();
            // The placeholder text counts as an empty search, so a box the user never clicked
            // lists all rows.
            if (key != "" && key != "请输入名称/联系人/电话/手机/地址/备注查询")
            {
                // Single quotes are doubled so the keyword stays inside the LIKE literal, e.g.
                // O'Neil becomes O''Neil.
                string safeKey = key.Replace("'", "''");
                sql2 = " and (a.Ycorp_name like '%" + safeKey + "%' or a.Ycorp_linkman like '%" + safeKey + "%'  or a.Ycorp_tel like '%" + safeKey + "%' or a.Ycorp_mobile like '%" + safeKey + "%' or a.Ycorp_add like '%" + safeKey + "%'  or a.Ycorp_remark like '%" + safeKey + "%')";
            }
            else {
                sql2 = "";
            }
            // "where 1=1" lets sql2 be appended as "and (...)" or left empty with no change to the
            // rest. Ordering by Ycorp_id puts the newest ids last.
            sql = "select a.* from p_Ycorp a where 1=1 " + sql2 + " order by a.Ycorp_id asc";
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            // The grid and bindingSource1 both point at the same DataTable, so rows added or
            // removed through bindingSource1 appear in the grid.
            dv_grid.DataSource = dt;
            dv_grid.SummaryColumns = new string[] { "Ycorp_yfmoney" };
            dv_grid.SummaryRowVisible = true;

        }
        private void tm_add_Click(object sender, EventArgs e)
        {
            // An id of 0 opens YcorpFrm for a new record. Its refreshData event goes to
            // ff_refreshData2, which also scrolls to the last row.
            YcorpFrm frm = new YcorpFrm(0, 0, "");
            frm.refreshData += new EventHandler(ff_refreshData2);
            frm.ShowDialog();
        }

        private void tm_update_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Column 0 is the hidden Ycorp_id column. A blank padding row gives "", and the method
            // returns before int.Parse.
            string idText = Convert.ToString(dv_grid.CurrentRow.Cells[0].Value);
            if (idText == "")
            {
                return;
            }
            int ids = int.Parse(idText);
            YcorpFrm frm = new YcorpFrm(ids, 0, "");
            frm.refreshData += new EventHandler(ff_refreshData);
            frm.ShowDialog();
        }
        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }
        private void ff_refreshData2(object sender, EventArgs e)
        {
            // After the rebind, a blank row may be padded on, then the view scrolls to the last
            // row. By the id order, that is where a newly added record lands.
            BindData();
            dv_grid_Scroll(null, null);
            if (dv_grid.RowCount > 1)
            {
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // A blank row is added only when the rows don't all fit, the grid has rows and the
            // last row isn't already blank, so there is never more than one padding row.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                return;
            }
            if (dv_grid.Rows.Count == 0)
            {
                return;
            }
            // A row made by AddNew holds DBNull, whose ToString gives "", which is how a padding
            // row is detected.
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
            { 
                return; 
            }
            bindingSource1.AddNew();
        }
        private void tm_del_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string ids = Convert.ToString(dv_grid.CurrentRow.Cells[0].Value);
            string tag = Convert.ToString(dv_grid.CurrentRow.Cells[1].Value);
            string fdm_fno = Convert.ToString(dv_grid.CurrentRow.Cells[2].Value);
            // Nothing happens unless the row has an id and the user clicks OK.
            if (ids != "" && DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                // Disposing the connection closes it and rolls back any uncommitted transaction.
                using (objConn = new OleDbConnection(con.GetConnectionString()))
                {
                //打开执行SQL串
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = objConn;
                if (objConn.State != ConnectionState.Open)
                {
                    objConn.Open();
                }
                cmd.Transaction = objConn.BeginTransaction();   //启动事务
                // If judgeun finds p_chitty rows for this id, it shows its own message and nothing
                // is deleted. The transaction is never committed and is rolled back when the
                // connection is disposed.
                bool xx_un = judgeun(ids); //判断是否已经发生业务，不能删除
                if (xx_un == false)
                {


                    // The finance rows go first, then the p_Ycorp row, both in one transaction.
                    // The '|' joins the two statements so the loop below can run them one after
                    // the other.
                    string temp = "delete from p_finance where finance_ycorp='" + ids + "' and finance_sort='ycorp'|";
                    string sql1 = "delete from p_Ycorp where Ycorp_id=" + ids;

                    sql = temp + sql1;
                    char[] splitter = { '|' };
                    string[] array = sql.Split(splitter);
                    foreach (string text in array)
                    {
                        cmd.CommandText = text;
                        // Pieces of one character or less, such as an empty string after a
                        // trailing '|', are skipped.
                        if (text.Length > 1)
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                    cmd.Transaction.Commit();
                    MessageBox.Show("操作成功!");
                    BindData();
                }
                }
            }

        }
        //判断数据是否已经有操作
        private bool judgeun(string Ycorp_id)
        {
            // Any p_chitty row that refers to this id blocks the delete. It returns true when
            // blocked.
            sql = "select a.chitty_ycorp from  p_chitty a where a.chitty_ycorp='" + Ycorp_id + "'";
            DataTable tx = con.getDT(sql);
            if (tx.Rows.Count > 0)
            {
                MessageBox.Show("已发生业务，不能删除！");
                return true;
            }
            return false;
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            txtkey.Focus();
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // The reverse of dv_grid_Scroll: once all rows fit in view, a trailing blank row is
            // removed again.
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

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tm_update_Click(null, null);
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the key handled stops the Enter key from also reaching the text box.
                // Enter then runs the same search as the button.
                e.Handled = true;
                BindData();
            }
        }

        private void Ycorp_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sets OK whenever the form closes, so a caller using ShowDialog always gets OK.
            this.DialogResult = DialogResult.OK;
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("货源单位资料表", this.dv_grid);
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Stops before DGVPrinter runs when no printer is installed.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "货源单位资料表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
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

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the box only while it still holds the placeholder, so a typed keyword is kept
            // when focus comes back.
            if (txtkey.Text == "请输入名称/联系人/电话/手机/地址/备注查询")
            {
                txtkey.Clear();
            }
        }

        /*发短信*/
        private void lb_sms_LinkClicked(object sender, EventArgs e)
        {
            mobile = "";
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                DataGridViewRow row = dv_grid.Rows[i];
                int index = row.Index; ;//这一行的下标 
                // Only selected rows with a non-empty mobile value are used. The numbers are
                // joined as "a,b,", and the trailing comma is cut off below.
                if (row.Selected == true && dv_grid.Rows[index].Cells["ycorp_mobile"].Value.ToString() != "")
                {

                    mobile = mobile + dv_grid.Rows[index].Cells["ycorp_mobile"].Value.ToString() +",";

                }
            }
            // The SMS dialog opens only if at least one number was collected.
            if (mobile != "")
            {
                mobile = mobile.Substring(0, mobile.Length - 1);
                SmsdiyFrm frm = new SmsdiyFrm(mobile);
                frm.ShowDialog();
            }
        }

        private void Ycorp_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees these keys before the focused
            // control does. Each Ctrl+letter matches the letter shown on its toolbar link.
            if (e.Control && e.KeyCode == Keys.N)
            {
                tm_add_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                tm_update_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.D)
            {
                tm_del_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.M)
            {
                lb_sms_LinkClicked(null, null);
            }
        }
    }
}
