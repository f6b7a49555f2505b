using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 城市: id 0 adds a p_area row, another id renames that row. Area_listFrm and the
    /// "新增" entry of OrderFrm's and YorderFrm's destination lists open it.
    /// </summary>
    public partial class AreaFrm : Form
    {
        public event EventHandler refreshData;
        private DataBaseConn con = new DataBaseConn();
        private int id;

        public AreaFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void AreaFrm_Load(object sender, EventArgs e)
        {
            getdata();
        }

        private void getdata()
        {
            DataTable dt = con.getDT("select * from p_area where area_id=?", id);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["area_name"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string name = txtname.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("城市名称不能为空!");
                txtname.Focus();
                return;
            }
            // Another row with the same name blocks the save; the row being edited is skipped.
            DataTable dt = con.getDT("select area_name from p_area where area_name=? and area_id<>?", name, id);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("此城市已经存在!");
                txtname.Focus();
                return;
            }
            if (id == 0) //新增
            {
                con.getExec("insert into p_area(area_name) values(?)", name);
            }
            else
            {
                con.getExec("update p_area set area_name=? where area_id=?", name, id);
            }
            MessageBox.Show("保存数据成功!");
            OnRefreshData();
            if (cb.Checked)
            {
                id = 0;
                txtname.Text = string.Empty;
            }
            else
            {
                this.Close();
            }
        }

        private void OnRefreshData()
        {
            if (refreshData != null)
            {
                refreshData(this, EventArgs.Empty);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AreaFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OrderFrm and YorderFrm rebuild their destination lists when the dialog returns OK,
            // so closing always reports OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
