/*
 * Loads every station except Login.Mainnetwork into the grid on Load; 确定 or a double click on a
 * row copies that row's id and name into the public fields id and nname and sets DialogResult to
 * OK for the caller to read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 选择途经站点: lists the stations other than the operator's own; a double click or 确定 picks
    /// the current row into id and nname and returns OK. StowageFrm opens it.
    /// </summary>
    public partial class Select_networkFrm : Form
    {
        public int id;
        public string nname;
        private DataBaseConn con = new DataBaseConn();

        public Select_networkFrm()
        {
            InitializeComponent();
            // Only the designer's columns appear, so Cells[0] is the hidden network_id and
            // Cells[1] is network_name, in the order the designer adds them.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Select_networkFrm_Load(object sender, EventArgs e)
        {
            // The left join keeps stations that have no matching area, leaving their area_name
            // empty.
            dv_grid.DataSource = con.getDT("select a.network_id,a.network_name,b.area_name from p_network a left join p_area b on a.network_area=b.area_id where a.network_id<>? order by a.network_id asc", Login.Mainnetwork);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentRow == null)
            {
                MessageBox.Show("请选择站点!");
                return;
            }
            // int.Parse throws if the id cell is null or empty.
            id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
            nname = Convert.ToString(dv_grid.CurrentRow.Cells[1].Value);
            this.DialogResult = DialogResult.OK;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was double-clicked, which picks nothing.
            if (e.RowIndex >= 0)
            {
                btn_ok_Click(null, null);
            }
        }
    }
}
