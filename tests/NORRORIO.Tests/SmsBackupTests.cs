/*
 * Checks the sign-off SMS, the gateway balance shown in SyssetFrm, and database backup and
 * restore, against a running SMS gateway and the shared database. xUnit builds one Gateway for the
 * class and hands it to each test's constructor, which also logs in. WithSmsAccount points
 * p_sysset at the gateway's account for the length of an action and writes the old settings back
 * afterwards. SignOffWithSms builds on it: it inserts a waybill, signs it off through Sign_listFrm
 * and SignFrm, and returns the SMS row before deleting every row involved. Tests read the
 * gateway's message file or ask the gateway directly, then compare with what the program reports.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using NORRORIO.API;
using Xunit;

namespace NORRORIO.Tests
{
    public class SmsBackupTests : IClassFixture<SmsBackupTests.Gateway>
    {
        /// <summary>
        /// The SMS gateway stand-in the test command starts (stubs/SmsGateway/start) with its
        /// default account, at the SmsGateway address of the tests' config.
        /// </summary>
        public class Gateway
        {
            public const string Account = "norrorio";
            public const string Password = "norrorio";
            /// <summary>
            /// Post appends the action name straight to this value, as Url + action.
            /// </summary>
            public readonly string Url = ConfigurationManager.AppSettings["SmsGateway"];
            /// <summary>
            /// NORRORIO_HOME when set, else .norrorio under HOME; Path.Combine throws if HOME is
            /// unset too.
            /// </summary>
            public readonly string File = Path.Combine(Environment.GetEnvironmentVariable("NORRORIO_HOME")
                ?? Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".norrorio"), "sms-messages.txt");

            public string Post(string action, string form)
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                    // The reply is trimmed, so a trailing newline does not spoil the comparison
                    // with the label in SyssetFrm.
                    return wc.UploadString(Url + action, form).Trim();
                }
            }
        }

        private readonly Gateway gateway;
        private readonly DataBaseConn con = new DataBaseConn();

        public SmsBackupTests(Gateway gateway)
        {
            this.gateway = gateway;
            // xUnit makes a new instance for each test, so each test starts logged in.
            Session.LogIn();
        }

        [Fact]
        public void SignOffSendsTheMessageThroughTheGateway()
        {
            // Ticks make the code unique, so the message file and p_sms can be searched for it.
            string code = "SMS" + DateTime.Now.Ticks;
            DataRow sms = SignOffWithSms(code, Gateway.Password);
            Assert.Equal("发送成功", sms["sms_state"]);
            Assert.Equal("13800000002", sms["sms_mobile"]);
            // A line of the file must hold the mobile followed by a tab and also contain the code.
            Assert.Contains(System.IO.File.ReadAllLines(gateway.File), l => l.Contains("13800000002\t") && l.Contains(code));
        }

        [Fact]
        public void AWrongAccountIsReportedWithTheCallersText()
        {
            string code = "SMS" + DateTime.Now.Ticks;
            // With a wrong password, p_sms stores the account error text as the message's state.
            Assert.Equal("用户名错误", SignOffWithSms(code, "wrong")["sms_state"]);
            // The file may not exist when nothing has been sent yet; an empty array is checked
            // instead.
            Assert.DoesNotContain(System.IO.File.Exists(gateway.File) ? System.IO.File.ReadAllLines(gateway.File) : new string[0], l => l.Contains(code));
        }

        [Fact]
        public void SyssetFrmShowsTheGatewaysBalance()
        {
            // The label is read while the gateway account is set, inside Ui.Run.
            string shown = WithSmsAccount(Gateway.Password, () => Ui.Run(() =>
            {
                using (SyssetFrm f = new SyssetFrm())
                {
                    f.Show();
                    return Ui.Get<Control>(f, "lbamount").Text;
                }
            }));
            // The gateway is asked the same SearchStatus question with the same account, so the
            // test does not depend on the balance itself.
            Assert.Equal(gateway.Post("SearchStatus", "username=" + Gateway.Account + "&password=" + Gateway.Password), shown);
        }

        [Fact]
        public void ABackupRestoresADeletedRow()
        {
            // The dump of the shared database is restored into a scratch copy: MariaDB lets every
            // user create databases named test_..., and a restore over norrorio would upset the
            // tests others are running.
            string name = "备份" + DateTime.Now.Ticks;
            string copy = "test_norrorio_restore_" + DateTime.Now.Ticks;
            string file = Path.Combine(Path.GetTempPath(), copy + ".bak");
            // The marker row exists when the backup is taken and is deleted after it, so only a
            // restore of that backup can bring it back.
            con.getExec("insert into p_area(area_name) values(?)", name);
            try
            {
                Ui.Run(() =>
                {
                    DatabackupFrm f = new DatabackupFrm();
                    f.Show();
                    Ui.Get<Control>(f, "txtpath").Text = file;
                    Ui.Call(f, "btn_save_Click");
                    // Exactly one message, the save confirmation.
                    Assert.Equal(new[] { "保存成功" }, Ui.Messages);
                });
                con.getExec("delete from p_area where area_name=?", name);

                // The program's connection string is parsed so the restore reuses its server, user
                // and password.
                System.Data.Common.DbConnectionStringBuilder login = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = con.GetConnectionString() };
                SQLDMO.SQLServer server = new SQLDMO.SQLServerClass();
                server.LoginSecure = false;
                server.Connect(login["Data Source"], login["User ID"], login["Password"]);
                SQLDMO.Restore restore = new SQLDMO.RestoreClass();
                restore.Action = SQLDMO.SQLDMO_RESTORE_TYPE.SQLDMORestore_Database;
                restore.Database = copy;
                restore.Files = file;
                // The first backup set in the file; ReplaceDatabase lets the restore overwrite a
                // database of that name.
                restore.FileNumber = 1;
                restore.ReplaceDatabase = true;
                restore.SQLRestore(server);
                server.DisConnect();

                // Qualified with the copy's name, so the query reads the restored table rather
                // than the live one.
                Assert.Equal(1, con.getDT("select area_id from " + copy + ".p_area where area_name=?", name).Rows.Count);
            }
            finally
            {
                // Runs whether or not the restore worked; the marker is deleted again in case the
                // test failed before the earlier delete.
                con.getExec("drop database if exists " + copy);
                con.getExec("delete from p_area where area_name=?", name);
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void AFailedBackupIsNotReportedAsSaved()
        {
            // The directory under the temp path is never created, so the backup has nowhere to
            // write.
            string file = Path.Combine(Path.GetTempPath(), "missing" + DateTime.Now.Ticks, "norrorio.bak");
            Ui.Run(() =>
            {
                DatabackupFrm f = new DatabackupFrm();
                f.Show();
                Ui.Get<Control>(f, "txtpath").Text = file;
                // The failure must come out of the handler as an exception, with no 保存成功 shown
                // before it.
                Assert.Throws<InvalidOperationException>(() => Ui.Call(f, "btn_save_Click"));
                Assert.Empty(Ui.Messages);
            });
            Assert.False(System.IO.File.Exists(file));
        }

        /// <summary>
        /// Signs a new waybill of the seed's shipper 李先生 (mobile 13800000002) off in SignFrm, opened
        /// from Sign_listFrm, with sign-off SMS on and the gateway's account with the password given;
        /// returns the message's row of p_sms.
        /// </summary>
        private DataRow SignOffWithSms(string code, string password)
        {
            // Fixed values for a waybill from network 2 to network 1 between corps 1 and 2, with
            // the code repeated in chitty_corporder behind an H; First below throws if
            // Sign_listFrm's grid does not show it.
            con.getExec("insert into p_chitty(chitty_code, chitty_corporder, chitty_time, chitty_fromnetwork, chitty_toarea, chitty_tonetwork, chitty_corp, chitty_corp2,"
                + " chitty_shsm, chitty_deliverstate, chitty_pickstate, chitty_shcard, chitty_pickmoney, chitty_dsmoney, chitty_bgfmoney, chitty_pickxfmoney, chitty_pickqfmoney)"
                + " values(?, ?, ?, '2', '1', '1', '1', '2', '2', '2', '1', ?, '10', '0', '0', '10', '0')",
                code, "H" + code, DateTime.Now.ToString("yyyy-MM-dd"), "440100199001010000");
            try
            {
                WithSmsAccount(password, () => Ui.Run(() =>
                {
                    using (Sign_listFrm list = new Sign_listFrm())
                    {
                        list.Show();
                        DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["chitty_code"].Value) == code);
                        // DataGridView refuses a hidden cell as CurrentCell, so the row's first
                        // visible cell is used.
                        grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        // Posted, not called in the harness's timer tick: the message boxes it shows are
                        // answered by that timer, which doesn't tick again while its tick lasts.
                        Ui.OnDialog<SignFrm>(f => f.BeginInvoke((MethodInvoker)(() => Ui.Call(f, "btn_save_Click"))));
                        // The SignFrm handler is registered before this click, which waits for
                        // SignFrm to close.
                        Ui.Call(list, "tm_sign_Click");
                        Assert.Contains("操作成功!", Ui.Messages);
                    }
                    // A value is returned only because WithSmsAccount takes a Func.
                    return 0;
                }));
                // Matched by the sort signawoke and the code in the content; Rows[0] throws if no
                // message row was written.
                return con.getDT("select sms_mobile, sms_state from p_sms where sms_sort='signawoke' and sms_content like ?", "%" + code + "%").Rows[0];
            }
            finally
            {
                // Cleanup runs even when signing fails, removing the SMS, waybill, finance and
                // tracking rows for the code.
                con.getExec("delete from p_sms where sms_sort='signawoke' and sms_content like ?", "%" + code + "%");
                con.getExec("delete from p_chitty where chitty_code=?", code);
                con.getExec("delete from p_finance where finance_code=?", code);
                con.getExec("delete from p_ordertrance where ot_chitty=?", code);
            }
        }

        /// <summary>Runs the action with sign-off SMS on and the gateway's account in p_sysset, then sets them back.</summary>
        private T WithSmsAccount<T>(string password, Func<T> action)
        {
            // The three settings of row 1 are read before the change, so the finally block can
            // write them back.
            DataRow old = con.getDT("select sys_signsms, sys_smsuid, sys_smspwd from p_sysset where sys_id=1").Rows[0];
            con.getExec("update p_sysset set sys_signsms='1', sys_smsuid=?, sys_smspwd=? where sys_id=1", Gateway.Account, password);
            try
            {
                return action();
            }
            finally
            {
                // Runs even when the action throws, so a failing test leaves p_sysset as it found
                // it.
                con.getExec("update p_sysset set sys_signsms=?, sys_smsuid=?, sys_smspwd=? where sys_id=1", old["sys_signsms"], old["sys_smsuid"], old["sys_smspwd"]);
            }
        }
    }
}
