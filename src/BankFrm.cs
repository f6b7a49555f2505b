using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 结算账户: id 0 adds a p_bank row, another id renames that row. Bank_listFrm and
    /// IncomeFrm's "新增" entry open it.
    /// </summary>
    public partial class BankFrm : Form
    {
        public event EventHandler refreshData;
        private DataBaseConn con = new DataBaseConn();
        private int id;

        public BankFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void BankFrm_Load(object sender, EventArgs e)
        {
            getdata();
        }

        private void getdata()
        {
            DataTable dt = con.getDT("select * from p_bank where bank_id=?", id);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["bank_name"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string name = txtname.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("账户名称不能为空!");
                txtname.Focus();
                return;
            }
            // Another row with the same name blocks the save; the row being edited is skipped.
            DataTable dt = con.getDT("select bank_name from p_bank where bank_name=? and bank_id<>?", name, id);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("此结算账户已经存在!");
                txtname.Focus();
                return;
            }
            if (id == 0) //新增
            {
                con.getExec("insert into p_bank(bank_name) values(?)", name);
            }
            else
            {
                con.getExec("update p_bank set bank_name=? where bank_id=?", name, id);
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

        private void BankFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IncomeFrm rebuilds its account list when the dialog returns OK, so closing always
            // reports OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
