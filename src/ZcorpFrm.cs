using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 中转商: id 0 adds a p_zcorp row, another id loads and updates that row. Zcorp_listFrm and
    /// the "新增" entry of DzzysFrm's and ZZYSFrm's carrier lists open it.
    /// </summary>
    public partial class ZcorpFrm : Form
    {
        public event EventHandler refreshData;
        private DataBaseConn con = new DataBaseConn();
        private int id;

        public ZcorpFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void ZcorpFrm_Load(object sender, EventArgs e)
        {
            getdata();
        }

        private void getdata()
        {
            DataTable dt = con.getDT("select * from p_zcorp where zcorp_id=?", id);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["zcorp_name"].ToString();
                txtmobile.Text = dt.Rows[0]["zcorp_mobile"].ToString();
                txtadd.Text = dt.Rows[0]["zcorp_add"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string name = txtname.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("名称不能为空!");
                txtname.Focus();
                return;
            }
            // Another row with the same name blocks the save; the row being edited is skipped.
            DataTable dt = con.getDT("select zcorp_name from p_zcorp where zcorp_name=? and zcorp_id<>?", name, id);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("此中转商已经存在!");
                txtname.Focus();
                return;
            }
            if (id == 0) //新增
            {
                con.getExec("insert into p_zcorp(zcorp_name,zcorp_mobile,zcorp_add) values(?,?,?)", name, txtmobile.Text.Trim(), txtadd.Text.Trim());
            }
            else
            {
                con.getExec("update p_zcorp set zcorp_name=?,zcorp_mobile=?,zcorp_add=? where zcorp_id=?", name, txtmobile.Text.Trim(), txtadd.Text.Trim(), id);
            }
            MessageBox.Show("保存数据成功!");
            OnRefreshData();
            if (cb.Checked)
            {
                id = 0;
                txtname.Text = string.Empty;
                txtmobile.Text = string.Empty;
                txtadd.Text = string.Empty;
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

        private void ZcorpFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DzzysFrm and ZZYSFrm rebuild their carrier lists when the dialog returns OK, so
            // closing always reports OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
