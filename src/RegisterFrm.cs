using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace NORRORIO
{
    /// <summary>
    /// 软件注册: shows the customer code and the file serial of Sys.XML that the vendor needs,
    /// and stores the registration code typed in Sys.XML, where Login_Load checks it at the next
    /// start.
    /// </summary>
    public partial class RegisterFrm : Form
    {
        public RegisterFrm()
        {
            InitializeComponent();
        }

        private void RegisterFrm_Load(object sender, EventArgs e)
        {
            XmlDocument xd = new XmlDocument();
            xd.Load(Path.Combine(Application.StartupPath, "Sys.XML"));
            // The children of licenseInfo/main by position, as Login_Load reads them.
            XmlNodeList list = xd.SelectSingleNode("//licenseInfo/main").ChildNodes;
            txtcustom.Text = list.Item(2).InnerText;
            txtsn.Text = list.Item(3).InnerText;
            txtreg.Text = list.Item(4).InnerText;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txtreg.Text.Trim() == "")
            {
                MessageBox.Show("请输入注册码!");
                txtreg.Focus();
                return;
            }
            string k = Application.StartupPath;
            XmlDocument xd = new XmlDocument();
            xd.Load(Path.Combine(k, "Sys.XML"));
            XmlNodeList list = xd.SelectSingleNode("//licenseInfo/main").ChildNodes;
            list.Item(4).InnerText = txtreg.Text.Trim();
            xd.Save(Path.Combine(k, "Sys.XML"));
            MessageBox.Show("注册码已保存，请重新启动软件!");
            this.Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RegisterFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Opened by Login_Load (alreadyshow): the login hides itself afterwards, so the
            // program ends here and checks the code at its next start.
            if (Login.alreadyshow)
            {
                Application.Exit();
            }
        }
    }
}
