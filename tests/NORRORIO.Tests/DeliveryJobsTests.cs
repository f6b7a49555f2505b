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
        /// A waybill as OrderFrm saves it (every later state '1', 提付 40 of 100, 2 pieces of 配件),
        /// arrived at 广州总部 today; shsm '2' is for home delivery, '0' for pickup at the station.
        /// </summary>
        private string NewWaybill(string shsm, string mobile2)
        {
            string code = "Y" + DateTime.Now.Ticks;
            con.getExec("insert into p_chitty(chitty_code,chitty_corporder,chitty_time,chitty_fromnetwork,chitty_toarea,chitty_tonetwork,chitty_tofnetwork,chitty_fb,chitty_corp,chitty_corp2,chitty_mobile2,"
                + "chitty_jh,chitty_dhfh,chitty_shsm,chitty_kp,chitty_qhd,chitty_money,chitty_billsort,chitty_repaymoney,chitty_pickmoney,chitty_receiptmoney,chitty_monthmoney,chitty_dsmoney,chitty_dssxfmoney,"
                + "chitty_oper,chitty_signsms,chitty_state,chitty_stowagestate,chitty_fstowagestate,chitty_farstate,chitty_fcstate,chitty_arstate,chitty_artime,chitty_deliverstate,chitty_signstate,chitty_zzysstate,"
                + "chitty_pickstate,chitty_arsmsstate,chitty_farsmsstate,chitty_receiptstate,chitty_receiptreturnstate,chitty_receiptarrivestate,chitty_receiptysstate,chitty_receiptfcstate)"
                + " values(?,?,?,'2','1','1','0','0','1','2',?,'0','0',?,'0','0','100.00','5','60.00','40.00','0.00','0.00','0.00','0.00','管理员','0','1','1','1','1','1','2',?,'1','1','1','1','1','1','1','1','1','1','1')",
                code, "H" + code, today, mobile2, shsm, today);
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_amount,item_weight,item_buck) values(?,'配件','2','10','1')", code);
            con.getExec("insert into p_finance(finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network) values('2','orderpick',?,?,'40.00','管理员',?,'1','1')",
                code, today, today);
            made.Add(code);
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
    }
}
