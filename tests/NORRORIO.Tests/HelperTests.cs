/*
 * Exercises two shared helpers through the screens that use them: the database-settings dialog
 * reached from the login form, and the summary row that list screens lay over their grid. Each
 * test seeds what it needs, either the Sys.XML settings file or rows in p_chitty and p_ycorp, and
 * restores or deletes it in a finally block, so a failed assert leaves nothing behind. UI work
 * runs inside Ui.Run, and each dialog's handler is registered with Ui.OnDialog before the click
 * that opens the dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORRORIO.API;
using Xunit;

namespace NORRORIO.Tests
{
    /// <summary>The program's own helpers as the screens use them: the connection test and the summary row.</summary>
    public class HelperTests
    {
        /// <summary>
        /// One connection serves the seeding and cleanup statements of every test in the class;
        /// each ? in the SQL is matched by one trailing argument.
        /// </summary>
        private readonly DataBaseConn con = new DataBaseConn();

        [Fact]
        public void TheConnectionSettingsTestTheSetupDatabaseAndRefuseAWrongPassword()
        {
            string sysXml = Path.Combine(Application.StartupPath, "Sys.XML");
            // The file is saved first because the second half of the test writes a wrong password
            // into it, and the finally block writes this text back.
            string saved = File.ReadAllText(sysXml);
            try
            {
                Ui.Run(() =>
                {
                    Login login = new Login();
                    login.Show();
                    // Registered before the link click so that it handles the settings dialog when
                    // it opens; here it only checks the connection string and presses Test.
                    Ui.OnDialog<DataFrm>(f =>
                    {
                        Assert.Contains("Initial Catalog=norrorio", Ui.Get<TextBox>(f, "txtsql").Text);
                        Ui.Call(f, "btn_test_Click");
                    });
                    Ui.Call(login, "lb_set_LinkClicked");
                    // With the setup database's own settings the test passes silently: no message
                    // box, and no settings dialog left open.
                    Assert.Empty(Ui.Messages);
                    Assert.Empty(Application.OpenForms.OfType<DataFrm>());

                    Ui.OnDialog<DataFrm>(f =>
                    {
                        TextBox sql = Ui.Get<TextBox>(f, "txtsql");
                        // Only the password part of the connection string changes, so the failure
                        // can come from the credentials alone.
                        sql.Text = sql.Text.Replace("Password=norrorio", "Password=wrong");
                        Ui.Call(f, "btn_save_Click");
                        f.Close();
                    });
                    Ui.Call(login, "lb_set_LinkClicked");
                    // Saving the wrong password yields exactly one message, the connection-failure
                    // text.
                    Assert.Equal(new[] { "连接失败!" }, Ui.Messages);
                });
                // Checked after Ui.Run returns: the save reached the file on disk, which is why
                // the original text has to be restored.
                Assert.Contains("Password=wrong", File.ReadAllText(sysXml));
            }
            finally
            {
                File.WriteAllText(sysXml, saved);
            }
        }

        [Fact]
        public void TheSummaryRowSumsTheRowsShownAndFollowsTheDataSource()
        {
            Session.LogIn();
            // The clock ticks make the key unique per run, so searching for it finds only the two
            // rows inserted here.
            string key = "H" + DateTime.Now.Ticks;
            foreach (string money in new[] { "100", "50.5" })
            {
                // Each row's code is the key plus its amount, and both rows share the key in
                // chitty_corporder, the field the search is expected to match.
                con.getExec("insert into p_chitty(chitty_code,chitty_corporder,chitty_time,chitty_fromnetwork,chitty_money) values(?,?,?,'1',?)",
                    key + money, key, DateTime.Now.ToString("yyyy-MM-dd"), money);
            }
            try
            {
                Ui.Run(() =>
                {
                    MainFrm main = new MainFrm("admin");
                    main.Show();
                    Ui.Call(main, "btn_orderlist_Click");
                    Order_listFrm list = Ui.Get<Panel>(main, "Panelm").Controls.OfType<Order_listFrm>().Single();
                    DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                    // The summary is a second DataGridView hosted among the grid's child controls
                    // rather than a row of the grid, which is why the grid's count stays 2.
                    DataGridView summary = grid.Controls.OfType<DataGridView>().Single();

                    Ui.Get<TextBox>(list, "txtkey").Text = key;
                    Ui.Call(list, "btn_search_Click");
                    Assert.Equal(2, grid.Rows.Count);
                    // 100 + 50.5 gives 150.5; the cell is compared with a string, so the summary
                    // holds text rather than a number.
                    Assert.Equal("150.5", summary.Rows[0].Cells["chitty_money"].Value);

                    // A key that matches nothing checks that the summary follows the emptied data
                    // source and shows 0, not the previous total.
                    Ui.Get<TextBox>(list, "txtkey").Text = key + "none";
                    Ui.Call(list, "btn_search_Click");
                    Assert.Equal(0, grid.Rows.Count);
                    Assert.Equal("0", summary.Rows[0].Cells["chitty_money"].Value);
                });
            }
            finally
            {
                // Deleting by chitty_corporder removes both seeded rows whether or not the asserts
                // passed.
                con.getExec("delete from p_chitty where chitty_corporder=?", key);
            }
        }

        [Fact]
        public void YcorpListTotalsTheOpeningPayablesOfTheSourcesShown()
        {
            Session.LogIn();
            string key = "Y" + DateTime.Now.Ticks;
            // Only the middle source has a payable, so a total of 800 shows that the zero rows add
            // nothing and that all three found rows are summed.
            string[] payables = { "0", "800", "0" };
            for (int i = 0; i < payables.Length; i++)
            {
                // All three rows share the key as their remark, which the search matches; the
                // index appended to each name keeps the names distinct.
                con.getExec("insert into p_ycorp(ycorp_name,ycorp_remark,ycorp_yfmoney) values(?,?,?)", key + i, key, payables[i]);
            }
            try
            {
                // Ycorp_listFrm asks for "Ycorp_yfmoney"; its grid's column is ycorp_yfmoney.
                object total = Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        main.Show();
                        Ui.Call(main, "sm_corp4_Click");
                        Ycorp_listFrm list = Ui.Get<Panel>(main, "Panelm").Controls.OfType<Ycorp_listFrm>().Single();
                        Ui.Get<TextBox>(list, "txtkey").Text = key;
                        Ui.Call(list, "btn_search_Click");
                        // The cell value is returned from Ui.Run, so the assert runs after the
                        // form has been disposed.
                        return Ui.Get<DataGridView>(list, "dv_grid").Controls.OfType<DataGridView>().Single().Rows[0].Cells["ycorp_yfmoney"].Value;
                    }
                });
                Assert.Equal("800", total);
            }
            finally
            {
                // Removes all three seeded sources by their shared remark.
                con.getExec("delete from p_ycorp where ycorp_remark=?", key);
            }
        }
    }
}
