using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 发货人/收货人: id 0 adds a p_corp row of the given sort (1 shipper, 2 consignee), another id
    /// loads and updates that row. Corp_listFrm opens it.
    /// </summary>
    public partial class CorpFrm : Form
    {
        public event EventHandler refreshData;
        private DataBaseConn con = new DataBaseConn();
        private int id;
        private int sort;

        public CorpFrm(int id, int sort)
        {
            this.id = id;
            this.sort = sort;
            InitializeComponent();
        }

        private void CorpFrm_Load(object sender, EventArgs e)
        {
            this.Text = sort == 1 ? "发货人资料" : "收货人资料";
            getdata();
        }

        private void getdata()
        {
            DataTable dt = con.getDT("select * from p_corp where corp_id=?", id);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["corp_name"].ToString();
                txtcompany.Text = dt.Rows[0]["corp_company"].ToString();
                txttel.Text = dt.Rows[0]["corp_tel"].ToString();
                txtmobile.Text = dt.Rows[0]["corp_mobile"].ToString();
                txtadd.Text = dt.Rows[0]["corp_add"].ToString();
                // corp_state '2' is 启用: only those are offered by the waybill forms.
                cbstate.Checked = dt.Rows[0]["corp_state"].ToString() == "2";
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
            // Names repeat among people, so only a row of the same sort with the same name, mobile
            // and telephone counts as the same customer; the row being edited is skipped.
            DataTable dt = con.getDT("select corp_name from p_corp where corp_sort=? and corp_name=? and corp_mobile=? and corp_tel=? and corp_id<>?",
                sort.ToString(), name, txtmobile.Text.Trim(), txttel.Text.Trim(), id);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show(sort == 1 ? "此发货人已经存在!" : "此收货人已经存在!");
                txtname.Focus();
                return;
            }
            string state = cbstate.Checked ? "2" : "1";
            if (id == 0) //新增
            {
                // As YorderFrm does for a customer it adds, the new row gets its opening 期初应收
                // row in p_finance, with no money, for the operator's network.
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                con.getExec("DECLARE @corp_id VARCHAR(50);insert into p_corp(corp_name,corp_sort,corp_company,corp_tel,corp_mobile,corp_add,corp_state) values(?,?,?,?,?,?,?);"
                    + "set @corp_id= @@IDENTITY;insert into p_finance(finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network) values(@corp_id,'corp',?,@corp_id,'0',?,?,'1',?)",
                    name, sort.ToString(), txtcompany.Text.Trim(), txttel.Text.Trim(), txtmobile.Text.Trim(), txtadd.Text.Trim(), state,
                    today, Login.MainUname, today, Login.Mainnetwork);
            }
            else
            {
                con.getExec("update p_corp set corp_name=?,corp_company=?,corp_tel=?,corp_mobile=?,corp_add=?,corp_state=? where corp_id=?",
                    name, txtcompany.Text.Trim(), txttel.Text.Trim(), txtmobile.Text.Trim(), txtadd.Text.Trim(), state, id);
            }
            MessageBox.Show("保存数据成功!");
            OnRefreshData();
            if (cb.Checked)
            {
                id = 0;
                txtname.Text = string.Empty;
                txtcompany.Text = string.Empty;
                txttel.Text = string.Empty;
                txtmobile.Text = string.Empty;
                txtadd.Text = string.Empty;
                cbstate.Checked = true;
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

        private void CorpFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
