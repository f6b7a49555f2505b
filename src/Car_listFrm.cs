/*
 * Lists the p_car rows in a grid, optionally filtered by a car-code substring. Adding and editing
 * open CarFrm as a modal dialog, and its refreshData event reloads the grid through BindData.
 * Deletion first runs judgeun, which refuses any car whose code appears in a document table. Ctrl
 * shortcuts, grid double-click and the search box all route to the same handlers, and the grid can
 * also be exported to Excel or print-previewed.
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
    /// 车辆资料: the p_car rows, added and updated through CarFrm.
    /// </summary>
    public partial class Car_listFrm : Form
    {
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Holds the trimmed search text from the last BindData call.
        /// </summary>
        string key = "";

        public Car_listFrm()
        {
            InitializeComponent();
            // Only the designer columns show; column 0 is the hidden car_id.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Car_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            key = txtkey.Text.Trim();
            DataTable dt;
            // The prompt text counts as no filter, so it lists every car; typing "A12" instead
            // queries car_code like "%A12%".
            if (key != "" && key != "请输入车牌号查询")
            {
                dt = con.getDT("select a.*,(case a.car_state when '2' then '正常' else '停用' end) as state_name from p_car a where a.car_code like ? order by a.car_id asc", "%" + key + "%");
            }
            else
            {
                dt = con.getDT("select a.*,(case a.car_state when '2' then '正常' else '停用' end) as state_name from p_car a order by a.car_id asc");
            }
            // Rows always come back in ascending car_id order, which ff_refreshData2 depends on.
            dv_grid.DataSource = dt;
        }

        private void tm_add_Click(object sender, EventArgs e)
        {
            // A first argument of 0 opens the dialog for a new car; editing passes the selected
            // car_id instead.
            CarFrm frm = new CarFrm(0, 0, "");
            // Adding subscribes ff_refreshData2 rather than ff_refreshData, so the reloaded grid
            // scrolls to its end.
            frm.refreshData += new EventHandler(ff_refreshData2);
            frm.ShowDialog();
        }

        private void tm_update_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no rows; double-click and Ctrl+E also come
            // through this check.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Column 0 is the hidden car_id; int.Parse throws if that cell is empty.
            int ids = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
            CarFrm frm = new CarFrm(ids, 0, "");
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
            // With zero or one row there is nothing to scroll, so the scroll is skipped; otherwise
            // the last row is shown.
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
                string code = Convert.ToString(dv_grid.CurrentRow.Cells["car_code"].Value);
                try
                {
                    // judgeun shows its own message when the car is in use, so only a false result
                    // deletes. The catch covers failures in both the check query and the delete.
                    if (!judgeun(code))
                    {
                        con.getExec("delete from p_car where car_id=?", ids);
                        MessageBox.Show("删除成功!");
                        BindData();
                    }
                }
                catch
                {
                    MessageBox.Show("删除数据出现错误");
                }
            }
        }

        //判断数据是否已经有操作
        private bool judgeun(string code)
        {
            // The documents keep the car by its code.
            DataTable tx = con.getDT("select d_carcode from p_deliver where d_carcode=? union all select s_carcode from p_stowage where s_carcode=? union all select s_carcode from p_fstowage where s_carcode=? union all select jh_carcode from p_jh where jh_carcode=? union all select z_carcode from p_zzys where z_carcode=? union all select o_carcode from p_oil where o_carcode=? union all select r_carcode from p_repair where r_carcode=?", code, code, code, code, code, code, code);
            // The seven checks are joined with union all, so one matching row in any of the tables
            // is enough to block deletion.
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
            tm_update_Click(null, null);
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search; marking the key handled keeps the carriage return out of the
            // text box.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                BindData();
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the prompt text on focus so it is not searched as a car code.
            if (txtkey.Text == "请输入车牌号查询")
            {
                txtkey.Clear();
            }
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("车辆资料表", this.dv_grid);
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Stops before building the preview when the machine has no installed printers.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "车辆资料表";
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

        private void Car_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcut handlers pass null sender and args; none of the called handlers read them.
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
