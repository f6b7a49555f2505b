/*
 * Lets the user pick a .bak file and restore it over the SQL Server database named in the
 * program's connection string, using SQLDMO. The open button fills the read-only path box. The
 * restore button checks that a file was chosen and asks for confirmation. It then splits the
 * connection string into server, database, login and password, connects with a SQL login, and
 * restores the file's first backup set, replacing the existing database. It reports the result and
 * closes the form only on success.
 */
using System;
using System.Windows.Forms;

using NORRORIO.API;
using SQLDMO;

namespace NORRORIO
{
    /// <summary>
    /// 数据还原: restores a backup file written by DatabackupFrm over the program's database.
    /// </summary>
    public partial class Data_RestoreFrm : Form
    {
        /// <summary>
        /// Holds the connection string's values joined by "|"; it is cleared on each restore click.
        /// </summary>
        private string s;
        NORRORIO.API.DataBaseConn con = new DataBaseConn();

        public Data_RestoreFrm()
        {
            InitializeComponent();
        }
        private void btn_openpath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Application.StartupPath + @"\";
            dlg.Filter = "备份文件(*.bak)|*.bak";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtpath.Text = dlg.FileName;
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            // txtpath is read-only, so it can only be filled by the open dialog.
            if (this.txtpath.Text == string.Empty)
            {
                MessageBox.Show("请选择要还原的备份文件！");
                this.txtpath.Focus();
                return;
            }
            if (DialogResult.OK != MessageBox.Show("还原将用备份文件覆盖当前的全部数据，确定要还原吗？", "确认还原", MessageBoxButtons.OKCancel))
            {
                return;
            }
            // The values of the connection string by position, as DatabackupFrm reads them:
            // [1] server, [2] database, [3] login, [4] password.
            s = "";
            string consql = con.GetConnectionString();//读取数据库连接字符串
            string[] constr = consql.Split(';');//按分号分割
            foreach (string s1 in constr)//循环
            {
                // An empty piece, such as the one after a trailing semicolon, ends the scan, so
                // any pieces after it are ignored; "a=1;b=2;" gives "1|2|".
                if (s1.Length == 0)
                    break;
                int i = s1.IndexOf('=');//获取=在取连接字符串中的位置
                // Takes the text after the first '=': "Data Source=srv" gives i = 11 and "srv".
                s = s + s1.Substring(i + 1, s1.Length - i - 1) + "|";//截取=后面的值，存到s字符串中,包含"|"。
            }
            // Index 0 is skipped, so the connection string must yield at least five non-empty
            // pieces before this line.
            string server = s.Split('|')[1].ToString();//获取连接字符串的服务器名
            string databasename = s.Split('|')[2].ToString();//获取连接字符串的数据名
            string dbname = s.Split('|')[3].ToString();//登录名
            string dbpassword = s.Split('|')[4].ToString();//登录密码
            string FileName = this.txtpath.Text;
            SQLDMO.Restore RestoreDatabase = new RestoreClass();
            SQLDMO.SQLServer server1 = new SQLServerClass();
            try
            {
                server1.LoginSecure = false;
                server1.Connect(server, dbname, dbpassword);
                //还原整个数据库
                RestoreDatabase.Action = SQLDMO_RESTORE_TYPE.SQLDMORestore_Database;
                //要还原的数据库
                RestoreDatabase.Database = databasename;
                //备份文件，其中的第一个备份集
                RestoreDatabase.Files = FileName;
                RestoreDatabase.FileNumber = 1;
                //覆盖现有的数据库
                RestoreDatabase.ReplaceDatabase = true;
                //开始还原
                RestoreDatabase.SQLRestore(server1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据还原失败!\n\n" + ex.Message);
                // Returning keeps the form open, so the user can pick another file and try again.
                return;
            }
            finally
            {
                // Runs after success and also after the catch's return, so the server connection
                // is closed on both paths.
                server1.DisConnect();
            }
            MessageBox.Show("数据还原成功!");
            this.Close();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
