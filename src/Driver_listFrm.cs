/*
 * Shows the drivers from p_driver in a grid, optionally filtered by a name or mobile keyword.
 * Adding or editing opens DriverFrm as a dialog, and its refreshData event rebinds the grid.
 * Deletion first checks the business tables for rows that use the driver and refuses if any exist.
 * Export, print preview and Ctrl shortcuts all act on the grid as it is currently bound.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 驾驶员资料: the p_driver rows, added and updated through DriverFrm.
    /// </summary>
    public partial class Driver_listFrm : Form
    {
        /// <summary>
        /// Shared database helper; getDT and getExec take ? placeholders that are filled in order
        /// from the trailing arguments.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// The last trimmed search text, set only by BindData.
        /// </summary>
        string key = "";

        public Driver_listFrm()
        {
            InitializeComponent();
            // Only the designer columns show; column 0 is the hidden driver_id.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Driver_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            key = txtkey.Text.Trim();
            DataTable dt;
            // The hint text counts as no filter, so an untouched search box lists every driver.
            // For example, the key 138 becomes '%138%' and matches either the name or the mobile
            // number.
            if (key != "" && key != "请输入姓名/手机查询")
            {
                // state_name shows 正常 only when driver_state is '2'; any other value, including
                // null, falls to 停用.
                dt = con.getDT("select a.*,(case a.driver_state when '2' then '正常' else '停用' end) as state_name from p_driver a where (a.driver_name like ? or a.driver_mobile like ?) order by a.driver_id asc", "%" + key + "%", "%" + key + "%");
            }
            else
            {
                dt = con.getDT("select a.*,(case a.driver_state when '2' then '正常' else '停用' end) as state_name from p_driver a order by a.driver_id asc");
            }
            dv_grid.DataSource = dt;
        }

        private void tm_add_Click(object sender, EventArgs e)
        {
            // Passes 0 as the first argument, where the edit path passes the selected driver_id.
            DriverFrm frm = new DriverFrm(0, 0, "");
            // Uses ff_refreshData2 so the grid scrolls to its last row after an add.
            frm.refreshData += new EventHandler(ff_refreshData2);
            frm.ShowDialog();
        }

        private void tm_update_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no rows, so this guard prevents reading
            // CurrentRow.Cells[0] below.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Cell 0 is the hidden driver_id column. int.Parse throws if that cell is empty.
            int ids = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
            DriverFrm frm = new DriverFrm(ids, 0, "");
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
            // With a single row there is nothing to scroll to.
            if (dv_grid.RowCount > 1)
            {
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }

        private void tm_del_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                int ids = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
                try
                {
                    // judgeun shows its own message and returns true when the driver is
                    // referenced; nothing is deleted in that case.
                    if (!judgeun(ids.ToString()))
                    {
                        con.getExec("delete from p_driver where driver_id=?", ids);
                        MessageBox.Show("删除成功!");
                        BindData();
                    }
                }
                catch
                {
                    // A failure in either the reference query or the delete ends here, and the
                    // grid is not rebound.
                    MessageBox.Show("删除数据出现错误");
                }
            }
        }

        //判断数据是否已经有操作
        private bool judgeun(string id)
        {
            // The documents and the payables keep the driver by its id.
            DataTable tx = con.getDT("select d_driver from p_deliver where d_driver=? union all select s_driver from p_stowage where s_driver=? union all select s_driver from p_fstowage where s_driver=? union all select jh_driver from p_jh where jh_driver=? union all select z_driver from p_zzys where z_driver=? union all select o_driver from p_oil where o_driver=? union all select r_driver from p_repair where r_driver=? union all select finance_driver from p_finance where finance_driver=?", id, id, id, id, id, id, id, id);
            // Any row in the union means the driver is used somewhere. Only whether the count is
            // above zero matters, not how many rows there are.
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

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The cell arguments are ignored, so a double-click edits whatever the current row is.
            tm_update_Click(null, null);
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the Enter key handled stops the text box from processing it further.
                e.Handled = true;
                BindData();
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the hint only when it is still unchanged, so typed text survives a refocus.
            if (txtkey.Text == "请输入姓名/手机查询")
            {
                txtkey.Clear();
            }
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("驾驶员资料表", this.dv_grid);
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Without an installed printer the preview is not opened.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "驾驶员资料表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            // Scales the columns to fill the page width.
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            printer.PrintPreviewDataGridView(dv_grid);
        }

        private void Driver_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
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
        }
    }
}
