/*
 * Drives MainFrm and its embedded list forms to run the arrival notice, pickup, delivery and
 * sign-off, then checks the rows left in p_chitty, p_finance, p_ordertrance, p_sms and p_deliver.
 * Waybills come from NewWaybill, which inserts rows directly, or from OrderedAndArrived, which
 * saves through OrderFrm. Each code goes into made so that Remove, called in a finally block,
 * deletes every related row. Dialogs that a list action opens are handled by actions registered
 * with When before the click, and are kept in a shared list until DisposeDialogs runs.
 * WithSmsAccount and WithTemplate swap settings in p_sysset and p_smsmb for one action and write
 * the old values back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;
using Xunit;

namespace NORRORIO.Tests
{
    /// <summary>
    /// MainFrm's jobs after arrival: the arrival notice, customer pickup, delivery and its sign-off,
    /// opened from their menus on waybills made for each test (shipper 李先生 13800000002,
    /// consignee 王女士, from 白云网点 to 广州总部, where the tests work).
    /// </summary>
    public class DeliveryJobsTests
    {
        private readonly DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Taken once per test as yyyy-MM-dd text, because stored dates are compared with it as
        /// strings.
        /// </summary>
        private readonly string today = DateTime.Now.ToString("yyyy-MM-dd");
        /// <summary>
        /// Codes of the waybills this test made; Remove walks it, so a code must be added as soon
        /// as its rows exist.
        /// </summary>
        private readonly List<string> made = new List<string>();
        /// <summary>
        /// Static, so handlers registered through When can reach it from inside the Ui callbacks.
        /// DisposeDialogs empties it, and a test that skips that call leaves its dialogs for the
        /// next test to dispose.
        /// </summary>
        private static readonly List<Form> Dialogs = new List<Form>();

        private string Value(string sql, params object[] values)
        {
            return con.getDT(sql, values).Rows[0][0].ToString();
        }

        /// <summary>
        /// A waybill as OrderFrm saves it (every later state '1', 提付 40 of 100, 保管费 0, 2 pieces of 配件),
        /// arrived at 广州总部 today; shsm '2' is for home delivery, '0' for pickup at the station.
        /// </summary>
        private string NewWaybill(string shsm, string mobile2)
        {
            // Ticks keep the code unique between tests; the order number reuses it with an H
            // prefix.
            string code = "Y" + DateTime.Now.Ticks;
            // The ? values are, in order: code, order number, time, consignee mobile, shsm and
            // arrival time. All other values are literals: 60 paid now and 40 to collect of 100,
            // arrival state '2' and the other states '1'.
            con.getExec("insert into p_chitty(chitty_code,chitty_corporder,chitty_time,chitty_fromnetwork,chitty_toarea,chitty_tonetwork,chitty_tofnetwork,chitty_fb,chitty_corp,chitty_corp2,chitty_mobile2,"
                + "chitty_jh,chitty_dhfh,chitty_shsm,chitty_kp,chitty_qhd,chitty_money,chitty_billsort,chitty_repaymoney,chitty_pickmoney,chitty_receiptmoney,chitty_monthmoney,chitty_dsmoney,chitty_dssxfmoney,"
                + "chitty_oper,chitty_signsms,chitty_bgfmoney,chitty_state,chitty_stowagestate,chitty_fstowagestate,chitty_farstate,chitty_fcstate,chitty_arstate,chitty_artime,chitty_deliverstate,chitty_signstate,chitty_zzysstate,"
                + "chitty_pickstate,chitty_arsmsstate,chitty_farsmsstate,chitty_receiptstate,chitty_receiptreturnstate,chitty_receiptarrivestate,chitty_receiptysstate,chitty_receiptfcstate)"
                + " values(?,?,?,'2','1','1','0','0','1','2',?,'0','0',?,'0','0','100.00','5','60.00','40.00','0.00','0.00','0.00','0.00','管理员','0','0.00','1','1','1','1','1','2',?,'1','1','1','1','1','1','1','1','1','1','1')",
                code, "H" + code, today, mobile2, shsm, today);
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_amount,item_weight,item_buck) values(?,'配件','2','10','1')", code);
            // This orderpick row of 40 is what a pickup later splits, and what one test marks
            // settled through finance_state.
            con.getExec("insert into p_finance(finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network) values('2','orderpick',?,?,'40.00','管理员',?,'1','1')",
                today, code, today);
            // Added before returning, so cleanup still reaches the rows if a later step fails.
            made.Add(code);
            return code;
        }

        /// <summary>
        /// A waybill saved in OrderFrm (李先生 to 王女士, 10 pieces at 4/件 paid 提付 at 广州总部),
        /// then marked arrived there today; the arrival step itself is not what is tested.
        /// </summary>
        private string OrderedAndArrived()
        {
            string code = null;
            // The form is built and used inside Ui.Run. The code is read from txtcode before the
            // save so the test knows which row the save makes.
            Ui.Run(() =>
            {
                using (OrderFrm f = new OrderFrm(0, 0))
                {
                    f.Show();
                    Ui.Get<KryptonTextBox>(f, "txtcorpname").Text = "李先生";
                    Ui.Get<KryptonTextBox>(f, "txtmobile").Text = "13800000002";
                    Ui.Get<KryptonTextBox>(f, "txtcorpname2").Text = "王女士";
                    Ui.Get<KryptonTextBox>(f, "txtmobile2").Text = "13800000003";
                    Ui.Get<KryptonComboBox>(f, "ddltoarea").SelectedValue = 1;
                    Ui.Get<KryptonComboBox>(f, "ddltonetwork").SelectedValue = 1;
                    DataGridViewSummary grid = Ui.Get<DataGridViewSummary>(f, "dv_grid");
                    grid.Rows[0].Cells["pro_name"].Value = "配件";
                    grid.Rows[0].Cells["pro_amount"].Value = "10";
                    grid.Rows[0].Cells["pro_price"].Value = "4/件";
                    Ui.Get<KryptonTextBox>(f, "txtpickmoney").Text = "40";
                    code = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
                    Ui.Call(f, "btn_save_Click");
                    // Up to this point only the save's success message may have been shown.
                    Assert.Equal(new[] { "操作成功!" }, Ui.Messages.ToArray());
                }
            });
            made.Add(code);
            // Arrival is set directly in the table, so only the later steps depend on the screens.
            con.getExec("update p_chitty set chitty_arstate='2',chitty_artime=? where chitty_code=?", today, code);
            return code;
        }

        /// <summary>Removes the rows the test made for its waybills (and for the delivery loads given).</summary>
        private void Remove(params string[] loads)
        {
            // Each delete runs for every code whether or not rows exist; delivery load codes share
            // the loop, so their p_deliver and p_deliveritem rows are removed too.
            foreach (string code in made.Concat(loads))
            {
                con.getExec("delete from p_chitty where chitty_code=?", code);
                con.getExec("delete from p_chittyitem where item_chitty=?", code);
                con.getExec("delete from p_finance where finance_code=?", code);
                con.getExec("delete from p_ordertrance where ot_chitty=?", code);
                // SMS rows are found by the code inside the message text, since the test has no
                // other link to them.
                con.getExec("delete from p_sms where sms_content like ?", "%" + code + "%");
                con.getExec("delete from p_deliver where d_code=?", code);
                con.getExec("delete from p_deliveritem where item_code=?", code);
            }
        }

        /// <summary>A mobile number no other row uses.</summary>
        private static string Mobile()
        {
            // Ticks modulo 100000000 give the last eight digits, zero-padded, so the number always
            // has 11 digits; ticks ending in 00012345 give 13500012345.
            return "135" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
        }

        private static T Embedded<T>(MainFrm main, string handler) where T : Form
        {
            main.Show();
            Ui.Call(main, handler);
            // Single throws when none or several forms of type T sit in Panelm, so each type of
            // list is opened once per MainFrm.
            return Ui.Get<Panel>(main, "Panelm").Controls.OfType<T>().Single();
        }

        private static DataGridViewRow Row(DataGridView grid, string column, string value)
        {
            // Cells are compared as text, so a null cell matches only an empty string; gives null
            // when no row matches.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == value);
        }

        private static void Select(DataGridView grid, string column, string value)
        {
            // A waybill missing from the grid makes row null, and the next lines throw instead of
            // acting on another row.
            DataGridViewRow row = Row(grid, column, value);
            grid.ClearSelection();
            // Clearing first, then setting CurrentCell and Selected, leaves the found row as the
            // only selected row and the current one, which the list actions read.
            grid.CurrentCell = row.Cells[column];
            row.Selected = true;
        }

        /// <summary>Runs the action on the dialog T once it shows; the dialog is disposed at the end of the run.</summary>
        private static void When<T>(Action<T> action) where T : Form
        {
            // This only registers the action; it runs when a T is shown later, so When must be
            // called before the click that opens the dialog.
            Ui.OnDialog<T>(f =>
            {
                // Added before the action runs, so the dialog is disposed later even when the
                // action closes it or fails.
                Dialogs.Add(f);
                action(f);
            });
        }

        private static void DisposeDialogs()
        {
            Dialogs.ForEach(d => d.Dispose());
            Dialogs.Clear();
        }

        /// <summary>Runs the action with the gateway stand-in's account (and the password given) in 系统设置.</summary>
        private void WithSmsAccount(string password, Action action)
        {
            // The old account is read first so the finally block can write it back even when the
            // action throws.
            DataRow old = con.getDT("select sys_smsuid,sys_smspwd from p_sysset where sys_id=1").Rows[0];
            con.getExec("update p_sysset set sys_smsuid='norrorio',sys_smspwd=? where sys_id=1", password);
            try
            {
                action();
            }
            finally
            {
                con.getExec("update p_sysset set sys_smsuid=?,sys_smspwd=? where sys_id=1", old["sys_smsuid"], old["sys_smspwd"]);
            }
        }

        /// <summary>Runs the action, which may change the SMS template p_smsmb id, then puts the row back.</summary>
        private void WithTemplate(int id, Action action)
        {
            // Read before the action, so the template is restored whatever the action saves.
            string before = Value("select smsmb_content from p_smsmb where smsmb_id=?", id);
            try
            {
                action();
            }
            finally
            {
                con.getExec("update p_smsmb set smsmb_content=? where smsmb_id=?", before, id);
            }
        }

        private static string[] Sent()
        {
            // NORRORIO_HOME wins over HOME/.norrorio. A missing file means nothing has been
            // logged, and an empty array is returned.
            string file = Path.Combine(Environment.GetEnvironmentVariable("NORRORIO_HOME")
                ?? Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".norrorio"), "sms-messages.txt");
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        /// <summary>
        /// Opens 到货通知, runs the action on it, and sends the notice of the waybill (searched by its
        /// code) through 短信通知; gives the messages shown and whether the waybill is still listed.
        /// </summary>
        private Tuple<string[], bool> Notify(string code, Action<PickupawokeFrm> before)
        {
            return Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    PickupawokeFrm list = Embedded<PickupawokeFrm>(main, "sm_arawoke_Click");
                    // The action runs before the search, so a template it saves is already in
                    // place when the notice is sent.
                    before(list);
                    Ui.Get<TextBox>(list, "txtkey").Text = code;
                    Ui.Call(list, "btn_search_Click");
                    Select(Ui.Get<DataGridView>(list, "dv_grid"), "chitty_code", code);
                    Ui.Call(list, "tm_send_Click");
                    DisposeDialogs();
                    // Both results are read after the send and before MainFrm is disposed; Item2
                    // is true when the waybill is still in the grid.
                    return Tuple.Create(Ui.Messages.ToArray(), Row(Ui.Get<DataGridView>(list, "dv_grid"), "chitty_code", code) != null);
                }
            });
        }

        [Fact]
        public void ArrivalNoticeSendsTheSetTemplateToTheConsignee()
        {
            Session.LogIn();
            string mobile = Mobile();
            string code = NewWaybill("0", mobile);
            // Each $name$ placeholder is filled from the waybill; the expected text below shows
            // the filled result.
            string template = "到货$托运单号$:$发货人$的$货物名称$$货物数量$件,$始发地$到$目的地$,$到货网点$$网点电话$,$到货时间$";
            Tuple<string[], bool> shown = null;
            try
            {
                WithTemplate(1, () => WithSmsAccount("norrorio", () =>
                {
                    shown = Notify(code, list =>
                    {
                        // 短信设置 edits the arrival template.
                        When<PickupawokesetFrm>(f =>
                        {
                            Ui.Get<KryptonTextBox>(f, "txtcontent").Text = template;
                            Ui.Call(f, "btn_save_Click");
                            f.Close();
                        });
                        Ui.Call(list, "tm_set_Click");
                    });
                }));
                // One summary, no SQL text shown after the send; the waybill has left the 未通知 list.
                Assert.Equal(new[] { "操作成功!", "1发送成功！" }, shown.Item1);
                Assert.False(shown.Item2);
                DateTime now = DateTime.Now;
                // The placeholders fill as code, shipper, goods name, amount 2 shown as 2.00,
                // origin and destination, station and its phone, and the arrival date as year,
                // month and day without zero padding.
                string text = "到货" + code + ":李先生的配件2.00件,广州到广州,广州总部020-12345678," + now.Year + "年" + now.Month + "月" + now.Day + "日";
                // Each logged line ends with a tab, the mobile, a tab and the message text.
                Assert.Contains(Sent(), l => l.EndsWith("\t" + mobile + "\t" + text));
                DataTable sms = con.getDT("select sms_state,sms_content,sms_network,sms_sort from p_sms where sms_mobile=?", mobile);
                Assert.Equal(new object[] { "发送成功", text, "1", "arawoke" }, sms.Rows[0].ItemArray);
                DataTable w = con.getDT("select chitty_arsmsstate,chitty_arsmsawoketime from p_chitty where chitty_code=?", code);
                // The notified state moves from '1' to '2', and the notice time is today's date
                // text.
                Assert.Equal(new object[] { "2", today }, w.Rows[0].ItemArray);
            }
            finally
            {
                Remove();
            }
        }

        [Fact]
        public void ArrivalNoticeTheGatewayRefusesLeavesTheWaybillUnnotified()
        {
            Session.LogIn();
            string mobile = Mobile();
            string code = NewWaybill("0", mobile);
            Tuple<string[], bool> shown = null;
            try
            {
                // With a wrong password the count in the summary is 0, the waybill stays listed,
                // the gateway's refusal is stored as the SMS state, and the notified state stays
                // '1'.
                WithSmsAccount("wrong", () => shown = Notify(code, list => { }));
                Assert.Equal(new[] { "0发送成功！" }, shown.Item1);
                Assert.True(shown.Item2);
                Assert.Equal("用户名错误", Value("select sms_state from p_sms where sms_mobile=?", mobile));
                Assert.Equal("1", Value("select chitty_arsmsstate from p_chitty where chitty_code=?", code));
            }
            finally
            {
                Remove();
            }
        }
        /// <summary>Opens 客户自提 with only the waybills not yet picked up, searched by the code.</summary>
        private static Pickup_listFrm PickupList(MainFrm main, string code)
        {
            Pickup_listFrm list = Embedded<Pickup_listFrm>(main, "sm_picklist_Click");
            // Checked before the search so the filter applies to it; Select then fails if the
            // waybill is not listed.
            Ui.Get<CheckBox>(list, "cb").Checked = true;
            Ui.Get<TextBox>(list, "txtkey").Text = code;
            Ui.Call(list, "btn_search_Click");
            Select(Ui.Get<DataGridView>(list, "dv_grid"), "chitty_code", code);
            return list;
        }

        [Fact]
        public void PickupRecordsTheReceiverTheFeesAndTheTracking()
        {
            Session.LogIn();
            string code = OrderedAndArrived();
            string receiver = null;
            try
            {
                Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        Pickup_listFrm list = PickupList(main, code);
                        When<PickupFrm>(f =>
                        {
                            // Read before anything is typed, to check that the form fills the
                            // receiver with the consignee.
                            receiver = Ui.Get<KryptonTextBox>(f, "txtshman").Text;
                            Ui.Get<CheckBox>(f, "cbsms").Checked = false;
                            Ui.Get<KryptonTextBox>(f, "txtshcard").Text = "440100199001011234";
                            // A storage fee of 5 on the 40 to collect: 30 paid now, the rest owed.
                            Ui.Get<KryptonTextBox>(f, "txtbgfmoney").Text = "5";
                            // The Leave handlers are called to run the form's recalculation. With
                            // storage 5 and 30 paid, the amount owed is 40 + 5 - 30 = 15.00, the
                            // pickqf figure checked below.
                            Ui.Call(f, "txtbgfmoney_Leave");
                            Ui.Get<KryptonTextBox>(f, "txtpickxfmoney").Text = "30";
                            Ui.Call(f, "txtpickxfmoney_Leave");
                            Ui.Call(f, "btn_save_Click");
                        });
                        Ui.Call(list, "tm_pick_Click");
                        Assert.Equal(new[] { "操作成功!" }, Ui.Messages.ToArray());
                        Assert.Null(Row(Ui.Get<DataGridView>(list, "dv_grid"), "chitty_code", code));
                        DisposeDialogs();
                    }
                });
                Assert.Equal("王女士", receiver);
                DataTable w = con.getDT("select chitty_pickstate,chitty_shman,chitty_shcard,chitty_bgfmoney,chitty_pickxfmoney,chitty_pickqfmoney,chitty_slman,chitty_picktime,chitty_ycstate from p_chitty where chitty_code=?", code);
                // The fees typed into the form are stored as typed, while the owed amount gets two
                // decimals; the pickup state becomes '2' and the pickup date is today.
                Assert.Equal(new object[] { "2", "王女士", "440100199001011234", "5", "30", "15.00", "管理员", today, "1" }, w.Rows[0].ItemArray);
                string[] finance = con.getDT("select finance_sort,finance_money,finance_corp,finance_network,finance_time from p_finance where finance_code=? order by finance_sort", code)
                    .Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)).ToArray();
                // Ordered by sort: the original orderpick row, a pickqf row for the 15.00 owed and
                // a pickxf row for the 30 paid, all for corp 2 and network 1.
                Assert.Equal(new[] { "orderpick/40.00/2/1/" + today, "pickqf/15.00/2/1/" + today, "pickxf/30/2/1/" + today }, finance);
                Assert.Equal("王女士已提货", Value("select ot_content from p_ordertrance where ot_chitty=? and ot_sort='pickup'", code));
            }
            finally
            {
                Remove();
            }
        }

        [Fact]
        public void PickupTellsTheShipperWithTheTemplateSetInTheList()
        {
            Session.LogIn();
            string code = NewWaybill("0", Mobile());
            try
            {
                // Template 2 and the account are both restored after the run; the template is set
                // and the pickup made on one MainFrm.
                WithTemplate(2, () => WithSmsAccount("norrorio", () => Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        Pickup_listFrm list = PickupList(main, code);
                        When<PickawokesetFrm>(f =>
                        {
                            // This template has no shipper placeholder, so the expected text is
                            // code, goods, amount 2.00, station and date.
                            Ui.Get<KryptonTextBox>(f, "txtcontent").Text = "提货$托运单号$:$货物名称$$货物数量$件,$到货网点$,$提货时间$";
                            Ui.Call(f, "btn_save_Click");
                            f.Close();
                        });
                        Ui.Call(list, "tm_set_Click");
                        When<PickupFrm>(f =>
                        {
                            Ui.Get<CheckBox>(f, "cbsms").Checked = true;
                            Ui.Get<KryptonTextBox>(f, "txtshcard").Text = "440100199001011234";
                            Ui.Get<KryptonTextBox>(f, "txtpickxfmoney").Text = "40";
                            Ui.Call(f, "btn_save_Click");
                        });
                        Ui.Call(list, "tm_pick_Click");
                        // One success message from saving the template and one from saving the
                        // pickup.
                        Assert.Equal(new[] { "操作成功!", "操作成功!" }, Ui.Messages.ToArray());
                        DisposeDialogs();
                    }
                })));
                string text = "提货" + code + ":配件2.00件,广州总部," + today;
                // The pickup message goes to the shipper's number, not to the consignee mobile
                // given to NewWaybill.
                Assert.Contains(Sent(), l => l.EndsWith("\t13800000002\t" + text));
                DataTable sms = con.getDT("select sms_mobile,sms_state,sms_sort from p_sms where sms_content=?", text);
                Assert.Equal(new object[] { "13800000002", "发送成功", "pickawoke" }, sms.Rows[0].ItemArray);
            }
            finally
            {
                Remove();
            }
        }

        [Fact]
        public void PickupRefusesAnEmptyIdCardASplitThatMissesTheTotalAndSettledFees()
        {
            Session.LogIn();
            string code = NewWaybill("0", Mobile());
            bool settledSave = true;
            try
            {
                Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        Pickup_listFrm list = PickupList(main, code);
                        When<PickupFrm>(f =>
                        {
                            // The first save has an empty id card and must be refused. The second
                            // pays 10 where 40 is due, so the totals differ and it is refused as
                            // well.
                            Ui.Call(f, "btn_save_Click");
                            Ui.Get<KryptonTextBox>(f, "txtshcard").Text = "440100199001011234";
                            Ui.Get<KryptonTextBox>(f, "txtpickxfmoney").Text = "10";
                            Ui.Call(f, "btn_save_Click");
                            f.Close();
                        });
                        Ui.Call(list, "tm_pick_Click");
                        Assert.Equal(new[] { "证件号不能为空!", "支付总金额不相等!" }, Ui.Messages.ToArray());

                        // Once the 提付 is settled, the pickup can no longer be saved.
                        con.getExec("update p_finance set finance_state='2' where finance_code=? and finance_sort='orderpick'", code);
                        When<PickupFrm>(f =>
                        {
                            settledSave = Ui.Get<Control>(f, "btn_save").Enabled;
                            f.Close();
                        });
                        Ui.Call(list, "tm_pick_Click");
                        DisposeDialogs();
                    }
                });
                Assert.False(settledSave);
                // After both refusals and the disabled save, the pickup state stays '1' and no
                // pickup finance rows exist.
                Assert.Equal("1", Value("select chitty_pickstate from p_chitty where chitty_code=?", code));
                Assert.Equal("0", Value("select count(*) from p_finance where finance_code=? and finance_sort in ('pickxf','pickqf')", code));
            }
            finally
            {
                Remove();
            }
        }
        /// <summary>Picks the seed's car 粤A12345 and driver 张师傅 as their pickers offer them on typing.</summary>
        private static void CarAndDriver(DeliverFrm f, string car)
        {
            f.txtcarcode.Text = car;
            // The car picker fills as the plate is typed. Its first entry is taken only when it
            // holds more than one entry; otherwise the choice is left empty, which is how an
            // unknown plate reaches the save.
            if (f.boxcar.Items.Count > 1)
            {
                f.boxcar.SelectedIndex = 0;
            }
            f.txtdriver.Text = "张师傅";
            // Index 0 throws if typing the driver name offered nothing.
            f.boxdriver.SelectedIndex = 0;
        }

        [Fact]
        public void DeliveryAddedFromTheListLoadsTheChosenWaybill()
        {
            Session.LogIn();
            string code = NewWaybill("2", Mobile());
            string load = null;
            // pickupOffered starts true, so the assert passes only when the picker was read and
            // lacked the pickup waybill.
            bool listed = false, pickupOffered = true;
            // A waybill with shsm '0' is meant for pickup at the station and must not be offered
            // for home delivery.
            string pickup = NewWaybill("0", Mobile());
            try
            {
                Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        Deliver_listFrm list = Embedded<Deliver_listFrm>(main, "sm_deliverlist_Click");
                        When<DeliverFrm>(f =>
                        {
                            load = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
                            CarAndDriver(f, "粤A12345");
                            // 选择运单 offers the arrived waybills for home delivery; one is moved over and taken.
                            Ui.Call(f, "btn_selectitem_Click");
                            // The picker is not caught through When; it is found among the open
                            // forms, and Single fails if none or several are open.
                            SelectOrderFrm picker = Application.OpenForms.OfType<SelectOrderFrm>().Single();
                            DataGridView offered = Ui.Get<DataGridView>(picker, "dv_grid");
                            pickupOffered = Row(offered, "chitty_code", pickup) != null;
                            offered.CurrentCell = Row(offered, "chitty_code", code).Cells["chitty_code"];
                            // Null is passed as sender and args; the double-click moves the
                            // current row over, and OK takes it into the load.
                            Ui.Call(picker, "dv_grid_CellDoubleClick", null, null);
                            Ui.Call(picker, "btn_ok_Click");
                            // 100 split as 60 paid now and 40 owed; the asserts below show the
                            // amounts stored as typed.
                            Ui.Get<KryptonTextBox>(f, "txtmoney").Text = "100";
                            Ui.Get<KryptonTextBox>(f, "txtxfmoney").Text = "60";
                            Ui.Get<KryptonTextBox>(f, "txtqfmoney").Text = "40";
                            Ui.Call(f, "btn_save_Click");
                        });
                        Ui.Call(list, "lb_add_Clicked");
                        Assert.Equal(new[] { "操作成功!" }, Ui.Messages.ToArray());
                        listed = Row(Ui.Get<DataGridView>(list, "dv_grid"), "d_code", load) != null;
                        DisposeDialogs();
                    }
                });
                Assert.True(listed);
                Assert.False(pickupOffered);
                DataTable d = con.getDT("select d_time,d_carcode,d_driver,d_mobile,d_money,d_xfmoney,d_qfmoney,d_network,d_oper from p_deliver where d_code=?", load);
                // The driver is stored as 1 with a mobile number the form filled in, and the
                // operator and network come from the login.
                Assert.Equal(new object[] { today, "粤A12345", "1", "13800000001", "100", "60", "40", "1", "管理员" }, d.Rows[0].ItemArray);
                Assert.Equal(code, Value("select item_chitty from p_deliveritem where item_code=?", load));
                string[] finance = con.getDT("select finance_sort,finance_money,finance_carcode,finance_driver,finance_anction from p_finance where finance_code=? order by finance_sort", load)
                    .Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)).ToArray();
                // Two finance rows under the load code, one for each part of the split, carrying
                // the car, driver 1 and finance_anction '2'.
                Assert.Equal(new[] { "deliverqf/40/粤A12345/1/2", "deliverxf/60/粤A12345/1/2" }, finance);
                DataTable w = con.getDT("select chitty_deliverstate,chitty_delivercode,chitty_delivertime from p_chitty where chitty_code=?", code);
                Assert.Equal(new object[] { "2", load, today }, w.Rows[0].ItemArray);
                Assert.Equal("正在派送中", Value("select ot_content from p_ordertrance where ot_chitty=? and ot_sort='deliver'", code));
            }
            finally
            {
                // load is null if DeliverFrm never showed, so an empty code is passed in its
                // place.
                Remove(load ?? "");
            }
        }

        [Fact]
        public void DeliveryRefusesAnUnknownCarAndAnEmptyLoad()
        {
            Session.LogIn();
            string load = null;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    Deliver_listFrm list = Embedded<Deliver_listFrm>(main, "sm_deliverlist_Click");
                    When<DeliverFrm>(f =>
                    {
                        load = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
                        // A plate made from ticks matches no car, so the first save is refused.
                        // The second save has a known car but no waybill chosen.
                        CarAndDriver(f, "粤Z" + DateTime.Now.Ticks);
                        Ui.Call(f, "btn_save_Click");
                        CarAndDriver(f, "粤A12345");
                        Ui.Call(f, "btn_save_Click");
                        f.Close();
                    });
                    Ui.Call(list, "lb_add_Clicked");
                    Assert.Equal(new[] { "没有找到此车牌号！", "请选择运单!" }, Ui.Messages.ToArray());
                    DisposeDialogs();
                }
            });
            // No p_deliver row exists under the code the form showed, so neither refusal wrote
            // one.
            Assert.Equal("0", Value("select count(*) from p_deliver where d_code=?", load));
        }

        [Fact]
        public void SignOffFoundBySearchRecordsTheReceiverAndAnException()
        {
            Session.LogIn();
            string code = NewWaybill("2", Mobile());
            // The waybill is marked delivered directly so that it reaches the sign list.
            con.getExec("update p_chitty set chitty_deliverstate='2',chitty_delivertime=? where chitty_code=?", today, code);
            string opened = null;
            bool signedListed = false;
            try
            {
                Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        Sign_listFrm list = Embedded<Sign_listFrm>(main, "sm_signlist_Click");
                        DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                        Ui.Get<TextBox>(list, "txtkey").Text = code;
                        Ui.Call(list, "btn_search_Click");
                        Select(grid, "chitty_code", code);
                        // A double-click shows the waybill.
                        When<OrderFrm>(f =>
                        {
                            opened = Ui.Get<KryptonTextBox>(f, "txtcode").Text;
                            f.Close();
                        });
                        Ui.Call(list, "dv_grid_CellDoubleClick", null, null);
                        When<SignFrm>(f =>
                        {
                            Ui.Get<CheckBox>(f, "cbsms").Checked = false;
                            Ui.Get<KryptonTextBox>(f, "txtshcard").Text = "440100199001015678";
                            // Exception state '2' with a remark records damage at sign-off.
                            Ui.Get<KryptonComboBox>(f, "ddlycstate").SelectedValue = "2";
                            Ui.Get<KryptonTextBox>(f, "txtremark").Text = "外箱破损";
                            Ui.Get<KryptonTextBox>(f, "txtpickxfmoney").Text = "40";
                            Ui.Call(f, "txtpickxfmoney_Leave");
                            Ui.Call(f, "btn_save_Click");
                        });
                        Ui.Call(list, "tm_sign_Click");
                        Assert.Equal(new[] { "操作成功!" }, Ui.Messages.ToArray());
                        // rbyes switches the grid to signed waybills; finding the row there shows
                        // that the sign moved it.
                        Ui.Get<RadioButton>(list, "rbyes").Checked = true;
                        signedListed = Row(grid, "chitty_code", code) != null;
                        DisposeDialogs();
                    }
                });
                Assert.Equal(code, opened);
                Assert.True(signedListed);
                DataTable w = con.getDT("select chitty_pickstate,chitty_shman,chitty_shcard,chitty_ycstate,chitty_pickremark,chitty_picktime,chitty_pickxfmoney,chitty_pickqfmoney from p_chitty where chitty_code=?", code);
                // 40 is paid in full, so nothing is owed (0.00), and the receiver defaults to the
                // consignee.
                Assert.Equal(new object[] { "2", "王女士", "440100199001015678", "2", "外箱破损", today, "40", "0.00" }, w.Rows[0].ItemArray);
                string[] finance = con.getDT("select finance_sort,finance_money from p_finance where finance_code=? order by finance_sort", code)
                    .Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)).ToArray();
                // The sign adds a pickqf row of 0.00 and a pickxf row of 40 next to the original
                // orderpick row.
                Assert.Equal(new[] { "orderpick/40.00", "pickqf/0.00", "pickxf/40" }, finance);
                Assert.Equal("王女士已签收", Value("select ot_content from p_ordertrance where ot_chitty=? and ot_sort='sign'", code));
            }
            finally
            {
                Remove();
            }
        }

        [Fact]
        public void ColumnSettingsOfThePickupAndSignListsShowTheirOwnColumns()
        {
            Session.LogIn();
            string[] pickup = null, sign = null;
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    // Each CosetFrm action is registered just before the click that opens its
                    // dialog, so the first one reads the pickup list's columns and the second the
                    // sign list's.
                    When<CosetFrm>(f =>
                    {
                        pickup = Names(f);
                        f.Close();
                    });
                    Ui.Call(Embedded<Pickup_listFrm>(main, "sm_picklist_Click"), "tm_l_Click");
                    When<CosetFrm>(f =>
                    {
                        sign = Names(f);
                        f.Close();
                    });
                    // The sign list opens its column settings from a link handler, not a menu
                    // item.
                    Ui.Call(Embedded<Sign_listFrm>(main, "sm_signlist_Click"), "lb_l_LinkClicked");
                    DisposeDialogs();
                }
            });
            Assert.Contains("chitty_pickman", pickup);
            Assert.Contains("chitty_signtime", sign);
        }

        private static string[] Names(CosetFrm f)
        {
            // The cast fails unless the grid's source is a DataTable; co_dataname holds each
            // column's data name.
            return ((DataTable)Ui.Get<DataGridView>(f, "dv_grid").DataSource).Rows.Cast<DataRow>().Select(r => r["co_dataname"].ToString()).ToArray();
        }
    }
}
