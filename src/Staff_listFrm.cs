/*
 * Lists p_staff rows with their station name and a 在职/离职 label, filtered by a keyword, and opens
 * StaffFrm to add or edit a row. BindData is the one path that reloads the grid; search, the
 * StaffFrm save callbacks and delete all end by calling it. Edit and delete read the hidden
 * staff_id in column 0 of the current row. Delete is refused while judgeun finds the member still
 * in use. The Ctrl shortcuts and the double-click call the link handlers with null arguments, so
 * those handlers must not use sender or e.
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
    /// 职员资料: the p_staff rows, shown in MainFrm's panel; added and edited through StaffFrm.
    /// </summary>
    public partial class Staff_listFrm : Form
    {
        private DataBaseConn con = new DataBaseConn();

        public Staff_listFrm()
        {
            InitializeComponent();
            // Only the designer columns show; column 0 is the hidden staff_id that edit and delete
            // read.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Staff_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            string key = txtkey.Text.Trim();
            // The left join keeps staff whose station row is missing; network_name is then null.
            // Any staff_state other than '2', null included, shows as 离职. "where 1=1" lets the
            // keyword filter be appended with " and".
            string sql = "select a.*,b.network_name,(case a.staff_state when '2' then '在职' else '离职' end) as state_name from p_staff a left join p_network b on a.staff_network=b.network_id where 1=1";
            List<object> values = new List<object>();
            // The designer's placeholder text counts as no key, so an untouched box lists every
            // row.
            if (key != "" && key != "请输入姓名/站点查询")
            {
                sql += " and (a.staff_name like ? or b.network_name like ?)";
                // The pattern is added twice because the two ? are bound in order, one for each
                // column: key 张 binds "%张%" to both staff_name and network_name.
                values.Add("%" + key + "%");
                values.Add("%" + key + "%");
            }
            sql += " order by a.staff_id asc";
            // With no key the array is empty and the query runs without parameters.
            dv_grid.DataSource = con.getDT(sql, values.ToArray());
        }

        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            StaffFrm frm = new StaffFrm(0);
            // StaffFrm raises refreshData after every save, so with its keep-open box checked this
            // handler can run several times in one dialog.
            frm.refreshData += new EventHandler(ff_refreshData2);
            frm.ShowDialog();
        }

        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no rows, and then nothing opens.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // StaffFrm takes an int id, so the cell value is read as text and parsed.
            int ids = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
            StaffFrm frm = new StaffFrm(ids);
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
            // Rows are ordered by staff_id ascending, so the new row shows last.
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
            string ids = Convert.ToString(dv_grid.CurrentRow.Cells[0].Value);
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                // The usage check runs only after the user confirms, so a confirmed delete can
                // still be refused with a message.
                if (judgeun(ids))
                {
                    return;
                }
                con.getExec("delete from p_staff where staff_id=?", ids);
                MessageBox.Show("操作成功!");
                BindData();
            }
        }

        /// <summary>
        /// Returns true, after telling the user, when an operator (p_logon), a waybill
        /// (p_chitty.chitty_man) or an income (p_income.income_man) still names the staff member.
        /// </summary>
        private bool judgeun(string staff_id)
        {
            // The three lookups run in this order, and || stops at the first table that still
            // names the staff_id.
            if (con.getDT("select id from p_logon where staff_id=?", staff_id).Rows.Count > 0
                || con.getDT("select chitty_id from p_chitty where chitty_man=?", staff_id).Rows.Count > 0
                || con.getDT("select income_id from p_income where income_man=?", staff_id).Rows.Count > 0)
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
            // Enter searches like the button; Handled keeps the text box from processing the key
            // further.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                BindData();
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Only the placeholder is cleared, so a typed key survives leaving and re-entering the
            // box.
            if (txtkey.Text == "请输入姓名/站点查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the editor for the grid's current row, whatever cell was double-clicked.
            lb_update_LinkClicked(null, null);
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("职员资料表", this.dv_grid);
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Checks for an installed printer first and shows a message instead of opening the
            // print preview when there is none.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "职员资料表";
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
            // The preview prints the grid as currently filtered, using the visible designer
            // columns.
            printer.PrintPreviewDataGridView(dv_grid);
        }

        private void Staff_listFrm_KeyDown(object sender, KeyEventArgs e)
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
