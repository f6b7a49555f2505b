/*
 * Drives the System and Help menu commands of MainFrm on the harness's UI thread. It checks both
 * what the forms show and what ends up in the database or in the files beside the program. Each
 * test logs in through Session, makes its own rows under names made unique with DateTime ticks,
 * and deletes them or restores the changed files in a finally block. Dialog answers are registered
 * with Ui.OnDialog before the menu handler that opens the dialog is called. Clicks that can raise
 * message boxes are posted with Later. The texts Ui.Run collected are then compared in the order
 * they appeared.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using NORRORIO.API;
using Xunit;

namespace NORRORIO.Tests
{
    /// <summary>
    /// The System and Help menus: operators, password, login log, company, initialisation,
    /// restore, switch user, lock, about, registration and the update check.
    /// </summary>
    public class SystemTests
    {
        /// <summary>
        /// One connection helper per test instance; the tests use it outside Ui.Run to set up rows
        /// and to check the database once the forms are gone.
        /// </summary>
        private readonly DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// The program's start folder: Sys.XML and update.config are read and rewritten here, and
        /// the update test expects downloaded files to land here.
        /// </summary>
        private static readonly string Dir = Application.StartupPath;

        /// <summary>A staff member "职员" + name of branch 1; returns its id.</summary>
        private string NewStaff(string name)
        {
            // The staff row gets staff_network "1" and staff_state "2". Its id is then read back
            // by name, which works because callers pass a name made unique with ticks; Rows[0]
            // throws if no row was inserted.
            con.getExec("insert into p_staff(staff_name,staff_network,staff_state) values(?,?,?)", "职员" + name, "1", "2");
            return con.getDT("select staff_id from p_staff where staff_name=?", "职员" + name).Rows[0][0].ToString();
        }

        /// <summary>A login of its own staff member, every right NULL but s_oper '0'.</summary>
        private void NewLogin(string name, string pwd)
        {
            // NewStaff runs first, as an argument, so the staff row exists before the p_logon row
            // that points at it; logon_networks "1,0,0" and s_oper "0" are the only rights given.
            con.getExec("insert into p_logon(staff_id,logonname,logonpwd,logon_networks,s_oper) values(?,?,?,?,?)", NewStaff(name), name, pwd, "1,0,0", "0");
        }

        private void DropLogin(string name)
        {
            // Both deletes go by name, so a test that made the staff row but failed before the
            // login existed is cleaned up too; a delete that matches nothing changes no rows.
            con.getExec("delete from p_logon where logonname=?", name);
            con.getExec("delete from p_staff where staff_name=?", "职员" + name);
        }

        /// <summary>
        /// A dialog handler runs inside the harness's timer tick, and the timer doesn't tick again
        /// until the handler returns, so a message box the dialog shows there would never be
        /// answered. The clicks run posted instead, from the dialog's own message loop.
        /// </summary>
        private static void Later(Form f, Action clicks)
        {
            // BeginInvoke returns at once. The clicks run when the dialog's own loop next handles
            // messages, after the harness's tick has returned, so later ticks can answer the
            // message boxes they raise.
            f.BeginInvoke((MethodInvoker)(() => clicks()));
        }

        private static T Embedded<T>(MainFrm main) where T : Form
        {
            // Single throws if the menu command put no form of type T, or more than one, into
            // Panelm, so a missing or repeated embedding fails the test.
            return Ui.Get<Panel>(main, "Panelm").Controls.OfType<T>().Single();
        }

        private static DataGridViewRow Row(DataGridView grid, int column, string value)
        {
            // Convert.ToString turns a null cell into an empty string, so empty cells never match
            // a name. The result is null when no row matches, and the delete check below relies on
            // that.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == value);
        }

        [Fact]
        public void OperatorIsAddedThroughLogonFrmAndDeletedButAdminIsKept()
        {
            Session.LogIn();
            string name = "op" + DateTime.Now.Ticks;
            // The staff member exists before the editor opens, because the handler types its id
            // and name straight into LogonFrm's fields.
            string staffId = NewStaff(name);
            try
            {
                Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        main.Show();
                        Ui.Call(main, "sm_logon_Click");
                        Logon_listFrm list = Embedded<Logon_listFrm>(main);
                        DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                        // This must be registered before lb_add is clicked, because the harness
                        // hands the handler to a LogonFrm only when one becomes visible, looking
                        // it up by type.
                        Ui.OnDialog<LogonFrm>(f =>
                        {
                            Ui.Get<TextBox>(f, "txtstaffid").Text = staffId;
                            Ui.Get<TextBox>(f, "txtstaffname").Text = "职员" + name;
                            Ui.Get<TextBox>(f, "txtlogonname").Text = name;
                            Ui.Get<TextBox>(f, "txtlogonpwd").Text = "pw";
                            Ui.Get<TextBox>(f, "txtlogonpwd2").Text = "pw";
                            Later(f, () => Ui.Call(f, "btn_save_Click"));
                        });
                        Ui.Call(list, "lb_add_LinkClicked");
                        DataGridViewRow row = Row(grid, 1, name);
                        Assert.NotNull(row);
                        Assert.Equal("职员" + name, row.Cells[2].Value);

                        // Deleting admin must be refused with a message box; the check after Run
                        // confirms that the row also stays in p_logon.
                        grid.CurrentCell = Row(grid, 1, "admin").Cells[1];
                        Ui.Call(list, "lb_del_LinkClicked");
                        Assert.Contains("系统管理员不能删除!", Ui.Messages);
                        // After the refusal, the new login's row is made current and deleted; Row
                        // then returns null for it.
                        grid.CurrentCell = Row(grid, 1, name).Cells[1];
                        Ui.Call(list, "lb_del_LinkClicked");
                        Assert.Null(Row(grid, 1, name));
                    }
                });
                // Checked after Run, once MainFrm and the list are disposed: exactly one admin row
                // remains, and none for the new login.
                Assert.Equal(1, con.getDT("select id from p_logon where logonname='admin'").Rows.Count);
                Assert.Equal(0, con.getDT("select id from p_logon where logonname=?", name).Rows.Count);
            }
            finally
            {
                // Runs even if the grid delete never happened, so neither the p_logon row nor the
                // staff row outlives a failed test.
                DropLogin(name);
            }
        }

        [Fact]
        public void PasswordChangeWantsTheOldPassword()
        {
            Session.LogIn();
            string name = "pw" + DateTime.Now.Ticks;
            NewLogin(name, "old1");
            // The check after Run reads this login's logonpwd, so the test expects the password
            // dialog to act on the login named by Login.Rolename rather than on admin.
            Login.Rolename = name;
            try
            {
                Ui.Run(() =>
                {
                    // MainFrm is never shown here: calling the menu handler directly is enough to
                    // open the dialog.
                    MainFrm main = new MainFrm("admin");
                    Ui.OnDialog<UpdatepwdFrm>(f =>
                    {
                        Ui.Get<TextBox>(f, "txtoldpwd").Text = "wrong";
                        Ui.Get<TextBox>(f, "txtnewpwd").Text = "new1";
                        Ui.Get<TextBox>(f, "txtnewpwd2").Text = "new1";
                        // Both saves run in one posted action, in this order: the wrong old
                        // password must be refused first, then the right one accepted, giving
                        // exactly the two messages checked below.
                        Later(f, () =>
                        {
                            Ui.Call(f, "btn_save_Click");
                            Ui.Get<TextBox>(f, "txtoldpwd").Text = "old1";
                            Ui.Call(f, "btn_save_Click");
                        });
                    });
                    Ui.Call(main, "sm_updatepwd_Click");
                    main.Dispose();
                    Assert.Equal(new[] { "原密码错误!", "密码修改成功!" }, Ui.Messages);
                });
                // The stored logonpwd must equal the new password exactly as it was typed.
                Assert.Equal("new1", con.getDT("select logonpwd from p_logon where logonname=?", name).Rows[0][0]);
            }
            finally
            {
                DropLogin(name);
            }
        }

        [Fact]
        public void LoginLogListsAFailedAttempt()
        {
            Session.LogIn();
            // A name that has no login, so the attempt fails and the log then holds exactly one
            // row for it.
            string name = "log" + DateTime.Now.Ticks;
            try
            {
                Ui.Run(() =>
                {
                    using (Login login = new Login())
                    {
                        Ui.Get<TextBox>(login, "txtUserName").Text = name;
                        Ui.Get<TextBox>(login, "txtPwd").Text = "x";
                        // The login form is never shown; calling its button handler is enough to
                        // record the failed attempt.
                        Ui.Call(login, "btnLogin_Click");
                    }
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        main.Show();
                        Ui.Call(main, "sm_log_Click");
                        Log_listFrm list = Embedded<Log_listFrm>(main);
                        // Searching by the unique name must narrow the log to that one attempt,
                        // and column 3 must show this machine's name.
                        Ui.Get<TextBox>(list, "txtkey").Text = name;
                        Ui.Call(list, "btn_search_Click");
                        DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                        Assert.Equal(1, grid.Rows.Count);
                        Assert.Equal(Environment.MachineName, grid.Rows[0].Cells[3].Value);
                    }
                });
            }
            finally
            {
                // Removes only the log rows for this test's name.
                con.getExec("delete from p_log where l_loginname=?", name);
            }
        }

        [Fact]
        public void CompanyInformationRefusesAnEmptyNameAndSaves()
        {
            Session.LogIn();
            // The original remark and name are read first. The remark is written back in finally,
            // and the name is typed back in the dialog so that c_name ends unchanged.
            string remark = con.getDT("select c_remark from p_company where c_id=1").Rows[0][0].ToString();
            string name = con.getDT("select c_name from p_company where c_id=1").Rows[0][0].ToString();
            string mine = "备注" + DateTime.Now.Ticks;
            try
            {
                Ui.Run(() =>
                {
                    MainFrm main = new MainFrm("admin");
                    Ui.OnDialog<CompayFrm>(f =>
                    {
                        // Both saves run in the posted action, so the refusal's message box is
                        // answered before the second save runs.
                        Later(f, () =>
                        {
                            Ui.Get<TextBox>(f, "txtname").Text = "";
                            Ui.Call(f, "btn_save_Click");
                            Ui.Get<TextBox>(f, "txtname").Text = name;
                            Ui.Get<TextBox>(f, "txtremark").Text = mine;
                            Ui.Call(f, "btn_save_Click");
                        });
                    });
                    Ui.Call(main, "sm_company_Click");
                    main.Dispose();
                    // The order of the messages shows that the empty name was refused first and
                    // that the second save succeeded.
                    Assert.Equal(new[] { "公司名称不能为空!", "保存数据成功!" }, Ui.Messages);
                });
                DataRow row = con.getDT("select * from p_company where c_id=1").Rows[0];
                Assert.Equal(mine, row["c_remark"]);
                Assert.Equal(name, row["c_name"]);
            }
            finally
            {
                // c_name needs no restore, because the dialog saved it with its old value.
                con.getExec("update p_company set c_remark=? where c_id=1", remark);
            }
        }

        /// <summary>
        /// The initialisation runs on a scratch database (test_...), which Sys.XML names for the
        /// while: the shared database keeps its rows.
        /// </summary>
        [Fact]
        public void InitialisationClearsTheBusinessDataAndKeepsBaseDataAndOpeningBalances()
        {
            Session.LogIn();
            // A scratch database name, unique per run; it is created here and dropped in finally.
            string db = "test_norrorio_begin_" + DateTime.Now.Ticks;
            string sys = Path.Combine(Dir, "Sys.XML");
            // The full text of Sys.XML is kept so that finally can write it back unchanged.
            string saved = File.ReadAllText(sys);
            con.getExec("create database " + db);
            try
            {
                // Each listed table is created in the scratch database with the structure of the
                // same table in the current database; only these tables exist there.
                foreach (string t in new[] { "p_area", "p_chitty", "p_chittyitem", "p_deliver", "p_deliveritem", "p_finance", "p_fstowage", "p_fstowageitem", "p_income", "p_jh", "p_jhitem", "p_oil", "p_ordertrance", "p_payitem", "p_repair", "p_sms", "p_stowage", "p_stowageitem", "p_ychitty", "p_zzys", "p_zzysitem" })
                {
                    con.getExec("create table " + db + "." + t + " like " + t);
                }
                // Seed rows: one p_area, one p_chitty, one p_stowage, and two p_finance rows of
                // different finance_sort. The checks can then tell what the initialisation clears
                // and what it keeps.
                con.getExec("insert into " + db + ".p_area(area_name) values('广州')");
                con.getExec("insert into " + db + ".p_chitty(chitty_code) values('YD1')");
                con.getExec("insert into " + db + ".p_stowage(s_code) values('PZ1')");
                con.getExec("insert into " + db + ".p_finance(finance_sort,finance_money) values('orderrepay','10'),('corp','5')");
                // Only the text "Initial Catalog=norrorio" is replaced; the rest of the file stays
                // as it was saved.
                File.WriteAllText(sys, saved.Replace("Initial Catalog=norrorio", "Initial Catalog=" + db));

                Ui.Run(() =>
                {
                    MainFrm main = new MainFrm("admin");
                    // The confirmation dialog gets a posted save, and the last collected message
                    // must be the success text.
                    Ui.OnDialog<DatabeginFrm>(f => Later(f, () => Ui.Call(f, "btn_save_Click")));
                    Ui.Call(main, "sm_beginsys_Click");
                    main.Dispose();
                    Assert.Equal("系统初始化成功!", Ui.Messages.Last());
                });
                // The checks expect p_chitty and p_stowage to be emptied and the single p_area row
                // to be kept. Of the two p_finance rows only the 'corp' one may remain; Single
                // throws if none or both remain.
                Assert.Equal(0, con.getDT("select * from p_chitty").Rows.Count);
                Assert.Equal(0, con.getDT("select * from p_stowage").Rows.Count);
                Assert.Equal(1, con.getDT("select * from p_area").Rows.Count);
                Assert.Equal("corp", con.getDT("select finance_sort from p_finance").Rows.Cast<DataRow>().Single()[0]);
            }
            finally
            {
                // Sys.XML is restored before the scratch database is dropped.
                File.WriteAllText(sys, saved);
                con.getExec("drop database " + db);
            }
        }

        [Fact]
        public void RestoreRefusesAnEmptyPath()
        {
            Session.LogIn();
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    // SysmenuFrm is placed inside a plain host form, and the host is shown so that
                    // the tree's nodes have bounds to click on.
                    SysmenuFrm menu = new SysmenuFrm();
                    host.Controls.Add(menu);
                    host.Show();
                    TreeView tree = Ui.Get<TreeView>(menu, "tree");
                    TreeNode node = tree.Nodes["tn_restore"];
                    // The handler saves with no file chosen, then closes the dialog itself, since
                    // nothing else would answer it.
                    Ui.OnDialog<Data_RestoreFrm>(f => Later(f, () =>
                    {
                        Ui.Call(f, "btn_save_Click");
                        f.Close();
                    }));
                    // A left click one pixel inside the node's bounds, passed as the arguments of
                    // the tree's click handler.
                    Ui.Call(menu, "tree_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 1, node.Bounds.Y + 1));
                }
                // An empty path must give exactly this one message.
                Assert.Equal(new[] { "请选择要还原的备份文件！" }, Ui.Messages);
            });
        }

        [Fact]
        public void SwitchUserRefusesAWrongPasswordThenOpensTheMainWindowForTheNewUser()
        {
            Session.LogIn();
            string name = "sw" + DateTime.Now.Ticks;
            NewLogin(name, "pw1");
            try
            {
                Ui.Run(() =>
                {
                    MainFrm main = new MainFrm("admin");
                    main.Show();
                    // Switching user must hide the main window and open a CondataFrm. CondataFrm
                    // is not modal, so the test drives it directly instead of through a handler.
                    Ui.Call(main, "sm_login_Click");
                    Assert.False(main.Visible);
                    CondataFrm again = Application.OpenForms.OfType<CondataFrm>().Single();
                    Ui.Get<TextBox>(again, "txtUserName").Text = name;
                    Ui.Get<TextBox>(again, "txtPwd").Text = "wrong";
                    Ui.Call(again, "btnLogin_Click");
                    Assert.Contains("登录信息有误!", Ui.Messages);
                    // After the refused attempt the session must still belong to admin.
                    Assert.Equal("admin", Login.Rolename);

                    Ui.Get<TextBox>(again, "txtPwd").Text = "pw1";
                    Ui.Call(again, "btnLogin_Click");
                    // Exactly one MainFrm must be open after a successful login: the old one and
                    // CondataFrm are disposed, and a new one for the new user is shown.
                    MainFrm shown = Application.OpenForms.OfType<MainFrm>().Single();
                    try
                    {
                        Assert.True(main.IsDisposed);
                        Assert.True(again.IsDisposed);
                        Assert.True(shown.Visible);
                        Assert.Equal(name, Login.Rolename);
                        Assert.Equal("职员" + name, Login.MainUname);
                        Assert.Equal("0", Login.s_oper);
                        // The s_oper "0" that NewLogin gave must leave the operator menu disabled.
                        Assert.False(Ui.Get<ToolStripMenuItem>(shown, "sm_logon").Enabled);
                        Assert.Equal("当前用户：" + name, Ui.Get<ToolStripStatusLabel>(shown, "statusUser").Text);
                    }
                    finally
                    {
                        // The new main window is disposed even when an assertion fails.
                        shown.Dispose();
                    }
                });
            }
            finally
            {
                DropLogin(name);
                // Logs in again, so later tests find the session as Session.LogIn sets it rather
                // than as the switched user left it.
                Session.LogIn();
            }
        }

        [Fact]
        public void LockRefusesAWrongPasswordAndOpensWithTheRightOne()
        {
            Session.LogIn();
            // Set inside the posted action and read after Run: it records whether the lock form
            // stayed visible after the wrong password.
            bool openAfterWrong = false;
            Ui.Run(() =>
            {
                MainFrm main = new MainFrm("admin");
                Ui.OnDialog<LockFrm>(f => Later(f, () =>
                {
                    try
                    {
                        Ui.Get<TextBox>(f, "txtpwd").Text = "wrong";
                        Ui.Call(f, "btn_ok_Click");
                        openAfterWrong = f.Visible;
                        Ui.Get<TextBox>(f, "txtpwd").Text = "admin";
                        // admin's own password must unlock with no message, so the only collected
                        // message is the refusal.
                        Ui.Call(f, "btn_ok_Click");
                    }
                    finally
                    {
                        // A failure must not leave the lock on the screen.
                        Ui.Set(f, "unlocked", true);
                        f.Close();
                    }
                }));
                Ui.Call(main, "sm_lock_Click");
                main.Dispose();
                Assert.Equal(new[] { "密码错误!" }, Ui.Messages);
            });
            Assert.True(openAfterWrong);
        }

        [Fact]
        public void AboutShowsTheProgramVersion()
        {
            Session.LogIn();
            // Run<T> returns the label text read in the handler; the handler closes AboutFrm
            // itself so the dialog call returns.
            string version = Ui.Run(() =>
            {
                string text = null;
                MainFrm main = new MainFrm("admin");
                Ui.OnDialog<AboutFrm>(f =>
                {
                    text = Ui.Get<Label>(f, "lbversion").Text;
                    f.Close();
                });
                Ui.Call(main, "sm_about_Click");
                main.Dispose();
                return text;
            });
            // The expected text is built from the program assembly's version, so it follows every
            // version change.
            Assert.Equal("版本：" + typeof(MainFrm).Assembly.GetName().Version, version);
        }

        [Fact]
        public void RegistrationStoresTheTypedCodeWhichLoginsCheckStillRefuses()
        {
            Session.LogIn();
            string sys = Path.Combine(Dir, "Sys.XML");
            string saved = File.ReadAllText(sys);
            string code = "REG" + DateTime.Now.Ticks;
            try
            {
                Ui.Run(() =>
                {
                    MainFrm main = new MainFrm("admin");
                    Ui.OnDialog<RegisterFrm>(f =>
                    {
                        // The field must already hold this value when the dialog opens.
                        Assert.Equal("BA0000AB", Ui.Get<TextBox>(f, "txtcustom").Text);
                        Ui.Get<TextBox>(f, "txtreg").Text = code;
                        Later(f, () => Ui.Call(f, "btn_save_Click"));
                    });
                    Ui.Call(main, "sm_reg_Click");
                    main.Dispose();
                });
                XmlDocument xd = new XmlDocument();
                xd.Load(sys);
                // Children are read by position: item 4 must hold the typed code, and item 3 feeds
                // the comparison checked below.
                XmlNodeList list = xd.SelectSingleNode("//licenseInfo/main").ChildNodes;
                Assert.Equal(code, list.Item(4).InnerText);
                // Login_Load's comparison
                Assert.NotEqual(DESDecrypt.Encrypt(list.Item(3).InnerText, "KEY_HERE"), list.Item(4).InnerText);
            }
            finally
            {
                // Sys.XML is restored whatever the outcome.
                File.WriteAllText(sys, saved);
            }
        }

        /// <summary>
        /// A folder of this machine serves as the update server through a file: URL.
        /// </summary>
        [Fact]
        public void UpdateDownloadsNewerAndNewFilesAndSavesTheList()
        {
            Session.LogIn();
            string config = Path.Combine(Dir, "update.config");
            // The original config is kept. It is written back in finally, and also before the last
            // update call to test the unconfigured case.
            string saved = File.ReadAllText(config);
            string tag = DateTime.Now.Ticks.ToString();
            string server = Path.Combine(Path.GetTempPath(), "norrorio_update_" + tag);
            // File a exists locally in an older version; file b exists only on the server.
            string a = "upd_a_" + tag + ".txt", b = "upd_b_" + tag + ".txt";
            Directory.CreateDirectory(server);
            try
            {
                File.WriteAllText(Path.Combine(server, a), "A2");
                File.WriteAllText(Path.Combine(server, b), "B1");
                File.WriteAllText(Path.Combine(server, "list.xml"),
                    "<updateFiles><file path=\"" + a + "\" lastver=\"1.0.0.2\" /><file path=\"" + b + "\" lastver=\"1.0.0.0\" /></updateFiles>");
                File.WriteAllText(Path.Combine(Dir, a), "A1");
                Config c = new Config();
                c.ServerUrl = new Uri(Path.Combine(server, "list.xml")).AbsoluteUri;
                c.UpdateFileList.Add(new LocalFile { Path = a, LastVer = "1.0.0.1", Size = 2 });
                c.SaveConfig(config);

                Ui.Run(() =>
                {
                    MainFrm main = new MainFrm("admin");
                    Ui.Call(main, "sm_update_Click");
                    Assert.Equal("升级完成，请重新启动软件!", Ui.Messages.Last());
                    main.Dispose();
                });
                // The newer a must replace A1 with A2, and b must be added.
                Assert.Equal("A2", File.ReadAllText(Path.Combine(Dir, a)));
                Assert.Equal("B1", File.ReadAllText(Path.Combine(Dir, b)));
                Config after = Config.LoadConfig(config);
                // The saved list must record a's new version and add b, whose size 2 is the length
                // of the two-byte "B1".
                Assert.Equal("1.0.0.2", after.UpdateFileList.Single(f => f.Path == a).LastVer);
                Assert.Equal(2, after.UpdateFileList.Single(f => f.Path == b).Size);

                // A second update finds nothing newer and must show exactly one message.
                string again = Ui.Run(() => { MainFrm main = new MainFrm("admin"); Ui.Call(main, "sm_update_Click"); main.Dispose(); return Ui.Messages.Single(); });
                Assert.Equal("当前已是最新版本!", again);

                // With the original config back, the update must stop with a configuration error
                // message.
                File.WriteAllText(config, saved);
                string empty = Ui.Run(() => { MainFrm main = new MainFrm("admin"); Ui.Call(main, "sm_update_Click"); main.Dispose(); return Ui.Messages.Single(); });
                Assert.StartsWith("升级地址配置错误", empty);
            }
            finally
            {
                File.WriteAllText(config, saved);
                // File.Delete does nothing for a missing file, so a.old is removed without
                // checking whether the update left one.
                foreach (string f in new[] { a, a + ".old", b })
                {
                    File.Delete(Path.Combine(Dir, f));
                }
                // Deletes the server folder recursively, list.xml included.
                Directory.Delete(server, true);
            }
        }
    }
}
