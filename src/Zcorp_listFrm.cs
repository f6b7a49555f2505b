/*
 * Shows the carrier rows of p_zcorp in a grid and keeps that grid in step with adding, editing and
 * deleting. BindData builds one query whose optional filter matches the search text against name,
 * mobile and address, and every action ends by calling it again. Adding and editing open ZcorpFrm
 * as a dialog and rebind when it raises refreshData. Deleting first asks for confirmation and then
 * refuses any carrier still named by a transfer or a bill row. Double-clicks and Ctrl shortcuts
 * call the same handlers as the links.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 中转商资料: the p_zcorp rows, shown in MainFrm's panel; added and edited through ZcorpFrm.
    /// </summary>
    public partial class Zcorp_listFrm : Form
    {
        /// <summary>
        /// One connection object serves every query and delete on this form.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();

        public Zcorp_listFrm()
        {
            InitializeComponent();
            // Only the designer columns show; column 0 is the hidden zcorp_id that edit and delete
            // read.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Zcorp_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            string key = txtkey.Text.Trim();
            string sql = "select a.* from p_zcorp a where 1=1";
            List<object> values = new List<object>();
            // The prompt text counts as an empty key, so the prompt alone still lists every row.
            if (key != "" && key != "请输入名称/电话/地址查询")
            {
                // The ? markers are positional, so the same pattern is added once for each of the
                // three columns, in this order.
                sql += " and (a.zcorp_name like ? or a.zcorp_mobile like ? or a.zcorp_add like ?)";
                // The key is wrapped in % so it matches anywhere: "13" becomes "%13%" and finds
                // any name, mobile or address containing 13.
                values.Add("%" + key + "%");
                values.Add("%" + key + "%");
                values.Add("%" + key + "%");
            }
            sql += " order by a.zcorp_id asc";
            dv_grid.DataSource = con.getDT(sql, values.ToArray());
        }

        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            // Passes 0 where editing passes the row's id, and subscribes the handler that scrolls
            // to the end.
            ZcorpFrm frm = new ZcorpFrm(0);
            frm.refreshData += new EventHandler(ff_refreshData2);
            frm.ShowDialog();
        }

        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Reads the id from column 0 of the current row, not from the clicked cell.
            int ids = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
            ZcorpFrm frm = new ZcorpFrm(ids);
            // Editing rebinds without scrolling, because the edited row keeps its place in the id
            // order.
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
            // Rows are ordered by zcorp_id ascending, so the new row shows last.
            if (dv_grid.RowCount > 1)
            {
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }

        private void lb_del_LinkClicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // The id stays a string and is passed as a query parameter to both the reference
            // checks and the delete.
            string ids = Convert.ToString(dv_grid.CurrentRow.Cells[0].Value);
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                // The reference check runs only after the user confirms, and it shows its own
                // message when it blocks the delete.
                if (judgeun(ids))
                {
                    return;
                }
                con.getExec("delete from p_zcorp where zcorp_id=?", ids);
                MessageBox.Show("操作成功!");
                BindData();
            }
        }

        /// <summary>
        /// Returns true, after telling the user, when a 中转 (p_zzys) or a bill row (p_finance)
        /// still names the carrier.
        /// </summary>
        private bool judgeun(string zcorp_id)
        {
            // A match in either table is enough to block the delete. The second query runs only
            // when the first finds nothing.
            if (con.getDT("select z_id from p_zzys where z_zcorp=?", zcorp_id).Rows.Count > 0
                || con.getDT("select finance_id from p_finance where finance_zcorp=?", zcorp_id).Rows.Count > 0)
            {
                MessageBox.Show("已发生业务，不能删除！");
                return true;
            }
            return false;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            // Focus returns to the search box so another key can be typed at once.
            txtkey.Focus();
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the Enter key handled keeps the text box from processing it, and the
                // search runs instead.
                e.Handled = true;
                BindData();
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // The prompt is cleared only while it is unchanged, so text the user typed survives
            // refocusing.
            if (txtkey.Text == "请输入名称/电话/地址查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any double-click, even one on a header cell, edits whichever row is current.
            lb_update_LinkClicked(null, null);
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("中转商资料表", this.dv_grid);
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
            printer.Title = "中转商资料表";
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

        private void Zcorp_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts reach the form because KeyPreview is set in the designer.
            if (e.Control && e.KeyCode == Keys.N)
            {
                lb_add_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                lb_update_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.D)
            {
                lb_del_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_LinkClicked(null, null);
            }
        }
    }
}
