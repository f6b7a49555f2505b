/*
 * Lists every p_bcorp row, ordered by id, in dv_grid, and sends add, edit and delete through the
 * BcorpFrm dialog or a direct delete. Add and edit open BcorpFrm modally and subscribe to its
 * refreshData event, so the grid is re-queried whenever the dialog reports a save. After an add,
 * the grid also scrolls to the bottom. Edit and delete read the id from the current row.
 * Double-click edits, and Ctrl+N, Ctrl+E and Ctrl+D call the same three handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 包装类型: the p_bcorp rows, added, renamed and deleted through BcorpFrm.
    /// </summary>
    public partial class Bcorp_listFrm : Form
    {
        private DataBaseConn con = new DataBaseConn();

        public Bcorp_listFrm()
        {
            InitializeComponent();
            // Column 0 is the hidden bcorp_id that edit and delete read.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void Bcorp_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        //刷新数据
        private void BindData()
        {
            // Every reload re-queries the whole table with no filter and replaces the grid's data
            // source.
            dv_grid.DataSource = con.getDT("select * from p_bcorp order by bcorp_id asc");
        }

        //添加 修改 删除
        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            BcorpFrm s = new BcorpFrm(0);
            s.refreshData += new EventHandler(this.ff_refreshData2);
            s.ShowDialog();
        }

        private void ff_refreshData2(object sender, EventArgs e)
        {
            this.BindData();
            // Zero rows would make the index -1, which the grid rejects; a single row is already
            // in view.
            if (this.dv_grid.RowCount > 1)
            {
                // The newest row has the highest id and shows last.
                this.dv_grid.FirstDisplayedScrollingRowIndex = this.dv_grid.RowCount - 1;
            }
        }

        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            // Without a current cell there is no CurrentRow to take an id from, so nothing opens.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // The cell value becomes text and is parsed, so BcorpFrm gets an int such as 7; the
            // add path passes 0 instead.
            int ids = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
            BcorpFrm s = new BcorpFrm(ids);
            // Edit subscribes the plain refresh with no scroll, because an edited row keeps its id
            // and so its place in the id order.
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
            // Nothing is deleted unless OK is pressed in the confirmation box.
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                string ids = Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value);
                // The id is passed as the parameter for the ? marker, not pasted into the SQL.
                con.getExec("delete from p_bcorp where bcorp_id=?", ids);
                MessageBox.Show("删除成功!");
                this.BindData();
            }
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click reuses the edit path, which reads the current row the click moved to
            // rather than e.
            lb_update_LinkClicked(null, null);
        }

        private void Bcorp_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing always reports OK, so a caller waiting on ShowDialog gets OK however the
            // window is shut.
            this.DialogResult = DialogResult.OK;
        }

        private void Bcorp_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut calls the same handler as its link, so the current-row checks and the
            // delete confirmation still apply.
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
        }
    }
}
