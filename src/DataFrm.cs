/*
 * Loads and saves connection settings in Sys.XML in the startup folder, reading the children of
 * licenseInfo/main by position: 5 is the host, 12 the mode and 13 the connection string. Load
 * fills the controls from those nodes. Saving writes all three nodes back and then runs
 * btn_test_Click. On success, btn_test_Click hides this form, shows Login modally if it is not
 * already open, and closes. The preset button fills in a fixed string and goes through the same
 * save path.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Xml;
using NORRORIO.API;
namespace NORRORIO
{
    public partial class DataFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Connection mode as text: "2" selects the database box, and any other value selects the
        /// server box.
        /// </summary>
        string consort;
        string consql;
        XmlDocument xDoc = new XmlDocument();
        string xmlPath = System.Windows.Forms.Application.StartupPath;//获取启动了应用程序的可执行文件的路径  

        public DataFrm()
        {
            InitializeComponent();
        }
        #region 窗体载入显示数据连接方式
        private void DataFrm_Load(object sender, EventArgs e)
        {
            xDoc.Load(System.IO.Path.Combine(xmlPath, "Sys.XML"));
            // Sys.XML must have licenseInfo/main with at least 14 children, because index 13 is
            // read below and Item returns null past the end.
            XmlNodeList xNodeMain = xDoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
            XmlNode node = null;

            node = xNodeMain.Item(5);//取主机名
            // An empty or whitespace-only host falls through to the domain name below.
            if (node.InnerText.ToString().Trim() != "")
            {
                txtserver.Text = node.InnerText.ToString().Trim();
            }
            else
            {
                txtserver.Text = System.Environment.UserDomainName;

                string hostname = System.Environment.UserDomainName;
                try
                {
                    xDoc.Load(System.IO.Path.Combine(xmlPath, "Sys.XML"));
                    XmlNodeList xNodeMain2 = xDoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
                    XmlNode node2 = null;
                    node2 = xNodeMain2.Item(5);
                    // The fallback host is written to disk before the test, so the file holds a
                    // host even if the test fails.
                    node2.InnerText = hostname;
                    xDoc.Save(System.IO.Path.Combine(xmlPath, "Sys.XML"));
                    // Runs the connection test inside Load, before the mode and string are read
                    // below; on success Login is shown modally from here.
                    btn_test_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            node = xNodeMain.Item(12);//取数据库连接方式
            consort = node.InnerText.ToString();
            // Only the exact text "2" picks database mode; anything else, including empty, shows
            // the server fields.
            if (consort == "2")
            {
                rbsql.Checked = true;
                lbserver.Visible = false;
                txtserver.Visible = false;
                lbsql.Visible = true;
                txtsql.Visible = true;
            }
            else
            {
                rbserver.Checked = true;
                lbserver.Visible = true;
                txtserver.Visible = true;
                lbsql.Visible = false;
                txtsql.Visible = false;
            }
            node = xNodeMain.Item(13);//取连接字符串
            txtsql.Text = node.InnerText.ToString();
        }
        #endregion
        #region 确定按钮 保存数据连接参数
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // The host box is saved even when database mode is selected and the box is hidden.
                string hostname = txtserver.Text.Trim();
                // Loads a fresh local document rather than the xDoc field, so the save writes what
                // is on disk plus these three nodes.
                XmlDocument xDoc = new XmlDocument();
                string path = System.Windows.Forms.Application.StartupPath;
                xDoc.Load(System.IO.Path.Combine(path, "Sys.XML"));
                XmlNodeList xNodeMain = xDoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
                XmlNode node = null;
                node = xNodeMain.Item(5);
                node.InnerText = hostname;
                node = xNodeMain.Item(12);
                if (rbsql.Checked == true)
                {
                    consort = "2";
                }
                else
                {
                    consort = "1";
                }
                node.InnerText = consort;
                node = xNodeMain.Item(13);
                node.InnerText = txtsql.Text;
                xDoc.Save(System.IO.Path.Combine(path, "Sys.XML"));
                // The file is saved first, so the new settings are on disk before the test runs
                // and before this form may close.
                btn_test_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        #region 数据连接测试
        private void btn_test_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = true;
            string mtitle = "数据连接中...";
            // CheckConnection runs on the UI thread, so the balloon is the only feedback until it
            // returns; hiding the icon afterwards removes it.
            notifyIcon1.ShowBalloonTip(1000, "", mtitle, ToolTipIcon.Info);
            DataBaseConn receiipt = new DataBaseConn();
            Boolean Isconn = receiipt.CheckConnection();
            notifyIcon1.Visible = false;
            if (Isconn == true)
            {
                if (receiipt.CheckFormIsOpen("Login") == false)
                {
                    this.Hide();//隐藏父窗体

                    Login lgfrm2 = new Login();  //实例化Login这个窗体     
                    // ShowDialog blocks until Login closes, and only then does Close below run.
                    lgfrm2.ShowDialog();
                }
                else
                {
                    this.Hide();//隐藏父窗体

                    //登录界面已经打开则不显示
                    Login.alreadyshow = true;
                }
      
                this.Close();
            }
           else 
                MessageBox.Show("连接失败!");
        }
        #endregion
        #region 
        /// <summary>
        /// 关闭系统 先关闭登录界面 再关闭PDA界面
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            //登录界面已经打开则不显示
            if (Login.alreadyshow == true)
            {
                this.Close();
                return;
            }
            // This ends every process named NORRORIO, including this program if its executable has
            // that name.
            System.Diagnostics.Process[] P = System.Diagnostics.Process.GetProcesses();
            // ProcessName has no ".exe" and the comparison is exact and case-sensitive.
            foreach (System.Diagnostics.Process PT in P)
            {
                if ("NORRORIO" == PT.ProcessName)
                {
                    PT.Kill();
                }
            }
        }
        #endregion 关闭系统
        #region  选取连接服务器还是连接数据库
        /// <summary>
        /// 选取连接服务器还是连接数据库
        /// </summary>
        private void rbsql_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on both check and uncheck of rbsql, and also when Load sets Checked; the
            // two boxes share one spot, so only one pair is shown.
            lbserver.Visible = false;
            txtserver.Visible = false;
            lbsql.Visible = true;
            txtsql.Visible = true;
        }
        private void rbserver_CheckedChanged(object sender, EventArgs e)
        {
            lbsql.Visible = false;
            txtsql.Visible = false;
            lbserver.Visible = true;
            txtserver.Visible = true;
        }
        #endregion

        private void txtsql_KeyPress(object sender, KeyPressEventArgs e)
        {
            //屏蔽“|”
            if (e.KeyChar == 124)
            {
                // Handled stops a typed '|' from reaching the box; pasted text or text set in code
                // is not filtered.
                e.Handled = true;
                return;
            }
            else
            {
                e.Handled = false;
            }
        }
        #region 连接外网测试库
        private void btn_test_Click_1(object sender, EventArgs e)
        {
            rbsql.Checked = true;
            lbserver.Visible = false;
            txtserver.Visible = false;
            lbsql.Visible = true;
            txtsql.Visible = true;
            rbsql.Checked=true;
            consort = "2";
            // The fixed string is saved as it is into node 13, and btn_save_Click then saves all
            // settings and tests the connection.
            txtsql.Text = "JM180E86E9EAFB8D4B8D23886F9DBCC96ED0A9BBFB1BE10D94AC5C974893E64DDDE74E39179EEE897412629583E467797F4354D6B018E099BAF270D6C0E28D36CD89C6C666EDD1F334";

            btn_save_Click(null, null);
        }
        #endregion
    }
}
