/*
 * Backs up the application's SQL Server database to a .bak file through SQLDMO. The user picks a
 * path with a save dialog, which fills the read-only txtpath. Save then splits the connection
 * string from con into its values, connects a SQLServer object with SQL authentication and runs a
 * full database backup to that file. The connection is closed in a finally block whether or not
 * the backup succeeds. The form closes only after a successful backup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NORRORIO.API;
using SQLDMO;

namespace NORRORIO
{
    /// <summary>
    /// 数据库备份窗体
    /// </summary>
    public class DatabackupFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Built up by btn_save_Click as the connection-string values, each followed by '|'.
        /// </summary>
        private string s;
        private System.ComponentModel.IContainer components;

        NORRORIO.API.DataBaseConn con = new DataBaseConn();
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpath;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbsql;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox4;
        private Button btn_savepath;
        public DatabackupFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// txtpath is read-only, so this dialog is the only way the form sets the backup path.
        /// Cancelling keeps whatever path was chosen before.
        /// </summary>
        private void btn_savepath_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = Application.StartupPath + @"\";
            dlg.Filter = "备份文件(*.bak)|*.bak";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtpath.Text = dlg.FileName;
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Stops the backup from running before any path has been picked.
            if (this.txtpath.Text == string.Empty)
            {
                MessageBox.Show("请输入正确的路径！");
                this.txtpath.Focus();
                return;
            }
            string consql = con.GetConnectionString();//读取数据库连接字符串
            string[] constr = consql.Split(';');//按分号分割
            // The loop keeps the text after the first '=' of each segment and stops at the first
            // empty segment, such as the one after a trailing ';'. For k0=A;k1=B;k2=C;k3=D;k4=E;
            // the field s becomes A|B|C|D|E|, so indexes 1 to 4 below give B, C, D and E.
            foreach (string s1 in constr)//循环
            {
                if (s1.Length == 0)
                    break;
                int i = s1.IndexOf('=');//获取=在取连接字符串中的位置
                s = s + s1.Substring(i + 1, s1.Length - i - 1) + "|";//截取=后面的值，存到s字符串中,包含"|"。
            }
            // Values are taken by position, not by key name, so the connection string must hold
            // the server, database, login and password as its second to fifth entries in that
            // order. With too few entries, an index here goes out of range.
            string server = s.Split('|')[1].ToString();//获取连接字符串的服务器名
            string databasename = s.Split('|')[2].ToString();//获取连接字符串的数据名
            string dbname = s.Split('|')[3].ToString();//登录名
            string dbpassword = s.Split('|')[4].ToString();//登录密码
            string FileName = this.txtpath.Text;
            // Both objects are created before the try so that the finally block can reach server1.
            SQLDMO.Backup BackupDatabase = new BackupClass();
            SQLDMO.SQLServer server1 = new SQLServerClass();
            try
            {
                //SQLSERVER登录，不再使用系统安全性登录，连接特定的实例上的服务器，密码
                server1.LoginSecure = false;
                // Connect takes the server, the login and the password in that order, which is why
                // dbname is passed here as the login and not as the database.
                server1.Connect(server, dbname, dbpassword);
                //要备份数据库，二进制备份数据库的类型
                BackupDatabase.Action = SQLDMO_BACKUP_TYPE.SQLDMOBackup_Database;
                //要备份的数据库
                BackupDatabase.Database = databasename;
                //备份文件
                BackupDatabase.Files = FileName;
                //备份集的名称
                BackupDatabase.BackupSetName = databasename;
                //备份集的描述
                BackupDatabase.BackupSetDescription = "数据库备份";
                //如果当前磁盘上已经有备份文件，追加而不重写
                BackupDatabase.Initialize = false;
                //开始备份
                BackupDatabase.SQLBackup(server1);
                MessageBox.Show("保存成功");
                // On failure this line is skipped: the catch rethrows after finally has
                // disconnected, and the form stays open.
                this.Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                // The finally block runs after success and after a thrown error alike. Either way
                // it disconnects.
                server1.DisConnect();
            }
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// form release itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabackupFrm));
            this.txtpath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbsql = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btn_savepath = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtpath
            // 
            this.txtpath.Location = new System.Drawing.Point(85, 8);
            this.txtpath.Name = "txtpath";
            this.txtpath.ReadOnly = true;
            this.txtpath.Size = new System.Drawing.Size(147, 24);
            this.txtpath.TabIndex = 228;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(179, 86);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 523;
            this.btn_close.Values.Text = "退 出";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // lbsql
            // 
            this.lbsql.Location = new System.Drawing.Point(16, 9);
            this.lbsql.Name = "lbsql";
            this.lbsql.Size = new System.Drawing.Size(78, 20);
            this.lbsql.TabIndex = 227;
            this.lbsql.Values.Text = "备份路径：";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(83, 86);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 522;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonGroupBox4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(10, 7);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_savepath);
            this.kryptonGroupBox4.Panel.Controls.Add(this.txtpath);
            this.kryptonGroupBox4.Panel.Controls.Add(this.lbsql);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(261, 71);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroupBox4.TabIndex = 521;
            this.kryptonGroupBox4.Text = "数据备份";
            this.kryptonGroupBox4.Values.Heading = "数据备份";
            // 
            // btn_savepath
            // 
            this.btn_savepath.FlatAppearance.BorderSize = 0;
            this.btn_savepath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_savepath.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_savepath.Location = new System.Drawing.Point(233, 13);
            this.btn_savepath.Name = "btn_savepath";
            this.btn_savepath.Size = new System.Drawing.Size(16, 16);
            this.btn_savepath.TabIndex = 1063;
            this.btn_savepath.UseVisualStyleBackColor = true;
            this.btn_savepath.Click += new System.EventHandler(this.btn_savepath_Click);
            // 
            // DatabackupFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(280, 119);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DatabackupFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据备份";
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
