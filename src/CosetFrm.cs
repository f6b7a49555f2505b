/*
 * Loads the p_column rows whose co_sort matches the constructor argument into a grid, ordered by
 * co_xh, and lets the user edit them. Save writes each row back by co_id. Every name is checked
 * before any update runs, so one blank name stops the save with nothing written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 列设置: edits the p_column rows of one screen (co_sort): header, width, shown and order.
    /// OK tells the caller to rebuild its columns.
    /// </summary>
    public partial class CosetFrm : Form
    {
        private string sort;
        private DataTable dt;
        DataBaseConn con = new DataBaseConn();

        public CosetFrm(string sort)
        {
            this.sort = sort;
            InitializeComponent();
            // Shows only the columns defined in the designer, not one for each field the query
            // selects.
            dv_grid.AutoGenerateColumns = false;
        }

        private void CosetFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            dt = con.getDT("select co_id,co_dataname,co_name,co_weight,co_yes,co_xh from p_column where co_sort=? order by co_xh asc", sort);
            dv_grid.DataSource = dt;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited into dt; without this the loops below would miss
            // its value.
            dv_grid.EndEdit();
            foreach (DataRow row in dt.Rows)
            {
                if (row["co_name"].ToString().Trim() == "")
                {
                    MessageBox.Show("列名称不能为空!");
                    return;
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                con.getExec("update p_column set co_name=?,co_weight=?,co_yes=?,co_xh=? where co_id=?", row["co_name"].ToString().Trim(), row["co_weight"], row["co_yes"], row["co_xh"], row["co_id"]);
            }
            MessageBox.Show("操作成功!");
            this.DialogResult = DialogResult.OK;
        }

        private void dv_grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("列宽和顺序必须为整数!");
            // Keeps the cell in edit mode with the rejected text instead of committing it.
            e.Cancel = true;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
