using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 货源单位: id 0 adds a p_ycorp row, another id loads and updates that row. Ycorp_listFrm
    /// opens it with mode 0; OrderFrm's "新增..." entry opens it modeless with mode 2, from
    /// "orderfrm" and itself as MainForm, and gets the new source handed back.
    /// </summary>
    public partial class YcorpFrm : Form
    {
        public event EventHandler refreshData;
        public Form MainForm;
        private DataBaseConn con = new DataBaseConn();
        private int id;
        private int mode;
        private string from;

        public YcorpFrm(int id, int mode, string from)
        {
            this.id = id;
            this.mode = mode;
            this.from = from;
            InitializeComponent();
        }

        private void YcorpFrm_Load(object sender, EventArgs e)
        {
            // Opened from a waybill the form adds one source and closes, so there is nothing to
            // continue with.
            if (mode == 2)
            {
                cb.Visible = false;
            }
            getdata();
        }

        private void getdata()
        {
            DataTable dt = con.getDT("select * from p_ycorp where ycorp_id=?", id);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["ycorp_name"].ToString();
                txtlinkman.Text = dt.Rows[0]["ycorp_linkman"].ToString();
                txttel.Text = dt.Rows[0]["ycorp_tel"].ToString();
                txtmobile.Text = dt.Rows[0]["ycorp_mobile"].ToString();
                txtfax.Text = dt.Rows[0]["ycorp_fax"].ToString();
                txtmail.Text = dt.Rows[0]["ycorp_mail"].ToString();
                txtim.Text = dt.Rows[0]["ycorp_im"].ToString();
                txtyfmoney.Text = dt.Rows[0]["ycorp_yfmoney"].ToString();
                txtadd.Text = dt.Rows[0]["ycorp_add"].ToString();
                txtremark.Text = dt.Rows[0]["ycorp_remark"].ToString();
                // ycorp_state '2' is 启用: only those are offered by OrderFrm.
                cbstate.Checked = dt.Rows[0]["ycorp_state"].ToString() == "2";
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
            // An empty opening payable counts as 0.
            string yfmoney = txtyfmoney.Text.Trim() == string.Empty ? "0" : txtyfmoney.Text.Trim();
            decimal money;
            if (!decimal.TryParse(yfmoney, out money))
            {
                MessageBox.Show("期初应付必须是数字!");
                txtyfmoney.Focus();
                return;
            }
            // Another row with the same name blocks the save; the row being edited is skipped.
            DataTable dt = con.getDT("select ycorp_name from p_ycorp where ycorp_name=? and ycorp_id<>?", name, id);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("此货源单位已经存在!");
                txtname.Focus();
                return;
            }
            string state = cbstate.Checked ? "2" : "1";
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            if (id == 0) //新增
            {
                // The opening payable also goes to p_finance as the source's 期初应付 row (sort
                // 'ycorp', money owed, so anction '2'), which Ycorp_listFrm deletes with it and
                // YcorpbillFrm settles.
                con.getExec("DECLARE @ycorp_id VARCHAR(50);insert into p_ycorp(ycorp_name,ycorp_linkman,ycorp_tel,ycorp_mobile,ycorp_fax,ycorp_mail,ycorp_im,ycorp_yfmoney,ycorp_add,ycorp_remark,ycorp_state) values(?,?,?,?,?,?,?,?,?,?,?);"
                    + "set @ycorp_id= @@IDENTITY;insert into p_finance(finance_ycorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network) values(@ycorp_id,'ycorp',?,@ycorp_id,?,?,?,'2',?)",
                    name, txtlinkman.Text.Trim(), txttel.Text.Trim(), txtmobile.Text.Trim(), txtfax.Text.Trim(), txtmail.Text.Trim(), txtim.Text.Trim(), yfmoney, txtadd.Text.Trim(), txtremark.Text.Trim(), state,
                    today, yfmoney, Login.MainUname, today, Login.Mainnetwork);
            }
            else
            {
                con.getExec("update p_ycorp set ycorp_name=?,ycorp_linkman=?,ycorp_tel=?,ycorp_mobile=?,ycorp_fax=?,ycorp_mail=?,ycorp_im=?,ycorp_yfmoney=?,ycorp_add=?,ycorp_remark=?,ycorp_state=? where ycorp_id=?;"
                    + "update p_finance set finance_money=?,finance_oper=? where finance_ycorp=? and finance_sort='ycorp'",
                    name, txtlinkman.Text.Trim(), txttel.Text.Trim(), txtmobile.Text.Trim(), txtfax.Text.Trim(), txtmail.Text.Trim(), txtim.Text.Trim(), yfmoney, txtadd.Text.Trim(), txtremark.Text.Trim(), state, id,
                    yfmoney, Login.MainUname, id.ToString());
            }
            MessageBox.Show("保存数据成功!");
            OnRefreshData();
            if (from == "orderfrm" && MainForm != null)
            {
                handback(name);
            }
            if (cb.Checked && mode != 2)
            {
                id = 0;
                txtname.Text = string.Empty;
                txtlinkman.Text = string.Empty;
                txttel.Text = string.Empty;
                txtmobile.Text = string.Empty;
                txtfax.Text = string.Empty;
                txtmail.Text = string.Empty;
                txtim.Text = string.Empty;
                txtyfmoney.Text = string.Empty;
                txtadd.Text = string.Empty;
                txtremark.Text = string.Empty;
                cbstate.Checked = true;
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Puts the saved source into OrderFrm's 货源单位 box, as picking it from the list there
        /// does: the name in txtcorpname3, the id in txtcorpid3, and the list closed.
        /// </summary>
        private void handback(string name)
        {
            DataTable dt = con.getDT("select top 1 ycorp_id from p_ycorp where ycorp_name=? order by ycorp_id desc", name);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            // Setting the name reruns OrderFrm's search, which may reset the id, so the id is set
            // after it.
            Control[] found = MainForm.Controls.Find("txtcorpname3", true);
            if (found.Length > 0)
            {
                found[0].Text = name;
            }
            found = MainForm.Controls.Find("txtcorpid3", true);
            if (found.Length > 0)
            {
                found[0].Text = dt.Rows[0]["ycorp_id"].ToString();
            }
            found = MainForm.Controls.Find("boxcorp3", true);
            if (found.Length > 0)
            {
                found[0].Visible = false;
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

        private void YcorpFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
