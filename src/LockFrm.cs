using System;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 锁屏: covers the screen until the logged-in user's password is typed.
    /// </summary>
    public partial class LockFrm : Form
    {
        CheckUser cu = new CheckUser();
        private bool unlocked = false;

        public LockFrm()
        {
            InitializeComponent();
        }

        private void LockFrm_Load(object sender, EventArgs e)
        {
            lbuser.Text = "系统已锁定，请输入用户 " + Login.Rolename + " 的密码解锁";
            txtpwd.Focus();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (!cu.checkUser(Login.Rolename, txtpwd.Text.Trim()))
            {
                MessageBox.Show("密码错误!");
                txtpwd.Text = "";
                txtpwd.Focus();
                return;
            }
            unlocked = true;
            this.Close();
        }

        private void LockFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the password opens the screen; Alt+F4 does not. Shutting Windows down or
            // ending the program still may.
            if (!unlocked && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }
    }
}
