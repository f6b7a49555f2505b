/*
 * Drives the reservation, pickup and waybill list forms inside MainFrm against the database and
 * checks the rows they leave behind. Each test sets the session through Session, seeds its own
 * rows through NewReservation, NewPickup or NewWaybill using tick-stamped codes, then opens a list
 * into MainFrm's Panelm through Embedded. It works the list by calling its handlers by name inside
 * Ui.Run. A dialog is answered by a callback registered with When before the handler that opens it
 * is called. Each callback records its dialog in the static Dialogs list, which DisposeDialogs
 * empties before MainFrm's using block ends.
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
    /// MainFrm's reservation, door pickup and waybill list jobs: 预约登记, 上门接货 and the
    /// waybill list's 删除, each opened by its menu handler.
    /// </summary>
    public class ReservationJobsTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own connection helper.
        /// </summary>
        private readonly DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Captured once per instance, so every date a test writes or compares against is the same
        /// string, in the yyyy-MM-dd form the asserts expect.
        /// </summary>
        private readonly string today = DateTime.Now.ToString("yyyy-MM-dd");

        private string Value(string sql, params object[] values)
        {
            // Returns the first column of the first row as text, which suits count(*) and lookups
            // that must hit. Rows[0] throws when the query returns nothing.
            return con.getDT(sql, values).Rows[0][0].ToString();
        }

        /// <summary>
        /// Shows MainFrm, then calls the named menu or button handler, and expects that handler to
        /// have put exactly one form of type T into the Panelm panel. Single throws if there is
        /// none or more than one.
        /// </summary>
        private static T Embedded<T>(MainFrm main, string handler) where T : Form
        {
            main.Show();
            Ui.Call(main, handler);
            return Ui.Get<Panel>(main, "Panelm").Controls.OfType<T>().Single();
        }

        private static DataGridViewRow Row(DataGridView grid, string column, string value)
        {
            // Returns the first row whose cell in the named column reads exactly the given text,
            // or null when none matches, which the tests use to check that a row is gone.
            // Convert.ToString turns a null cell into an empty string.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == value);
        }

        private static void Select(DataGridView grid, string column, string value)
        {
            // Makes the matching row both the only selected row and the current cell, so handlers
            // reading either one act on it. A missing row gives a NullReferenceException at
            // row.Cells.
            DataGridViewRow row = Row(grid, column, value);
            // Clearing first stops an earlier selection from staying selected alongside the new
            // row.
            grid.ClearSelection();
            grid.CurrentCell = row.Cells[column];
            row.Selected = true;
        }

        /// <summary>The dialogs the lists open with ShowDialog, disposed before the main window goes.</summary>
        private static readonly List<Form> Dialogs = new List<Form>();

        private static void When<T>(Action<T> action) where T : Form
        {
            // Registers the action for a dialog of type T opened by the code under test. It must
            // be registered before the handler that opens that dialog is called.
            Ui.OnDialog<T>(f =>
            {
                // Added before the action runs, so the form is in the list whatever the action
                // does with it.
                Dialogs.Add(f);
                action(f);
            });
        }

        private static void DisposeDialogs()
        {
            // Dialogs is static and shared by all tests, so clearing it after disposing keeps one
            // test's forms out of the next.
            Dialogs.ForEach(d => d.Dispose());
            Dialogs.Clear();
        }

        /// <summary>
        /// A reservation at network 1 from the seed's 李先生 to 王女士, for 广州, 3 纸箱, in the
        /// given state.
        /// </summary>
        private string NewReservation(string state)
        {
            // The tick stamp keeps each reservation apart from those of earlier runs without any
            // cleanup. The goods name is 货 plus this code, and the pickup test reads it back from
            // dv_grid2.
            string code = "YY" + DateTime.Now.Ticks;
            // Parameters bind in order: code, today, goods name and state. The fixed values give
            // network 1, shipper 1, consignee 2, pack 1 and amount 3. The edit test expects corps
            // 1 and 2 to survive a save, and the pickup test expects pack 1 to show as 纸箱.
            con.getExec("insert into p_ychitty(chitty_code,chitty_date,chitty_time,chitty_fromnetwork,chitty_toarea,chitty_corp,chitty_mobile,chitty_corp2,chitty_mobile2,pro_name,pro_pack,pro_amount,chitty_state) values(?,?,'09:00','1','1','1','13800000002','2','13800000003',?,'1','3',?)",
                code, today, "货" + code, state);
            return code;
        }

        /// <summary>A pickup run of network 1 with 粤A12345 and 张师傅 that took the reservation.</summary>
        private string NewPickup(string reservation)
        {
            string code = "JH" + DateTime.Now.Ticks;
            // Writes by hand what a saved pickup run leaves behind: the run itself with money 100
            // split 60/40, its item row, the linked reservation and two finance rows.
            con.getExec("insert into p_jh(jh_code,jh_time,jh_carcode,jh_driver,jh_money,jh_xfmoney,jh_qfmoney,jh_network,jh_state) values(?,?,'粤A12345','1','100','60','40','1','1')",
                code, DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            con.getExec("insert into p_jhitem(item_code,item_chitty) values(?,?)", code, reservation);
            // Moves the reservation to state 2, links it to the run and stamps it with today. The
            // delete test expects state '1' and a null chitty_jhcode after the run goes.
            con.getExec("update p_ychitty set chitty_jhcode=?,chitty_state='2',chitty_jhtime=? where chitty_code=?", code, today, reservation);
            // The jhxf and jhqf rows carry the same 60 and 40 as the run. The payment test marks
            // jhxf received and then expects both rows to remain.
            con.getExec("insert into p_finance(finance_sort,finance_code,finance_money,finance_network) values('jhxf',?,'60','1')", code);
            con.getExec("insert into p_finance(finance_sort,finance_code,finance_money,finance_network) values('jhqf',?,'40','1')", code);
            return code;
        }

        /// <summary>
        /// A waybill of network 1 with one goods line and a receivable of each sort the list's
        /// 删除 removes.
        /// </summary>
        private string NewWaybill()
        {
            string code = "W" + DateTime.Now.Ticks;
            // All four progress columns start at '1'. AWaybillThatHasMovedOnIsNotDeleted sets a
            // different one to '2' on each waybill to get a refusal.
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_tonetwork,chitty_money,chitty_stowagestate,chitty_fstowagestate,chitty_zzysstate,chitty_deliverstate) values(?,?,'1','2','100','1','1','1','1')",
                code, today);
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_amount) values(?,'配件','2')", code);
            // One receivable of 20 per sort, five in all. The delete test expects none left, and
            // the refusal test expects all five to remain.
            foreach (string sort in new[] { "orderrepay", "orderpick", "orderreceipt", "ordermonth", "orderds" })
            {
                con.getExec("insert into p_finance(finance_sort,finance_code,finance_money,finance_network) values(?,?,'20','1')", sort, code);
            }
            return code;
        }

        [Fact]
        public void AReservationAddedThroughTheListIsListedWithItsNewShipperAndConsignee()
        {
            // Login's session fields are static and shared, so each test sets them again before
            // opening forms.
            Session.LogIn();
            // The stamp makes the goods, names and mobiles unique to this run, so the queries
            // below find only its rows.
            string stamp = DateTime.Now.Ticks.ToString();
            string listed = null;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Yorder_listFrm list = Embedded<Yorder_listFrm>(main, "sm_yorderlist_Click");
                    // The second reservation types the same shipper and consignee in again instead of picking them.
                    foreach (string goods in new[] { "布料" + stamp, "再来" + stamp })
                    {
                        // Registered inside the loop, once for each add, before lb_add_Clicked
                        // opens YorderFrm.
                        When<YorderFrm>(f =>
                        {
                            Ui.Get<KryptonTextBox>(f, "txtproname").Text = goods;
                            Ui.Get<KryptonTextBox>(f, "txtamount").Text = "3";
                            Ui.Get<KryptonComboBox>(f, "ddltoarea").SelectedValue = 1;
                            Ui.Get<KryptonComboBox>(f, "ddlpack").SelectedValue = 1;
                            Ui.Get<KryptonTextBox>(f, "txtcorpname").Text = "发货人" + stamp;
                            // 139 followed by the stamp's last 8 digits. For example, a stamp
                            // ending in 12345678 gives 13912345678, which has 11 digits.
                            Ui.Get<KryptonTextBox>(f, "txtmobile").Text = "139" + stamp.Substring(stamp.Length - 8);
                            Ui.Get<KryptonTextBox>(f, "txtcorpname2").Text = "收货人" + stamp;
                            Ui.Get<KryptonTextBox>(f, "txtmobile2").Text = "138" + stamp.Substring(stamp.Length - 8);
                            Ui.Call(f, "btn_save_Click");
                        });
                        // The callback fills and saves the YorderFrm this handler opens.
                        Ui.Call(list, "lb_add_Clicked");
                    }
                    // Only the first reservation is read from the grid. The second is checked in
                    // the database below.
                    DataGridViewRow row = Row(Ui.Get<DataGridViewSummary>(list, "dv_grid"), "pro_name", "布料" + stamp);
                    // Joined with | so that one Equal checks all three cells. A missing row leaves
                    // null, which fails that Equal.
                    listed = row == null ? null : row.Cells["corp_name"].Value + "|" + row.Cells["corp_name2"].Value + "|" + row.Cells["state_name"].Value;
                    // Disposed while MainFrm still exists, inside its using block.
                    DisposeDialogs();
                }
            });
            Assert.Equal("发货人" + stamp + "|收货人" + stamp + "|未处理", listed);
            DataRow r = con.getDT("select * from p_ychitty where pro_name=?", "布料" + stamp).Rows[0];
            // Network 1 comes from the session. Area, pack and amount come from the form. State 1
            // is the unprocessed state that the list shows as 未处理.
            Assert.Equal("1|1|1|3|1", string.Join("|", r["chitty_fromnetwork"], r["chitty_toarea"], r["pro_pack"], r["pro_amount"], r["chitty_state"]));
            // The typed-in shipper and consignee become customers, each with its opening p_finance 'corp' row.
            string shipper = Value("select corp_id from p_corp where corp_sort='1' and corp_name=?", "发货人" + stamp);
            // corp_sort '1' holds shippers and '2' holds consignees. Value throws if typing a name
            // did not create the customer.
            string consignee = Value("select corp_id from p_corp where corp_sort='2' and corp_name=?", "收货人" + stamp);
            Assert.Equal(shipper + "|" + consignee, r["chitty_corp"] + "|" + r["chitty_corp2"]);
            // The second one is booked on those same customers.
            DataRow again = con.getDT("select * from p_ychitty where pro_name=?", "再来" + stamp).Rows[0];
            Assert.Equal(shipper + "|" + consignee, again["chitty_corp"] + "|" + again["chitty_corp2"]);
            // Exactly one opening row per customer shows that typing the same names again reused
            // the customers rather than adding new ones.
            Assert.Equal("1", Value("select count(*) from p_finance where finance_sort='corp' and finance_code=? and finance_corp=?", shipper, shipper));
            Assert.Equal("1", Value("select count(*) from p_finance where finance_sort='corp' and finance_code=? and finance_corp=?", consignee, consignee));
        }

        [Fact]
        public void AReservationIsEditedFoundByTheQueryAndDeleted()
        {
            Session.LogIn();
            // State 1 keeps the reservation in the default list and deletable.
            string code = NewReservation("1");
            string remark = "改" + DateTime.Now.Ticks;
            string saved = null;
            string[] found = null;
            bool listedAfter = true;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Yorder_listFrm list = Embedded<Yorder_listFrm>(main, "sm_yorderlist_Click");
                    DataGridViewSummary grid = Ui.Get<DataGridViewSummary>(list, "dv_grid");
                    // Selected before the double-click, which opens the chosen reservation in
                    // YorderFrm.
                    Select(grid, "chitty_code", code);
                    When<YorderFrm>(f =>
                    {
                        Ui.Get<KryptonTextBox>(f, "txtamount").Text = "5";
                        Ui.Get<KryptonTextBox>(f, "txtremark").Text = remark;
                        Ui.Call(f, "btn_save_Click");
                    });
                    // Called with a null sender and null args, so the handler has only the row
                    // selected above to work from.
                    Ui.Call(list, "dv_grid_CellDoubleClick", null, null);
                    // Read straight after the save, before the delete below removes the row.
                    saved = string.Join("|", con.getDT("select pro_amount,chitty_remark,chitty_corp,chitty_corp2 from p_ychitty where chitty_code=?", code).Rows[0].ItemArray);
                    // The remark is unique to this run, so the search should leave only this
                    // reservation.
                    Ui.Get<KryptonTextBox>(list, "txtkey").Text = remark;
                    Ui.Call(list, "btn_search_Click");
                    // Rows with an empty code are dropped, so only real reservation codes are
                    // compared.
                    found = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["chitty_code"].Value)).Where(c => c != "").ToArray();
                    // Selected again after the search so that lb_del_Clicked acts on this
                    // reservation.
                    Select(grid, "chitty_code", code);
                    Ui.Call(list, "lb_del_Clicked");
                    listedAfter = Row(grid, "chitty_code", code) != null;
                    DisposeDialogs();
                }
            });
            // The known shipper and consignee keep their customer ids.
            Assert.Equal("5|" + remark + "|1|2", saved);
            // Exactly one match: the seeded code.
            Assert.Equal(new[] { code }, found);
            Assert.False(listedAfter);
            // Gone from the table as well as the grid.
            Assert.Equal("0", Value("select count(*) from p_ychitty where chitty_code=?", code));
        }

        [Fact]
        public void APickedUpReservationIsListedAsProcessedAndNotDeleted()
        {
            Session.LogIn();
            // State 2 means picked up. Such a reservation is hidden from the default list, shown
            // under rbyes, and refused by delete.
            string code = NewReservation("2");
            // Each flag starts opposite to the expected result, so an assignment that never runs
            // fails the test.
            bool open = true, processed = false;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Yorder_listFrm list = Embedded<Yorder_listFrm>(main, "sm_yorderlist_Click");
                    DataGridViewSummary grid = Ui.Get<DataGridViewSummary>(list, "dv_grid");
                    open = Row(grid, "chitty_code", code) != null;
                    // Ticking rbyes alone reloads the grid with processed reservations. No handler
                    // is called.
                    Ui.Get<KryptonRadioButton>(list, "rbyes").Checked = true;
                    processed = Row(grid, "chitty_code", code) != null;
                    Select(grid, "chitty_code", code);
                    Ui.Call(list, "lb_del_Clicked");
                    Assert.Contains("此预约登记已接货,不能删除!", Ui.Messages);
                }
            });
            Assert.False(open);
            Assert.True(processed);
            // The refused reservation is still in the table.
            Assert.Equal("1", Value("select count(*) from p_ychitty where chitty_code=?", code));
        }

        [Fact]
        public void APickupSavedThroughTheListTakesItsReservationAndWritesItsFinance()
        {
            Session.LogIn();
            string reservation = NewReservation("1");
            // Filled inside the dialog callback and the list, then asserted after Ui.Run returns.
            string code = null, item = null, byDriver = null, pack = null;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Jh_listFrm list = Embedded<Jh_listFrm>(main, "sm_jhlist_Click");
                    When<JHFrm>(f =>
                    {
                        // 选择 opens the reservation picker; a double-click moves a row to the chosen ones, 确定 hands them over.
                        Ui.Call(f, "btn_selectitem_Click");
                        // The picker is found among the open forms rather than through When, so it
                        // is never added to Dialogs.
                        SelectYOrderFrm picker = Application.OpenForms.OfType<SelectYOrderFrm>().Single();
                        Select(Ui.Get<DataGridViewSummary>(picker, "dv_grid"), "chitty_code", reservation);
                        // pick_name shows the pack name of pro_pack 1. It is read before the
                        // double-click moves the row.
                        pack = Convert.ToString(Row(Ui.Get<DataGridViewSummary>(picker, "dv_grid"), "chitty_code", reservation).Cells["pick_name"].Value);
                        // Moves the selected reservation to the chosen ones. btn_ok_Click then
                        // hands them to JHFrm.
                        Ui.Call(picker, "dv_grid_CellDoubleClick", null, null);
                        Ui.Call(picker, "btn_ok_Click");
                        // Car and driver are chosen from their lists.
                        Ui.Call(f, "btn_viewcar_Click");
                        KryptonListBox cars = Ui.Get<KryptonListBox>(f, "boxcar");
                        // FindStringExact returns -1 when the car is absent, and setting that as
                        // SelectedIndex clears the selection.
                        cars.SelectedIndex = cars.FindStringExact("粤A12345");
                        Ui.Call(f, "btn_viewdriver_Click");
                        KryptonListBox drivers = Ui.Get<KryptonListBox>(f, "boxdriver");
                        drivers.SelectedIndex = drivers.FindStringExact("张师傅");
                        Ui.Get<KryptonTextBox>(f, "txtmoney").Text = "100";
                        Ui.Get<KryptonTextBox>(f, "txtxfmoney").Text = "60";
                        Ui.Get<KryptonTextBox>(f, "txtqfmoney").Text = "40";
                        // The form proposes the run's code itself. It is read before saving so
                        // that the list and database checks can find the run.
                        code = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
                        Ui.Call(f, "btn_save_Click");
                    });
                    // This opens JHFrm, and the callback registered above fills and saves it.
                    Ui.Call(list, "lb_add_LinkClicked");
                    DataGridViewSummary grid = Ui.Get<DataGridViewSummary>(list, "dv_grid");
                    Select(grid, "jh_code", code);
                    // Clicking the run fills dv_grid2 with the reservations it took.
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    DataGridViewRow row = Row(Ui.Get<DataGridViewSummary>(list, "dv_grid2"), "chitty_code", reservation);
                    item = row == null ? null : Convert.ToString(row.Cells["pro_name"].Value);
                    // The query finds the run by its driver's name.
                    Ui.Get<KryptonTextBox>(list, "txtkey").Text = "张师傅";
                    Ui.Call(list, "btn_search_Click");
                    row = Row(grid, "jh_code", code);
                    byDriver = row == null ? null : Convert.ToString(row.Cells["jh_carcode"].Value);
                    DisposeDialogs();
                }
            });
            Assert.Equal("纸箱", pack);
            Assert.Equal("货" + reservation, item);
            Assert.Equal("粤A12345", byDriver);
            DataRow jh = con.getDT("select jh_carcode,jh_driver,jh_money,jh_xfmoney,jh_qfmoney,jh_network,jh_state from p_jh where jh_code=?", code).Rows[0];
            // The driver is stored as id 1 although it was chosen by name.
            Assert.Equal("粤A12345/1/100/60/40/1/1", string.Join("/", jh.ItemArray));
            Assert.Equal(reservation, Value("select item_chitty from p_jhitem where item_code=?", code));
            string[] finance = con.getDT("select finance_sort,finance_money,finance_driver from p_finance where finance_code=? order by finance_sort", code)
                .Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)).ToArray();
            // Ordered by finance_sort, so jhqf (40) comes before jhxf (60). Each row carries
            // driver 1.
            Assert.Equal(new[] { "jhqf/40/1", "jhxf/60/1" }, finance);
            DataRow y = con.getDT("select chitty_state,chitty_jhcode,chitty_jhtime from p_ychitty where chitty_code=?", reservation).Rows[0];
            // The save moved the reservation to state 2, linked it to the run and stamped it with
            // today.
            Assert.Equal("2/" + code + "/" + today, string.Join("/", y.ItemArray));
        }

        [Fact]
        public void PickupDoneMovesTheRunToTheDoneListAndBack()
        {
            Session.LogIn();
            // The run is seeded directly, so the test covers only the done toggle.
            string code = NewPickup(NewReservation("1"));
            // In order: the state after the first toggle, its time, and the state after the second
            // toggle.
            string[] states = new string[3];
            bool done = false;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Jh_listFrm list = Embedded<Jh_listFrm>(main, "sm_jhlist_Click");
                    DataGridViewSummary grid = Ui.Get<DataGridViewSummary>(list, "dv_grid");
                    Select(grid, "jh_code", code);
                    // The row click comes before the toggle, as a user's would.
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    // The first toggle marks the run done: jh_state 2 and jh_statetime today.
                    Ui.Call(list, "lb_jh_LinkClicked");
                    states[0] = Value("select jh_state from p_jh where jh_code=?", code);
                    states[1] = Value("select jh_statetime from p_jh where jh_code=?", code);
                    // The list now shows the done runs, where the run can't be deleted.
                    done = Ui.Get<KryptonRadioButton>(list, "rbdd").Checked && Row(grid, "jh_code", code) != null;
                    // Selected again in the done list before the click that updates tm_del for
                    // this run.
                    Select(grid, "jh_code", code);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    // A done run cannot be deleted, so its delete item is disabled.
                    Assert.False(Ui.Get<ToolStripMenuItem>(list, "tm_del").Enabled);
                    // The second toggle returns the run to state 1.
                    Ui.Call(list, "lb_jh_LinkClicked");
                    states[2] = Value("select jh_state from p_jh where jh_code=?", code);
                }
            });
            Assert.Equal(new[] { "2", today, "1" }, states);
            Assert.True(done);
        }

        [Fact]
        public void DeletingAPickupRemovesItsRowsAndFreesItsReservation()
        {
            Session.LogIn();
            string reservation = NewReservation("1");
            string code = NewPickup(reservation);
            bool listed = true;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Jh_listFrm list = Embedded<Jh_listFrm>(main, "sm_jhlist_Click");
                    DataGridViewSummary grid = Ui.Get<DataGridViewSummary>(list, "dv_grid");
                    Select(grid, "jh_code", code);
                    Ui.Call(list, "lb_del_LinkClicked");
                    listed = Row(grid, "jh_code", code) != null;
                }
            });
            Assert.False(listed);
            Assert.Equal("0", Value("select count(*) from p_jh where jh_code=?", code));
            Assert.Equal("0", Value("select count(*) from p_jhitem where item_code=?", code));
            // Both finance rows go with the run.
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code=?", code));
            // The reservation waits again, with no pickup run.
            DataRow y = con.getDT("select chitty_state,chitty_jhcode from p_ychitty where chitty_code=?", reservation).Rows[0];
            Assert.Equal("1", y["chitty_state"].ToString());
            // chitty_jhcode is set back to NULL, not to an empty string.
            Assert.Equal(DBNull.Value, y["chitty_jhcode"]);
        }

        [Fact]
        public void APickupWhosePaymentWasReceivedIsNotDeleted()
        {
            Session.LogIn();
            string reservation = NewReservation("1");
            string code = NewPickup(reservation);
            // Marking only one of the two finance rows received (state 2) is enough to block
            // deletion.
            con.getExec("update p_finance set finance_state='2' where finance_sort='jhxf' and finance_code=?", code);
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Jh_listFrm list = Embedded<Jh_listFrm>(main, "sm_jhlist_Click");
                    Select(Ui.Get<DataGridViewSummary>(list, "dv_grid"), "jh_code", code);
                    Ui.Call(list, "lb_del_LinkClicked");
                    Assert.Contains("此接货单已发生收款操作，不能删除！", Ui.Messages);
                }
            });
            Assert.Equal("1", Value("select count(*) from p_jh where jh_code=?", code));
            // Both finance rows remain.
            Assert.Equal("2", Value("select count(*) from p_finance where finance_code=?", code));
            // The reservation is still linked to the run.
            Assert.Equal(code, Value("select chitty_jhcode from p_ychitty where chitty_code=?", reservation));
        }

        [Fact]
        public void DeletingAWaybillFromTheListRemovesItsGoodsAndReceivables()
        {
            Session.LogIn();
            string code = NewWaybill();
            bool listed = true;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    // The waybill list is opened through btn_orderlist_Click, while the other
                    // lists use sm_ menu handlers.
                    Order_listFrm list = Embedded<Order_listFrm>(main, "btn_orderlist_Click");
                    DataGridViewSummary grid = Ui.Get<DataGridViewSummary>(list, "dv_grid");
                    Select(grid, "chitty_code", code);
                    Ui.Call(list, "lb_del_Clicked");
                    listed = Row(grid, "chitty_code", code) != null;
                }
            });
            Assert.False(listed);
            Assert.Equal("0", Value("select count(*) from p_chitty where chitty_code=?", code));
            Assert.Equal("0", Value("select count(*) from p_chittyitem where item_chitty=?", code));
            // All five receivables from NewWaybill are gone.
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code=?", code));
        }

        [Fact]
        public void AWaybillThatHasMovedOnIsNotDeleted()
        {
            Session.LogIn();
            // Each progress column gets its own waybill, so each refusal traces back to a single
            // column.
            string[] steps = { "chitty_stowagestate", "chitty_fstowagestate", "chitty_zzysstate", "chitty_deliverstate" };
            string[] codes = steps.Select(step =>
            {
                string code = NewWaybill();
                // A column name cannot be a parameter, so it is concatenated. It comes only from
                // the fixed steps array.
                con.getExec("update p_chitty set " + step + "='2' where chitty_code=?", code);
                return code;
            }).ToArray();
            // Here Ui.Run returns its lambda's value: the messages shown during the four deletes.
            string[] refused = Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Order_listFrm list = Embedded<Order_listFrm>(main, "btn_orderlist_Click");
                    DataGridViewSummary grid = Ui.Get<DataGridViewSummary>(list, "dv_grid");
                    foreach (string code in codes)
                    {
                        Select(grid, "chitty_code", code);
                        Ui.Call(list, "lb_del_Clicked");
                    }
                    // Read inside the using block, before MainFrm is disposed.
                    return Ui.Messages.ToArray();
                }
            });
            // One identical refusal per waybill, four in all.
            Assert.Equal(Enumerable.Repeat("此托运单已发生业务,不能删除!", 4), refused);
            foreach (string code in codes)
            {
                Assert.Equal("1", Value("select count(*) from p_chitty where chitty_code=?", code));
                // Each waybill and all five of its receivables remain.
                Assert.Equal("5", Value("select count(*) from p_finance where finance_code=?", code));
            }
        }

        [Fact]
        public void TheReceiptCountIsOpenOnlyWhileSignedReceiptIsTicked()
        {
            Session.LogIn();
            bool[] enabled = Ui.Run(() =>
            {
                // OrderFrm is opened alone, outside MainFrm, with both constructor arguments 0.
                using (OrderFrm f = new OrderFrm(0, 0))
                {
                    f.Show();
                    KryptonCheckBox qhd = Ui.Get<KryptonCheckBox>(f, "cbqhd");
                    KryptonTextBox amount = Ui.Get<KryptonTextBox>(f, "txtreceiptamount");
                    qhd.Checked = true;
                    // Read while the box is ticked.
                    bool ticked = amount.Enabled;
                    amount.Text = "2";
                    // Unticking is expected to disable the count and clear the 2 typed above.
                    qhd.Checked = false;
                    f.Close();
                    // The values the controls hold after unticking: enabled while ticked, then
                    // disabled and empty.
                    return new[] { ticked, amount.Enabled, amount.Text == "" };
                }
            });
            Assert.Equal(new[] { true, false, true }, enabled);
        }
    }
}
