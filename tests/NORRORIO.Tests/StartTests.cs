/*
 * Tests the Login form. Without the dongle, the licence check disables login. The login handler,
 * called directly, rejects a wrong password, then logs admin in, opens MainFrm and fills Login's
 * static session fields. Logging in changes Sys.XML and the session, so the second test saves the
 * file first and, in finally, restores it and calls Session.LogIn for the tests that follow.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORRORIO.API;
using Xunit;

namespace NORRORIO.Tests
{
    /// <summary>The start: Login as Program.Main opens it, and its login handler.</summary>
    public class StartTests
    {
        private readonly DataBaseConn con = new DataBaseConn();

        [Fact]
        public void TheLicenceCheckRefusesWithoutTheDongle()
        {
            Ui.Run(() =>
            {
                using (Login login = new Login())
                {
                    login.Show();
                    Assert.Equal("打开加密狗失败！", Ui.Get<Label>(login, "lb_info").Text);
                    Assert.False(Ui.Get<Button>(login, "btnLogin").Enabled);
                }
            });
        }

        [Fact]
        public void TheLoginHandlerLogsInFromTheDatabaseAndOpensMainFrm()
        {
            // Sys.XML beside the executable is read up front so that the finally block can write
            // back its earlier text.
            string sysXml = Path.Combine(Application.StartupPath, "Sys.XML");
            string saved = File.ReadAllText(sysXml);
            // MainUid "0" and an empty s_oper start the test logged out, so the asserts can tell
            // that the handler set them.
            Login.MainUid = "0";
            Login.s_oper = "";
            try
            {
                Ui.Run(() =>
                {
                    Login login = new Login();
                    Ui.Get<TextBox>(login, "txtUserName").Text = "admin";
                    Ui.Get<TextBox>(login, "txtPwd").Text = "wrong";
                    Ui.Call(login, "btnLogin_Click");
                    Assert.Equal(new[] { "登录信息有误!" }, Ui.Messages);
                    // A wrong password leaves MainUid at "0".
                    Assert.Equal("0", Login.MainUid);

                    Ui.Get<TextBox>(login, "txtPwd").Text = "admin";
                    Ui.Call(login, "btnLogin_Click");
                    // Single throws unless exactly one MainFrm is open.
                    MainFrm main = Application.OpenForms.OfType<MainFrm>().Single();
                    Assert.True(main.Visible);
                    Assert.Equal("当前用户：admin", Ui.Get<ToolStripStatusLabel>(main, "statusUser").Text);
                    main.Dispose();
                    login.Dispose();
                });
                Assert.Equal("1", Login.MainUid);
                Assert.Equal("1,2,3", Login.Mainnetworks);
                Assert.Equal("广州总部", Login.Mainnetworkname);
                Assert.Equal("KG", Login.Mainunit);
                Assert.Equal("1", Login.s_oper);
                // The newest p_log row for admin must carry a non-empty l_logincpu.
                Assert.NotEqual("", con.getDT("select l_logincpu from p_log where l_loginname='admin' order by l_id desc").Rows[0][0].ToString());
            }
            finally
            {
                File.WriteAllText(sysXml, saved);
                Session.LogIn();
            }
        }
    }
}
