/*
 * Fills a grid with staff whose staff_state is '2' and, when the key box holds real text, only
 * those whose name contains it, ordered by staff_id. The grid loads on Load, on the search button
 * and on Enter in the key box. BindData rebuilds the query on each call, so the grid follows the
 * current key. Picking a row stores its id and name in the public fields and sets DialogResult to
 * OK for the opener to read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 选择职员: lists the staff 在职 (staff_state '2'); a double click or 确定 picks the current
    /// row into id and name and returns OK. LogonFrm opens it.
    /// </summary>
    public partial class Staff_selectFrm : Form
    {
        /// <summary>
        /// Set only in btn_ok_Click, from the first cell of the current row; read it, and name,
        /// only after the dialog returns OK.
        /// </summary>
        public int id;
        public string name;
        private DataBaseConn con = new DataBaseConn();

        /// <summary>
        /// LogonFrm, the only caller, passes 1; the list does not depend on it.
        /// </summary>
        public Staff_selectFrm(int sort)
        {
            InitializeComponent();
            // The grid shows only its designer-defined columns, so Cells[0] and Cells[1] follow
            // that column order, not the query's.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Staff_selectFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            string key = txtkey.Text.Trim();
            string sql = "select a.staff_id,a.staff_name,b.network_name from p_staff a left join p_network b on a.staff_network=b.network_id where a.staff_state='2'";
            List<object> values = new List<object>();
            // The hint text counts as no filter. A key of 王 adds "like ?" bound to %王%, which
            // matches any name containing it.
            if (key != "" && key != "请输入姓名查询")
            {
                sql += " and a.staff_name like ?";
                values.Add("%" + key + "%");
            }
            // The order by comes after the optional filter so the where clause stays whole.
            sql += " order by a.staff_id asc";
            dv_grid.DataSource = con.getDT(sql, values.ToArray());
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentRow == null)
            {
                MessageBox.Show("请选择职员!");
                return;
            }
            id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
            name = Convert.ToString(dv_grid.CurrentRow.Cells[1].Value);
            // Setting DialogResult closes the modal form.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row, so a header double click picks nothing.
            if (e.RowIndex >= 0)
            {
                btn_ok_Click(null, null);
            }
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            txtkey.Focus();
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marks the Enter key handled so it goes no further, then searches.
                e.Handled = true;
                BindData();
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "请输入姓名查询")
            {
                txtkey.Clear();
            }
        }
    }
}
