/*
 * Drives the delivery, line-haul arrival, tracking, income and SMS screens of the main window
 * against the database, one scenario per test. Each test first calls Session.LogIn and writes its
 * own rows through DataBaseConn, using codes built from DateTime.Now.Ticks so they do not clash
 * with rows left by earlier runs. It then opens MainFrm for "admin", runs a menu handler and calls
 * the embedded list's grid and button handlers in the order a user would click them. Afterwards it
 * reads the tables back to check what those handlers wrote. Tests that change shared settings rows
 * read the old values first and write them back in a finally block.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORRORIO.API;
using Xunit;

namespace NORRORIO.Tests
{
    /// <summary>
    /// The workflow and SMS forms, opened as their menus and lists open them, on rows
    /// made for each test.
    /// </summary>
    public class WorkflowTests
    {
        /// <summary>
        /// xUnit builds a fresh instance of the class for each test, so every test gets its own
        /// connection object and its own value of today.
        /// </summary>
        private readonly DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Stored as yyyy-MM-dd because the handlers are expected to write dates in that text form,
        /// and the asserts compare against this string.
        /// </summary>
        private readonly string today = DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>
        /// Returns the first cell of the first row as text. A DBNull cell becomes "", and an empty
        /// result throws from Rows[0] rather than returning a default.
        /// </summary>
        private string Value(string sql, params object[] values)
        {
            return con.getDT(sql, values).Rows[0][0].ToString();
        }

        /// <summary>A waybill from network 2 to the given network, waiting at every step.</summary>
        private string NewWaybill(string tonetwork)
        {
            // The W prefix keeps waybill codes apart from the D and S codes of loads built from
            // the same tick counter.
            string code = "W" + DateTime.Now.Ticks;
            // All six state columns start at '1', the waiting state. chitty_mobile2 is the number
            // that ArtelawokeFrm is later expected to show.
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_tonetwork,chitty_company2,chitty_mobile2,chitty_money,chitty_arstate,chitty_arsmsstate,chitty_fcstate,chitty_deliverstate,chitty_pickstate,chitty_zzysstate) values(?,?,'2',?,'收货公司','13800000000','100','1','1','1','1','1','1')",
                code, today, tonetwork);
            // One item row, so that any list joining waybills to their items finds a row.
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_amount,item_weight,item_buck) values(?,'配件','2','10','1')", code);
            return code;
        }

        /// <summary>Opens MainFrm, runs a menu handler and gives the form it embeds.</summary>
        private static T Embedded<T>(MainFrm main, string handler) where T : Form
        {
            main.Show();
            Ui.Call(main, handler);
            // Single throws if Panelm holds no form of type T or more than one, so a handler that
            // embeds nothing or stacks forms fails the test here.
            return Ui.Get<Panel>(main, "Panelm").Controls.OfType<T>().Single();
        }

        /// <summary>Makes the row whose column has the value the grid's current and selected row.</summary>
        private static void Select(DataGridView grid, string column, string value)
        {
            // First throws when no row matches. Convert.ToString turns null and DBNull cells into
            // "", so an empty value can match such cells.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            // Clearing first leaves this row as the only selected one, whichever row the grid
            // selected on load.
            grid.ClearSelection();
            // Setting CurrentCell moves the grid's current row as well, which handlers reading
            // CurrentRow rely on; Selected then covers handlers that read SelectedRows.
            grid.CurrentCell = row.Cells[column];
            row.Selected = true;
        }

        private static string[] Column(DataGridView grid, string column)
        {
            // Turns empty cells into "", as Select does, so the arrays compare plainly against
            // string literals.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private string NewDeliver(params string[] waybills)
        {
            // Builds a delivery load at network 1 with 100 in total, split as 60 and 40 in
            // d_xfmoney and d_qfmoney.
            string code = "D" + DateTime.Now.Ticks;
            con.getExec("insert into p_deliver(d_code,d_time,d_carcode,d_money,d_xfmoney,d_qfmoney,d_network,d_oper) values(?,?,'粤A12345','100','60','40','1','管理员')", code, today);
            foreach (string w in waybills)
            {
                con.getExec("insert into p_deliveritem(item_code,item_chitty) values(?,?)", code, w);
                // Links each waybill back to the load and moves its delivery state to '2', which
                // is what deleting the load must undo.
                con.getExec("update p_chitty set chitty_delivercode=?,chitty_deliverstate='2',chitty_delivertime=? where chitty_code=?", code, today, w);
            }
            // The 60 and 40 from the load row get one finance row each, under the sorts deliverxf
            // and deliverqf, both keyed by the load code.
            con.getExec("insert into p_finance(finance_sort,finance_code,finance_money,finance_network) values('deliverxf',?,'60','1')", code);
            con.getExec("insert into p_finance(finance_sort,finance_code,finance_money,finance_network) values('deliverqf',?,'40','1')", code);
            return code;
        }

        [Fact]
        public void DeliverListShowsTheLoadAndDeleteRestoresItsWaybills()
        {
            Session.LogIn();
            string w = NewWaybill("1");
            string d = NewDeliver(w);
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Deliver_listFrm list = Embedded<Deliver_listFrm>(main, "sm_deliverlist_Click");
                    DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                    Select(grid, "d_code", d);
                    // The grid's click handler is called with null sender and args. The next
                    // assert expects it to fill dv_grid2 with the selected load's waybills.
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    Assert.Equal(new[] { w }, Column(Ui.Get<DataGridView>(list, "dv_grid2"), "chitty_code"));
                    Ui.Call(list, "lb_del_Clicked");
                    // The load is expected to be gone from the reloaded list before the database
                    // itself is checked.
                    Assert.DoesNotContain(d, Column(grid, "d_code"));
                }
            });
            // A successful delete must remove the load, its item links and both finance rows, and
            // must return the waybill to state '1' with no load code.
            Assert.Equal("0", Value("select count(*) from p_deliver where d_code=?", d));
            Assert.Equal("0", Value("select count(*) from p_deliveritem where item_code=?", d));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code=?", d));
            DataTable chitty = con.getDT("select chitty_deliverstate,chitty_delivercode from p_chitty where chitty_code=?", w);
            Assert.Equal("1", chitty.Rows[0][0].ToString());
            Assert.Equal(DBNull.Value, chitty.Rows[0][1]);
        }

        [Fact]
        public void DeliverListRefusesToDeleteALoadWithASignedWaybill()
        {
            Session.LogIn();
            string w = NewWaybill("1");
            string d = NewDeliver(w);
            // A pick state of '2' marks the waybill as signed, which is the case under test.
            con.getExec("update p_chitty set chitty_pickstate='2' where chitty_code=?", w);
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Deliver_listFrm list = Embedded<Deliver_listFrm>(main, "sm_deliverlist_Click");
                    Select(Ui.Get<DataGridView>(list, "dv_grid"), "d_code", d);
                    Ui.Call(list, "lb_del_Clicked");
                    Assert.Contains("此派送单的运单已签收,不能进行删除操作!", Ui.Messages);
                }
            });
            // After the refusal the load still exists, and the waybill keeps the '2' delivery
            // state that NewDeliver gave it.
            Assert.Equal("1", Value("select count(*) from p_deliver where d_code=?", d));
            Assert.Equal("2", Value("select chitty_deliverstate from p_chitty where chitty_code=?", w));
        }

        [Fact]
        public void ColumnSettingsRenameAndHideAColumnOfTheDeliverList()
        {
            Session.LogIn();
            // The current header and visibility of d_remark are kept so that the finally block can
            // restore them.
            DataTable before = con.getDT("select co_name,co_yes from p_column where co_sort='deliver' and co_dataname='d_remark'");
            // The suffix is Ticks % 10000, a number from 0 to 9999, so a run with suffix 42 writes
            // header "备注42", which can be told apart from what a previous run left.
            string header = "备注" + DateTime.Now.Ticks % 10000;
            try
            {
                Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        Deliver_listFrm list = Embedded<Deliver_listFrm>(main, "sm_deliverlist_Click");
                        Ui.OnDialog<CosetFrm>(f =>
                        {
                            // The dialog's grid is bound to a DataTable, so edits made on that
                            // table are what btn_save_Click sees.
                            DataTable dt = (DataTable)Ui.Get<DataGridView>(f, "dv_grid").DataSource;
                            DataRow row = dt.Select("co_dataname='d_remark'")[0];
                            row["co_name"] = header;
                            row["co_yes"] = 0;
                            Ui.Call(f, "btn_save_Click");
                            // The dialog is closed here only if saving left it open, so the test
                            // continues either way.
                            if (f.Visible)
                            {
                                f.Close();
                            }
                        });
                        Ui.Call(list, "tm_l1_Click");
                        // The list must show the new header and hide the column right after the
                        // dialog, without being opened again.
                        DataGridViewColumn column = Ui.Get<DataGridView>(list, "dv_grid").Columns["d_remark"];
                        Assert.Equal(header, column.HeaderText);
                        Assert.False(column.Visible);
                    }
                });
                DataTable after = con.getDT("select co_name,co_yes from p_column where co_sort='deliver' and co_dataname='d_remark'");
                Assert.Equal(header, after.Rows[0][0].ToString());
                Assert.Equal("0", after.Rows[0][1].ToString());
            }
            finally
            {
                // Runs even when an assert fails, so the shared column settings are restored.
                con.getExec("update p_column set co_name=?,co_yes=? where co_sort='deliver' and co_dataname='d_remark'", before.Rows[0][0], before.Rows[0][1]);
            }
        }

        /// <summary>A departed line-haul load from network 2 carrying the waybills.</summary>
        private string NewStowage(string tonetwork, string waynetwork, params string[] waybills)
        {
            // The load is created already departed (s_fcstate '2') and not yet arrived (s_arstate
            // '1'). An empty waynetwork means no way station.
            string code = "S" + DateTime.Now.Ticks;
            con.getExec("insert into p_stowage(s_code,s_time,s_fromnetwork,s_tonetwork,s_waynetwork,s_carcode,s_fcstate,s_fctime,s_arstate) values(?,?,'2',?,?,'粤B54321','2',?,'1')", code, today, tonetwork, waynetwork, today);
            foreach (string w in waybills)
            {
                con.getExec("insert into p_stowageitem(item_code,item_chitty) values(?,?)", code, w);
                // Each waybill is marked as loaded and departed, the state the arrival screen
                // works from.
                con.getExec("update p_chitty set chitty_stowagecode=?,chitty_stowagestate='2',chitty_fcstate='2' where chitty_code=?", code, w);
            }
            return code;
        }

        private string ArState(string waybill)
        {
            return Value("select chitty_arstate from p_chitty where chitty_code=?", waybill);
        }

        [Fact]
        public void StowageArrivalIsConfirmedPerLoadAndUndonePerWaybill()
        {
            Session.LogIn();
            string w1 = NewWaybill("1");
            string w2 = NewWaybill("1");
            // Both waybills end at network 1, so network 1 is the load's final station here,
            // unlike the way-station test.
            string s = NewStowage("1", "", w1, w2);
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    DStowage_listFrm list = Embedded<DStowage_listFrm>(main, "sm_dstowage_Click");
                    DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                    Select(grid, "s_code", s);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    // cm_ar_Click confirms arrival for the whole load, moving both waybills to
                    // state '2'.
                    Ui.Call(list, "cm_ar_Click");
                    // The arrived load is now under 已到货; one of its waybills is undone.
                    Select(grid, "s_code", s);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    DataGridView items = Ui.Get<DataGridView>(list, "dv_grid2");
                    Select(items, "chitty_code", w1);
                    Ui.Call(list, "dv_grid2_CellClick", null, null);
                    // On a waybill that has already arrived, tm_ar2_Click cancels that waybill's
                    // arrival only.
                    Ui.Call(list, "tm_ar2_Click");
                }
            });
            Assert.Equal("1", ArState(w1));
            Assert.Equal("", Value("select chitty_artime from p_chitty where chitty_code=?", w1));
            // w2 keeps today's arrival, while the load itself drops back to '1' because one of its
            // waybills is no longer in.
            Assert.Equal("2", ArState(w2));
            Assert.Equal(today, Value("select chitty_artime from p_chitty where chitty_code=?", w2));
            Assert.Equal("1", Value("select s_arstate from p_stowage where s_code=?", s));
            // Ordering by ot_id puts w1's tracking rows in insertion order: the arrival from
            // cm_ar_Click, then the cancel.
            Assert.Equal("已到货,已取消到货", string.Join(",", con.getDT("select ot_content from p_ordertrance where ot_chitty=? and ot_sort='dsstowage' order by ot_id", w1).Rows.Cast<DataRow>().Select(r => r[0].ToString())));

            // Confirming the last waybill brings the whole load in.
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    DStowage_listFrm list = Embedded<DStowage_listFrm>(main, "sm_dstowage_Click");
                    Select(Ui.Get<DataGridView>(list, "dv_grid"), "s_code", s);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    DataGridView items = Ui.Get<DataGridView>(list, "dv_grid2");
                    Select(items, "chitty_code", w1);
                    Ui.Call(list, "dv_grid2_CellClick", null, null);
                    // The same handler on a waybill that has not arrived confirms it instead, and
                    // w1 is the last waybill of the load still waiting.
                    Ui.Call(list, "tm_ar2_Click");
                }
            });
            Assert.Equal("2", ArState(w1));
            Assert.Equal("2", Value("select s_arstate from p_stowage where s_code=?", s));
        }

        [Fact]
        public void StowageArrivalCannotBeUndoneOnceAWaybillIsDelivered()
        {
            Session.LogIn();
            string w1 = NewWaybill("1");
            string w2 = NewWaybill("1");
            string s = NewStowage("1", "", w1, w2);
            // Puts the load and both waybills in the arrived state directly, then marks w2 as
            // delivered, which should block any undo.
            con.getExec("update p_stowage set s_arstate='2' where s_code=?", s);
            con.getExec("update p_chitty set chitty_arstate='2',chitty_artime=? where chitty_code in (?,?)", today, w1, w2);
            con.getExec("update p_chitty set chitty_deliverstate='2' where chitty_code=?", w2);
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    DStowage_listFrm list = Embedded<DStowage_listFrm>(main, "sm_dstowage_Click");
                    // Checked is set and the click handler is then called, since setting Checked
                    // by code alone is not shown to reload the list.
                    Ui.Get<RadioButton>(list, "rbdd").Checked = true;
                    Ui.Call(list, "rbdd_Click");
                    Select(Ui.Get<DataGridView>(list, "dv_grid"), "s_code", s);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    // On a load already arrived, cm_ar_Click tries to cancel the arrival and must
                    // refuse because w2 has been delivered.
                    Ui.Call(list, "cm_ar_Click");
                    Assert.Contains("此配载单的运单已派送/提货/中转，不能取消到货!", Ui.Messages);
                }
            });
            // Neither the load nor the undelivered w1 may change when the undo is refused.
            Assert.Equal("2", Value("select s_arstate from p_stowage where s_code=?", s));
            Assert.Equal("2", ArState(w1));
        }

        [Fact]
        public void AWayStationSeesOnlyItsOwnWaybillsAndConfirmsThemOneByOne()
        {
            Session.LogIn();
            string mine = NewWaybill("1");
            string onward = NewWaybill("3");
            // The load runs to network 3 through way station 1. mine ends at network 1 and onward
            // at network 3.
            string s = NewStowage("3", "1", mine, onward);
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    DStowage_listFrm list = Embedded<DStowage_listFrm>(main, "sm_dstowage_Click");
                    Select(Ui.Get<DataGridView>(list, "dv_grid"), "s_code", s);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    // Load-wide arrival is expected to be disabled for a load that only stops at
                    // this network.
                    Assert.False(Ui.Get<ToolStripMenuItem>(list, "tm_ar").Enabled);
                    DataGridView items = Ui.Get<DataGridView>(list, "dv_grid2");
                    // Only the waybill bound for this network is listed; onward stays hidden.
                    Assert.Equal(new[] { mine }, Column(items, "chitty_code"));
                    Select(items, "chitty_code", mine);
                    Ui.Call(list, "dv_grid2_CellClick", null, null);
                    Ui.Call(list, "tm_ar2_Click");
                }
            });
            // Confirming mine changes neither the onward waybill nor the load, which stays '1'
            // while onward is still travelling.
            Assert.Equal("2", ArState(mine));
            Assert.Equal("1", ArState(onward));
            Assert.Equal("1", Value("select s_arstate from p_stowage where s_code=?", s));
        }

        [Fact]
        public void OrdertranceListShowsAWaybillsStepsInOrder()
        {
            Session.LogIn();
            string w = NewWaybill("1");
            // The two steps are an hour and a day apart, from network 2 then network 1, so the
            // expected order and network names can be checked.
            con.getExec("insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper) values(?,'stowagefc','2020-01-01 08:00','已发车','2','管理员')", w);
            con.getExec("insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper) values(?,'dsstowage','2020-01-02 09:00','已到货','1','管理员')", w);
            string[] shown = Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Ordertrance_listFrm list = Embedded<Ordertrance_listFrm>(main, "sm_ordertrance_Click");
                    Ui.Get<TextBox>(list, "txtkey").Text = w;
                    Ui.Call(list, "btn_search_Click");
                    DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                    // Pairs each step's text with its network name as "content@name", so order and
                    // network are checked together in one array.
                    return Column(grid, "ot_content").Zip(Column(grid, "network_name"), (c, n) => c + "@" + n).ToArray();
                }
            });
            // Network 2's name must come first, then network 1's, which matches the ot_time order.
            Assert.Equal(new[] { "已发车@白云网点", "已到货@广州总部" }, shown);
        }

        [Fact]
        public void BillsetSettlesTheSelectedIncomeIntoAnAccount()
        {
            Session.LogIn();
            // The ticks make the name unique, so the search and Select find only this row.
            string name = "收入" + DateTime.Now.Ticks;
            con.getExec("insert into p_income(income_name,income_sort,income_money,income_time) values(?,'1','250',?)", name, today);
            string income = Value("select income_id from p_income where income_name=?", name);
            // The finance row for the income records 250 at network 1, the row the settle dialog
            // is expected to fill.
            con.getExec("insert into p_finance(finance_income,finance_sort,finance_time,finance_money,finance_anction,finance_network) values(?,'income',?,'250','1','1')", income, today);
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Income_listFrm list = Embedded<Income_listFrm>(main, "sm_incomelist_Click");
                    Ui.Get<TextBox>(list, "txtkey").Text = name;
                    Ui.Call(list, "btn_search_Click");
                    Select(Ui.Get<DataGridView>(list, "dv_grid"), "income_name", name);
                    Ui.OnDialog<BillsetFrm>(f =>
                    {
                        Ui.Get<ComponentFactory.Krypton.Toolkit.KryptonComboBox>(f, "ddlbank").SelectedValue = "1";
                        Ui.Get<TextBox>(f, "txtremark").Text = "现金结清";
                        Ui.Call(f, "btn_save_Click");
                        if (f.Visible)
                        {
                            f.Close();
                        }
                    });
                    Ui.Call(list, "lb_bill_LinkClicked");
                    // Exactly one message is expected, so any warning raised before the success
                    // message fails the test.
                    Assert.Equal(new[] { "操作成功!" }, Ui.Messages.ToArray());
                }
            });
            DataTable f2 = con.getDT("select finance_state,finance_cashmoney,finance_billbank,finance_billtime,finance_billman,finance_billremark from p_finance where finance_income=? and finance_sort='income'", income);
            // Settling sets state '2', books the full 250 as cash and records bank, date, operator
            // and remark.
            Assert.Equal(new object[] { "2", "250", "1", today, "管理员", "现金结清" }, f2.Rows[0].ItemArray);
        }

        [Fact]
        public void ArtelawokeRecordsThePhoneNoticeOfAnArrivedWaybill()
        {
            Session.LogIn();
            string w = NewWaybill("1");
            // Only a waybill that has arrived is expected to appear in the notice list, so it is
            // moved to arrived directly.
            con.getExec("update p_chitty set chitty_arstate='2',chitty_artime=? where chitty_code=?", today, w);
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    PickupawokeFrm list = Embedded<PickupawokeFrm>(main, "sm_arawoke_Click");
                    Ui.Get<TextBox>(list, "txtkey").Text = w;
                    Ui.Call(list, "btn_search_Click");
                    Select(Ui.Get<DataGridView>(list, "dv_grid"), "chitty_code", w);
                    Ui.OnDialog<ArtelawokeFrm>(f =>
                    {
                        // The dialog is expected to take the mobile number from the waybill's
                        // chitty_mobile2.
                        Assert.Equal("13800000000", Ui.Get<TextBox>(f, "txtmobile").Text);
                        Ui.Get<DateTimePicker>(f, "txttime").Value = new DateTime(2024, 5, 6, 14, 30, 0);
                        Ui.Get<TextBox>(f, "txtremark").Text = "明天来提";
                        Ui.Call(f, "btn_save_Click");
                    });
                    Ui.Call(list, "tm_telawoke_Click");
                    // Now notified, the waybill has left the 未通知 list.
                    Assert.DoesNotContain(w, Column(Ui.Get<DataGridView>(list, "dv_grid"), "chitty_code"));
                }
            });
            DataTable dt = con.getDT("select chitty_arsmsstate,chitty_artelawoketime,chitty_arremark from p_chitty where chitty_code=?", w);
            // Recording the notice sets chitty_arsmsstate to '2', which also takes the waybill out
            // of the not-notified list.
            Assert.Equal(new object[] { "2", "2024-05-06 14:30", "明天来提" }, dt.Rows[0].ItemArray);
        }

        [Fact]
        public void SmsLogOfArrivalNoticesShowsOnlyThem()
        {
            Session.LogIn();
            // Ticks % 100000000 padded to 8 digits gives an 11-digit number, for example 139
            // followed by 00012345, unique enough to filter on.
            string mobile = "139" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            con.getExec("insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort) values(?,?,'发送成功','到货了','1','arawoke')", today, mobile);
            // The second row shares the mobile number but has another sms_sort, so it must be left
            // out of the arrival-notice log.
            con.getExec("insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort) values(?,?,'发送成功','签收了','1','signawoke')", today, mobile);
            string[] shown = null;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    PickupawokeFrm list = Embedded<PickupawokeFrm>(main, "sm_arawoke_Click");
                    Ui.OnDialog<SMSviewFrm>(f =>
                    {
                        Ui.Get<TextBox>(f, "txtkey").Text = mobile;
                        Ui.Call(f, "btn_search_Click");
                        shown = Column(Ui.Get<DataGridView>(f, "dv_grid"), "sms_content");
                        // The form is closed inside the callback so that the tm_view_Click handler
                        // can finish.
                        f.Close();
                    });
                    Ui.Call(list, "tm_view_Click");
                }
            });
            Assert.Equal(new[] { "到货了" }, shown);
        }

        [Fact]
        public void SignawokesetSavesTheSignOffTemplateAndRefusesAnEmptyOne()
        {
            Session.LogIn();
            // Template row 3 is the one the sign-off dialog is expected to load and save.
            string before = Value("select smsmb_content from p_smsmb where smsmb_id=3");
            // The ticks make the new text differ from whatever the row held before, so the save is
            // visible.
            string text = "$发货人$您好，运单$托运单号$已于$签收时间$签收。" + DateTime.Now.Ticks;
            try
            {
                Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        Sign_listFrm list = Embedded<Sign_listFrm>(main, "sm_signlist_Click");
                        Ui.OnDialog<SignawokesetFrm>(f =>
                        {
                            Assert.Equal(before, Ui.Get<TextBox>(f, "txtcontent").Text);
                            Ui.Get<TextBox>(f, "txtcontent").Text = " ";
                            Ui.Call(f, "btn_save_Click");
                            Assert.Equal(before, Value("select smsmb_content from p_smsmb where smsmb_id=3"));
                            Ui.Get<TextBox>(f, "txtcontent").Text = text;
                            Ui.Call(f, "btn_save_Click");
                            f.Close();
                        });
                        Ui.Call(list, "lb_set_LinkClicked");
                        // The refusal and the success message are expected in that order and
                        // nothing else.
                        Assert.Equal(new[] { "短信内容不能为空!", "操作成功!" }, Ui.Messages.ToArray());
                    }
                });
                Assert.Equal(text, Value("select smsmb_content from p_smsmb where smsmb_id=3"));
            }
            finally
            {
                // Puts the template back even when an assert above has failed.
                con.getExec("update p_smsmb set smsmb_content=? where smsmb_id=3", before);
            }
        }

        [Fact]
        public void SmsdiyRefusesAnEmptyMobileOrText()
        {
            Session.LogIn();
            // The 137 prefix keeps this number apart from the 139 and 136 numbers of the other SMS
            // tests.
            string mobile = "137" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    main.Show();
                    Ui.OnDialog<SmsdiyFrm>(f =>
                    {
                        Ui.Get<TextBox>(f, "txtcontent").Text = "通知";
                        // The first send has text but no mobile, and the second has a mobile but
                        // empty text. Both must be refused in that order.
                        Ui.Call(f, "btn_send_Click");
                        Ui.Get<TextBox>(f, "txtmobile").Text = mobile;
                        Ui.Get<TextBox>(f, "txtcontent").Text = "";
                        Ui.Call(f, "btn_send_Click");
                        f.Close();
                    });
                    Ui.Call(main, "sm_sms_Click");
                    Assert.Equal(new[] { "手机号码不能为空!", "短信内容不能为空!" }, Ui.Messages.ToArray());
                }
            });
            // Neither refused send may leave a row in p_sms.
            Assert.Equal("0", Value("select count(*) from p_sms where sms_mobile=?", mobile));
        }

        [Fact]
        public void SmsdiySendsThroughTheGatewayAndLogsTheReply()
        {
            // The gateway stand-in the test command starts (stubs/SmsGateway/start), at the
            // SmsGateway address of the config, with its account set in 系统设置 meanwhile.
            Session.LogIn();
            string mobile = "136" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            // Reads the message file from NORRORIO_HOME, or from .norrorio under HOME when it is
            // unset. Path.Combine throws if both are unset.
            string file = Path.Combine(Environment.GetEnvironmentVariable("NORRORIO_HOME")
                ?? Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".norrorio"), "sms-messages.txt");
            // The current SMS account is saved, then replaced with the norrorio account for the
            // duration of the send.
            DataRow old = con.getDT("select sys_smsuid,sys_smspwd from p_sysset where sys_id=1").Rows[0];
            con.getExec("update p_sysset set sys_smsuid='norrorio',sys_smspwd='norrorio' where sys_id=1");
            try
            {
                Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        main.Show();
                        Ui.OnDialog<SmsdiyFrm>(f =>
                        {
                            Ui.Get<TextBox>(f, "txtmobile").Text = mobile;
                            // The space and the '&' check that the text reaches the gateway and
                            // the log unchanged.
                            Ui.Get<TextBox>(f, "txtcontent").Text = "货已到 请提货&谢谢";
                            Ui.Call(f, "btn_send_Click");
                            f.Close();
                        });
                        Ui.Call(main, "sm_sms_Click");
                        Assert.Equal(new[] { "发送成功" }, Ui.Messages.ToArray());
                    }
                });
            }
            finally
            {
                // Restores the account before any assert runs, so a failed assert cannot leave the
                // test account in the settings.
                con.getExec("update p_sysset set sys_smsuid=?,sys_smspwd=? where sys_id=1", old["sys_smsuid"], old["sys_smspwd"]);
            }
            // Each written line is expected to end with a tab, the mobile number, another tab and
            // the text.
            Assert.Contains(File.ReadAllLines(file), l => l.EndsWith("\t" + mobile + "\t货已到 请提货&谢谢"));
            DataTable sms = con.getDT("select sms_state,sms_content,sms_network,sms_sort from p_sms where sms_mobile=?", mobile);
            // The log row must hold the gateway's reply as its state, the exact text, network 1
            // and the sort diysms.
            Assert.Equal(new object[] { "发送成功", "货已到 请提货&谢谢", "1", "diysms" }, sms.Rows[0].ItemArray);
        }
    }
}
