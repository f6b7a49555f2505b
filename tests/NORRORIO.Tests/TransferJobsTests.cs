/*
 * Drives MainFrm's transfer and receipt screens end to end. Each test seeds waybills, transfers or
 * carriers straight into the database through DataBaseConn. Then, inside one Ui.Run on the UI
 * thread, it opens a list form through a MainFrm menu handler, picks grid rows with Select and
 * calls the forms' event handlers by name. Editors that a list opens with ShowDialog are answered
 * by handlers registered through OnDialog before the opening call, since that call returns only
 * once the dialog closes. After Run returns, the tests read back the database rows and the message
 * texts Ui collected.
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
    /// MainFrm's transfer (中转) and receipt (回单) jobs, each opened by its own menu handler, on
    /// waybills made for each test.
    /// </summary>
    public class TransferJobsTests
    {
        /// <summary>
        /// xUnit makes a new instance of the test class for each test, so every test gets its own
        /// connection helper and its own dialogs list.
        /// </summary>
        private readonly DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Same yyyy-MM-dd text the asserts expect back from the date columns, e.g. "2/" + today
        /// for a state and its time joined with concat.
        /// </summary>
        private readonly string today = DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>
        /// Gives the first column of the first row as text and throws when the query returns no
        /// row; count(*) queries always return one.
        /// </summary>
        private string Value(string sql, params object[] values)
        {
            return con.getDT(sql, values).Rows[0][0].ToString();
        }

        /// <summary>
        /// A waybill from one network to another with the states OrderFrm gives a new one ('1' at
        /// every step, not through the distribution centre), a receipt to sign (chitty_qhd '2')
        /// and delivery to the door (chitty_shsm '2').
        /// </summary>
        private string NewWaybill(string fromnetwork, string tonetwork)
        {
            // The code is made unique from the clock's ticks, so rows from earlier runs never
            // collide with it.
            string code = "T" + DateTime.Now.Ticks;
            // Every stage state is set to '1'. The tests later flip single ones to '2' (done), and
            // the app turns them back to '1' when the step is undone. The freight is 100.00, with
            // no pick-up or collection money.
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_tonetwork,chitty_company2,chitty_mobile2,chitty_money,chitty_pickmoney,chitty_dsmoney,chitty_billsort,chitty_fb,chitty_qhd,chitty_shsm,chitty_oper,chitty_signsms,"
                + "chitty_state,chitty_stowagestate,chitty_fstowagestate,chitty_farstate,chitty_fcstate,chitty_arstate,chitty_deliverstate,chitty_signstate,chitty_zzysstate,chitty_pickstate,chitty_arsmsstate,chitty_farsmsstate,"
                + "chitty_receiptstate,chitty_receiptreturnstate,chitty_receiptarrivestate,chitty_receiptysstate,chitty_receiptfcstate) "
                + "values(?,?,?,?,'收货公司','13800000000','100.00','0.00','0.00','1','0','2','2','管理员','0','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1')",
                code, today, fromnetwork, tonetwork);
            // One goods line keyed by the waybill code: 2 pieces, weight 10.
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_amount,item_weight,item_buck) values(?,'配件','2','10','1')", code);
            return code;
        }

        /// <summary>Opens MainFrm, runs a menu handler and gives the form it embeds.</summary>
        private static T Embedded<T>(MainFrm main, string handler) where T : Form
        {
            // The form must be shown before the handler runs, because the handler embeds the list
            // form into the panel Panelm.
            main.Show();
            Ui.Call(main, handler);
            // Single() fails the test if the handler embedded no form of type T, or more than one.
            return Ui.Get<Panel>(main, "Panelm").Controls.OfType<T>().Single();
        }

        /// <summary>Makes the row whose column has the value the grid's current and selected row.</summary>
        private static void Select(DataGridView grid, string column, string value)
        {
            // First() throws when no row holds the value, so a missing row fails the test right
            // here.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            // Without this, a row the grid selected by default would stay selected next to the
            // chosen one.
            grid.ClearSelection();
            // Both CurrentCell and Selected are set, so the row is found whether a handler reads
            // the current row or the selected rows.
            grid.CurrentCell = row.Cells[column];
            row.Selected = true;
        }

        /// <summary>
        /// Gives one column's cells as strings in grid order; Convert.ToString turns a null cell
        /// into an empty string.
        /// </summary>
        private static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>The dialogs opened with ShowDialog, disposed while MainFrm still lives.</summary>
        private readonly List<Form> dialogs = new List<Form>();

        /// <summary>
        /// Ui keeps one handler per form type and clears them all when the Run ends. Registering
        /// the same type again replaces the earlier handler, as happens when a test opens the same
        /// editor twice.
        /// </summary>
        private void OnDialog<T>(Action<T> handler) where T : Form
        {
            Ui.OnDialog<T>(f =>
            {
                // The form is recorded before the handler runs, so it is still disposed if the
                // handler throws.
                dialogs.Add(f);
                handler(f);
            });
        }

        /// <summary>
        /// Disposes the recorded dialogs and empties the list so later calls start afresh. Tests
        /// call it in a finally inside MainFrm's using block.
        /// </summary>
        private void DisposeDialogs()
        {
            dialogs.ForEach(d => d.Dispose());
            dialogs.Clear();
        }

        /// <summary>
        /// Fills a transfer editor (ZzysFrm or DzzysFrm, whose fields have the same names): the
        /// waybill through the picker 选择运单 opens, the carrier, the seed's car and driver as
        /// their lists offer them, a 中转费 of 80 paid 30 now.
        /// </summary>
        private static void FillTransfer(Form f, string waybill, string zcorp)
        {
            // The picker must still be open when this call returns, because the next line expects
            // exactly one SelectOrderFrm among the open forms.
            Ui.Call(f, "btn_selectitem_Click");
            SelectOrderFrm picker = Application.OpenForms.OfType<SelectOrderFrm>().Single();
            Select(Ui.Get<DataGridView>(picker, "dv_grid"), "chitty_code", waybill);
            // Both arguments are passed as null explicitly; the row taken is the one Select made
            // current and selected.
            Ui.Call(picker, "dv_grid_CellDoubleClick", null, null);
            Ui.Call(picker, "btn_ok_Click");
            // SelectedValue is the carrier's id as a string, such as "1" or an id from NewCarrier.
            Ui.Get<KryptonComboBox>(f, "ddlzcorp").SelectedValue = zcorp;
            // The car list is filled only by this button. If 粤A12345 is missing, FindStringExact
            // gives -1 and nothing is selected.
            Ui.Call(f, "btn_viewcar_Click");
            KryptonListBox cars = Ui.Get<KryptonListBox>(f, "boxcar");
            cars.SelectedIndex = cars.FindStringExact("粤A12345");
            Ui.Call(f, "btn_viewdriver_Click");
            KryptonListBox drivers = Ui.Get<KryptonListBox>(f, "boxdriver");
            drivers.SelectedIndex = drivers.FindStringExact("张师傅");
            // 中转费 is 80 and 现付 is 30. Setting Text raises no Leave event, so the Leave handler is
            // called by hand; the asserts then expect 欠付 of 80 − 30 = 50.00.
            Ui.Get<KryptonTextBox>(f, "txtzzfmoney").Text = "80";
            Ui.Get<KryptonTextBox>(f, "txtxfmoney").Text = "30";
            Ui.Call(f, "txtxfmoney_Leave");
        }

        /// <summary>
        /// Adds a transfer through ZzysFrm from the list's add link, then checks the grid, the
        /// transfer row and its item, the waybill's marks, the payables and the tracking entry.
        /// </summary>
        [Fact]
        public void AnOutsourcedTransferIsSavedWithItsWaybillAndPayablesAndListed()
        {
            Session.LogIn();
            string w = NewWaybill("1", "2");
            // These locals are written on the UI thread and read after Ui.Run; Invoke waits for
            // the delegate, so the values are there.
            string code = null;
            string[] listed = null;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    try
                    {
                        // The handler must be registered before lb_add_Clicked, which opens
                        // ZzysFrm modally and returns only after the editor closes.
                        Zzys_listFrm list = Embedded<Zzys_listFrm>(main, "sm_zzyslist_Click_1");
                        OnDialog<ZzysFrm>(f =>
                        {
                            FillTransfer(f, w, "1");
                            // The code is read before saving; the later asserts look up the saved
                            // rows by this value.
                            code = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
                            Ui.Call(f, "btn_save_Click");
                        });
                        Ui.Call(list, "lb_add_Clicked");
                        listed = Column(Ui.Get<DataGridView>(list, "dv_grid"), "z_code");
                    }
                    finally
                    {
                        DisposeDialogs();
                    }
                }
            });
            Assert.Contains(code, listed);
            DataRow z = con.getDT("select z_zcorp,z_jhsort,z_carcode,z_driver,z_zzfmoney,z_money,z_xfmoney,z_qfmoney,z_anction,z_network from p_zzys where z_code=?", code).Rows[0];
            // The values joined in select order: carrier 1, jhsort 1, car, driver 1, fee 80, total
            // 80.00, paid 30, owed 50.00, anction 1 (ZzysFrm) and network 1.
            Assert.Equal("1/1/粤A12345/1/80/80.00/30/50.00/1/1", string.Join("/", z.ItemArray));
            Assert.Equal(w, Value("select item_chitty from p_zzysitem where item_code=?", code));
            DataRow c = con.getDT("select chitty_zzysstate,chitty_zzyscode,chitty_zzystime from p_chitty where chitty_code=?", w).Rows[0];
            Assert.Equal("2/" + code + "/" + today, string.Join("/", c.ItemArray));
            // Rows are sorted by finance_sort. DBNull joins as an empty string, which is why the
            // two shf rows end in "/".
            string[] finance = con.getDT("select finance_sort,finance_money,finance_zcorp from p_finance where finance_code=? order by finance_sort", code)
                .Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)).ToArray();
            // Only the 欠付 (50.00) and 现付 (30) payables carry carrier 1; the two shf payables hold
            // 0 and no carrier.
            Assert.Equal(new[] { "zzysqf/50.00/1", "zzysshfqf/0/", "zzysshfxf/0/", "zzysxf/30/1" }, finance);
            Assert.Equal("正在中转", Value("select ot_content from p_ordertrance where ot_chitty=? and ot_sort='zzys'", w));
        }

        /// <summary>A transfer carrier of its own, so that an editor's combo offers more than one.</summary>
        private string NewCarrier()
        {
            // A tick-based name makes the id lookup below match this row only.
            string name = "中转商" + DateTime.Now.Ticks;
            con.getExec("insert into p_zcorp(zcorp_name) values(?)", name);
            return Value("select zcorp_id from p_zcorp where zcorp_name=?", name);
        }

        /// <summary>
        /// A saved transfer as ZzysFrm (anction '1') or DzzysFrm (anction '2') leaves it: the
        /// order, its items, its four payables and the waybills marked as transferred.
        /// </summary>
        private string NewTransfer(string anction, params string[] waybills)
        {
            // The amounts mirror what FillTransfer enters: fee 80, paid 30, owed 50. The transfer
            // comes from network 1 with carrier '1'.
            string code = "Z" + DateTime.Now.Ticks;
            con.getExec("insert into p_zzys(z_code,z_time,z_zcorp,z_jhsort,z_zzfmoney,z_money,z_xfmoney,z_qfmoney,z_anction,z_network,z_oper) values(?,?,'1','2','80','80','30','50',?,'1','管理员')", code, today, anction);
            foreach (string w in waybills)
            {
                con.getExec("insert into p_zzysitem(item_code,item_chitty) values(?,?)", code, w);
                // Marks each waybill the way a saved transfer does, which is what the delete and
                // edit tests expect to see undone or kept.
                con.getExec("update p_chitty set chitty_zzyscode=?,chitty_zzysstate='2',chitty_zzystime=? where chitty_code=?", code, today, w);
            }
            foreach (string sort in new[] { "zzysxf", "zzysqf", "zzysshfxf", "zzysshfqf" })
            {
                // Four payables with money '0' and finance_anction '2' for either anction. The
                // delete test counts these four.
                con.getExec("insert into p_finance(finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_anction,finance_network) values('1',?,?,?,'0','2','1')", sort, today, code);
            }
            return code;
        }

        [Fact]
        public void DeletingAnOutsourcedTransferReleasesItsWaybillsUnlessOneIsAccepted()
        {
            Session.LogIn();
            string w1 = NewWaybill("1", "2");
            string w2 = NewWaybill("1", "2");
            // Two transfers, each with one waybill, so a refused delete and a successful one can
            // be checked side by side.
            string free = NewTransfer("1", w1);
            string accepted = NewTransfer("1", w2);
            // w2's receipt is accepted, which makes the app refuse to delete the transfer that
            // carries it.
            con.getExec("update p_chitty set chitty_receiptysstate='2' where chitty_code=?", w2);
            // The dialog texts are returned from inside the Run; Ui.Messages is cleared when the
            // next Run starts.
            string[] shown = Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Zzys_listFrm list = Embedded<Zzys_listFrm>(main, "sm_zzyslist_Click_1");
                    DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                    // The blocked transfer is deleted first. Its confirmation is answered OK, then
                    // the refusal follows, as the first two expected messages show.
                    Select(grid, "z_code", accepted);
                    Ui.Call(list, "lb_del_Clicked");
                    Select(grid, "z_code", free);
                    Ui.Call(list, "lb_del_Clicked");
                    // The grid is checked inside the Run, since Ui disposes the forms when the Run
                    // ends.
                    Assert.DoesNotContain(free, Column(grid, "z_code"));
                    return Ui.Messages.ToArray();
                }
            });
            Assert.Equal(new[] { "确认要删除此数据吗？", "此运单已验收,不能进行删除操作,如需删除，请取消验收!", "确认要删除此数据吗？", "操作成功!" }, shown);
            // A successful delete removes the transfer, its item and its four payables, and puts
            // the waybill back to state '1'.
            Assert.Equal("0", Value("select count(*) from p_zzys where z_code=?", free));
            Assert.Equal("0", Value("select count(*) from p_zzysitem where item_code=?", free));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code=?", free));
            Assert.Equal("1", Value("select chitty_zzysstate from p_chitty where chitty_code=?", w1));
            // The refused transfer keeps everything, including w2's transferred state '2'.
            Assert.Equal("1", Value("select count(*) from p_zzys where z_code=?", accepted));
            Assert.Equal("4", Value("select count(*) from p_finance where finance_code=?", accepted));
            Assert.Equal("2", Value("select chitty_zzysstate from p_chitty where chitty_code=?", w2));
        }

        [Fact]
        public void EditingAnOutsourcedTransferSwapsItsWaybillAndCarrier()
        {
            Session.LogIn();
            string w1 = NewWaybill("1", "2");
            string w2 = NewWaybill("1", "2");
            string code = NewTransfer("1", w1);
            string zcorp = NewCarrier();
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    try
                    {
                        Zzys_listFrm list = Embedded<Zzys_listFrm>(main, "sm_zzyslist_Click_1");
                        Select(Ui.Get<DataGridView>(list, "dv_grid"), "z_code", code);
                        OnDialog<ZzysFrm>(f =>
                        {
                            // Inside the editor, w1 is removed from its grid before FillTransfer
                            // adds w2 through the picker under the new carrier.
                            Select(Ui.Get<DataGridView>(f, "dv_grid"), "chitty_code", w1);
                            Ui.Call(f, "sm_del_Click");
                            FillTransfer(f, w2, zcorp);
                            Ui.Call(f, "btn_save_Click");
                        });
                        // lb_update_Clicked edits the transfer that Select made current in the
                        // list, opening ZzysFrm with the handler above.
                        Ui.Call(list, "lb_update_Clicked");
                    }
                    finally
                    {
                        DisposeDialogs();
                    }
                }
            });
            Assert.Equal(zcorp + "/粤A12345", Value("select concat(z_zcorp,'/',z_carcode) from p_zzys where z_code=?", code));
            // After the edit, only w2 is left among the transfer's items.
            Assert.Equal(new[] { w2 }, con.getDT("select item_chitty from p_zzysitem where item_code=?", code).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            Assert.Equal("1", Value("select chitty_zzysstate from p_chitty where chitty_code=?", w1));
            Assert.Equal("2/" + code, Value("select concat(chitty_zzysstate,'/',chitty_zzyscode) from p_chitty where chitty_code=?", w2));
            // The 现付 payable moves to the new carrier and takes the 30 entered, where NewTransfer
            // stored '0'.
            Assert.Equal(zcorp + "/30", Value("select concat(finance_zcorp,'/',finance_money) from p_finance where finance_code=? and finance_sort='zzysxf'", code));
        }

        /// <summary>A waybill that arrived at network 1 and waits there for delivery to the door.</summary>
        private string ArrivedWaybill()
        {
            // Sent from network 2 to network 1, marked arrived today, with its load and departure
            // states done.
            string w = NewWaybill("2", "1");
            con.getExec("update p_chitty set chitty_arstate='2',chitty_artime=?,chitty_stowagestate='2',chitty_fcstate='2' where chitty_code=?", today, w);
            return w;
        }

        [Fact]
        public void AnArrivedTransferEditedWithSaveAndPrintKeepsItsWaybillTransferred()
        {
            Session.LogIn();
            string w = ArrivedWaybill();
            // anction '2' is a transfer that DzzysFrm handles.
            string code = NewTransfer("2", w);
            Ui.Run(() =>
            {
                // DzzysFrm is opened by itself with the transfer's code, not through MainFrm, and
                // saved with save-and-print.
                using (DzzysFrm f = new DzzysFrm(code))
                {
                    f.Show();
                    Ui.Call(f, "btn_saveprint_Click");
                }
            });
            // Saving again keeps the waybill at '2' with the time NewTransfer gave it.
            Assert.Equal("2/" + today, Value("select concat(chitty_zzysstate,'/',chitty_zzystime) from p_chitty where chitty_code=?", w));
        }

        [Fact]
        public void AnArrivedTransferIsSavedAndEditedWithItsCarrier()
        {
            Session.LogIn();
            string w = ArrivedWaybill();
            // chitty_jh '2' is shown as 是 under jh_name in the editor's grid, as the flags assert
            // expects.
            con.getExec("update p_chitty set chitty_jh='2' where chitty_code=?", w);
            string zcorp = NewCarrier();
            string code = null, shown = null, flags = null;
            int codeColumns = 0;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    try
                    {
                        Dzzys_listFrm list = Embedded<Dzzys_listFrm>(main, "sm_dzzyslist_Click");
                        OnDialog<DzzysFrm>(f =>
                        {
                            FillTransfer(f, w, zcorp);
                            code = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
                            Ui.Call(f, "btn_save_Click");
                        });
                        Ui.Call(list, "lb_add_Clicked");
                        DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                        // Counts the list's z_code columns; the assert expects exactly one.
                        codeColumns = grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Name == "z_code");
                        Select(grid, "z_code", code);
                        // Opened again, the editor shows the carrier saved and the waybill's
                        // 上门接货 (not 等话放货); the fee goes up to 100.
                        OnDialog<DzzysFrm>(f =>
                        {
                            shown = Ui.Get<KryptonComboBox>(f, "ddlzcorp").Text;
                            DataGridViewRow row = Ui.Get<DataGridView>(f, "dv_grid").Rows[0];
                            flags = row.Cells["jh_name"].Value + "/" + row.Cells["dhfh_name"].Value;
                            Ui.Get<KryptonTextBox>(f, "txtzzfmoney").Text = "100";
                            // Only the fee changes, so 欠付 becomes 100 − 30 = 70.00 and z_money
                            // becomes 100.00.
                            Ui.Call(f, "txtxfmoney_Leave");
                            Ui.Call(f, "btn_save_Click");
                        });
                        // The list's double-click handler reopens the row that Select made
                        // current; it is answered by the second DzzysFrm handler registered above.
                        Ui.Call(list, "dv_grid_CellDoubleClick", null, null);
                    }
                    finally
                    {
                        DisposeDialogs();
                    }
                }
            });
            Assert.Equal(1, codeColumns);
            Assert.Equal(Value("select zcorp_name from p_zcorp where zcorp_id=?", zcorp), shown);
            Assert.Equal("是/否", flags);
            DataRow z = con.getDT("select z_zcorp,z_anction,z_zzfmoney,z_money,z_xfmoney,z_qfmoney from p_zzys where z_code=?", code).Rows[0];
            // The carrier, anction 2 and the raised amounts saved by the second editing.
            Assert.Equal(zcorp + "/2/100/100.00/30/70.00", string.Join("/", z.ItemArray));
            Assert.Equal(w, Value("select item_chitty from p_zzysitem where item_code=?", code));
            Assert.Equal("2/" + code, Value("select concat(chitty_zzysstate,'/',chitty_zzyscode) from p_chitty where chitty_code=?", w));
            // The 欠付 payable follows the edit: 70.00 under the new carrier.
            Assert.Equal(zcorp + "/70.00", Value("select concat(finance_zcorp,'/',finance_money) from p_finance where finance_code=? and finance_sort='zzysqf'", code));
            Assert.Equal("正在到达中转", Value("select ot_content from p_ordertrance where ot_chitty=? and ot_sort='dzzys'", w));
        }

        [Fact]
        public void AnArrivedTransferIsNotDeletedOnceItsWaybillIsAccepted()
        {
            Session.LogIn();
            string w = ArrivedWaybill();
            string code = NewTransfer("2", w);
            // pickstate '2' marks the arrived transfer as accepted, which blocks its deletion.
            con.getExec("update p_chitty set chitty_pickstate='2' where chitty_code=?", w);
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Dzzys_listFrm list = Embedded<Dzzys_listFrm>(main, "sm_dzzyslist_Click");
                    Select(Ui.Get<DataGridView>(list, "dv_grid"), "z_code", code);
                    Ui.Call(list, "lb_del_Clicked");
                    Assert.Contains("此运单已到货中转验收,不能进行删除操作,如需删除，请取消验收!", Ui.Messages);
                }
            });
            // The refused delete leaves both the transfer and its item.
            Assert.Equal("1", Value("select count(*) from p_zzys where z_code=?", code));
            Assert.Equal("1", Value("select count(*) from p_zzysitem where item_code=?", code));
        }

        [Fact]
        public void ATransferredWaybillIsFoundByItsCodeAndAcceptedThenUnaccepted()
        {
            Session.LogIn();
            string w = ArrivedWaybill();
            NewTransfer("2", w);
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Dzzysys_listFrm list = Embedded<Dzzysys_listFrm>(main, "sm_dzzysys_Click");
                    DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                    // Searching by the waybill's code leaves a single row, so the next CellClick
                    // needs no Select.
                    Ui.Get<TextBox>(list, "txtkey").Text = w;
                    Ui.Call(list, "btn_search_Click");
                    Assert.Equal(new[] { w }, Column(grid, "chitty_code"));
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    // Accepting removes the row from the list of waybills not yet accepted and
                    // stamps pickstate '2' with today's time.
                    Ui.Call(list, "tm_sign_Click");
                    Assert.Empty(Column(grid, "chitty_code"));
                    Assert.Equal("2/" + today, Value("select concat(chitty_pickstate,'/',chitty_picktime) from p_chitty where chitty_code=?", w));

                    // Under 已验收 the row's context menu offers 取消验收.
                    Ui.Get<RadioButton>(list, "rbyes").Checked = true;
                    // The handler behind rbyes is cbyes_CheckedChanged; it reloads the grid with
                    // the accepted waybills.
                    Ui.Call(list, "cbyes_CheckedChanged");
                    Select(grid, "chitty_code", w);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(list, "sm_sign");
                    Assert.Equal("取消验收(Y)", item.Text);
                    // The same menu item now undoes the acceptance, as its text 取消验收(Y) shows.
                    item.PerformClick();
                }
            });
            // After undoing, the state is '1' and the time reads back empty.
            Assert.Equal("1/", Value("select concat(chitty_pickstate,'/',chitty_picktime) from p_chitty where chitty_code=?", w));
            // Acceptance and its undoing each leave one tracking entry, read here in ot_id order.
            Assert.Equal("到达中转已验收,取消到达中转验收", string.Join(",", con.getDT("select ot_content from p_ordertrance where ot_chitty=? and ot_sort='dzzysys' order by ot_id", w).Rows.Cast<DataRow>().Select(r => r[0].ToString())));
        }

        /// <summary>A waybill signed for at network 1 today.</summary>
        private string SignedWaybill()
        {
            // pickstate '2' with today's time on top of an arrived waybill.
            string w = ArrivedWaybill();
            con.getExec("update p_chitty set chitty_pickstate='2',chitty_picktime=? where chitty_code=?", today, w);
            return w;
        }

        [Fact]
        public void ASignedReceiptIsSentBackAndTheSendingUndone()
        {
            Session.LogIn();
            string w = SignedWaybill();
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Receiptreturn_listFrm list = Embedded<Receiptreturn_listFrm>(main, "sm_receiptreturn_Click");
                    DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                    Select(grid, "chitty_code", w);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    // With the not-yet-sent list showing, the link sends the receipt back: the row
                    // leaves the grid, and the state becomes '2' with today's time.
                    Ui.Call(list, "lb_return_LinkClicked");
                    Assert.DoesNotContain(w, Column(grid, "chitty_code"));
                    Assert.Equal("2/" + today, Value("select concat(chitty_receiptreturnstate,'/',chitty_receiptreturntime) from p_chitty where chitty_code=?", w));

                    Ui.Get<RadioButton>(list, "rbyes").Checked = true;
                    // The sent list is loaded, and the same link then undoes the sending.
                    Ui.Call(list, "rbyes_CheckedChanged");
                    Select(grid, "chitty_code", w);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    Ui.Call(list, "lb_return_LinkClicked");
                }
            });
            // Undone, the state returns to '1' with an empty time, and the trace holds both
            // entries.
            Assert.Equal("1/", Value("select concat(chitty_receiptreturnstate,'/',chitty_receiptreturntime) from p_chitty where chitty_code=?", w));
            Assert.Equal("回单寄回中,取消回单寄回", string.Join(",", con.getDT("select ot_content from p_ordertrance where ot_chitty=? and ot_sort='receiptreturn' order by ot_id", w).Rows.Cast<DataRow>().Select(r => r[0].ToString())));
        }

        [Fact]
        public void AReceiptAlreadyAcceptedCannotBeSentOrUnsent()
        {
            Session.LogIn();
            string w = SignedWaybill();
            // An accepted receipt (receiptysstate '2') disables the send link once its row is
            // clicked.
            con.getExec("update p_chitty set chitty_receiptysstate='2' where chitty_code=?", w);
            bool enabled = Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Receiptreturn_listFrm list = Embedded<Receiptreturn_listFrm>(main, "sm_receiptreturn_Click");
                    Select(Ui.Get<DataGridView>(list, "dv_grid"), "chitty_code", w);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    // The link's state is read inside the Run, before Ui disposes the form.
                    return Ui.Get<KryptonLinkLabel>(list, "lb_return").Enabled;
                }
            });
            Assert.False(enabled);
        }

        /// <summary>A waybill of network 1 sent off on a line-haul load today.</summary>
        private string DepartedWaybill()
        {
            string w = NewWaybill("1", "2");
            // Loaded and departed from network 1, so its receipt appears in the receipt acceptance
            // list.
            con.getExec("update p_chitty set chitty_stowagestate='2',chitty_fcstate='2' where chitty_code=?", w);
            return w;
        }

        [Fact]
        public void AReturnedReceiptIsAcceptedAndUnacceptedAndOpensItsWaybill()
        {
            Session.LogIn();
            string w = DepartedWaybill();
            string opened = null;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    try
                    {
                        Receiptys_listFrm list = Embedded<Receiptys_listFrm>(main, "sm_receiptys_Click");
                        DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                        Select(grid, "chitty_code", w);
                        // Double-clicking a row opens OrderFrm for that waybill modally. The
                        // handler records the code shown and closes the form, so the double-click
                        // call can return.
                        OnDialog<OrderFrm>(f =>
                        {
                            opened = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
                            f.Close();
                        });
                        Ui.Call(list, "dv_grid_CellDoubleClick", null, null);
                        Ui.Call(list, "dv_grid_CellClick", null, null);
                        // Accepts the returned receipt: state '2' with today's time.
                        Ui.Call(list, "lb_ys_LinkClicked");
                        Assert.Equal("2/" + today, Value("select concat(chitty_receiptysstate,'/',chitty_receiptystime) from p_chitty where chitty_code=?", w));

                        Ui.Get<RadioButton>(list, "rbyes").Checked = true;
                        Ui.Call(list, "rbyes_CheckedChanged");
                        Select(grid, "chitty_code", w);
                        Ui.Call(list, "dv_grid_CellClick", null, null);
                        // Under rbyes, the same link undoes the acceptance, leaving state '1', an
                        // empty time and two trace entries.
                        Ui.Call(list, "lb_ys_LinkClicked");
                    }
                    finally
                    {
                        DisposeDialogs();
                    }
                }
            });
            Assert.Equal(w, opened);
            Assert.Equal("1/", Value("select concat(chitty_receiptysstate,'/',chitty_receiptystime) from p_chitty where chitty_code=?", w));
            Assert.Equal("回单已到达验收,取消回单到达验收", string.Join(",", con.getDT("select ot_content from p_ordertrance where ot_chitty=? and ot_sort='receiptys' order by ot_id", w).Rows.Cast<DataRow>().Select(r => r[0].ToString())));
        }

        [Fact]
        public void AnAcceptedReceiptIsReturnedToTheShipperWithItsPayment()
        {
            Session.LogIn();
            string w = DepartedWaybill();
            // billsort '3' with a receipt money of 100.00 and the receipt accepted today, so the
            // row appears in the Receiptfc list.
            con.getExec("update p_chitty set chitty_receiptysstate='2',chitty_receiptystime=?,chitty_billsort='3',chitty_receiptmoney='100.00' where chitty_code=?", today, w);
            // The receipt payment row is given an old finance_time, so the asserts can tell when
            // lb_fc stamps today on it.
            con.getExec("insert into p_finance(finance_sort,finance_time,finance_code,finance_money,finance_anction,finance_network) values('orderreceipt',?,?,'100.00','1','1')", "2000-01-01", w);
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Receiptfc_listFrm list = Embedded<Receiptfc_listFrm>(main, "sm_receiptfc_Click_1");
                    DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                    Select(grid, "chitty_code", w);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    // Returning the receipt sets receiptfcstate '2' with today, and stamps the
                    // payment row with today and the operator 管理员.
                    Ui.Call(list, "lb_fc_LinkClicked");
                    Assert.Equal("2/" + today, Value("select concat(chitty_receiptfcstate,'/',chitty_receiptfctime) from p_chitty where chitty_code=?", w));
                    Assert.Equal(today + "/管理员", Value("select concat(finance_time,'/',finance_oper) from p_finance where finance_code=? and finance_sort='orderreceipt'", w));

                    Ui.Get<RadioButton>(list, "rbyes").Checked = true;
                    Ui.Call(list, "rbyes_CheckedChanged");
                    Select(grid, "chitty_code", w);
                    Ui.Call(list, "dv_grid_CellClick", null, null);
                    // Undoing the return sets the state back to '1' and clears the payment row's
                    // finance_time to null.
                    Ui.Call(list, "lb_fc_LinkClicked");
                }
            });
            Assert.Equal("1/", Value("select concat(chitty_receiptfcstate,'/',chitty_receiptfctime) from p_chitty where chitty_code=?", w));
            Assert.Equal("1", Value("select count(*) from p_finance where finance_code=? and finance_sort='orderreceipt' and finance_time is null", w));
            Assert.Equal("回单已返厂,取消回单返厂", string.Join(",", con.getDT("select ot_content from p_ordertrance where ot_chitty=? and ot_sort='receiptfc' order by ot_id", w).Rows.Cast<DataRow>().Select(r => r[0].ToString())));
        }

    }
}
