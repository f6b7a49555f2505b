/*
 * Changes the logged-in user's password. The form shows the login name read-only, then checks in
 * order that the old password is filled, the new one is filled and the two new entries match, and
 * that CheckUser accepts the old password. Each failed check shows a message, focuses its box and
 * leaves the form open. Only a successful update closes it.
 */
using System;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 密码修改: the password of the logged-in login (Login.Rolename) in p_logon.
    /// </summary>
    public partial class UpdatepwdFrm : Form
    {
        private DataBaseConn con = new DataBaseConn();
        private CheckUser cu = new CheckUser();

        public UpdatepwdFrm()
        {
            InitializeComponent();
        }

        private void UpdatepwdFrm_Load(object sender, EventArgs e)
        {
            // The same Rolename is the key of the update in btn_save_Click.
            txtlogonname.Text = Login.Rolename;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txtoldpwd.Text.Trim() == "")
            {
                MessageBox.Show("请输入原密码!");
                txtoldpwd.Focus();
                return;
            }
            if (txtnewpwd.Text.Trim() == "")
            {
                MessageBox.Show("请输入新密码!");
                txtnewpwd.Focus();
                return;
            }
            // Both entries are compared trimmed, so "abc " and "abc" count as the same.
            if (txtnewpwd2.Text.Trim() != txtnewpwd.Text.Trim())
            {
                MessageBox.Show("两次密码不一致!");
                txtnewpwd2.Focus();
                return;
            }
            // The old password is checked as the login checks it (trimmed, as Login and LogonFrm
            // store and compare passwords).
            if (!cu.checkUser(Login.Rolename, txtoldpwd.Text.Trim()))
            {
                MessageBox.Show("原密码错误!");
                txtoldpwd.Focus();
                return;
            }
            // The ? parameters bind in order: first the new password, then the login name.
            con.getExec("update p_logon set logonpwd=? where logonname=?", txtnewpwd.Text.Trim(), Login.Rolename);
            MessageBox.Show("密码修改成功!");
            this.Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
