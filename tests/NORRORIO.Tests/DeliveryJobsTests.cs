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
        private readonly string today = DateTime.Now.ToString("yyyy-MM-dd");
        private readonly List<string> made = new List<string>();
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
            string code = "Y" + DateTime.Now.Ticks;
            con.getExec("insert into p_chitty(chitty_code,chitty_corporder,chitty_time,chitty_fromnetwork,chitty_toarea,chitty_tonetwork,chitty_tofnetwork,chitty_fb,chitty_corp,chitty_corp2,chitty_mobile2,"
                + "chitty_jh,chitty_dhfh,chitty_shsm,chitty_kp,chitty_qhd,chitty_money,chitty_billsort,chitty_repaymoney,chitty_pickmoney,chitty_receiptmoney,chitty_monthmoney,chitty_dsmoney,chitty_dssxfmoney,"
                + "chitty_oper,chitty_signsms,chitty_bgfmoney,chitty_state,chitty_stowagestate,chitty_fstowagestate,chitty_farstate,chitty_fcstate,chitty_arstate,chitty_artime,chitty_deliverstate,chitty_signstate,chitty_zzysstate,"
                + "chitty_pickstate,chitty_arsmsstate,chitty_farsmsstate,chitty_receiptstate,chitty_receiptreturnstate,chitty_receiptarrivestate,chitty_receiptysstate,chitty_receiptfcstate)"
                + " values(?,?,?,'2','1','1','0','0','1','2',?,'0','0',?,'0','0','100.00','5','60.00','40.00','0.00','0.00','0.00','0.00','管理员','0','0.00','1','1','1','1','1','2',?,'1','1','1','1','1','1','1','1','1','1','1')",
                code, "H" + code, today, mobile2, shsm, today);
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_amount,item_weight,item_buck) values(?,'配件','2','10','1')", code);
            con.getExec("insert into p_finance(finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network) values('2','orderpick',?,?,'40.00','管理员',?,'1','1')",
                today, code, today);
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
                    Assert.Equal(new[] { "操作成功!" }, Ui.Messages.ToArray());
                }
            });
            made.Add(code);
            con.getExec("update p_chitty set chitty_arstate='2',chitty_artime=? where chitty_code=?", today, code);
            return code;
        }

        /// <summary>Removes the rows the test made for its waybills (and for the delivery loads given).</summary>
        private void Remove(params string[] loads)
        {
            foreach (string code in made.Concat(loads))
            {
                con.getExec("delete from p_chitty where chitty_code=?", code);
                con.getExec("delete from p_chittyitem where item_chitty=?", code);
                con.getExec("delete from p_finance where finance_code=?", code);
                con.getExec("delete from p_ordertrance where ot_chitty=?", code);
                con.getExec("delete from p_sms where sms_content like ?", "%" + code + "%");
                con.getExec("delete from p_deliver where d_code=?", code);
                con.getExec("delete from p_deliveritem where item_code=?", code);
            }
        }

        /// <summary>A mobile number no other row uses.</summary>
        private static string Mobile()
        {
            return "135" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
        }

        private static T Embedded<T>(MainFrm main, string handler) where T : Form
        {
            main.Show();
            Ui.Call(main, handler);
            return Ui.Get<Panel>(main, "Panelm").Controls.OfType<T>().Single();
        }

        private static DataGridViewRow Row(DataGridView grid, string column, string value)
        {
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == value);
        }

        private static void Select(DataGridView grid, string column, string value)
        {
            DataGridViewRow row = Row(grid, column, value);
            grid.ClearSelection();
            grid.CurrentCell = row.Cells[column];
            row.Selected = true;
        }

        /// <summary>Runs the action on the dialog T once it shows; the dialog is disposed at the end of the run.</summary>
        private static void When<T>(Action<T> action) where T : Form
        {
            Ui.OnDialog<T>(f =>
            {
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

        /// <summary>Runs the action with the SMS template given in place of p_smsmb's row, then puts the row back.</summary>
        private void WithTemplate(int id, Action action)
        {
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
                    before(list);
                    Ui.Get<TextBox>(list, "txtkey").Text = code;
                    Ui.Call(list, "btn_search_Click");
                    Select(Ui.Get<DataGridView>(list, "dv_grid"), "chitty_code", code);
                    Ui.Call(list, "tm_send_Click");
                    DisposeDialogs();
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
                string text = "到货" + code + ":李先生的配件2.00件,广州到广州,广州总部020-12345678," + now.Year + "年" + now.Month + "月" + now.Day + "日";
                Assert.Contains(Sent(), l => l.EndsWith("\t" + mobile + "\t" + text));
                DataTable sms = con.getDT("select sms_state,sms_content,sms_network,sms_sort from p_sms where sms_mobile=?", mobile);
                Assert.Equal(new object[] { "发送成功", text, "1", "arawoke" }, sms.Rows[0].ItemArray);
                DataTable w = con.getDT("select chitty_arsmsstate,chitty_arsmsawoketime from p_chitty where chitty_code=?", code);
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
                            receiver = Ui.Get<KryptonTextBox>(f, "txtshman").Text;
                            Ui.Get<CheckBox>(f, "cbsms").Checked = false;
                            Ui.Get<KryptonTextBox>(f, "txtshcard").Text = "440100199001011234";
                            // A storage fee of 5 on the 40 to collect: 30 paid now, the rest owed.
                            Ui.Get<KryptonTextBox>(f, "txtbgfmoney").Text = "5";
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
                Assert.Equal(new object[] { "2", "王女士", "440100199001011234", "5", "30", "15.00", "管理员", today, "1" }, w.Rows[0].ItemArray);
                string[] finance = con.getDT("select finance_sort,finance_money,finance_corp,finance_network,finance_time from p_finance where finance_code=? order by finance_sort", code)
                    .Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)).ToArray();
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
                WithTemplate(2, () => WithSmsAccount("norrorio", () => Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        Pickup_listFrm list = PickupList(main, code);
                        When<PickawokesetFrm>(f =>
                        {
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
                        Assert.Equal(new[] { "操作成功!", "操作成功!" }, Ui.Messages.ToArray());
                        DisposeDialogs();
                    }
                })));
                string text = "提货" + code + ":配件2.00件,广州总部," + today;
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
                Assert.Equal("1", Value("select chitty_pickstate from p_chitty where chitty_code=?", code));
                Assert.Equal("0", Value("select count(*) from p_finance where finance_code=? and finance_sort in ('pickxf','pickqf')", code));
            }
            finally
            {
                Remove();
            }
        }
    }
}
