/*
 * Lists rows of p_Area in a grid. Add and edit open AreaFrm modally, passing 0 for add or the
 * selected row's id for edit, and reload the grid when AreaFrm raises refreshData. Delete first
 * checks whether other tables reference the area.
 */
using System;
using System.Windows.Forms;
using System.Data; 
namespace NORRORIO
{
    public partial class Area_listFrm : Form
    {
        NORRORIO.API.DataBaseConn con =new NORRORIO.API.DataBaseConn();
        string sql,sql2,key;
        public Area_listFrm()
        {
            InitializeComponent();
            // With auto-generation off, only the designer's id and name columns show, and the
            // hidden id column stays at Cells[0], which edit and delete read.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void Area_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }
        //刷新数据
        private void BindData()
        {
            DataTable dt=new DataTable();
            sql = "select * from p_Area order by Area_id asc";
            dt = con.getDT(sql);
            dv_grid.DataSource = dt;
        }
        //添加 修改 删除
        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            AreaFrm s = new AreaFrm(0);
            s.refreshData += new EventHandler(this.ff_refreshData2);
            s.ShowDialog();
        }
        private void ff_refreshData2(object sender, EventArgs e)
        {
            this.BindData();
            // Rows are ordered by Area_id ascending, so this scrolls the highest id into view
            // after an add.
            if (this.dv_grid.RowCount > 1)
            {
                this.dv_grid.FirstDisplayedScrollingRowIndex = this.dv_grid.RowCount - 1;
            }
        }
        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // int.Parse throws if the hidden id cell is empty.
            int tcd_sortid =int.Parse( Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
            AreaFrm s = new AreaFrm(tcd_sortid);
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
                if (this.dv_grid.CurrentCell == null)
                {
                    return;
                }
                int tcd_sortid = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
                try
                {
                    // judgeun shows its own message when the area is in use, so nothing more is
                    // shown here in that case.
                    bool n=judgeun(tcd_sortid);
                    if (!n)
                    {
                        string sql = "delete from p_Area where Area_id='" + tcd_sortid + "'";
                        con.getExec(sql);
                        MessageBox.Show("删除成功!");
                        this.BindData();
                    }
                }
                catch
                {
                    MessageBox.Show("删除数据出现错误");
                }
            }
        }
        private bool judgeun(int id)
        {
            // Left-joins the network, ychitty and chitty tables on the area id. Any returned row
            // means at least one of them references this area.
            sql = "select a.area_id from (((p_area a left join p_network  b on a.area_id= b.network_area) left join p_ychitty c on  a.area_id=c.chitty_toarea)  left join p_chitty d on  a.area_id=d.chitty_toarea)  where  b.network_area='" + id + "' or c.chitty_toarea='" + id + "'  or d.chitty_toarea='" + id + "'";
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("此城市已发生相关业务，不能删除！");
                return true;
            }
            return false;
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The edit handler ignores its arguments, so passing null is harmless.
            lb_update_LinkClicked(null, null);
        }

        private void Area_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including the title-bar button, so a ShowDialog caller
            // always gets OK.
            this.DialogResult = DialogResult.OK;
        }

 

      
    }
}
