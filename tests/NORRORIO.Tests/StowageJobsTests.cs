/*
 * Tests the distribution and line-haul load screens end to end. Each test writes its own waybills,
 * and where needed its own loads, straight into the database. It then opens a list through a
 * MainFrm menu handler, or opens an editor directly, drives their handlers and reads the tables
 * back with SQL. Most tests run inside InMain, which disposes the dialogs recorded by When before
 * MainFrm itself. Each test registers When before the click that opens the dialog.
 * Login.Mainnetwork is switched between 1 and 3 so the same load is seen from the sending side or
 * from the centre.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;
using Xunit;

namespace NORRORIO.Tests
{
    /// <summary>
    /// MainFrm's distribution-centre and line-haul jobs: 货物分拨管理, 分拨到货确认 and 配载发车管理,
    /// opened from their menus, on waybills made for each test.
    /// </summary>
    public class StowageJobsTests
    {
        /// <summary>
        /// Declared as an instance field, so each test instance opens its own DataBaseConn; all SQL
        /// below goes through it with ? placeholders filled in order.
        /// </summary>
        private readonly DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Formatted as yyyy-MM-dd so it matches the time columns when they come back as text, as
        /// in the expected "2/" + today rows.
        /// </summary>
        private readonly string today = DateTime.Now.ToString("yyyy-MM-dd");
        /// <summary>
        /// Static, so the counter keeps rising across test instances. Codes made in the same tick
        /// still differ, e.g. G…50 and G…51.
        /// </summary>
        private static int serial;

        /// <summary>
        /// Returns the first column of the first row as text, for count(*) and single-state
        /// queries. A query that returns no rows makes Rows[0] throw.
        /// </summary>
        private string Value(string sql, params object[] values)
        {
            return con.getDT(sql, values).Rows[0][0].ToString();
        }

        /// <summary>
        /// A waybill from 广州总部 (1) to 白云网点 (2) in the states OrderFrm saves; with a centre it
        /// goes through that distribution centre (分拨).
        /// </summary>
        private string NewWaybill(string tofnetwork)
        {
            // The prefix G, plus the ticks, plus the serial gives a code no earlier run or test
            // has used, so no lookup by code can match another test's rows.
            string code = "G" + DateTime.Now.Ticks + (serial++);
            // All ten state columns start at '1'. The tests treat '1' as not yet done and '2' as
            // done.
            string[] states = { "chitty_state", "chitty_stowagestate", "chitty_fstowagestate", "chitty_farstate", "chitty_fcstate", "chitty_arstate", "chitty_deliverstate", "chitty_signstate", "chitty_zzysstate", "chitty_pickstate" };
            // string.Concat(states.Select(...)) adds ",'1'" once per state name, so ten values
            // follow the ten column names. A null centre stores "0" in both chitty_tofnetwork and
            // chitty_fb. NewWaybill("3") stores "3" and "2" instead; the first test shows only
            // such waybills are offered for centre 3.
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_tonetwork,chitty_tofnetwork,chitty_fb,chitty_company2,chitty_mobile2,chitty_money,chitty_billsort,"
                + string.Join(",", states) + ") values(?,?,'1','2',?,?,'收货公司','13800000000','100','1'" + string.Concat(states.Select(s => ",'1'")) + ")",
                code, today, tofnetwork ?? "0", tofnetwork == null ? "0" : "2");
            // Gives each waybill one goods line, so it is not empty wherever its items are read.
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_amount,item_weight,item_buck) values(?,'配件','2','10','1')", code);
            return code;
        }

        /// <summary>
        /// The dialogs the lists open with ShowDialog and never dispose: disposed while MainFrm
        /// still lives, not by Mono's finalizer at the end of the run, which fails on them.
        /// </summary>
        private readonly List<Form> dialogs = new List<Form>();

        /// <summary>Ui.OnDialog, keeping the dialog to dispose it.</summary>
        private void When<T>(Action<T> handler) where T : Form
        {
            // f is added before handler runs, so a failed assertion inside handler still leaves
            // the dialog in the list for DisposeDialogs.
            Ui.OnDialog<T>(f =>
            {
                dialogs.Add(f);
                handler(f);
            });
        }

        private void DisposeDialogs()
        {
            // Clearing after disposing lets the next InMain in the same test start with an empty
            // list, rather than disposing old forms twice.
            dialogs.ForEach(d => d.Dispose());
            dialogs.Clear();
        }

        /// <summary>Runs the action on a shown MainFrm, disposing it and the dialogs kept after.</summary>
        private void InMain(Action<MainFrm> action)
        {
            // The finally block runs even when an assertion in action fails. The dialogs are
            // therefore disposed before the using block disposes MainFrm.
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    try
                    {
                        main.Show();
                        action(main);
                    }
                    finally
                    {
                        DisposeDialogs();
                    }
                }
            });
        }

        /// <summary>Runs a menu handler of MainFrm and gives the form it embeds.</summary>
        private static T Embedded<T>(MainFrm main, string handler) where T : Form
        {
            // Single throws if the handler embeds no form of type T into Panelm, or more than one,
            // which fails the test right at the menu step.
            Ui.Call(main, handler);
            return Ui.Get<Panel>(main, "Panelm").Controls.OfType<T>().Single();
        }

        /// <summary>Makes the row whose column has the value the grid's current and selected row.</summary>
        private static void Select(DataGridView grid, string column, string value)
        {
            // First throws when no row holds the value. Convert.ToString turns an empty cell into
            // "", so the comparison never meets null.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            // Clearing first leaves this row as the only selected one, so handlers that read the
            // selection act on it alone.
            grid.ClearSelection();
            grid.CurrentCell = row.Cells[column];
            row.Selected = true;
        }

        private static string[] Column(DataGridView grid, string column)
        {
            // Gives one string per grid row in display order; a null cell comes out as "".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private string[] Rows(string sql, params object[] values)
        {
            // Joins each row's values with "/", and a DBNull becomes an empty string. For example,
            // state '1' with a cleared time reads back as "1/".
            return con.getDT(sql, values).Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)).ToArray();
        }

        /// <summary>
        /// Fills an editor's car, driver and fee as a user does: the typed plate and name are taken
        /// from the lists they open, and leaving 现付 computes 欠付.
        /// </summary>
        private static void FillCarDriverAndFee(Form f)
        {
            // Each typed text is followed by choosing index 0 of the list it fills, so the first
            // match is taken as a user would click it.
            Ui.Get<KryptonTextBox>(f, "txtcarcode").Text = "粤A12345";
            Ui.Get<KryptonListBox>(f, "boxcar").SelectedIndex = 0;
            Ui.Get<KryptonTextBox>(f, "txtdriver").Text = "张师傅";
            Ui.Get<KryptonListBox>(f, "boxdriver").SelectedIndex = 0;
            // With 300 as the fee and 100 paid now, leaving 现付 sets 欠付 to 300 − 100; the saved
            // rows show it as s_qfmoney 200.00.
            Ui.Get<KryptonTextBox>(f, "txtmoney").Text = "300";
            Ui.Get<KryptonTextBox>(f, "txtxfmoney").Text = "100";
            Ui.Call(f, "txtxfmoney_Leave");
        }

        /// <summary>Chooses the waybills in the SelectOrderFrm the editor's 选择 has opened; gives the codes it offered.</summary>
        private static string[] Pick(params string[] codes)
        {
            // Single requires exactly one SelectOrderFrm open, the one the editor's 选择 just
            // opened.
            SelectOrderFrm picker = Application.OpenForms.OfType<SelectOrderFrm>().Single();
            DataGridView grid = Ui.Get<DataGridView>(picker, "dv_grid");
            // Captured before any waybill is chosen, so it is the list as first offered.
            string[] offered = Column(grid, "chitty_code");
            foreach (string code in codes)
            {
                // The double-click is raised with null sender and arguments, so each code is first
                // made the current row of dv_grid.
                Select(grid, "chitty_code", code);
                Ui.Call(picker, "dv_grid_CellDoubleClick", null, null);
            }
            // Confirms the choice into the editor after all codes have been moved.
            Ui.Call(picker, "btn_ok_Click");
            return offered;
        }

        [Fact]
        public void DistributionLoadIsAddedWithTheChosenWaybillsAndListed()
        {
            Session.LogIn();
            // Two waybills go through centre 3 and one goes through none. Only the first two
            // should be offered for a load to that centre.
            string w1 = NewWaybill("3");
            string w2 = NewWaybill("3");
            string plain = NewWaybill(null);
            string code = null;
            string[] offered = null, offeredAgain = null;
            InMain(main =>
            {
                FStowage_listFrm list = Embedded<FStowage_listFrm>(main, "sm_fstowagelist_Click");
                When<FStowageFrm>(f =>
                {
                    // The centre is set before 选择 is pressed, so the picker lists the waybills
                    // bound for it.
                    Ui.Get<KryptonComboBox>(f, "ddltonetwork").SelectedValue = 3;
                    Ui.Call(f, "btn_item_Click");
                    // Both are chosen and w2 is taken back, which queries the list again.
                    SelectOrderFrm picker = Application.OpenForms.OfType<SelectOrderFrm>().Single();
                    DataGridView grid = Ui.Get<DataGridView>(picker, "dv_grid");
                    offered = Column(grid, "chitty_code");
                    // Double-clicking moves w1 and w2 out of the offered list, which is why
                    // offeredAgain no longer holds w1.
                    foreach (string w in new[] { w1, w2 })
                    {
                        Select(grid, "chitty_code", w);
                        Ui.Call(picker, "dv_grid_CellDoubleClick", null, null);
                    }
                    // Double-clicking w2 in dv_grid2 takes it back, and it is offered again in
                    // dv_grid.
                    Select(Ui.Get<DataGridView>(picker, "dv_grid2"), "chitty_code2", w2);
                    Ui.Call(picker, "dv_grid2_CellDoubleClick", null, null);
                    offeredAgain = Column(grid, "chitty_code");
                    // w2 is chosen a second time and OK is pressed, so the saved load still
                    // carries both waybills.
                    Pick(w2);
                    FillCarDriverAndFee(f);
                    Ui.Get<KryptonTextBox>(f, "txtremark").Text = "分拨";
                    // The code is read before saving, so the saved rows and the list can be looked
                    // up by it.
                    code = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
                    Ui.Call(f, "btn_save_Click");
                });
                // The When handler above runs when the add opens FStowageFrm; the assertions below
                // run once it closes.
                Ui.Call(list, "lb_add_Clicked");
                Assert.Contains("操作成功!", Ui.Messages);
                Assert.Contains(code, Column(list.dv_grid, "s_code"));
            });
            Assert.Contains(w1, offered);
            Assert.DoesNotContain(plain, offered);
            Assert.Contains(w2, offeredAgain);
            Assert.DoesNotContain(w1, offeredAgain);
            // The expected row traces the editor's input: from 1 to centre 3, fee 300, paid 100,
            // owing 200.00, the remark, and s_arstate 1, meaning not yet arrived.
            Assert.Equal(new[] { "1/3/粤A12345/1/13800000001/300/100/200.00/分拨/管理员/1" },
                Rows("select s_fromnetwork,s_tonetwork,s_carcode,s_driver,s_mobile,s_money,s_xfmoney,s_qfmoney,s_remark,s_oper,s_arstate from p_fstowage where s_code=?", code));
            Assert.Equal(new[] { w1, w2 }.OrderBy(x => x), Rows("select item_chitty from p_fstowageitem where item_code=?", code).OrderBy(x => x));
            // Ordered by finance_sort, fstowageqf comes before fstowagexf because 'q' sorts before
            // 'x'. The owing amount keeps the editor's 200.00 and the paid amount stays 100.
            Assert.Equal(new[] { "fstowageqf/200.00", "fstowagexf/100" }, Rows("select finance_sort,finance_money from p_finance where finance_code=? order by finance_sort", code));
            // Both waybills are marked stowed ('2') and point at the new load's code.
            Assert.Equal(new[] { "2/" + code, "2/" + code }, Rows("select chitty_fstowagestate,chitty_fstowagecode from p_chitty where chitty_code in (?,?)", w1, w2));
            // Saving wrote one trace entry of sort fstowage for each of the two waybills.
            Assert.Equal("2", Value("select count(*) from p_ordertrance where ot_sort='fstowage' and ot_chitty in (?,?)", w1, w2));
        }

        /// <summary>A distribution load from 广州总部 to the centre (3) carrying the waybills, as FStowageFrm saves it.</summary>
        private string NewDistributionLoad(params string[] waybills)
        {
            // Prefix F and the same tick-plus-serial scheme as NewWaybill, so load codes never
            // collide between tests.
            string code = "F" + DateTime.Now.Ticks + (serial++);
            con.getExec("insert into p_fstowage(s_code,s_time,s_fromnetwork,s_tonetwork,s_carcode,s_driver,s_money,s_xfmoney,s_qfmoney,s_oper) values(?,?,'1','3','粤A12345','1','300','100','200','管理员')", code, today);
            foreach (string w in waybills)
            {
                con.getExec("insert into p_fstowageitem(item_code,item_chitty) values(?,?)", code, w);
                // Each waybill is linked to the load and marked stowed, as the first test shows
                // FStowageFrm doing on save.
                con.getExec("update p_chitty set chitty_fstowagecode=?,chitty_fstowagestate='2',chitty_fstowagetime=? where chitty_code=?", code, today, w);
            }
            // The paid and owing fee rows are keyed by the load's code, which lets the delete test
            // count them back to zero.
            con.getExec("insert into p_finance(finance_sort,finance_code,finance_money,finance_network) values('fstowagexf',?,'100','1')", code);
            con.getExec("insert into p_finance(finance_sort,finance_code,finance_money,finance_network) values('fstowageqf',?,'200','1')", code);
            return code;
        }

        [Fact]
        public void DistributionLoadIsEditedKeepingItsCentreAndDeletedReleasingItsWaybills()
        {
            Session.LogIn();
            string w1 = NewWaybill("3");
            string w2 = NewWaybill("3");
            string load = NewDistributionLoad(w1, w2);
            // A second centre, listed first (newest id first): the load's own centre must be chosen, not the first entry.
            string other = "分拨中心" + DateTime.Now.Ticks;
            // network_fb '2' makes the new network a centre; it is inserted after centre 3, so it
            // gets a larger id.
            con.getExec("insert into p_network(network_name,network_fb,network_area) values(?,'2','1')", other);
            // The finally block removes the extra centre even when InMain fails, so it does not
            // stay in the network list.
            try
            {
                InMain(main =>
                {
                    FStowage_listFrm list = Embedded<FStowage_listFrm>(main, "sm_fstowagelist_Click");
                    Select(list.dv_grid, "s_code", load);
                    When<FStowageFrm>(f =>
                    {
                        // The editor must show centre 3, the load's own centre, although the new
                        // centre comes first in the combo.
                        Assert.Equal(3, Convert.ToInt32(Ui.Get<KryptonComboBox>(f, "ddltonetwork").SelectedValue));
                        DataGridView items = Ui.Get<DataGridView>(f, "dv_grid");
                        Assert.Equal(new[] { w1, w2 }.OrderBy(x => x), Column(items, "chitty_code").OrderBy(x => x));
                        Select(items, "chitty_code", w2);
                        // Removing w2 from the editor's item grid and saving should unlink it from
                        // the load.
                        Ui.Call(f, "sm_del_Click");
                        Ui.Get<KryptonTextBox>(f, "txtremark").Text = "改";
                        Ui.Call(f, "btn_save_Click");
                    });
                    Ui.Call(list, "lb_update_Clicked");
                    Assert.Contains("操作成功!", Ui.Messages);
                    // The destination stays 3 after the edit, and only the remark changed.
                    Assert.Equal(new[] { "3/改" }, Rows("select s_tonetwork,s_remark from p_fstowage where s_code=?", load));
                    Assert.Equal(new[] { w1 }, Rows("select item_chitty from p_fstowageitem where item_code=?", load));
                    // w2, taken off the load, is back to state '1'; w1 keeps its link.
                    Assert.Equal("1", Value("select chitty_fstowagestate from p_chitty where chitty_code=?", w2));

                    Select(list.dv_grid, "s_code", load);
                    // Deleting the load removes it from the list, and the checks after InMain show
                    // its rows are gone too.
                    Ui.Call(list, "lb_del_Clicked");
                    Assert.DoesNotContain(load, Column(list.dv_grid, "s_code"));
                });
            }
            finally
            {
                con.getExec("delete from p_network where network_name=?", other);
            }
            Assert.Equal("0", Value("select count(*) from p_fstowage where s_code=?", load));
            Assert.Equal("0", Value("select count(*) from p_fstowageitem where item_code=?", load));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code=?", load));
            // The waybill left on the load is released to '1' when the load is deleted.
            Assert.Equal("1", Value("select chitty_fstowagestate from p_chitty where chitty_code=?", w1));
        }

        private string[] Trace(string sort, string waybill)
        {
            // Ordered by ot_id, so entries come in the order they were written; a confirm then an
            // undo gives arrive first, cancel second.
            return Rows("select ot_content from p_ordertrance where ot_chitty=? and ot_sort=? order by ot_id", waybill, sort);
        }

        [Fact]
        public void DistributionArrivalIsConfirmedPerLoadWhileSearchingAndUndone()
        {
            Session.LogIn();
            string w1 = NewWaybill("3");
            string w2 = NewWaybill("3");
            string load = NewDistributionLoad(w1, w2);
            // The arrival list is opened as the centre (3) that the load is bound for.
            Login.Mainnetwork = "3";
            InMain(main =>
            {
                FDStowage_listFrm list = Embedded<FDStowage_listFrm>(main, "sm_fdstowage_Click");
                Ui.Get<KryptonTextBox>(list, "txtkey").Text = load;
                // The search on the load's code must leave exactly that one load listed.
                Ui.Call(list, "btn_search_Clicked");
                Assert.Equal(new[] { load }, Column(list.dv_grid, "s_code"));
                Select(list.dv_grid, "s_code", load);
                // The cell click is raised after making the load current, as a user's click would
                // do, before 到货 acts on it.
                Ui.Call(list, "dv_grid_CellClick", null, null);
                Ui.Call(list, "cm_ar_Click");
                // Exactly one message shows, so the whole load is confirmed in one step without
                // any warning.
                Assert.Equal(new[] { "操作成功!" }, Ui.Messages.ToArray());
            });
            Assert.Equal(new[] { "2/" + today }, Rows("select s_arstate,s_artime from p_fstowage where s_code=?", load));
            // Confirming the load marks each of its waybills arrived at the centre, with today's
            // date.
            Assert.Equal(new[] { "2/" + today, "2/" + today }, Rows("select chitty_farstate,chitty_fartime from p_chitty where chitty_code in (?,?)", w1, w2));

            // Arrived, the load can no longer be deleted from 货物分拨管理.
            Login.Mainnetwork = "1";
            InMain(main =>
            {
                FStowage_listFrm list = Embedded<FStowage_listFrm>(main, "sm_fstowagelist_Click");
                Select(list.dv_grid, "s_code", load);
                Ui.Call(list, "dv_grid_CellClick", null, null);
                Assert.False(Ui.Get<ToolStripMenuItem>(list, "tm_del").Enabled);
            });

            // The centre undoes it from 已到货.
            Login.Mainnetwork = "3";
            InMain(main =>
            {
                FDStowage_listFrm list = Embedded<FDStowage_listFrm>(main, "sm_fdstowage_Click");
                Ui.Get<KryptonRadioButton>(list, "rbdd").Checked = true;
                // The radio's handler is called after setting Checked, so the list shows arrived
                // loads before the load is picked.
                Ui.Call(list, "rbdd_CheckedChanged");
                Select(list.dv_grid, "s_code", load);
                Ui.Call(list, "dv_grid_CellClick", null, null);
                Ui.Call(list, "cm_ar_Click");
            });
            // Undoing arrival clears the time, which reads back as an empty field after the state
            // '1'.
            Assert.Equal(new[] { "1/" }, Rows("select s_arstate,s_artime from p_fstowage where s_code=?", load));
            Assert.Equal(new[] { "1", "1" }, Rows("select chitty_farstate from p_chitty where chitty_code in (?,?)", w1, w2));
            // Both the confirm and the undo are traced under fdsstowage for each waybill, in that
            // order.
            Assert.Equal(new[] { "已到达分拨中心", "取消到达分拨中心" }, Trace("fdsstowage", w1));
            Assert.Equal(new[] { "已到达分拨中心", "取消到达分拨中心" }, Trace("fdsstowage", w2));
        }

        [Fact]
        public void ALoadEditedWithSaveAndPrintKeepsItsWaybillsStowed()
        {
            Session.LogIn();
            // One waybill goes on a line-haul load and one on a distribution load, so a single
            // test covers both editors' save-and-print.
            string w1 = NewWaybill(null);
            string w2 = NewWaybill("3");
            string load = NewLineHaulLoad(w1);
            string distribution = NewDistributionLoad(w2);
            Ui.Run(() =>
            {
                // Each editor is opened on an existing load's code and saved unchanged through
                // 保存并打印.
                using (StowageFrm f = new StowageFrm(load))
                {
                    f.Show();
                    Ui.Call(f, "btn_saveprint_Click");
                }
                using (FStowageFrm f = new FStowageFrm(distribution))
                {
                    f.Show();
                    Ui.Call(f, "btn_saveprint_Click");
                }
            });
            // After the save-and-print, the waybill is still stowed ('2') and keeps today's date.
            Assert.Equal(new[] { "2/" + today }, Rows("select chitty_stowagestate,chitty_stowagetime from p_chitty where chitty_code=?", w1));
            Assert.Equal(new[] { "2/" + today }, Rows("select chitty_fstowagestate,chitty_fstowagetime from p_chitty where chitty_code=?", w2));
        }

        /// <summary>Confirms or undoes one waybill of the load current in FDStowage_listFrm.</summary>
        private static void ArriveItem(FDStowage_listFrm list, string waybill)
        {
            // The waybill is made current and its cell click raised first, so tm_ar2 acts on it;
            // on an arrived waybill the same item undoes its arrival.
            Select(list.dv_grid2, "chitty_code", waybill);
            Ui.Call(list, "dv_grid2_CellClick", null, null);
            Ui.Call(list, "tm_ar2_Click");
        }

        [Fact]
        public void DistributionArrivalPerWaybillBringsTheLoadInAndOut()
        {
            Session.LogIn();
            string w1 = NewWaybill("3");
            string w2 = NewWaybill("3");
            string load = NewDistributionLoad(w1, w2);
            Login.Mainnetwork = "3";
            // The load's state after each of the four steps is kept here and checked in order
            // after InMain returns.
            string[] states = new string[4];
            InMain(main =>
            {
                FDStowage_listFrm list = Embedded<FDStowage_listFrm>(main, "sm_fdstowage_Click");
                Select(list.dv_grid, "s_code", load);
                Ui.Call(list, "dv_grid_CellClick", null, null);
                ArriveItem(list, w1);
                // With only w1 in, the load must still be in transit.
                states[0] = Value("select s_arstate from p_fstowage where s_code=?", load);
                // Scanned while the arrived w1 is selected, w2 is confirmed by its own state.
                list.txtitemcode.Text = w2;
                // Scanning is driven by raising KeyPress with character 13, the Enter key, after
                // the code is typed.
                Ui.Call(list, "txtitemcode_KeyPress", null, new KeyPressEventArgs((char)13));
                states[1] = Value("select s_arstate from p_fstowage where s_code=?", load);
                // get_State is read through the form's objConn, so the connection the scan used
                // must be closed again.
                Assert.Equal(ConnectionState.Closed, Ui.Call(Ui.Get<object>(list, "objConn"), "get_State"));
                // Undoing w1 takes the whole load back out of arrived.
                ArriveItem(list, w1);
                states[2] = Value("select s_arstate from p_fstowage where s_code=?", load);

                // Back under 在途中, the load's own button brings the rest in.
                Ui.Call(list, "rbtz_CheckedChanged");
                Select(list.dv_grid, "s_code", load);
                Ui.Call(list, "dv_grid_CellClick", null, null);
                // 到货 on the load brings in w1, the one waybill still out, and the load reaches '2'
                // again.
                Ui.Call(list, "cm_ar_Click");
                states[3] = Value("select s_arstate from p_fstowage where s_code=?", load);
                Assert.Equal(ConnectionState.Closed, Ui.Call(Ui.Get<object>(list, "objConn"), "get_State"));
            });
            // In transit until the last waybill arrives; undoing one takes the load out again.
            Assert.NotEqual("2", states[0]);
            Assert.Equal("2", states[1]);
            Assert.NotEqual("2", states[2]);
            Assert.Equal("2", states[3]);
            Assert.Equal(new[] { "2", "2" }, Rows("select chitty_farstate from p_chitty where chitty_code in (?,?)", w1, w2));
            // w1's trace records all three of its changes; w2 was confirmed only once.
            Assert.Equal(new[] { "已到达分拨中心", "取消到达分拨中心", "已到达分拨中心" }, Trace("fdsstowage", w1));
        }

        [Fact]
        public void DistributionArrivalStaysShutToAUserWithoutItsRight()
        {
            Session.LogIn();
            string w = NewWaybill("3");
            string load = NewDistributionLoad(w);
            Login.Mainnetwork = "3";
            // Clears the user's 分拨到货 right before the list is opened.
            Login.s_fdstowage = "0";
            // Starting at true means the assertion fails if the lambda never reads the item.
            bool enabled = true;
            try
            {
                InMain(main =>
                {
                    FDStowage_listFrm list = Embedded<FDStowage_listFrm>(main, "sm_fdstowage_Click");
                    Select(list.dv_grid, "s_code", load);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    enabled = Ui.Get<ToolStripMenuItem>(list, "tm_ar").Enabled;
                    // The Ctrl+A and Ctrl+Y shortcuts are tried for the load and for one waybill.
                    // Neither may change any state without the right.
                    Ui.Call(list, "FDStowage_listFrm_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.A));
                    Select(list.dv_grid2, "chitty_code", w);
                    Ui.Call(list, "dv_grid2_CellClick", null, null);
                    Ui.Call(list, "FDStowage_listFrm_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.Y));
                });
            }
            finally
            {
                Session.LogIn();
            }
            Assert.False(enabled);
            Assert.NotEqual("2", Value("select s_arstate from p_fstowage where s_code=?", load));
            Assert.Equal("1", Value("select chitty_farstate from p_chitty where chitty_code=?", w));
        }

        [Fact]
        public void DistributionArrivalOfAWaybillLoadedOnwardCannotBeUndone()
        {
            Session.LogIn();
            string w = NewWaybill("3");
            string load = NewDistributionLoad(w);
            // The load is set to arrived and the waybill is also marked stowed on a line-haul load
            // ('2'), the case the undo must refuse.
            con.getExec("update p_fstowage set s_arstate='2' where s_code=?", load);
            con.getExec("update p_chitty set chitty_farstate='2',chitty_stowagestate='2' where chitty_code=?", w);
            Login.Mainnetwork = "3";
            InMain(main =>
            {
                FDStowage_listFrm list = Embedded<FDStowage_listFrm>(main, "sm_fdstowage_Click");
                Ui.Get<KryptonRadioButton>(list, "rbdd").Checked = true;
                Ui.Call(list, "rbdd_CheckedChanged");
                Select(list.dv_grid, "s_code", load);
                Ui.Call(list, "dv_grid_CellClick", null, null);
                ArriveItem(list, w);
                // The only message shown is the refusal; no 操作成功! follows it.
                Assert.Equal(new[] { "此运单已配载下级站点，不能操作!" }, Ui.Messages.ToArray());
            });
            Assert.Equal("2", Value("select chitty_farstate from p_chitty where chitty_code=?", w));
            // An empty trace shows the refused undo wrote nothing.
            Assert.Empty(Trace("fdsstowage", w));
        }

        [Fact]
        public void LineHaulLoadIsAddedWithItsWayStationAndWaybillsAndListed()
        {
            Session.LogIn();
            string w1 = NewWaybill(null);
            string w2 = NewWaybill(null);
            string code = null;
            InMain(main =>
            {
                Stowage_listFrm list = Embedded<Stowage_listFrm>(main, "sm_stowagelist_Click");
                When<StowageFrm>(f =>
                {
                    // The destination is set first; the way station is then picked in
                    // Select_networkFrm, whose When handler is registered before the button opens
                    // it.
                    Ui.Get<KryptonComboBox>(f, "ddltonetwork").SelectedValue = 2;
                    When<Select_networkFrm>(n =>
                    {
                        // network_id 3 is the centre, stored as s_waynetwork 3 with its name in
                        // s_waynetworkname.
                        Select(Ui.Get<DataGridView>(n, "dv_grid"), "network_id", "3");
                        Ui.Call(n, "btn_ok_Click");
                    });
                    Ui.Call(f, "btn_selectnetworks_Click");
                    Ui.Call(f, "btn_item_Click");
                    Pick(w1, w2);
                    FillCarDriverAndFee(f);
                    code = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_add_Clicked");
                Assert.Contains("操作成功!", Ui.Messages);
                Assert.Contains(code, Column(Ui.Get<DataGridView>(list, "dv_grid"), "s_code"));
            });
            // s_fcstate 1 shows the new load has not departed yet; the fees follow the same 300 −
            // 100 = 200.00 as in the distribution editor.
            Assert.Equal(new[] { "1/2/3/广州分拨中心/粤A12345/1/300/100/200.00/1" },
                Rows("select s_fromnetwork,s_tonetwork,s_waynetwork,s_waynetworkname,s_carcode,s_driver,s_money,s_xfmoney,s_qfmoney,s_fcstate from p_stowage where s_code=?", code));
            Assert.Equal(new[] { w1, w2 }.OrderBy(x => x), Rows("select item_chitty from p_stowageitem where item_code=?", code).OrderBy(x => x));
            Assert.Equal(new[] { "stowageqf/200.00", "stowagexf/100" }, Rows("select finance_sort,finance_money from p_finance where finance_code=? order by finance_sort", code));
            Assert.Equal(new[] { "2/" + code, "2/" + code }, Rows("select chitty_stowagestate,chitty_stowagecode from p_chitty where chitty_code in (?,?)", w1, w2));
            // Saving writes one stowage trace entry for each waybill.
            Assert.Equal(new[] { "已完成配载，正准备发车" }, Trace("stowage", w1));
            Assert.Equal(new[] { "已完成配载，正准备发车" }, Trace("stowage", w2));
        }

        /// <summary>A line-haul load from 广州总部 to 白云网点 carrying the waybills, as StowageFrm saves it.</summary>
        private string NewLineHaulLoad(params string[] waybills)
        {
            // Prefix S with the shared tick-plus-serial suffix, mirroring NewDistributionLoad for
            // p_stowage.
            string code = "S" + DateTime.Now.Ticks + (serial++);
            con.getExec("insert into p_stowage(s_code,s_time,s_fromnetwork,s_tonetwork,s_carcode,s_driver,s_money,s_xfmoney,s_qfmoney,s_oper) values(?,?,'1','2','粤A12345','1','300','100','200','管理员')", code, today);
            foreach (string w in waybills)
            {
                con.getExec("insert into p_stowageitem(item_code,item_chitty) values(?,?)", code, w);
                con.getExec("update p_chitty set chitty_stowagecode=?,chitty_stowagestate='2',chitty_stowagetime=? where chitty_code=?", code, today, w);
            }
            con.getExec("insert into p_finance(finance_sort,finance_code,finance_money,finance_network) values('stowagexf',?,'100','1')", code);
            con.getExec("insert into p_finance(finance_sort,finance_code,finance_money,finance_network) values('stowageqf',?,'200','1')", code);
            return code;
        }

        private static void Current(Stowage_listFrm list, string load)
        {
            // Makes the load current and raises the cell click, so the list's menu items and
            // buttons act on it.
            Select(Ui.Get<DataGridView>(list, "dv_grid"), "s_code", load);
            Ui.Call(list, "dv_grid_CellClick", null, null);
        }

        [Fact]
        public void LineHaulLoadDepartsIsKeptWhileDepartedAndIsDeletedOnceUndone()
        {
            Session.LogIn();
            string w1 = NewWaybill(null);
            string w2 = NewWaybill(null);
            string load = NewLineHaulLoad(w1, w2);
            InMain(main =>
            {
                Stowage_listFrm list = Embedded<Stowage_listFrm>(main, "sm_stowagelist_Click");
                Current(list, load);
                // The first cm_fc_Click marks the load and its waybills departed with today's
                // date.
                Ui.Call(list, "cm_fc_Click");
                Assert.Equal(new[] { "2/" + today }, Rows("select s_fcstate,s_fctime from p_stowage where s_code=?", load));
                Assert.Equal(new[] { "2/" + today, "2/" + today }, Rows("select chitty_fcstate,chitty_fctime from p_chitty where chitty_code in (?,?)", w1, w2));

                // Listed under 已发车 now: its delete is refused.
                Current(list, load);
                Ui.Call(list, "lb_del_Clicked");
                Assert.Contains("已发车，不能删除!", Ui.Messages);
                Assert.Equal("1", Value("select count(*) from p_stowage where s_code=?", load));

                // A second cm_fc_Click on the departed load undoes the departure, so the delete
                // that follows is allowed.
                Ui.Call(list, "cm_fc_Click");
                Current(list, load);
                Ui.Call(list, "lb_del_Clicked");
                Assert.DoesNotContain(load, Column(Ui.Get<DataGridView>(list, "dv_grid"), "s_code"));
            });
            // Undoing the departure resets each waybill to '1' and clears its departure time.
            Assert.Equal(new[] { "1/", "1/" }, Rows("select chitty_fcstate,chitty_fctime from p_chitty where chitty_code in (?,?)", w1, w2));
            // The departure and its undo are both traced, in that order.
            Assert.Equal(new[] { "已发车", "已取消发车" }, Trace("stowagefc", w2));
            Assert.Equal("0", Value("select count(*) from p_stowage where s_code=?", load));
            Assert.Equal("0", Value("select count(*) from p_stowageitem where item_code=?", load));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code=?", load));
            // Deleting the load releases both waybills from line-haul stowage.
            Assert.Equal(new[] { "1", "1" }, Rows("select chitty_stowagestate from p_chitty where chitty_code in (?,?)", w1, w2));
        }

        [Fact]
        public void LineHaulDepartureCannotBeUndoneOnceArrived()
        {
            Session.LogIn();
            string w = NewWaybill(null);
            string load = NewLineHaulLoad(w);
            // The load is marked departed and arrived directly, the state where cm_fc must refuse
            // to undo the departure.
            con.getExec("update p_stowage set s_fcstate='2',s_arstate='2' where s_code=?", load);
            InMain(main =>
            {
                Stowage_listFrm list = Embedded<Stowage_listFrm>(main, "sm_stowagelist_Click");
                // This list's rbdd is a plain RadioButton, unlike the Krypton one in
                // FDStowage_listFrm; it is checked to list arrived loads.
                Ui.Get<RadioButton>(list, "rbdd").Checked = true;
                Current(list, load);
                Ui.Call(list, "cm_fc_Click");
                Assert.Equal(new[] { "已到货不能操作!" }, Ui.Messages.ToArray());
            });
            // The departure state stays '2', and the empty trace shows nothing was written.
            Assert.Equal("2", Value("select s_fcstate from p_stowage where s_code=?", load));
            Assert.Empty(Trace("stowagefc", w));
        }
    }
}
