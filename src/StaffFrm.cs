using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 职员: id 0 adds a p_staff row, another id loads and updates that row. Staff_listFrm and the
    /// "新增" entry of the staff lists of OrderFrm and IncomeFrm open it.
    /// </summary>
    public partial class StaffFrm : Form
    {
        public event EventHandler refreshData;
        private DataBaseConn con = new DataBaseConn();
        private int id;

        public StaffFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void StaffFrm_Load(object sender, EventArgs e)
        {
            Bindnetwork();
            getdata();
        }

        private void Bindnetwork()
        {
            ddlnetwork.DataSource = con.getDT("select * from p_network order by network_id asc");
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            // A new staff member belongs to the operator's own station unless another is chosen;
            // IncomeFrm lists only the staff of that station. The list's network_id is a number,
            // while the station ids kept elsewhere are text.
            ddlnetwork.SelectedValue = Convert.ToInt32(Login.Mainnetwork);
        }

        private void getdata()
        {
            DataTable dt = con.getDT("select * from p_staff where staff_id=?", id);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["staff_name"].ToString();
                ddlnetwork.SelectedValue = Convert.ToInt32(dt.Rows[0]["staff_network"]);
                // staff_state '2' is 在职: only those are offered by the waybill and income forms.
                cbstate.Checked = dt.Rows[0]["staff_state"].ToString() == "2";
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string name = txtname.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("姓名不能为空!");
                txtname.Focus();
                return;
            }
            if (ddlnetwork.SelectedIndex < 0)
            {
                MessageBox.Show("请选择所属站点!");
                ddlnetwork.Focus();
                return;
            }
            string network = ddlnetwork.SelectedValue.ToString();
            string state = cbstate.Checked ? "2" : "1";
            if (id == 0) //新增
            {
                con.getExec("insert into p_staff(staff_name,staff_network,staff_state) values(?,?,?)", name, network, state);
            }
            else
            {
                con.getExec("update p_staff set staff_name=?,staff_network=?,staff_state=? where staff_id=?", name, network, state, id);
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

        private void StaffFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OrderFrm and IncomeFrm rebuild their staff lists when the dialog returns OK, so
            // closing always reports OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
