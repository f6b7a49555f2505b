/*
 * Shows the p_corp customers of one corp_sort in a grid, filtered by a search box, and gates
 * adding, editing, deleting, exporting and printing by the logged-in user's rights. BindData
 * rebuilds the parameterized query from sort and the search text every time it runs. Add and edit
 * open CorpFrm and subscribe to its refreshData event so the grid rebinds afterwards; delete
 * rebinds itself. Edit and delete read corp_id from column 0 of the current row. Delete stops when
 * judgeun finds the customer on a waybill or booking, and otherwise removes its finance row and
 * the customer together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 发货人资料 (sort 1) / 收货人资料 (sort 2): the p_corp rows of that corp_sort, shown in
    /// MainFrm's panel; added and edited through CorpFrm.
    /// </summary>
    public partial class Corp_listFrm : Form
    {
        /// <summary>
        /// Database helper shared by the list query, the dependency checks and the delete
        /// transaction's connection string.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Any value other than 1 gets the 收货人资料 title, yet still filters by its own corp_sort
        /// value.
        /// </summary>
        private int sort;

        public Corp_listFrm(int sort)
        {
            this.sort = sort;
            InitializeComponent();
            // Only the designer columns show; column 0 is the hidden corp_id that edit and delete
            // read.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Corp_listFrm_Load(object sender, EventArgs e)
        {
            // Export and print build their titles from this text.
            this.Text = sort == 1 ? "发货人资料" : "收货人资料";
            checkrole();
            BindData();
        }

        #region 按钮权限判断
        private void checkrole()
        {
            // s_corpviewadd opens the list and allows adding; the other corp rights gate the rest.
            if (Login.s_corpviewadd != "1")
            {
                lb_add.Enabled = false;
            }
            if (Login.s_corpupdate != "1")
            {
                lb_update.Enabled = false;
            }
            if (Login.s_corpdel != "1")
            {
                lb_del.Enabled = false;
            }
            if (Login.s_corpexportprint != "1")
            {
                lb_export.Enabled = false;
                lb_print.Enabled = false;
            }
        }
        #endregion

        private void BindData()
        {
            string key = txtkey.Text.Trim();
            // A corp_state of '2' shows as 启用; any other value, null included, shows as 停用.
            string sql = "select a.*,(case a.corp_state when '2' then '启用' else '停用' end) as state_name from p_corp a where a.corp_sort=?";
            List<object> values = new List<object>();
            // OleDb placeholders are positional, so values must follow the order of the ? marks:
            // sort first, then the five keyword patterns.
            values.Add(sort.ToString());
            // The prompt text counts as an empty search. Typing 138 adds five copies of "%138%",
            // one for each ? in the OR clause.
            if (key != "" && key != "请输入姓名/单位/电话/手机/地址查询")
            {
                sql += " and (a.corp_name like ? or a.corp_company like ? or a.corp_tel like ? or a.corp_mobile like ? or a.corp_add like ?)";
                values.Add("%" + key + "%");
                values.Add("%" + key + "%");
                values.Add("%" + key + "%");
                values.Add("%" + key + "%");
                values.Add("%" + key + "%");
            }
            sql += " order by a.corp_id asc";
            dv_grid.DataSource = con.getDT(sql, values.ToArray());
        }

        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            // Passes 0 where edit passes the selected corp_id, and hooks ff_refreshData2 so the
            // grid scrolls to the new last row after rebinding.
            CorpFrm frm = new CorpFrm(0, sort);
            frm.refreshData += new EventHandler(ff_refreshData2);
            frm.ShowDialog();
        }

        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            // The rights check sits here because the double-click handler calls this method
            // without checking rights itself.
            if (dv_grid.CurrentCell == null || Login.s_corpupdate != "1")
            {
                return;
            }
            // int.Parse throws if the hidden id cell is empty or not numeric.
            int ids = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
            CorpFrm frm = new CorpFrm(ids, sort);
            frm.refreshData += new EventHandler(ff_refreshData);
            frm.ShowDialog();
        }

        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void ff_refreshData2(object sender, EventArgs e)
        {
            BindData();
            // Rows are ordered by corp_id ascending, so the new row shows last.
            if (dv_grid.RowCount > 1)
            {
                // With one row there is nothing to scroll, hence the RowCount > 1 test.
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }

        private void lb_del_LinkClicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string ids = Convert.ToString(dv_grid.CurrentRow.Cells[0].Value);
            // The user confirms before judgeun runs, so the "already in use" message comes after
            // the OK.
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                if (judgeun(ids))
                {
                    return;
                }
                // The customer's 期初应收 row goes with it, in one transaction.
                using (OleDbConnection objConn = new OleDbConnection(con.GetConnectionString()))
                {
                    objConn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = objConn;
                    cmd.Transaction = objConn.BeginTransaction();
                    cmd.CommandText = "delete from p_finance where finance_corp=? and finance_sort='corp'";
                    // The parameter is added only once and stays on cmd, so the second statement's
                    // single ? binds to the same id.
                    cmd.Parameters.AddWithValue("?", ids);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "delete from p_corp where corp_id=?";
                    cmd.ExecuteNonQuery();
                    // Commit is reached only when both deletes have run without throwing.
                    cmd.Transaction.Commit();
                }
                MessageBox.Show("操作成功!");
                BindData();
            }
        }

        /// <summary>
        /// Returns true, after telling the user, when a waybill (p_chitty) or a booking
        /// (p_ychitty) names the customer as shipper or consignee.
        /// </summary>
        private bool judgeun(string corp_id)
        {
            // Both shipper (chitty_corp) and consignee (chitty_corp2) columns are checked; ||
            // skips the p_ychitty query when p_chitty already has a match.
            if (con.getDT("select chitty_id from p_chitty where chitty_corp=? or chitty_corp2=?", corp_id, corp_id).Rows.Count > 0
                || con.getDT("select chitty_id from p_ychitty where chitty_corp=? or chitty_corp2=?", corp_id, corp_id).Rows.Count > 0)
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

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is Enter. Setting Handled keeps the key from reaching the text box, and the
            // search runs as if the button were clicked.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                BindData();
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Only the exact prompt is cleared, so a real search term stays when focus returns.
            if (txtkey.Text == "请输入姓名/单位/电话/手机/地址查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The handler ignores both arguments, so nulls are passed. The row edited is
            // CurrentRow, not e.RowIndex.
            lb_update_LinkClicked(null, null);
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            // Exports dv_grid, so only the designer columns and the rows of the current filter are
            // included.
            Export.ExportTOExcel(this.Text + "表", this.dv_grid);
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Without an installed printer the preview is never built.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = this.Text + "表";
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

        private void Corp_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts reach the form because KeyPreview is set in the designer.
            if (e.Control && e.KeyCode == Keys.N && Login.s_corpviewadd == "1")
            {
                lb_add_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.E && Login.s_corpupdate == "1")
            {
                // Because these are else-ifs, one key press runs at most one action, and a
                // shortcut without its right does nothing.
                lb_update_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.D && Login.s_corpdel == "1")
            {
                lb_del_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I && Login.s_corpexportprint == "1")
            {
                lb_export_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P && Login.s_corpexportprint == "1")
            {
                lb_print_LinkClicked(null, null);
            }
        }
    }
}
