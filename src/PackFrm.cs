using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 包装类型: id 0 adds a p_pack row, another id renames that row. Pack_listFrm and
    /// YorderFrm's "新增..." entry open it.
    /// </summary>
    public partial class PackFrm : Form
    {
        public event EventHandler refreshData;
        private DataBaseConn con = new DataBaseConn();
        private int id;

        public PackFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void PackFrm_Load(object sender, EventArgs e)
        {
            getdata();
        }

        private void getdata()
        {
            DataTable dt = con.getDT("select * from p_pack where pack_id=?", id);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["pack_name"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string name = txtname.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("包装名称不能为空!");
                txtname.Focus();
                return;
            }
            // Another row with the same name blocks the save; the row being edited is skipped.
            DataTable dt = con.getDT("select pack_name from p_pack where pack_name=? and pack_id<>?", name, id);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("此包装类型已经存在!");
                txtname.Focus();
                return;
            }
            if (id == 0) //新增
            {
                con.getExec("insert into p_pack(pack_name) values(?)", name);
            }
            else
            {
                con.getExec("update p_pack set pack_name=? where pack_id=?", name, id);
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

        private void PackFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // YorderFrm rebuilds its pack list when the dialog returns OK, so closing always
            // reports OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
