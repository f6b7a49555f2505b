using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 更换用户: the login asked again after MainFrm.sm_login_Click has hidden the main window.
    /// A valid user becomes the session's user as Login.btnLogin_Click makes one, and the main
    /// window opens anew for that user (its menus, branch list and status bar are built at Load).
    /// </summary>
    public partial class CondataFrm : Form
    {
        DataBaseConn con = new DataBaseConn();
        CheckUser cu = new CheckUser();
        private bool logged = false;

        public CondataFrm()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("请输入用户名!");
                return;
            }
            if (txtPwd.Text.Trim() == "")
            {
                MessageBox.Show("请输入密码!");
                return;
            }
            string username = txtUserName.Text.Trim();
            bool checkuser = false;
            try
            {
                checkuser = cu.checkUser(username, txtPwd.Text.Trim());
            }
            catch
            {
                MessageBox.Show("连接数据库出错！");
                return;
            }
            if (!checkuser)
            {
                MessageBox.Show("登录信息有误!");
                return;
            }
            // The user's staff member, branch, area and branches, as the login reads them.
            string roler = "select a.staff_id,a.staff_name,a.staff_network,(select area_name from p_area where area_id=b.network_area) as area_name,logon_networks,(select network_name from p_network where network_id=a.staff_network) as network_name  from p_staff a left join p_network b on a.staff_network=b.network_id left join p_logon c on a.staff_id=c.staff_id where c.logonname=?";
            DataTable daas = con.getDT(roler, username);
            Login.MainUid = daas.Rows[0][0].ToString();
            Login.MainUname = daas.Rows[0][1].ToString();
            Login.Mainnetwork = daas.Rows[0][2].ToString();
            Login.Mainarea = daas.Rows[0][3].ToString();
            Login.Mainnetworks = daas.Rows[0][4].ToString();
            Login.Mainnetworkname = daas.Rows[0][5].ToString();
            Login.Rolename = username;
            Login.Role = username;
            if (Login.MainUid != "0")
            {
                // Every right s_* of Login is the p_logon column of the same name.
                DataTable dt = con.getDT("select * from p_logon where staff_id=?", Login.MainUid);
                foreach (FieldInfo f in typeof(Login).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (f.Name.StartsWith("s_"))
                    {
                        f.SetValue(null, dt.Rows[0][f.Name].ToString());
                    }
                }
            }
            logged = true;
            // Dispose, not Close: closing the main window asks to quit the program.
            foreach (Form f in Application.OpenForms)
            {
                if (f is MainFrm)
                {
                    f.Dispose();
                    break;
                }
            }
            MainFrm m = new MainFrm(Login.Rolename);
            m.WindowState = FormWindowState.Maximized;
            m.Show();
            this.Close();
        }

        private void btncanel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CondataFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without a new login the hidden main window would be left running with nothing shown.
            if (!logged)
            {
                Application.Exit();
            }
        }
    }
}
