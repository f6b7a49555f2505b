using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 站点: id 0 adds a p_network row, another id loads and updates that row. Network_listFrm and
    /// the "新增" entry of the destination lists of OrderFrm, StowageFrm and FStowageFrm open it.
    /// </summary>
    public partial class NetworkFrm : Form
    {
        public event EventHandler refreshData;
        private DataBaseConn con = new DataBaseConn();
        private int id;

        public NetworkFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void NetworkFrm_Load(object sender, EventArgs e)
        {
            Bindarea();
            getdata();
        }

        private void Bindarea()
        {
            ddlarea.DataSource = con.getDT("select * from p_area order by area_id asc");
            ddlarea.DisplayMember = "area_name";
            ddlarea.ValueMember = "area_id";
        }

        private void getdata()
        {
            DataTable dt = con.getDT("select * from p_network where network_id=?", id);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["network_name"].ToString();
                // network_area holds the area_id as text; the list's area_id is a number.
                ddlarea.SelectedValue = Convert.ToInt32(dt.Rows[0]["network_area"]);
                txttel.Text = dt.Rows[0]["network_tel"].ToString();
                // network_fb '2' marks a 分拨中心: FStowageFrm offers only those, StowageFrm all others.
                cbfb.Checked = dt.Rows[0]["network_fb"].ToString() == "2";
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string name = txtname.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("站点名称不能为空!");
                txtname.Focus();
                return;
            }
            if (ddlarea.SelectedIndex < 0)
            {
                MessageBox.Show("请选择所在城市!");
                ddlarea.Focus();
                return;
            }
            // Another row with the same name blocks the save; the row being edited is skipped.
            DataTable dt = con.getDT("select network_name from p_network where network_name=? and network_id<>?", name, id);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("此站点已经存在!");
                txtname.Focus();
                return;
            }
            string area = ddlarea.SelectedValue.ToString();
            string fb = cbfb.Checked ? "2" : "1";
            if (id == 0) //新增
            {
                con.getExec("insert into p_network(network_name,network_area,network_tel,network_fb) values(?,?,?,?)", name, area, txttel.Text.Trim(), fb);
            }
            else
            {
                con.getExec("update p_network set network_name=?,network_area=?,network_tel=?,network_fb=? where network_id=?", name, area, txttel.Text.Trim(), fb, id);
            }
            MessageBox.Show("保存数据成功!");
            OnRefreshData();
            if (cb.Checked)
            {
                id = 0;
                txtname.Text = string.Empty;
                txttel.Text = string.Empty;
                cbfb.Checked = false;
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

        private void NetworkFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The waybill and stowage forms rebuild their station lists when the dialog returns
            // OK, so closing always reports OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
