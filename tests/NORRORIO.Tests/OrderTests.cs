/*
 * Drives the waybill screens end to end and checks what they write to the database. Each test logs
 * in through Session and builds a MainFrm inside Ui.Run. It opens the waybill list in MainFrm's
 * Panelm panel and answers each modal dialog through a handler that When registers before the
 * click that opens it, because that click returns only once the dialog closes. Values are captured
 * into locals inside Ui.Run and asserted after it returns, together with queries on p_chitty,
 * p_corp, p_finance and p_ordertrance. A tick-count stamp keeps each run's names and mobiles apart
 * in the shared database.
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
    public class OrderTests
    {
        /// <summary>
        /// One connection helper shared by every test, used for the checks made after the UI has
        /// finished.
        /// </summary>
        private static readonly DataBaseConn Db = new DataBaseConn();

        /// <summary>
        /// Fills a new waybill to 白云网点: two goods lines (10 pieces at 5/件, 20 KG at 2/KG = 90)
        /// and a 提货费 of 10, so 总运费 100, paid 60 现付 and the given 提付.
        /// </summary>
        private static void Fill(OrderFrm f, string stamp, string pick)
        {
            Ui.Get<KryptonTextBox>(f, "txtcorpname").Text = "发货人" + stamp;
            // The last 8 digits of the stamp follow a 3-digit prefix to make an 11-digit mobile: a
            // stamp of 638000000012345678 gives 13912345678.
            Ui.Get<KryptonTextBox>(f, "txtmobile").Text = "139" + stamp.Substring(stamp.Length - 8);
            Ui.Get<KryptonTextBox>(f, "txtcorpname2").Text = "收货人" + stamp;
            Ui.Get<KryptonTextBox>(f, "txtmobile2").Text = "138" + stamp.Substring(stamp.Length - 8);
            Ui.Get<KryptonComboBox>(f, "ddltoarea").SelectedValue = 1;
            // Network 2 is the destination the stowage step in the first test selects on, and the
            // arriving network in the finance checks.
            Ui.Get<KryptonComboBox>(f, "ddltonetwork").SelectedValue = 2;
            DataGridViewSummary grid = Ui.Get<DataGridViewSummary>(f, "dv_grid");
            // The two names written here come back joined by a comma in the list's pro_name
            // column.
            grid.Rows[0].Cells["pro_name"].Value = "布料" + stamp;
            grid.Rows[0].Cells["pro_amount"].Value = "10";
            grid.Rows[0].Cells["pro_price"].Value = "5/件";
            grid.Rows[1].Cells["pro_name"].Value = "纽扣" + stamp;
            grid.Rows[1].Cells["pro_weight"].Value = "20";
            grid.Rows[1].Cells["pro_price"].Value = "2/KG";
            Ui.Get<KryptonTextBox>(f, "txtpickupmoney").Text = "10";
            // The split must add up to the total: 60 + 40 = 100 is accepted, while 60 + 30 = 90 is
            // refused in APaymentSplitThatMissesTheTotalIsRefused.
            Ui.Get<KryptonTextBox>(f, "txtrepaymoney").Text = "60";
            Ui.Get<KryptonTextBox>(f, "txtpickmoney").Text = pick;
        }

        /// <summary>
        /// Runs the action on a dialog of type T once it shows, from the message loop: the
        /// dialog's own message boxes are then answered as the handler goes on.
        /// </summary>
        private static void When<T>(Action<T> action) where T : Form
        {
            Ui.OnDialog<T>(f =>
            {
                // The dialog is recorded when it shows, before the posted action runs, so it is
                // disposed even if the action throws.
                Dialogs.Add(f);
                f.BeginInvoke((MethodInvoker)delegate { action(f); });
            });
        }

        /// <summary>
        /// The dialogs the callers open with ShowDialog and never dispose: disposed while the main
        /// window still lives, not by Mono's finalizer at the end of the run, which fails on them.
        /// </summary>
        private static readonly List<Form> Dialogs = new List<Form>();

        /// <summary>
        /// Called inside each test's using block, after the last dialog has closed and before
        /// MainFrm is disposed; Clear leaves an empty list for the next test.
        /// </summary>
        private static void DisposeDialogs()
        {
            Dialogs.ForEach(d => d.Dispose());
            Dialogs.Clear();
        }

        private static Order_listFrm OpenList(MainFrm main)
        {
            Ui.Call(main, "btn_orderlist_Click");
            // Single throws unless exactly one Order_listFrm sits in Panelm after the click.
            return Ui.Get<Panel>(main, "Panelm").Controls.OfType<Order_listFrm>().Single();
        }

        private static DataGridViewRow Row(DataGridView grid, string column, string code)
        {
            // Returns the first row whose cell in the column reads as the code, or null when none
            // does; Convert.ToString turns an empty cell into an empty string, so such rows never
            // match a real code.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == code);
        }

        /// <summary>Adds a waybill through Order_listFrm's 添加 and returns its code.</summary>
        private static string Add(MainFrm main, Order_listFrm list, string stamp)
        {
            // Set inside the posted action and read after lb_add_Clicked returns, which is after
            // the dialog it opened has closed.
            string code = null;
            When<OrderFrm>(f =>
            {
                Fill(f, stamp, "40");
                Ui.Call(f, "btn_save_Click");
                code = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
            });
            // The handler is registered first, since this click does not return until the OrderFrm
            // it shows is closed.
            Ui.Call(list, "lb_add_Clicked");
            return code;
        }

        [Fact]
        public void SavedWaybillIsListedWithItsGoodsAndOfferedToStowage()
        {
            // Puts Login's static fields into the logged-in state before any form is built.
            Session.LogIn();
            // Ticks make the names and mobiles unique to this run, so the queries below find only
            // its rows.
            string stamp = DateTime.Now.Ticks.ToString();
            string code = null, listed = null, offered = null;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    main.Show();
                    Order_listFrm list = OpenList(main);
                    code = Add(main, list, stamp);
                    DataGridViewRow row = Row(Ui.Get<DataGridViewSummary>(list, "dv_grid"), "chitty_code", code);
                    // Joined as name|money, so one assertion checks both the goods and the total.
                    listed = row == null ? null : row.Cells["pro_name"].Value + "|" + row.Cells["chitty_money"].Value;

                    // 配载发车 picks waybills for its destination (白云网点) as StowageFrm's 选择 opens the picker.
                    When<StowageFrm>(s =>
                    {
                        // The same destination Fill chose, so the new waybill should be among
                        // those offered.
                        Ui.Get<KryptonComboBox>(s, "ddltonetwork").SelectedValue = 2;
                        Ui.Call(s, "btn_item_Click");
                        // The picker is looked up among the open forms as soon as btn_item_Click
                        // returns; Single throws if there is none or more than one.
                        SelectOrderFrm picker = Application.OpenForms.OfType<SelectOrderFrm>().Single();
                        DataGridViewRow offer = Row(Ui.Get<DataGridViewSummary>(picker, "dv_grid"), "chitty_code", code);
                        offered = offer == null ? null : Convert.ToString(offer.Cells["pro_name"].Value);
                        picker.Close();
                        s.Close();
                    });
                    // The StowageFrm handler was registered first, since this click waits for that
                    // form to close.
                    Ui.Call(main, "sm_stowage_Click");
                    DisposeDialogs();
                }
            });
            // The total is 10 × 5 + 20 × 2 + 10 pickup = 100, shown with two decimals.
            Assert.Equal("布料" + stamp + ",纽扣" + stamp + "|100.00", listed);
            Assert.Equal("布料" + stamp + ",纽扣" + stamp, offered);

            // The states the next steps select on, and the typed-in shipper and consignee added to p_corp.
            DataRow w = Db.getDT("select * from p_chitty where chitty_code=?", code).Rows[0];
            string[] states = { "chitty_stowagestate", "chitty_arstate", "chitty_deliverstate", "chitty_pickstate", "chitty_zzysstate", "chitty_fcstate", "chitty_fb", "chitty_billsort" };
            // Expected for this 60/40 split: chitty_billsort is 5 here, against 4 once the whole
            // sum is 月结 in the edit test.
            Assert.Equal(new[] { "1", "1", "1", "1", "1", "1", "0", "5" }, states.Select(c => w[c].ToString()).ToArray());
            // Rows[0] throws if the shipper was not added to p_corp under its typed name with
            // corp_sort 1 (2 for the consignee).
            string shipper = Db.getDT("select corp_id from p_corp where corp_sort='1' and corp_name=?", "发货人" + stamp).Rows[0][0].ToString();
            string consignee = Db.getDT("select corp_id from p_corp where corp_sort='2' and corp_name=?", "收货人" + stamp).Rows[0][0].ToString();
            Assert.Equal(shipper + "|" + consignee, w["chitty_corp"] + "|" + w["chitty_corp2"]);
            // One receivable per payment kind: 现付 from the shipper, 提付 from the consignee at the
            // arriving network, which owes it to the sending one.
            string[] finance = Db.getDT("select finance_sort,finance_money,finance_corp,finance_network,finance_tonetwork,finance_anction from p_finance where finance_code=? order by finance_sort", code)
                .Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)).ToArray();
            // Sorted by finance_sort, each row reads sort/money/corp/network/tonetwork/anction
            // with empty columns left blank; the 40 of 提付 appears three times: once from the
            // consignee at network 2, and once each way between networks 1 and 2.
            Assert.Equal(new[] { "orderpick/40.00/" + consignee + "/2//1", "orderrepay/60.00/" + shipper + "/1//1", "picktofromnetwork/40.00//2/1/2", "picktonetwork/40.00//1/2/1" }, finance);
            // Saving records exactly one tracking row of sort order for the code.
            Assert.Single(Db.getDT("select ot_id from p_ordertrance where ot_chitty=? and ot_sort='order'", code).Rows);
        }

        [Fact]
        public void EditingAWaybillChangesItsRowAndItsFinance()
        {
            Session.LogIn();
            string stamp = DateTime.Now.Ticks.ToString();
            string code = null, remark = null;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    main.Show();
                    Order_listFrm list = OpenList(main);
                    code = Add(main, list, stamp);
                    DataGridViewSummary grid = Ui.Get<DataGridViewSummary>(list, "dv_grid");
                    // The new waybill's row is made current so that lb_update_Clicked opens it for
                    // editing.
                    grid.CurrentCell = Row(grid, "chitty_code", code).Cells["chitty_code"];
                    When<OrderFrm>(f =>
                    {
                        // Read back: the goods and the split; now all of it becomes 月结.
                        remark = Convert.ToString(Ui.Get<DataGridViewSummary>(f, "dv_grid").Rows[1].Cells["pro_price"].Value) + "|" + Ui.Get<KryptonTextBox>(f, "txtpickmoney").Text;
                        Ui.Get<KryptonTextBox>(f, "txtrepaymoney").Text = "";
                        Ui.Get<KryptonTextBox>(f, "txtpickmoney").Text = "";
                        // Clearing 现付 and 提付 and putting the whole 100 into 月结 keeps the split
                        // equal to the total.
                        Ui.Get<KryptonTextBox>(f, "txtmonthmoney").Text = "100";
                        Ui.Get<KryptonTextBox>(f, "txtremark").Text = "改" + stamp;
                        Ui.Call(f, "btn_save_Click");
                    });
                    // The edit handler was registered first, since this click waits for OrderFrm
                    // to close.
                    Ui.Call(list, "lb_update_Clicked");
                    DisposeDialogs();
                }
            });
            // Read before the edit: row 1's price as typed and the 40 of 提付 stored as 40.00.
            Assert.Equal("2/KG|40.00", remark);
            DataTable w = Db.getDT("select chitty_remark,chitty_billsort,chitty_monthmoney,chitty_pickmoney from p_chitty where chitty_code=?", code);
            // Remark, billsort, month money and pick money in that order; the cleared 提付 is stored
            // as 0.00.
            Assert.Equal("改" + stamp + "/4/100.00/0.00", string.Join("/", w.Rows[0].ItemArray));
            // Saving the edit keeps the two goods lines and adds no second copy of them.
            Assert.Equal(2, Db.getDT("select item_id from p_chittyitem where item_chitty=?", code).Rows.Count);
            string[] finance = Db.getDT("select finance_sort,finance_money from p_finance where finance_code=? order by finance_sort", code)
                .Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)).ToArray();
            // The 现付 and 提付 rows and those between networks are gone; one 月结 row of 100 is left.
            Assert.Equal(new[] { "ordermonth/100.00" }, finance);
        }

        /// <summary>The settlement screen MainFrm opens, searched; gives the sort and amount of each of the rows' ids it lists.</summary>
        private static string Listed(MainFrm main, string handler, string[] ids)
        {
            Ui.Call(main, handler);
            // Single throws unless the handler left exactly one Form in Panelm.
            Form screen = Ui.Get<Panel>(main, "Panelm").Controls.OfType<Form>().Single();
            Ui.Call(screen, "btn_search_Click");
            DataGridView grid = Ui.Get<DataGridView>(screen, "dv_grid");
            // Ids are taken in order, and those with no row on this screen are dropped, so each
            // screen shows only its own share of the finance rows.
            return string.Join(",", ids.Select(id => Row(grid, "finance_id", id)).Where(r => r != null).Select(r => r.Cells["sort_name"].Value + "/" + r.Cells["money"].Value));
        }

        [Fact]
        public void AWaybillBooksItsBusinessFeeAndWhatTheNetworksOweEachOtherForTheSettlementScreens()
        {
            Session.LogIn();
            string stamp = DateTime.Now.Ticks.ToString();
            string code = null, ycorp = null, sending = null, arriving = null;
            string[] ids = null;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    main.Show();
                    Order_listFrm list = OpenList(main);
                    When<OrderFrm>(f =>
                    {
                        Fill(f, stamp, "40");
                        Ui.Get<KryptonTextBox>(f, "txtcorpname3").Text = "示例货运代理";
                        Ui.Get<KryptonTextBox>(f, "txtcorpid3").Text = "1";
                        Ui.Get<KryptonTextBox>(f, "txtywmoney").Text = "30";
                        // A 业务费 of 30 for agency id 1 and a 代收货款 of 500 book finance rows of their
                        // own beside the 100 of freight.
                        Ui.Get<KryptonTextBox>(f, "txtdsmoney").Text = "500";
                        Ui.Call(f, "btn_save_Click");
                        code = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
                    });
                    Ui.Call(list, "lb_add_Clicked");
                    // Only the five sorts the settlement screens are checked for, ordered by
                    // finance_id so the joined results keep a fixed order.
                    ids = Db.getDT("select finance_id from p_finance where finance_code=? and finance_sort in ('ywmoney','picktonetwork','dstonetwork','picktofromnetwork','dstofromnetwork') order by finance_id", code)
                        .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                    // The agency screen lists only the business fee row, as 应付业务费/30.00.
                    ycorp = Listed(main, "sm_ycorpbill_Click", ids);
                    sending = Listed(main, "sm_networkbill_Click", ids);
                    // The sm_xnetwork item keyed 2 is clicked before the same screen is read again
                    // for the arriving side; the item keyed 1 is clicked afterwards to switch
                    // back.
                    Ui.Get<ToolStripMenuItem>(main, "sm_xnetwork").DropDownItems["2"].PerformClick();
                    arriving = Listed(main, "sm_networkbill_Click", ids);
                    Ui.Get<ToolStripMenuItem>(main, "sm_xnetwork").DropDownItems["1"].PerformClick();

                    // Looked up again through OpenList, since the settlement screens were opened
                    // in Panelm after it.
                    list = OpenList(main);
                    DataGridViewSummary grid = Ui.Get<DataGridViewSummary>(list, "dv_grid");
                    grid.CurrentCell = Row(grid, "chitty_code", code).Cells["chitty_code"];
                    // Deleting the waybill must also remove all its finance rows, which the
                    // assertion on p_finance checks.
                    Ui.Call(list, "lb_del_Clicked");
                    DisposeDialogs();
                }
            });
            Assert.Equal("应付业务费/30.00", ycorp);
            Assert.Equal("应收到货网点提付费/40.00,应收到货网点代收货款/500.00", sending);
            // The arriving network sees the same 40 and 500 as negative amounts.
            Assert.Equal("应付发货网点提付费/-40.00,应付发货网点代收货款/-500.00", arriving);
            Assert.Empty(Db.getDT("select finance_id from p_finance where finance_code=?", code).Rows);
            // The deleted waybill's code is numbered again: its tracking row goes too.
            Db.getExec("delete from p_ordertrance where ot_chitty=?", code);
        }

        [Fact]
        public void APaymentSplitThatMissesTheTotalIsRefused()
        {
            Session.LogIn();
            string stamp = DateTime.Now.Ticks.ToString();
            string[] shown = Ui.Run(() =>
            {
                // A form built directly, without MainFrm, is enough to reach the save check.
                OrderFrm f = new OrderFrm(0, 0);
                f.Show();
                Fill(f, stamp, "30");
                Ui.Call(f, "btn_save_Click");
                f.Close();
                // The messages shown while saving are copied out before Ui.Run returns.
                return Ui.Messages.ToArray();
            });
            Assert.Equal(new[] { "支付金额不相等!" }, shown);
            // Nothing was saved for this run's shipper; the subquery finds that shipper by its
            // stamped name.
            Assert.Empty(Db.getDT("select chitty_id from p_chitty where chitty_corp in (select corp_id from p_corp where corp_name=?)", "发货人" + stamp).Rows);
        }

        [Fact]
        public void TheLabelCopiesBoxTakesASecondDigit()
        {
            Session.LogIn();
            bool refused = Ui.Run(() =>
            {
                OrderFrm f = new OrderFrm(0, 0);
                KryptonTextBox box = Ui.Get<KryptonTextBox>(f, "txtbqfs");
                // With 1 typed and the caret after it, the handler gets the key 2 as a keypress
                // would give it; Handled left false means the box accepts 12.
                box.Text = "1";
                box.SelectionStart = 1;
                KeyPressEventArgs key = new KeyPressEventArgs('2');
                Ui.Call(f, "txtbqfs_KeyPress", box, key);
                f.Dispose();
                return key.Handled;
            });
            Assert.False(refused);
        }
    }
}
