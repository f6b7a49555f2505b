/*
 * Shows the p_oilsort rows in the grid and opens OilsortFrm to add or edit one, then rebinds the
 * grid when that dialog raises refreshData. Edit and delete both take the id from the first cell
 * of the current row. Delete runs only when judgeun finds no p_oil row that uses the id. Closing
 * the list always sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 燃油种类: the p_oilsort rows, added and renamed through OilsortFrm.
    /// </summary>
    public partial class Oilsort_listFrm : Form
    {
        /// <summary>
        /// One connection object is shared by BindData, the delete and judgeun.
        /// </summary>
        DataBaseConn con = new DataBaseConn();

        public Oilsort_listFrm()
        {
            InitializeComponent();
            // Column 0 is the hidden oilsort_id that edit and delete read.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void Oilsort_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }
        //刷新数据
        private void BindData()
        {
            // Each call builds a new table in ascending id order. When new rows get higher ids, an
            // added row lands last, which is where ff_refreshData2 scrolls.
            DataTable dt = con.getDT("select * from p_oilsort order by oilsort_id asc");
            dv_grid.DataSource = dt;
        }
        //添加 修改 删除
        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            // Id 0 puts OilsortFrm in add mode. Adding uses ff_refreshData2 so the grid also
            // scrolls to the end.
            OilsortFrm s = new OilsortFrm(0);
            s.refreshData += new EventHandler(this.ff_refreshData2);
            s.ShowDialog();
        }
        private void ff_refreshData2(object sender, EventArgs e)
        {
            this.BindData();
            // With 5 rows the first displayed row becomes index 4. With one row or none, no scroll
            // is made.
            if (this.dv_grid.RowCount > 1)
            {
                this.dv_grid.FirstDisplayedScrollingRowIndex = this.dv_grid.RowCount - 1;
            }
        }
        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            // No current cell means the grid is empty or nothing is selected, so there is no
            // CurrentRow to read.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
            OilsortFrm s = new OilsortFrm(id);
            // Editing keeps the row's id, so its place in the id order stays the same and a plain
            // rebind without scrolling is enough.
            s.refreshData += new EventHandler(this.ff_refreshData);
            s.ShowDialog();
        }
        private void ff_refreshData(object sender, EventArgs e)
        {
            this.BindData();
        }
        private void lb_del_LinkClicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
                try
                {
                    // judgeun shows its own message when it blocks, so this branch shows nothing
                    // more.
                    if (!judgeun(id))
                    {
                        con.getExec("delete from p_oilsort where oilsort_id=?", id);
                        MessageBox.Show("删除成功!");
                        this.BindData();
                    }
                }
                catch
                {
                    // Any exception from the check or the delete lands here, and the grid is not
                    // rebound.
                    MessageBox.Show("删除数据出现错误");
                }
            }
        }
        /// <summary>
        /// Returns true, after telling the user, when a fuel record still uses the row.
        /// </summary>
        private bool judgeun(int id)
        {
            // The id is passed here as a string, while the delete passes it as an int.
            DataTable dt = con.getDT("select o_oilsort from p_oil where o_oilsort=?", id.ToString());
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("此燃油种类已发生相关业务，不能删除！");
                return true;
            }
            return false;
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The event arguments are ignored, and the current row is edited exactly as through
            // the edit link.
            lb_update_LinkClicked(null, null);
        }

        private void Oilsort_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
