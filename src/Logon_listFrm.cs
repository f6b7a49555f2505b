using System;
using System.Windows.Forms;
using System.Data;
namespace NORRORIO
{
    /// <summary>
    /// 操作员及权限设置: the logins of p_logon with their staff member; LogonFrm edits one.
    /// </summary>
    public partial class Logon_listFrm : Form
    {
        NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();
        string sql;
        public Logon_listFrm()
        {
            InitializeComponent();
            // Only the designer columns show; column 0 is the hidden p_logon id that edit and
            // delete read, column 1 the login name.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void Logon_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }
        //刷新数据
        private void BindData()
        {
            sql = "select a.id,a.logonname,b.staff_name,(select network_name from p_network where network_id=b.staff_network) as network_name from p_logon a left join p_staff b on a.staff_id=b.staff_id order by a.id asc";
            dv_grid.DataSource = con.getDT(sql);
        }
        //添加 修改 删除
        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            // LogonFrm answers OK once it has saved.
            LogonFrm s = new LogonFrm(0);
            if (s.ShowDialog() == DialogResult.OK)
            {
                this.BindData();
                if (this.dv_grid.RowCount > 1)
                {
                    this.dv_grid.FirstDisplayedScrollingRowIndex = this.dv_grid.RowCount - 1;
                }
            }
        }
        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
            LogonFrm s = new LogonFrm(id);
            if (s.ShowDialog() == DialogResult.OK)
            {
                this.BindData();
            }
        }
        private void lb_del_LinkClicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // LogonFrm keeps the name admin fixed; without it no one could set rights again.
            if (Convert.ToString(this.dv_grid.CurrentRow.Cells[1].Value) == "admin")
            {
                MessageBox.Show("系统管理员不能删除!");
                return;
            }
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
                con.getExec("delete from p_logon where id=?", id);
                MessageBox.Show("删除成功!");
                this.BindData();
            }
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            lb_update_LinkClicked(null, null);
        }
    }
}
