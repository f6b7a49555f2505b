/*
 * Drives the base-data list forms, their editors and the staff and station pickers through the Ui
 * harness, and checks what the grids show as well as what reaches the database through
 * DataBaseConn. Most tests log in through Session, then open a list either embedded in MainFrm's
 * Panelm (Embedded) or as a modal dialog (Dialog). Work inside dialogs is registered beforehand
 * with When, and Run executes the UI code and rethrows the first error those actions stored in the
 * shared static failure field. Rows are set up and removed directly with con.getExec under Unique
 * names. Most tests read the database before their own cleanup and assert only after it, so a
 * failing assertion leaves no rows behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRORIO.API;
using Xunit;

namespace NORRORIO.Tests
{
    /// <summary>
    /// The base-data lists, their editors and the two pickers, opened as MainFrm and the
    /// document forms open them. Every row a test adds carries a unique name and is removed again.
    /// </summary>
    public class BaseDataTests
    {
        /// <summary>
        /// One connection serves every test for setup, checks and cleanup; queries carry ?
        /// placeholders, with their values passed after the SQL.
        /// </summary>
        private static readonly DataBaseConn con = new DataBaseConn();

        /// <summary>
        /// The tick count makes each name differ from the names of earlier runs, so lookups by name
        /// and Select's Single find only this test's row. Where a test needs a second name for the
        /// same row, it derives it (name + "改") instead of calling this again.
        /// </summary>
        private static string Unique(string prefix)
        {
            return prefix + DateTime.Now.Ticks;
        }

        /// <summary>The first error of an action run by When, thrown again when the Run ends.</summary>
        private static Exception failure;

        /// <summary>
        /// The action runs once a T has opened, from inside the T's own message loop (the harness
        /// timer doesn't fire again while a handler runs, so message boxes and dialogs the action
        /// raised from the handler itself would never be answered). The T is closed afterwards,
        /// so that a save the editor refused ends the dialog instead of leaving it open.
        /// </summary>
        private static void When<T>(Action<T> action) where T : Form
        {
            // BeginInvoke queues the action on the form's own message loop rather than running it
            // inside the OnDialog callback.
            Ui.OnDialog<T>(f => f.BeginInvoke((MethodInvoker)delegate
            {
                try
                {
                    action(f);
                }
                catch (Exception e)
                {
                    // Only the first error is kept; errors from later actions in the same Run are
                    // dropped.
                    failure = failure ?? e;
                }
                finally
                {
                    // Close runs even when the action threw, so a failed step can't leave a modal
                    // form open and block the Run from returning.
                    f.Close();
                }
            }));
        }

        private static T Run<T>(Func<T> func)
        {
            // The field is static and shared by every test, so it is cleared first; an error left
            // over from an earlier Run would otherwise fail this one.
            failure = null;
            T result = Ui.Run(func);
            if (failure != null)
            {
                // The original exception becomes the InnerException, which keeps its stack trace,
                // and its message is copied so that the test output shows it directly.
                throw new Exception(failure.Message, failure);
            }
            return result;
        }

        private static void Run(Action action)
        {
            // Wrapping the action lets both overloads share the same failure handling.
            Run<object>(() => { action(); return null; });
        }

        /// <summary>Fills the editor's fields by name and clicks 保存.</summary>
        private static void Save<T>(params string[] fieldsAndValues) where T : Form
        {
            When<T>(f =>
            {
                // The arguments come in pairs: a field name at an even index and its value right
                // after it. For example, ("txtname", name, "txtmobile", "13800000009") fills two
                // boxes. An odd count would index past the end.
                for (int i = 0; i < fieldsAndValues.Length; i += 2)
                {
                    Ui.Get<TextBox>(f, fieldsAndValues[i]).Text = fieldsAndValues[i + 1];
                }
                // The save handler is called by name instead of by a button press; When then
                // closes the editor whether the save succeeded or not.
                Ui.Call(f, "btn_save_Click");
            });
        }

        /// <summary>The list MainFrm's menu handler embeds in its panel.</summary>
        private static void Embedded(string menu, Action<Form> action)
        {
            Session.LogIn();
            Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    main.Show();
                    // The menu handler is called by name and puts the list form inside Panelm.
                    Ui.Call(main, menu);
                    // Single needs exactly one form in Panelm. The action runs while main is still
                    // open, before the using block disposes it.
                    action(Ui.Get<Panel>(main, "Panelm").Controls.OfType<Form>().Single());
                }
            });
        }

        /// <summary>
        /// The list MainFrm's menu handler shows as a dialog; with no menu, the list shown as a
        /// dialog by itself (Bcorp_listFrm's only caller is a BasemenuFrm node the tree doesn't
        /// hold).
        /// </summary>
        private static void Dialog<T>(string menu, Action<T> action) where T : Form, new()
        {
            Session.LogIn();
            Run(() =>
            {
                // The handler has to be registered before the list opens, because ShowDialog below
                // blocks until the registered action has run and closed the list.
                When<T>(action);
                if (menu == null)
                {
                    using (T list = new T())
                    {
                        // This returns only after When's action has closed the list.
                        list.ShowDialog();
                    }
                    return;
                }
                using (MainFrm main = new MainFrm("admin"))
                {
                    main.Show();
                    // The menu handler shows the list modally, so this call returns only once the
                    // action has run and the list is closed.
                    Ui.Call(main, menu);
                }
            });
        }

        private static List<string> Column(Form list, string column)
        {
            // Every cell comes back as a string through Convert.ToString, so an empty value gives
            // "" and a number is compared as text.
            return Ui.Get<DataGridView>(list, "dv_grid").Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        private static void Select(Form list, string column, string value)
        {
            DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
            // Single throws when no row or more than one row holds the value, which is one reason
            // each test uses a Unique name. Setting CurrentCell makes that row the current one for
            // the handler called next.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == value).Cells[column];
        }

        private static DataTable Rows(string sql, params object[] values)
        {
            return con.getDT(sql, values);
        }

        // ---- the name-only lists: 包装类型, 结算账户, 城市 (MainFrm dialogs), 承保单位 ----

        private static void AddsAndFinds<TList, TEditor>(string menu, string table) where TList : Form, new() where TEditor : Form
        {
            string name = Unique("名称");
            List<string> shown = null;
            Dialog<TList>(menu, l =>
            {
                // The editor's handler is registered first; lb_add_LinkClicked then opens the
                // editor and returns after When has closed it.
                Save<TEditor>("txtname", name);
                Ui.Call(l, "lb_add_LinkClicked");
                // The column and table names come from the table prefix: "pack" gives the column
                // pack_name, and the delete below targets p_pack.
                shown = Column(l, table + "_name");
            });
            // The row is deleted before the assertion, so a failing check leaves nothing behind.
            con.getExec("delete from p_" + table + " where " + table + "_name=?", name);
            Assert.Contains(name, shown);
        }

        private static void EditsAndDeletes<TList, TEditor>(string menu, string table) where TList : Form, new() where TEditor : Form
        {
            string name = Unique("名称");
            string name2 = name + "改";
            // The row is inserted directly, so only the rename and the delete go through the
            // forms.
            con.getExec("insert into p_" + table + "(" + table + "_name) values(?)", name);
            List<string> renamed = null, left = null;
            Dialog<TList>(menu, l =>
            {
                Select(l, table + "_name", name);
                Save<TEditor>("txtname", name2);
                Ui.Call(l, "lb_update_LinkClicked");
                renamed = Column(l, table + "_name");
                // The row is looked up again by its new name before it is deleted.
                Select(l, table + "_name", name2);
                Ui.Call(l, "lb_del_LinkClicked");
                left = Column(l, table + "_name");
            });
            Assert.Contains(name2, renamed);
            Assert.DoesNotContain(name, renamed);
            Assert.DoesNotContain(name2, left);
            // Besides the grid, the database must hold neither name. No cleanup follows, because
            // removing the row is what is under test.
            Assert.Equal(0, Rows("select * from p_" + table + " where " + table + "_name in (?,?)", name, name2).Rows.Count);
        }

        [Fact]
        public void NameListsAddThroughTheirEditors()
        {
            // The four lists run in turn inside one test, and the first failure stops the rest. A
            // null menu shows the list as a dialog by itself.
            AddsAndFinds<Pack_listFrm, PackFrm>("sm_packlist_Click", "pack");
            AddsAndFinds<Bank_listFrm, BankFrm>("sm_banklist_Click", "bank");
            AddsAndFinds<Area_listFrm, AreaFrm>("sm_arealist_Click", "area");
            AddsAndFinds<Bcorp_listFrm, BcorpFrm>(null, "bcorp");
        }

        [Fact]
        public void NameListsRenameAndDeleteThroughTheirEditors()
        {
            EditsAndDeletes<Pack_listFrm, PackFrm>("sm_packlist_Click", "pack");
            EditsAndDeletes<Bank_listFrm, BankFrm>("sm_banklist_Click", "bank");
            EditsAndDeletes<Area_listFrm, AreaFrm>("sm_arealist_Click", "area");
            EditsAndDeletes<Bcorp_listFrm, BcorpFrm>(null, "bcorp");
        }

        [Fact]
        public void BankListKeepsAnAccountAnIncomeUses()
        {
            string name = Unique("账户");
            con.getExec("insert into p_bank(bank_name) values(?)", name);
            string id = Rows("select bank_id from p_bank where bank_name=?", name).Rows[0][0].ToString();
            // An income row that refers to the account by bank_id marks the account as used, so
            // the list must refuse to delete it.
            con.getExec("insert into p_income(income_name,income_bank) values(?,?)", name, id);
            List<string> messages = null;
            Dialog<Bank_listFrm>("sm_banklist_Click", l =>
            {
                Select(l, "bank_name", name);
                Ui.Call(l, "lb_del_LinkClicked");
                // The message texts are copied inside the action, while the dialog is still open.
                messages = Ui.Messages.ToList();
            });
            // The row is counted before cleanup; one row means the delete was refused.
            int left = Rows("select * from p_bank where bank_id=?", id).Rows.Count;
            con.getExec("delete from p_income where income_name=?", name);
            con.getExec("delete from p_bank where bank_id=?", id);
            Assert.Contains("此结算账户已发生相关业务，不能删除！", messages);
            Assert.Equal(1, left);
        }

        // ---- the lists MainFrm embeds ----

        [Fact]
        public void CorpListAddsAShipperWithItsOpeningReceivable()
        {
            string name = Unique("张");
            List<string> shown = null;
            Embedded("sm_corp1_Click", l =>
            {
                // Save is registered before lb_add_LinkClicked opens CorpFrm, and it fills three
                // of its boxes.
                Save<CorpFrm>("txtname", name, "txtcompany", "示例公司", "txtmobile", "13800000009");
                Ui.Call(l, "lb_add_LinkClicked");
                shown = Column(l, "corp_name");
            });
            DataRow corp = Rows("select * from p_corp where corp_name=?", name).Rows[0];
            // The opening receivable is the p_finance row that links to the corp through
            // finance_corp with finance_sort 'corp'. Exactly one such row is expected, with money
            // "0" and network "1".
            DataTable finance = Rows("select * from p_finance where finance_corp=? and finance_sort='corp'", corp["corp_id"].ToString());
            con.getExec("delete from p_finance where finance_corp=? and finance_sort='corp'", corp["corp_id"].ToString());
            con.getExec("delete from p_corp where corp_id=?", corp["corp_id"]);
            Assert.Contains(name, shown);
            Assert.Equal("1", corp["corp_sort"].ToString());
            Assert.Equal("2", corp["corp_state"].ToString());
            Assert.Equal("示例公司", corp["corp_company"].ToString());
            Assert.Equal(1, finance.Rows.Count);
            Assert.Equal("0", finance.Rows[0]["finance_money"].ToString());
            Assert.Equal("1", finance.Rows[0]["finance_network"].ToString());
        }

        [Fact]
        public void CorpListEditsAConsigneeAndDeletesItWithItsFinanceRow()
        {
            string name = Unique("王");
            // The row is inserted with corp_sort '2', so it must be missing from the sm_corp1 list
            // (checked below) and found in the sm_corp2 list.
            con.getExec("insert into p_corp(corp_name,corp_sort,corp_state) values(?,'2','2')", name);
            string id = Rows("select corp_id from p_corp where corp_name=?", name).Rows[0][0].ToString();
            con.getExec("insert into p_finance(finance_corp,finance_sort,finance_money) values(?,'corp','0')", id);
            List<string> shippers = null, states = null, left = null;
            Embedded("sm_corp1_Click", l => shippers = Column(l, "corp_name"));
            Embedded("sm_corp2_Click", l =>
            {
                Select(l, "corp_name", name);
                When<CorpFrm>(f =>
                {
                    // Clearing cbstate before saving should make the grid show 停用 in state_name.
                    Ui.Get<CheckBox>(f, "cbstate").Checked = false;
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(l, "lb_update_LinkClicked");
                Select(l, "corp_name", name);
                // The state is read from the current row after the row has been selected again.
                states = new List<string> { Convert.ToString(Ui.Get<DataGridView>(l, "dv_grid").CurrentRow.Cells["state_name"].Value) };
                Ui.Call(l, "lb_del_LinkClicked");
                left = Column(l, "corp_name");
            });
            Assert.DoesNotContain(name, shippers);
            Assert.Equal("停用", states[0]);
            Assert.DoesNotContain(name, left);
            Assert.Equal(0, Rows("select * from p_corp where corp_id=?", id).Rows.Count);
            // Deleting the corp must also remove its finance row, which the test created itself.
            Assert.Equal(0, Rows("select * from p_finance where finance_corp=? and finance_sort='corp'", id).Rows.Count);
        }

        [Fact]
        public void NetworkListAddsADistributionCentre()
        {
            string name = Unique("站点");
            List<string> shown = null;
            Embedded("sm_network_Click", l =>
            {
                When<NetworkFrm>(f =>
                {
                    Ui.Get<TextBox>(f, "txtname").Text = name;
                    Ui.Get<TextBox>(f, "txttel").Text = "020-1";
                    // Checking cbfb is expected to show "是" in fb_name and to store network_fb as
                    // "2".
                    Ui.Get<CheckBox>(f, "cbfb").Checked = true;
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(l, "lb_add_LinkClicked");
                Select(l, "network_name", name);
                shown = new List<string> { Convert.ToString(Ui.Get<DataGridView>(l, "dv_grid").CurrentRow.Cells["fb_name"].Value) };
            });
            DataRow row = Rows("select * from p_network where network_name=?", name).Rows[0];
            con.getExec("delete from p_network where network_name=?", name);
            Assert.Equal("是", shown[0]);
            Assert.Equal("2", row["network_fb"].ToString());
            // The test sets no area, so "1" in network_area is whatever the editor itself
            // supplies.
            Assert.Equal("1", row["network_area"].ToString());
            Assert.Equal("020-1", row["network_tel"].ToString());
        }

        [Fact]
        public void NetworkListEditsAndDeletesOnlyAStationNoStaffBelongsTo()
        {
            string name = Unique("站点");
            con.getExec("insert into p_network(network_name,network_area,network_tel,network_fb) values(?,'1','','1')", name);
            string id = Rows("select network_id from p_network where network_name=?", name).Rows[0][0].ToString();
            // A staff row whose staff_network is this station's id makes the first delete refuse
            // with a message.
            con.getExec("insert into p_staff(staff_name,staff_network,staff_state) values(?,?,'2')", name, id);
            List<string> tels = null, messages = null, left = null;
            Embedded("sm_network_Click", l =>
            {
                Select(l, "network_name", name);
                Save<NetworkFrm>("txttel", "020-2");
                Ui.Call(l, "lb_update_LinkClicked");
                tels = Column(l, "network_tel");
                Select(l, "network_name", name);
                Ui.Call(l, "lb_del_LinkClicked");
                messages = Ui.Messages.ToList();
                // The staff row is removed inside the action, so the second delete below goes
                // through.
                con.getExec("delete from p_staff where staff_name=?", name);
                Ui.Call(l, "lb_del_LinkClicked");
                left = Column(l, "network_name");
            });
            int rows = Rows("select * from p_network where network_id=?", id).Rows.Count;
            // This runs again in case the action failed before it reached its own delete.
            con.getExec("delete from p_staff where staff_name=?", name);
            con.getExec("delete from p_network where network_id=?", id);
            Assert.Contains("020-2", tels);
            Assert.Contains("已发生业务，不能删除！", messages);
            Assert.DoesNotContain(name, left);
            Assert.Equal(0, rows);
        }

        [Fact]
        public void StaffListAddsAStaffMemberOfTheOperatorsStation()
        {
            string name = Unique("职员");
            List<string> shown = null;
            Embedded("sm_stafflist_Click", l =>
            {
                Save<StaffFrm>("txtname", name);
                Ui.Call(l, "lb_add_LinkClicked");
                shown = Column(l, "staff_name");
            });
            DataRow row = Rows("select * from p_staff where staff_name=?", name).Rows[0];
            con.getExec("delete from p_staff where staff_name=?", name);
            Assert.Contains(name, shown);
            // The test picks no station, so "1" in staff_network comes from the editor or the
            // session.
            Assert.Equal("1", row["staff_network"].ToString());
            Assert.Equal("2", row["staff_state"].ToString());
        }

        [Fact]
        public void StaffListEditsAndDeletes()
        {
            string name = Unique("职员");
            // The row is inserted with staff_network '2'. The editor shows that station as 白云网点
            // (checked below), the same id-name pair the station picker returns.
            con.getExec("insert into p_staff(staff_name,staff_network,staff_state) values(?,'2','2')", name);
            string network = null, state = null;
            List<string> left = null;
            Embedded("sm_stafflist_Click", l =>
            {
                Select(l, "staff_name", name);
                When<StaffFrm>(f =>
                {
                    network = Ui.Get<ComboBox>(f, "ddlnetwork").Text;
                    Ui.Get<CheckBox>(f, "cbstate").Checked = false;
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(l, "lb_update_LinkClicked");
                Select(l, "staff_name", name);
                state = Convert.ToString(Ui.Get<DataGridView>(l, "dv_grid").CurrentRow.Cells["state_name"].Value);
                Ui.Call(l, "lb_del_LinkClicked");
                left = Column(l, "staff_name");
            });
            // This cleanup does not depend on the outcome, in case the UI delete never ran.
            con.getExec("delete from p_staff where staff_name=?", name);
            Assert.Equal("白云网点", network);
            Assert.Equal("离职", state);
            Assert.DoesNotContain(name, left);
        }

        [Fact]
        public void ZcorpListAddsThroughZcorpFrm()
        {
            string name = Unique("中转");
            List<string> shown = null;
            Embedded("sm_corp3_Click", l =>
            {
                Save<ZcorpFrm>("txtname", name, "txtmobile", "13800000010", "txtadd", "地址");
                Ui.Call(l, "lb_add_LinkClicked");
                // The grid is checked through the mobile column; the address is checked in p_zcorp
                // below.
                shown = Column(l, "zcorp_mobile");
            });
            int rows = Rows("select * from p_zcorp where zcorp_name=? and zcorp_add='地址'", name).Rows.Count;
            con.getExec("delete from p_zcorp where zcorp_name=?", name);
            Assert.Contains("13800000010", shown);
            Assert.Equal(1, rows);
        }

        [Fact]
        public void ZcorpListEditsAndDeletes()
        {
            string name = Unique("中转");
            con.getExec("insert into p_zcorp(zcorp_name,zcorp_mobile,zcorp_add) values(?,'','')", name);
            List<string> edited = null, left = null;
            Embedded("sm_corp3_Click", l =>
            {
                Select(l, "zcorp_name", name);
                Save<ZcorpFrm>("txtadd", "新地址");
                Ui.Call(l, "lb_update_LinkClicked");
                edited = Column(l, "zcorp_add");
                Select(l, "zcorp_name", name);
                Ui.Call(l, "lb_del_LinkClicked");
                left = Column(l, "zcorp_name");
            });
            con.getExec("delete from p_zcorp where zcorp_name=?", name);
            Assert.Contains("新地址", edited);
            Assert.DoesNotContain(name, left);
        }

        [Fact]
        public void YcorpListAddsASourceWithItsOpeningPayable()
        {
            string name = Unique("货源");
            List<string> shown = null;
            Embedded("sm_corp4_Click", l =>
            {
                Save<YcorpFrm>("txtname", name, "txtlinkman", "陈", "txtyfmoney", "100");
                // This list's handlers are the tm_ items (tm_add_Click, tm_update_Click,
                // tm_del_Click) rather than lb_ links.
                Ui.Call(l, "tm_add_Click");
                shown = Column(l, "ycorp_name");
            });
            DataRow row = Rows("select * from p_ycorp where ycorp_name=?", name).Rows[0];
            string id = row["ycorp_id"].ToString();
            DataTable finance = Rows("select * from p_finance where finance_ycorp=? and finance_sort='ycorp'", id);
            con.getExec("delete from p_finance where finance_ycorp=? and finance_sort='ycorp'", id);
            con.getExec("delete from p_ycorp where ycorp_id=?", id);
            Assert.Contains(name, shown);
            Assert.Equal("2", row["ycorp_state"].ToString());
            Assert.Equal("陈", row["ycorp_linkman"].ToString());
            Assert.Equal(1, finance.Rows.Count);
            Assert.Equal("100", finance.Rows[0]["finance_money"].ToString());
            // The 100 typed into txtyfmoney must land in a single finance row as finance_money,
            // with finance_anction "2".
            Assert.Equal("2", finance.Rows[0]["finance_anction"].ToString());
        }

        [Fact]
        public void YcorpListEditsTheOpeningPayableAndDeletesBoth()
        {
            string name = Unique("货源");
            con.getExec("insert into p_ycorp(ycorp_name,ycorp_state,ycorp_yfmoney) values(?,'2','100')", name);
            string id = Rows("select ycorp_id from p_ycorp where ycorp_name=?", name).Rows[0][0].ToString();
            // The finance row is inserted along with the source, so the edit has an opening
            // payable to change.
            con.getExec("insert into p_finance(finance_ycorp,finance_sort,finance_money,finance_anction) values(?,'ycorp','100','2')", id);
            string money = null;
            Embedded("sm_corp4_Click", l =>
            {
                Select(l, "ycorp_name", name);
                Save<YcorpFrm>("txtyfmoney", "50");
                Ui.Call(l, "tm_update_Click");
                // The amount is read inside the action, after the update and before the delete
                // removes the row.
                money = Rows("select finance_money from p_finance where finance_ycorp=? and finance_sort='ycorp'", id).Rows[0][0].ToString();
                Select(l, "ycorp_name", name);
                Ui.Call(l, "tm_del_Click");
            });
            // The two counts are added together; zero means both the source and its finance row
            // are gone.
            int left = Rows("select * from p_ycorp where ycorp_id=?", id).Rows.Count + Rows("select * from p_finance where finance_ycorp=?", id).Rows.Count;
            con.getExec("delete from p_finance where finance_ycorp=?", id);
            con.getExec("delete from p_ycorp where ycorp_id=?", id);
            Assert.Equal("50", money);
            Assert.Equal(0, left);
        }

        /// <summary>
        /// OrderFrm opens YcorpFrm modeless from its 货源单位 box and gets the new source back in
        /// txtcorpname3/txtcorpid3; a form holding those controls stands in for it here.
        /// </summary>
        [Fact]
        public void YcorpFrmHandsTheNewSourceBackToTheWaybill()
        {
            string name = Unique("货源");
            // This test makes no Session.LogIn call and opens YcorpFrm directly as a modeless
            // form.
            string[] back = Run(() =>
            {
                using (Form order = new Form())
                {
                    foreach (string c in new[] { "txtcorpname3", "txtcorpid3" })
                    {
                        order.Controls.Add(new TextBox { Name = c });
                    }
                    order.Show();
                    YcorpFrm frm = new YcorpFrm(0, 2, "orderfrm");
                    // MainForm points YcorpFrm at the form whose txtcorpname3 and txtcorpid3 boxes
                    // should receive the new source.
                    frm.MainForm = order;
                    frm.Show();
                    Ui.Get<TextBox>(frm, "txtname").Text = name;
                    Ui.Call(frm, "btn_save_Click");
                    // The values are read before the using block disposes order. "True" for
                    // IsDisposed means the editor closed itself after saving.
                    return new[] { order.Controls["txtcorpname3"].Text, order.Controls["txtcorpid3"].Text, frm.IsDisposed.ToString() };
                }
            });
            string id = Rows("select ycorp_id from p_ycorp where ycorp_name=?", name).Rows[0][0].ToString();
            con.getExec("delete from p_finance where finance_ycorp=? and finance_sort='ycorp'", id);
            con.getExec("delete from p_ycorp where ycorp_id=?", id);
            Assert.Equal(new[] { name, id, "True" }, back);
        }

        // ---- the editors opened from the document forms, and the pickers ----

        [Fact]
        public void IncomeFrmSelectsTheStaffMemberAndAccountItsNewEntriesAdd()
        {
            Session.LogIn();
            string name = Unique("职员");
            string bank = Unique("账户");
            string[] selected = Run(() =>
            {
                using (IncomeFrm income = new IncomeFrm(0, 1))
                {
                    income.Show();
                    ComboBox man = Ui.Get<ComboBox>(income, "ddlman");
                    // With SelectedValue set to 0, the DropDownClosed handler called below is
                    // expected to open StaffFrm, which the Save registered just before fills in.
                    man.SelectedValue = 0;
                    Save<StaffFrm>("txtname", name);
                    Ui.Call(income, "ddlman_DropDownClosed");
                    ComboBox ddlbank = Ui.Get<ComboBox>(income, "ddlbank");
                    ddlbank.SelectedValue = 0;
                    Save<BankFrm>("txtname", bank);
                    Ui.Call(income, "ddlbank_DropDownClosed");
                    // Each combo should now show the entry that was just added.
                    return new[] { man.Text, ddlbank.Text };
                }
            });
            con.getExec("delete from p_staff where staff_name=?", name);
            con.getExec("delete from p_bank where bank_name=?", bank);
            Assert.Equal(new[] { name, bank }, selected);
        }

        [Fact]
        public void StaffSelectFrmGivesLogonFrmThePickedStaffMember()
        {
            Session.LogIn();
            string name = Unique("职员");
            con.getExec("insert into p_staff(staff_name,staff_network,staff_state) values(?,'1','2')", name);
            string id = Rows("select staff_id from p_staff where staff_name=?", name).Rows[0][0].ToString();
            string[] picked = Run(() =>
            {
                using (LogonFrm logon = new LogonFrm(0))
                {
                    logon.Show();
                    // The picker is handled in When because btn_selectstaff_Click opens it modally
                    // and returns only after it closes.
                    When<Staff_selectFrm>(f =>
                    {
                        Select(f, "staff_name", name);
                        Ui.Call(f, "btn_ok_Click");
                    });
                    Ui.Call(logon, "btn_selectstaff_Click");
                    // LogonFrm should receive the picked staff member's id and name in these two
                    // boxes.
                    return new[] { Ui.Get<TextBox>(logon, "txtstaffid").Text, Ui.Get<TextBox>(logon, "txtstaffname").Text };
                }
            });
            con.getExec("delete from p_staff where staff_id=?", id);
            Assert.Equal(new[] { id, name }, picked);
        }

        [Fact]
        public void SelectNetworkFrmReturnsThePickedStation()
        {
            Session.LogIn();
            string[] picked = Run(() =>
            {
                When<Select_networkFrm>(f =>
                {
                    // An assertion that fails here is caught by When and rethrown by Run, like any
                    // other error.
                    Assert.DoesNotContain("广州总部", Column(f, "network_name"));
                    Select(f, "network_name", "白云网点");
                    // The double-click is simulated by calling the handler with event arguments
                    // built here; no mouse event is involved.
                    Ui.Call(f, "dv_grid_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
                });
                using (Select_networkFrm frm = new Select_networkFrm())
                {
                    // ShowDialog must return OK, and the result id and nname are read before the
                    // using block disposes the picker.
                    return new[] { frm.ShowDialog().ToString(), frm.id.ToString(), frm.nname };
                }
            });
            Assert.Equal(new[] { "OK", "2", "白云网点" }, picked);
        }

        [Fact]
        public void EditorsRefuseAnEmptyName()
        {
            Session.LogIn();
            List<string> messages = Run(() =>
            {
                Form[] editors =
                {
                    new PackFrm(0), new BankFrm(0), new AreaFrm(0), new ZcorpFrm(0), new NetworkFrm(0),
                    new StaffFrm(0), new CorpFrm(0, 1), new YcorpFrm(0, 0, "")
                };
                List<string> all = new List<string>();
                foreach (Form f in editors)
                {
                    f.Show();
                    // Each editor is saved with its name box empty and must show one refusal
                    // message.
                    Ui.Call(f, "btn_save_Click");
                    all.AddRange(Ui.Messages);
                    // The messages are cleared after each editor, so all holds them in editor
                    // order.
                    Ui.Messages.Clear();
                    f.Close();
                }
                return all;
            });
            // Eight messages in the editors' order: CorpFrm repeats StaffFrm's 姓名不能为空!, and
            // YcorpFrm repeats ZcorpFrm's 名称不能为空!.
            Assert.Equal(new[] { "包装名称不能为空!", "账户名称不能为空!", "城市名称不能为空!", "名称不能为空!", "站点名称不能为空!", "姓名不能为空!", "姓名不能为空!", "名称不能为空!" }, messages);
        }
    }
}
