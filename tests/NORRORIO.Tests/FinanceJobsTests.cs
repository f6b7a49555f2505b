/*
 * Each test makes its own rows through DataBaseConn, queues their deletion in cleanup, opens the
 * program's screens inside WithMain, and checks both what the grids show and what the tables hold
 * afterwards. A test answers a dialog by registering a handler with When before the call that
 * opens it; that handler fills the dialog, presses its button and, if the dialog is still open,
 * closes it. Row and Cells read grid rows back as "|"-joined text, and a null result stands for a
 * row that is not listed. Dispose runs the queued deletions in the order they were added and calls
 * Session.LogIn again, because some tests change Login.Mainnetwork or Login.Mainnetworks. Names
 * and codes carry the tick count, so rows from different tests do not meet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORRORIO.API;
using Xunit;

namespace NORRORIO.Tests
{
    /// <summary>
    /// 财务中心 (the settlement screens, other income/expenses, the cash journal), 查询分析 (the
    /// stock, exception, statement and analysis reports) and 系统配置, opened as MainFrm opens them,
    /// on rows made for each test.
    /// </summary>
    public class FinanceJobsTests : IDisposable
    {
        /// <summary>
        /// A connection per test instance; the helpers below use it both to make rows and to check
        /// them.
        /// </summary>
        private readonly DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// The yyyy-MM-dd text that the inserts below store as the date, and that rows made today
        /// are matched against.
        /// </summary>
        private readonly string today = DateTime.Now.ToString("yyyy-MM-dd");
        /// <summary>
        /// One tick count for the whole test, so every name built from it is the same within a test
        /// and differs from other tests' names.
        /// </summary>
        private readonly string stamp = DateTime.Now.Ticks.ToString();
        /// <summary>
        /// Deletions queued by After and by the settings test, run by Dispose in the order they
        /// were added.
        /// </summary>
        private readonly List<Action> cleanup = new List<Action>();

        public FinanceJobsTests()
        {
            // The constructor logs in before each test. Dispose calls it again after tests that
            // set Login.Mainnetwork or Login.Mainnetworks.
            Session.LogIn();
        }

        /// <summary>Deletes, after the test whatever its end, the rows it made.</summary>
        private void After(string sql, params object[] values)
        {
            // The SQL and its values are captured now and run later, so any id must be read before
            // registering. A test that fails midway still has its rows deleted.
            cleanup.Add(() => con.getExec(sql, values));
        }

        public void Dispose()
        {
            // Runs in registration order, not in reverse. NewWaybill therefore registers the goods
            // line's deletion before the waybill's.
            cleanup.ForEach(a => a());
            Session.LogIn();
        }

        private string Value(string sql, params object[] values)
        {
            // First column of the first row, as text. A query that returns no row throws at
            // Rows[0].
            return con.getDT(sql, values).Rows[0][0].ToString();
        }

        /// <summary>A row of p_finance as the documents write it, dated today; gives its id.</summary>
        private string NewFinance(string party, string partyid, string sort, string anction, string money, string network)
        {
            // The tick count makes finance_code unique. The new row's id is found back by this
            // code.
            string code = "F" + DateTime.Now.Ticks;
            // party is a column name spliced into the SQL; every value is passed as a parameter.
            // The row is unsettled, since finance_state is not given, and both its time and
            // operation time are today.
            con.getExec("insert into p_finance(" + party + ",finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network) values(?,?,?,?,?,'管理员',?,?,?)",
                partyid, sort, today, code, money, today, anction, network);
            // Read back by the unique code because the insert does not return the id.
            string id = Value("select finance_id from p_finance where finance_code=?", code);
            // Registered as soon as the id is known, so the row goes even if the test fails later.
            After("delete from p_finance where finance_id=?", id);
            return id;
        }

        /// <summary>A waybill as OrderFrm saves it (every step "not yet"), 100.00 现付, with one goods line.</summary>
        private string NewWaybill(string fromnetwork, string tonetwork)
        {
            // Unique code; every report test finds its waybill by it.
            string code = "W" + DateTime.Now.Ticks;
            // Every state column is "1" (not yet done) and billsort is "1", which the reports show
            // as 现付. Tests move a waybill to a step by updating the relevant states afterwards.
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_tonetwork,chitty_company2,chitty_mobile2,chitty_money,chitty_billsort,chitty_repaymoney,chitty_state,chitty_stowagestate,chitty_fstowagestate,chitty_farstate,chitty_fcstate,chitty_arstate,chitty_deliverstate,chitty_signstate,chitty_zzysstate,chitty_pickstate,chitty_arsmsstate,chitty_ycstate) values(?,?,?,?,'收货公司','13800000000','100.00','1','100.00','1','1','1','1','1','1','1','1','1','1','1','1')",
                code, today, fromnetwork, tonetwork);
            // One line of 2 pieces of 配件; the reports show it as 配件|2.00.
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_amount,item_weight,item_buck) values(?,'配件','2','10','1')", code);
            // The goods line is deleted before the waybill, matching the order in which they were
            // made.
            After("delete from p_chittyitem where item_chitty=?", code);
            After("delete from p_chitty where chitty_code=?", code);
            return code;
        }

        /// <summary>A network of its own, so that the per-network figures count only this test's rows.</summary>
        private string NewNetwork()
        {
            // The name comes from the stamp, so a test makes at most one network. A second call
            // would insert the same name.
            string name = "网点" + stamp;
            // Area, branch and phone are filled only so that the row is complete; the tests look
            // the network up only by name and id.
            con.getExec("insert into p_network(network_name,network_area,network_fb,network_tel) values(?,'1','1','020-1')", name);
            string id = Value("select network_id from p_network where network_name=?", name);
            After("delete from p_network where network_id=?", id);
            // The networks list now names the new network after 1, 2 and 3, so screens that go by
            // that list can include it.
            Login.Mainnetworks = "1,2,3," + id;
            return id;
        }

        /// <summary>
        /// Runs the body with MainFrm shown; the dialogs the program opened meanwhile are disposed
        /// while it lives, not by Mono's finalizer at the end of the run, which fails on them.
        /// </summary>
        private void WithMain(Action<MainFrm> body)
        {
            // The form, the body and every dialog run inside one Ui.Run. Assertions made in the
            // body therefore run there too.
            Ui.Run(() =>
            {
                // Opened as the admin user; its using block disposes it after the dialogs.
                using (MainFrm main = new MainFrm("admin"))
                {
                    try
                    {
                        main.Show();
                        // The body sees MainFrm already shown, as a user would.
                        body(main);
                    }
                    finally
                    {
                        // Runs even when the body throws, so no dialog is left for the finalizer.
                        dialogs.ForEach(d => d.Dispose());
                        dialogs.Clear();
                    }
                }
            });
        }

        /// <summary>
        /// Filled by When as dialogs open, and emptied by WithMain after each Run.
        /// </summary>
        private readonly List<Form> dialogs = new List<Form>();

        /// <summary>
        /// While the Run lasts, a dialog of type T that opens gets the action; it is closed after
        /// it if still open (a save that refused), so that the Run ends and reports.
        /// </summary>
        private void When<T>(Action<T> action) where T : Form
        {
            // Must be called before the call that opens the dialog; otherwise the dialog appears
            // with no handler.
            Ui.OnDialog<T>(f =>
            {
                // Recorded before the action, so a dialog whose action throws is still disposed.
                dialogs.Add(f);
                try
                {
                    action(f);
                }
                finally
                {
                    // A save that succeeded has already closed the dialog. One that refused, for
                    // example on a validation message, leaves it open, and closing it lets the Run
                    // end.
                    if (f.Visible)
                    {
                        f.Close();
                    }
                }
            });
        }

        /// <summary>Opens MainFrm's job and gives the screen it embeds.</summary>
        private static T Embedded<T>(MainFrm main, string handler) where T : Form
        {
            // The handler is named as a string, as in MainFrm's own event wiring.
            Ui.Call(main, handler);
            // Single requires exactly one form in Panelm, so it throws when the job opened none or
            // left another screen behind.
            return Ui.Get<Panel>(main, "Panelm").Controls.OfType<T>().Single();
        }

        private static DataGridViewRow Row(DataGridView grid, string column, string value)
        {
            // Compares each cell's text, so a numeric id matches its string form. Gives null when
            // no row matches.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == value);
        }

        private static string Cells(DataGridViewRow row, params string[] columns)
        {
            // A null row gives null, not an exception. Tests compare against null to check that a
            // row is absent.
            return row == null ? null : string.Join("|", columns.Select(c => Convert.ToString(row.Cells[c].Value)));
        }

        /// <summary>A click (or double-click) on the row, as the grid raises it: selection first, then the grid's event.</summary>
        private static void Click(DataGridView grid, DataGridViewRow row, string e = "OnCellClick")
        {
            // Clearing first means only the clicked row is selected. The settlement test adds a
            // second row only after this call.
            grid.ClearSelection();
            // CurrentCell is set on the first visible cell, since a hidden cell cannot become
            // current.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Set after CurrentCell, so the row is selected even if moving the current cell
            // changed the selection.
            row.Selected = true;
            // OnCellClick and OnCellDoubleClick are protected. Calling them through reflection
            // raises the grid's event, with the current cell's column and the row's index, as a
            // mouse click would.
            typeof(DataGridView).GetMethod(e, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(DataGridViewCellEventArgs) }, null)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index) });
        }

        /// <summary>
        /// Each case gives MainFrm's handler, the party's table, the finance sort, its direction (1
        /// receivable, 2 payable), the sort name the screen shows and the money it shows. Only the
        /// driver's screen shows the amount negative.
        /// </summary>
        [Theory]
        [InlineData("sm_corpbill_Click", "corp", "orderrepay", "1", "运费现付应收", "60.00")]
        [InlineData("sm_carbill_Click", "driver", "deliverxf", "2", "应付派送费(现付)", "-60.00")]
        [InlineData("sm_Zzysbill_Click", "zcorp", "zzysxf", "2", "中转应付(现付)", "60.00")]
        [InlineData("sm_ycorpbill_Click", "ycorp", "ywmoney", "2", "应付业务费", "60.00")]
        [InlineData("sm_networkbill_Click", "network", "picktonetwork", "1", "应收到货网点提付费", "60.00")]
        public void ASettlementScreenSettlesARowByDoubleClickAndCancelsItFromTheContextMenu(string handler, string party, string sort, string anction, string sortname, string money)
        {
            // The party: a customer, driver, transfer carrier, freight source or network of its own.
            string name = "结算" + stamp;
            // customer, driver and network rows need more columns than the shared default insert
            // gives them.
            switch (party)
            {
                case "corp":
                    con.getExec("insert into p_corp(corp_name,corp_mobile,corp_sort,corp_state) values(?,'13900000000','1','2')", name);
                    break;
                case "driver":
                    con.getExec("insert into p_driver(driver_name,driver_mobile,driver_state) values(?,'13900000000','2')", name);
                    break;
                case "network":
                    con.getExec("insert into p_network(network_name,network_area,network_fb,network_tel) values(?,'1','1','020-1')", name);
                    break;
                default:
                    // zcorp and ycorp follow the pattern p_x(x_name, x_mobile).
                    con.getExec("insert into p_" + party + "(" + party + "_name," + party + "_mobile) values(?,'13900000000')", name);
                    break;
            }
            // The id is read back by the unique name, then used both for the p_finance column and
            // for the cleanup.
            string partyid = Value("select " + party + "_id from p_" + party + " where " + party + "_name=?", name);
            // Registered before the finance rows, so Dispose deletes the party first and then its
            // finance rows.
            After("delete from p_" + party + " where " + party + "_id=?", partyid);
            // A network is referred to in p_finance through finance_tonetwork, because the sort is
            // a fee charged to the arriving network.
            string column = party == "network" ? "finance_tonetwork" : "finance_" + party;
            // id is the row that is settled and then cancelled. part stays unsettled but is partly
            // paid (20.00 of 60.00) by the update below.
            string id = NewFinance(column, partyid, sort, anction, "60.00", "1");
            string part = NewFinance(column, partyid, sort, anction, "60.00", "1");
            con.getExec("update p_finance set finance_cashmoney='20.00' where finance_id=?", part);
            // Set inside the Run and asserted after it.
            string listed = null, settled = null, caption = null;
            WithMain(main =>
            {
                Ui.Call(main, handler);
                // Taken untyped, because each handler embeds a different screen class.
                Form screen = Ui.Get<Panel>(main, "Panelm").Controls.OfType<Form>().Single();
                // The search by the unique name limits the grid to this test's two rows.
                Ui.Get<TextBox>(screen, "txtkey").Text = name;
                Ui.Call(screen, "btn_search_Click");
                DataGridView grid = Ui.Get<DataGridView>(screen, "dv_grid");
                // Read before settling, in the screen's own column names: the party name,
                // sort_name and money.
                listed = Cells(Row(grid, "finance_id", id), party + "_name", "sort_name", "money");
                // Registered before the double-click that opens the settlement dialog. Bank 1 is
                // checked below as 中国工商银行.
                When<BillsetFrm>(f =>
                {
                    Ui.Get<ComboBox>(f, "ddlbank").SelectedValue = 1;
                    Ui.Get<TextBox>(f, "txtremark").Text = "结清" + stamp;
                    Ui.Call(f, "btn_save_Click");
                });
                // A double-click on an unsettled row opens BillsetFrm; its save records the
                // settlement.
                Click(grid, Row(grid, "finance_id", id), "OnCellDoubleClick");
                // The row is looked up again rather than reused, then read for the bank, the
                // operator and the remark.
                settled = Cells(Row(grid, "finance_id", id), "bank_name", "finance_billman", "finance_billremark");
                // Selects only the settled row, so the context menu offers the cancel caption
                // checked below.
                Click(grid, Row(grid, "finance_id", id));
                ToolStripMenuItem item = (ToolStripMenuItem)grid.ContextMenuStrip.Items["sm_bill"];
                caption = item.Text;
                // Undone together with an unsettled row paid in part, which keeps its payment.
                Row(grid, "finance_id", part).Selected = true;
                // The settle save and this cancel each report once, giving the two messages that
                // follow, in that order.
                item.PerformClick();
                Assert.Equal(new[] { "操作成功!", "操作成功 !" }, Ui.Messages.ToArray());
            });
            // 60.00 appears as the settings of each case give it, for example -60.00 on the
            // driver's screen.
            Assert.Equal(name + "|" + sortname + "|" + money, listed);
            Assert.Equal("中国工商银行|管理员|结清" + stamp, settled);
            Assert.Equal("取消结账(B)", caption);
            DataTable f2 = con.getDT("select finance_state,finance_cashmoney,finance_billbank,finance_billtime,finance_billman,finance_billremark from p_finance where finance_id=?", id);
            // Cancelling clears the settlement: state back to 1, cash paid 0 and the bank, time,
            // operator and remark emptied.
            Assert.Equal(new object[] { "1", "0", "", "", "", "" }, f2.Rows[0].ItemArray);
            // The part-paid row, though selected, keeps its 20.00.
            Assert.Equal("20.00", Value("select finance_cashmoney from p_finance where finance_id=?", part));
        }

        [Fact]
        public void IncomeListAddsAnExpenseEditsItByDoubleClickAndDeletesItWithItsFinanceRow()
        {
            string name = "支出" + stamp;
            // Registered by name because the id is not yet known. The finance rows are deleted
            // before their p_income row, while the subquery can still find it.
            After("delete from p_finance where finance_sort='income' and finance_income in (select income_id from p_income where income_name=?)", name);
            After("delete from p_income where income_name=?", name);
            string id = null, finance = null, edited = null, shown = null;
            WithMain(main =>
            {
                // Embedded opens the list job and returns the screen from Panelm.
                Income_listFrm list = Embedded<Income_listFrm>(main, "sm_incomelist_Click");
                When<IncomeFrm>(f =>
                {
                    Ui.Get<TextBox>(f, "txtname").Text = name;
                    // Sort "2" is the expense; the list shows it as 费用支出.
                    Ui.Get<ComboBox>(f, "ddlsort").SelectedValue = "2";
                    Ui.Get<TextBox>(f, "txtmoney").Text = "80";
                    // Handler 1 is listed as 管理员.
                    Ui.Get<ComboBox>(f, "ddlman").SelectedValue = 1;
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_add_Clicked");
                id = Value("select income_id from p_income where income_name=?", name);
                // The p_finance row that the save wrote, as sort/money/direction/state/network.
                finance = string.Join("/", con.getDT("select finance_sort,finance_money,finance_anction,finance_state,finance_network from p_finance where finance_income=?", id).Rows[0].ItemArray);

                // The list is filtered by sort and by the unique name before reading the row.
                Ui.Get<ComboBox>(list, "ddlsort").SelectedValue = "2";
                Ui.Get<TextBox>(list, "txtkey").Text = name;
                Ui.Call(list, "btn_search_Click");
                DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                shown = Cells(Row(grid, "income_id", id), "sort_name", "income_money", "man_name");
                // A second handler for the edit dialog. It first records what the dialog loaded,
                // then saves 95.
                When<IncomeFrm>(f =>
                {
                    edited = Ui.Get<ComboBox>(f, "ddlsort").Text + "|" + Ui.Get<TextBox>(f, "txtmoney").Text;
                    Ui.Get<TextBox>(f, "txtmoney").Text = "95";
                    Ui.Call(f, "btn_save_Click");
                });
                // A double-click opens the entry for editing.
                Click(grid, Row(grid, "income_id", id), "OnCellDoubleClick");
                // Checked inside the Run, before the delete removes the row.
                Assert.Equal("95", Value("select finance_money from p_finance where finance_income=? and finance_sort='income'", id));

                Click(grid, Row(grid, "income_id", id));
                Ui.Call(list, "lb_del_Clicked");
                // The entry is gone from the grid after the delete.
                Assert.Null(Row(grid, "income_id", id));
            });
            // An expense is a payable (finance_anction 2), unsettled, at the operator's network.
            Assert.Equal("income/80/2/1/1", finance);
            Assert.Equal("费用支出|80|管理员", shown);
            Assert.Equal("费用支出|80", edited);
            // Its p_finance row goes with it: none is left to count in 财务经营统计.
            Assert.Equal("0", Value("select count(*) from p_income where income_id=?", id));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_income=? and finance_sort='income'", id));
        }

        [Fact]
        public void IncomeListAddsAnIncomeAtANetworkWithoutStaff()
        {
            string network = NewNetwork();
            // The operator now works at a network with no staff, so the handler combo has nothing
            // to choose.
            Login.Mainnetwork = network;
            string name = "收入" + stamp;
            After("delete from p_finance where finance_sort='income' and finance_income in (select income_id from p_income where income_name=?)", name);
            After("delete from p_income where income_name=?", name);
            WithMain(main =>
            {
                Income_listFrm list = Embedded<Income_listFrm>(main, "sm_incomelist_Click");
                When<IncomeFrm>(f =>
                {
                    Ui.Get<TextBox>(f, "txtname").Text = name;
                    Ui.Get<TextBox>(f, "txtmoney").Text = "50";
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_add_Clicked");
            });
            // With no handler chosen, income_man is stored as 0.
            Assert.Equal("0", Value("select income_man from p_income where income_name=?", name));
            // The finance row takes the operator's network, not network 1.
            Assert.Equal(network, Value("select finance_network from p_finance where finance_sort='income' and finance_income in (select income_id from p_income where income_name=?)", name));
        }

        [Fact]
        public void IncomeListRefusesToDeleteASettledEntryAndCancelsItsSettlement()
        {
            string name = "收入" + stamp;
            // An income entry with its p_finance row, settled by the update that follows.
            con.getExec("insert into p_income(income_name,income_sort,income_money,income_time,income_oper,income_man,income_bank) values(?,'1','250',?,'管理员','1','1')", name, today);
            string id = Value("select income_id from p_income where income_name=?", name);
            After("delete from p_income where income_id=?", id);
            string finance = NewFinance("finance_income", id, "income", "1", "250", "1");
            con.getExec("update p_finance set finance_state='2',finance_cashmoney='250',finance_billbank='1',finance_billtime=?,finance_billman='管理员' where finance_id=?", today, finance);
            string caption = null;
            WithMain(main =>
            {
                Income_listFrm list = Embedded<Income_listFrm>(main, "sm_incomelist_Click");
                Ui.Get<TextBox>(list, "txtkey").Text = name;
                Ui.Call(list, "btn_search_Click");
                DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                Click(grid, Row(grid, "income_id", id));
                // After a settled row is clicked, the link reads as a cancel rather than a settle.
                caption = Ui.Get<Control>(list, "lb_bill").Text;
                // Refused because the entry's finance row is settled. The three messages are the
                // confirmation, the refusal and the cancel's success.
                Ui.Call(list, "lb_del_Clicked");
                Ui.Call(list, "lb_bill_LinkClicked");
                Assert.Equal(new[] { "确认要删除此数据吗？", "已发生结账操作，不能删除！", "操作成功 !" }, Ui.Messages.ToArray());
            });
            Assert.Equal("取消结账(B)", caption);
            // The entry is still there after the refused delete.
            Assert.Equal("1", Value("select count(*) from p_income where income_id=?", id));
            DataTable f2 = con.getDT("select finance_state,finance_cashmoney,finance_billbank,finance_billtime,finance_billman from p_finance where finance_id=?", finance);
            // The cancel cleared every settlement field of the finance row.
            Assert.Equal(new object[] { "1", "0", "", "", "" }, f2.Rows[0].ItemArray);
        }

        [Fact]
        public void CashJournalShowsTheSettledRowsSignedByDirection()
        {
            // Three rows are settled at their full money below; the open row stays unsettled and
            // must be missing from the journal.
            string income = NewFinance("finance_income", "0", "income", "1", "250", "1");
            string oil = NewFinance("finance_oil", "0", "oil", "2", "80", "1");
            string open = NewFinance("finance_income", "0", "income", "1", "30", "1");
            string pick = NewFinance("finance_tonetwork", "2", "picktonetwork", "1", "40", "1");
            // finance_cashmoney is copied from finance_money, so each settled row counts as paid
            // in full.
            con.getExec("update p_finance set finance_state='2',finance_cashmoney=finance_money,finance_billbank='1',finance_billtime=?,finance_billman='管理员' where finance_id in (?,?,?)", today, income, oil, pick);
            string[] shown = null;
            string lastWeek = null;
            WithMain(main =>
            {
                DaybookcashFrm journal = Embedded<DaybookcashFrm>(main, "sm_payitem_Click");
                DataGridView grid = Ui.Get<DataGridView>(journal, "dv_grid");
                // The rows in the order income, oil, open, pick; the open row gives null.
                shown = new[] { income, oil, open, pick }.Select(id => Cells(Row(grid, "payitem_id", id), "sort_name", "financemoney", "bank_name", "finance_billman")).ToArray();
                // Choice "4" is 上周; choosing it fills the two date pickers.
                Ui.Get<ComboBox>(journal, "ddltime").SelectedValue = "4";
                lastWeek = Ui.Get<DateTimePicker>(journal, "txtbegintime").Value.ToString("yyyy-MM-dd") + "/" + Ui.Get<DateTimePicker>(journal, "txtendtime").Value.ToString("yyyy-MM-dd");
            });
            // The payable oil row (direction 2) is signed -80; receivables keep their sign.
            Assert.Equal(new[] { "其他收入/费用支出|250|中国工商银行|管理员", "加油费|-80|中国工商银行|管理员", null, "应收到货网点提付费|40|中国工商银行|管理员" }, shown);
            // 上周 runs Monday to Sunday as 本周 does: the seven days before this week's Monday.
            DateTime monday = DateTime.Today.AddDays(-((int)DateTime.Today.DayOfWeek + 6) % 7);
            // A Wednesday (DayOfWeek 3) gives (3+6)%7 = 2, so monday is two days back; a Sunday
            // gives 6. 上周 is then monday-7 to monday-1.
            Assert.Equal(monday.AddDays(-7).ToString("yyyy-MM-dd") + "/" + monday.AddDays(-1).ToString("yyyy-MM-dd"), lastWeek);
        }

        [Fact]
        public void FinanceStatisticsSumTheOpenReceivablesAndPayablesOfANetwork()
        {
            string network = NewNetwork();
            // Open rows at the new network: 250 receivable and 80 payable. The settled 999 must
            // not count.
            string income = NewFinance("finance_income", "0", "income", "1", "250", network);
            string repair = NewFinance("finance_repair", "0", "repair", "2", "80", network);
            string settled = NewFinance("finance_income", "0", "income", "1", "999", network);
            // Settled and fully paid, so it is left out of both sums and out of the detail.
            con.getExec("update p_finance set finance_state='2',finance_cashmoney=finance_money where finance_id=?", settled);
            string sums = null;
            string[] items = null;
            WithMain(main =>
            {
                BillrptFrm rpt = Embedded<BillrptFrm>(main, "sm_billrpt_Click");
                DataGridView grid = Ui.Get<DataGridView>(rpt, "dv_grid");
                DataGridViewRow row = Row(grid, "network_id", network);
                // xmoney is ysmoney minus yfmoney: 250.00 - 80.00 = 170.00.
                sums = Cells(row, "network_name", "ysmoney", "yfmoney", "xmoney");
                // A click on the network's row fills dv_item with its open rows.
                Click(grid, row);
                // The grid's blank new row is skipped.
                items = Ui.Get<DataGridView>(rpt, "dv_item").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => Cells(r, "payitem_id", "sort_name", "financemoney")).ToArray();
            });
            Assert.Equal("网点" + stamp + "|250.00|80.00|170.00", sums);
            // Both sides are sorted because the detail's row order is not fixed; the payable
            // repair row shows -80.
            Assert.Equal(new[] { income + "|其他收入/费用支出|250", repair + "|车辆维修保养费|-80" }.OrderBy(i => i), items.OrderBy(i => i));
        }

        /// <summary>The waybill's row of the report's grid: code, goods, pieces, total freight, payment.</summary>
        private static string Listed(Form report, string code)
        {
            // Null when the grid has no row with this code.
            return Cells(Row(Ui.Get<DataGridView>(report, "dv_grid"), "chitty_code", code), "chitty_code", "pro_name", "pro_amount", "chitty_money", "billsort_name");
        }

        [Fact]
        public void StockAndExceptionReportsListTheWaybillsWaitingAtTheirStep()
        {
            // Taken in at network 1 and not yet loaded; arrived at network 1; arrived at the
            // distribution centre (network 3); signed off at network 1 with an exception.
            string waiting = NewWaybill("1", "2");
            string arrived = NewWaybill("2", "1");
            // Loaded, departed and arrived at network 1, but not picked up, so it waits in 到货库存.
            con.getExec("update p_chitty set chitty_stowagestate='2',chitty_fcstate='2',chitty_arstate='2',chitty_artime=? where chitty_code=?", today, arrived);
            string atcentre = NewWaybill("2", "1");
            // Routed through the centre (chitty_fb 2, centre 3) and arrived there.
            con.getExec("update p_chitty set chitty_fb='2',chitty_tofnetwork='3',chitty_fstowagestate='2',chitty_farstate='2',chitty_fartime=? where chitty_code=?", today, atcentre);
            string exception = NewWaybill("2", "1");
            // Arrived at network 1 and picked up, with the exception flag set.
            con.getExec("update p_chitty set chitty_stowagestate='2',chitty_fcstate='2',chitty_arstate='2',chitty_artime=?,chitty_pickstate='2',chitty_picktime=?,chitty_ycstate='2' where chitty_code=?", today, today, exception);
            List<string> shown = new List<string>();
            WithMain(main =>
            {
                // Unloaded at the sending network: listed in FstockFrm.
                shown.Add(Listed(Embedded<FstockFrm>(main, "sm_fstock_Click"), waiting));
                shown.Add(Listed(Embedded<DStock_listFrm>(main, "sm_dstock_Click"), arrived));
                shown.Add(Listed(Embedded<Pickyc_listFrm>(main, "sm_pickyclist_Click"), exception));
                // The centre's stock, seen from there (网点切换), through the navigation's key.
                Login.Mainnetwork = "3";
                // The navigation box takes a screen's key; button1_Click opens the screen that the
                // key names.
                Ui.Get<TextBox>(main, "txtformname").Text = "fdstock";
                Ui.Call(main, "button1_Click");
                shown.Add(Listed(Ui.Get<Panel>(main, "Panelm").Controls.OfType<FDStock_listFrm>().Single(), atcentre));
            });
            // All four show the goods line and 100.00 现付 as NewWaybill made them.
            Assert.Equal(new[] { waiting, arrived, exception, atcentre }.Select(c => c + "|配件|2.00|100.00|现付").ToArray(), shown.ToArray());
        }

        [Fact]
        public void CustomerStatementFindsALoadedWaybillByItsCode()
        {
            string code = NewWaybill("1", "2");
            // Marked as loaded today, which the statement needs in order to list it.
            con.getExec("update p_chitty set chitty_stowagestate='2',chitty_stowagetime=? where chitty_code=?", today, code);
            string[] shown = null;
            WithMain(main =>
            {
                CorpjjFrm rpt = Embedded<CorpjjFrm>(main, "sm_corpjj_Click_1");
                Ui.Get<TextBox>(rpt, "txtkey").Text = code;
                Ui.Call(rpt, "btn_search_Click");
                // Every listed row is read, so a match on any other code would show up as an extra
                // entry.
                shown = Ui.Get<DataGridView>(rpt, "dv_grid").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => Listed(rpt, Convert.ToString(r.Cells["chitty_code"].Value))).ToArray();
            });
            Assert.Equal(new[] { code + "|配件|2.00|100.00|现付" }, shown);
        }

        [Fact]
        public void BusinessAnalysisCountsANetworksStepsAndListsItsPickedUpReservations()
        {
            string network = NewNetwork();
            string reservation = "Y" + stamp;
            // A reservation from the new network, state 2, with a pick-up code and time, so it
            // counts as picked up.
            con.getExec("insert into p_ychitty(chitty_code,chitty_date,chitty_time,chitty_fromnetwork,chitty_toarea,chitty_company,chitty_mobile,pro_name,pro_amount,chitty_oper,chitty_opertime,chitty_state,chitty_jhcode,chitty_jhtime) values(?,?,'09:30',?,'1','发货公司','13900000000','配件','2','管理员',?,'2',?,?)",
                reservation, today, network, today, "JH" + stamp, today);
            After("delete from p_ychitty where chitty_code=?", reservation);
            // One waybill taken in at the network and not loaded: chittysum 1, stowagesum 0.
            NewWaybill(network, "1");
            string sums = null, picked = null;
            WithMain(main =>
            {
                BizrptFrm rpt = Embedded<BizrptFrm>(main, "sm_bizrpt_Click");
                DataGridView grid = Ui.Get<DataGridView>(rpt, "dv_grid");
                DataGridViewRow row = Row(grid, "network_id", network);
                // Reservations, pick-ups, waybills and loads for the network.
                sums = Cells(row, "network_name", "ychittysum", "jhsum", "chittysum", "stowagesum");
                // Selects the network so the tabs show its detail.
                Click(grid, row);
                TabControl tabs = Ui.Get<TabControl>(rpt, "mytab");
                // The pick-up tab is shown before its grid is read.
                tabs.SelectedTab = Ui.Get<TabPage>(rpt, "tabjh");
                picked = Cells(Row(Ui.Get<DataGridView>(rpt, "dv_jh"), "chitty_code", reservation), "chitty_code", "fromnetwork_name", "pro_name", "pro_amount", "chitty_jhcode");
            });
            Assert.Equal("网点" + stamp + "|1|1|1|0", sums);
            Assert.Equal(reservation + "|网点" + stamp + "|配件|2|JH" + stamp, picked);
        }

        [Fact]
        public void SystemSettingsSaveTheNumberingThatANewWaybillTakesAndTheSmsPassword()
        {
            // Every column the test changes is listed here; the same list restores them.
            string[] saved = { "sys_chittyqz", "sys_codeyear", "sys_codemonth", "sys_codeday", "sys_codeljfh", "sys_codelsws", "sys_sxf", "sys_smsuid", "sys_smspwd" };
            // Kept as text and written back by the cleanup as parameters, in the same order.
            object[] before = saved.Select(c => (object)Value("select " + c + " from p_sysset where sys_id=1")).ToArray();
            cleanup.Add(() => con.getExec("update p_sysset set " + string.Join(",", saved.Select(c => c + "=?")) + " where sys_id=1", before));
            // A prefix that differs from run to run, so a stale code cannot match.
            string prefix = "T" + (DateTime.Now.Ticks % 100000);
            string shown = null, code = null;
            WithMain(main =>
            {
                // Year off, month and day on: the three are check boxes, each saved on its own.
                When<SyssetFrm>(f =>
                {
                    Ui.Get<TextBox>(f, "txtchittyqz").Text = prefix;
                    Ui.Get<CheckBox>(f, "rbyear").Checked = false;
                    Ui.Get<CheckBox>(f, "rbmonth").Checked = true;
                    Ui.Get<CheckBox>(f, "rbday").Checked = true;
                    Ui.Get<TextBox>(f, "txtljfh").Text = "-";
                    // A serial of "4" digits, which gives 0001 for the first waybill.
                    Ui.Get<ComboBox>(f, "ddllsws").SelectedValue = "4";
                    Ui.Get<TextBox>(f, "txtsmspwd").Text = "pw" + prefix;
                    Ui.Call(f, "btn_save_Click");
                });
                // Opens the settings dialog that the handler above fills and saves.
                Ui.Call(main, "sm_sys_Click");
                // Registered for the second opening; it only reads what was saved.
                When<SyssetFrm>(f =>
                {
                    shown = Ui.Get<TextBox>(f, "txtchittyqz").Text + "|" + Ui.Get<CheckBox>(f, "rbyear").Checked + "|" + Ui.Get<CheckBox>(f, "rbmonth").Checked + "|" + Ui.Get<CheckBox>(f, "rbday").Checked + "|" + Ui.Get<TextBox>(f, "txtsmspwd").Text;
                });
                Ui.Call(main, "sm_sys_Click");
                // The waybill list; its add opens OrderFrm, and its code box shows the number a
                // new waybill takes.
                Order_listFrm list = Embedded<Order_listFrm>(main, "btn_orderlist_Click");
                When<OrderFrm>(f =>
                {
                    code = Ui.Get<TextBox>(f, "txtcode").Text;
                });
                Ui.Call(list, "lb_add_Clicked");
            });
            // After reopening, the dialog shows the saved prefix, the three boxes and the SMS
            // password.
            Assert.Equal(prefix + "|False|True|True|pw" + prefix, shown);
            // Prefix, then month and day as four digits, then "-", then a four-digit serial
            // starting at 0001; the year is left out.
            Assert.Equal(prefix + DateTime.Now.ToString("MMdd") + "-0001", code);
        }
    }
}
