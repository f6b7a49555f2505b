/*
 * Tests the car, driver, fuel and repair lists opened from MainFrm and the dialog lists of fuel
 * types, fuel stations and repair shops. Each one uses the list's editor and its add, edit and
 * delete commands, then checks the database rows. Tests register delete statements with After
 * before inserting. Dispose, which xUnit calls after each test, runs those deletes in order. Run
 * logs in and opens MainFrm inside Ui.Run, and InMain and InDialog open a list from a menu
 * handler. When answers an editor with a posted action and always closes it, keeping the first
 * exception in failure; Run throws that once Ui.Run returns.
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
    /// 车辆管理 and the vehicle base data: the lists opened from MainFrm, their editors, and the
    /// "新增..." entries of the car and driver pickers.
    /// </summary>
    public class VehicleTests : IDisposable
    {
        /// <summary>
        /// One connection helper per test instance; it sets up rows before the forms open and
        /// checks them after they close.
        /// </summary>
        private readonly DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Cleanup runs in the order it was registered. Tests register deletes of dependent rows
        /// (p_finance, p_repair, p_oil) before the rows they name.
        /// </summary>
        private readonly List<Action> cleanup = new List<Action>();

        /// <summary>Deletes, after the test whatever its end, the rows it made.</summary>
        private void After(string sql, params object[] values)
        {
            // The SQL and its values are captured now and executed only in Dispose, so the rows go
            // even when an assertion failed.
            cleanup.Add(() => con.getExec(sql, values));
        }

        public void Dispose()
        {
            foreach (Action a in cleanup)
            {
                a();
            }
        }

        private static string Unique(string prefix)
        {
            // For example "粤B" followed by the current ticks; different prefixes keep apart two
            // names made in the same instant.
            return prefix + DateTime.Now.Ticks;
        }

        /// <summary>
        /// Static so that When's handlers and Run share it. Run resets it at the start of each run,
        /// and it holds the first failure of an editor action.
        /// </summary>
        private static Exception failure;

        /// <summary>
        /// While the Run lasts, a form of type T that opens gets the action, posted to its own
        /// loop: the harness's timer doesn't tick inside its own handler, so a dialog opened
        /// there would get no answer. The first failure is kept for Run to throw.
        /// </summary>
        private static void When<T>(Action<T> action) where T : Form
        {
            // The handler only posts, so the tick that found the form returns first. Closing the
            // form in finally ends the modal call even when the action failed, so the failure can
            // be reported.
            Ui.OnDialog<T>(f => f.BeginInvoke((MethodInvoker)delegate
            {
                try
                {
                    action(f);
                }
                catch (Exception e)
                {
                    // ?? keeps the first failure, and later errors that follow from it are
                    // dropped.
                    failure = failure ?? e;
                }
                finally
                {
                    f.Close();
                }
            }));
        }

        /// <summary>Logs in, opens MainFrm and runs the action on it; a failure of a dialog is thrown.</summary>
        private static void Run(Action<MainFrm> action)
        {
            // Reset, so that a failure left by an earlier test is not thrown here.
            failure = null;
            Session.LogIn();
            Ui.Run(() =>
            {
                using (MainFrm main = new MainFrm("admin"))
                {
                    main.Show();
                    // The using block disposes MainFrm even when the action throws.
                    action(main);
                }
            });
            // When catches editor failures itself, so they never reach Ui.Run's own error list;
            // they are thrown here instead, wrapped with the same message.
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        /// <summary>Opens an embedded list as MainFrm's menu does and runs the action on it.</summary>
        private static void InMain<T>(string menu, Action<T> action) where T : Form
        {
            Run(main =>
            {
                Ui.Call(main, menu);
                // Single throws if the menu put no T, or several, into Panelm.
                action(Ui.Get<Panel>(main, "Panelm").Controls.OfType<T>().Single());
            });
        }

        /// <summary>Opens a dialog list as MainFrm's menu does; the action runs on it, then it closes.</summary>
        private static void InDialog<T>(string menu, Action<T> action) where T : Form
        {
            Run(main =>
            {
                // The handler for the list dialog is registered before the menu call opens it. Its
                // action runs posted from the list's own loop and can register handlers for the
                // editors that list opens; When then closes the list.
                When(action);
                Ui.Call(main, menu);
            });
        }

        private static string[] Column(Form list, string column)
        {
            DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
            // Cells are read by column name, and Convert.ToString gives an empty string for null
            // cells.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private static void Select(Form list, string column, string value)
        {
            DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
            // First throws when no row has the value, so the test fails at the step that needed
            // the row.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            // Setting CurrentCell makes this row the one that CurrentRow returns.
            grid.CurrentCell = row.Cells[column];
        }

        private static void Fill(Form editor, string field, string text)
        {
            Ui.Get<TextBox>(editor, field).Text = text;
        }

        private int CarId(string code)
        {
            // Rows[0] throws if no car has the code.
            return Convert.ToInt32(con.getDT("select car_id from p_car where car_code=?", code).Rows[0][0]);
        }

        private int DriverId(string name)
        {
            return Convert.ToInt32(con.getDT("select driver_id from p_driver where driver_name=?", name).Rows[0][0]);
        }

        [Fact]
        public void CarListAddsACarInUse()
        {
            string code = Unique("粤B");
            After("delete from p_car where car_code=?", code);
            InMain<Car_listFrm>("sm_car_Click", list =>
            {
                // Registered inside the list action, before tm_add opens CarFrm.
                When<CarFrm>(f =>
                {
                    Fill(f, "txtcode", code);
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "tm_add_Click");
                Assert.Contains(code, Column(list, "car_code"));
            });
            // Read after Run: the new car must get car_state "2" even though no state was picked
            // in the editor.
            Assert.Equal("2", con.getDT("select car_state from p_car where car_code=?", code).Rows[0][0].ToString());
        }

        [Fact]
        public void CarListStopsACarAndDeletesItUnlessADocumentUsesIt()
        {
            string code = Unique("粤C");
            string code2 = code + "X";
            After("delete from p_repair where r_code=?", code);
            // Both codes are cleaned up, because the car's code changes partway through the test.
            After("delete from p_car where car_code in (?,?)", code, code2);
            con.getExec("insert into p_car(car_code,car_state) values(?,'2')", code);
            // The repair row names code2, the code the car gets after the edit, so the renamed car
            // counts as used.
            con.getExec("insert into p_repair(r_code,r_carcode) values(?,?)", code, code2);
            InMain<Car_listFrm>("sm_car_Click", list =>
            {
                Select(list, "car_code", code);
                When<CarFrm>(f =>
                {
                    Assert.Equal(code, Ui.Get<TextBox>(f, "txtcode").Text);
                    Fill(f, "txtcode", code2);
                    // State value "1" is picked; the list must then show the state name checked
                    // below for the renamed car.
                    Ui.Get<ComboBox>(f, "ddlstate").SelectedValue = "1";
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "tm_update_Click");
                Select(list, "car_code", code2);
                Assert.Equal("停用", Convert.ToString(Ui.Get<DataGridView>(list, "dv_grid").CurrentRow.Cells["state_name"].Value));

                // The first delete is refused because p_repair names code2. After that repair row
                // is deleted, the same command removes the car.
                Ui.Call(list, "tm_del_Click");
                Assert.Contains("已发生业务，不能删除！", Ui.Messages);
                con.getExec("delete from p_repair where r_code=?", code);
                Ui.Call(list, "tm_del_Click");
                Assert.DoesNotContain(code2, Column(list, "car_code"));
            });
            // The car must also be gone from p_car, not only from the grid.
            Assert.Equal(0, con.getDT("select car_id from p_car where car_code=?", code2).Rows.Count);
        }

        [Fact]
        public void DriverListAddsADriver()
        {
            string name = Unique("李师傅");
            After("delete from p_driver where driver_name=?", name);
            InMain<Driver_listFrm>("sm_driverlist_Click", list =>
            {
                When<DriverFrm>(f =>
                {
                    Fill(f, "txtname", name);
                    Fill(f, "txtmobile", "13900000002");
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "tm_add_Click");
                Assert.Contains(name, Column(list, "driver_name"));
            });
            // The mobile number and driver_state "2" are read back from the row the editor saved.
            DataRow row = con.getDT("select * from p_driver where driver_name=?", name).Rows[0];
            Assert.Equal("13900000002", row["driver_mobile"].ToString());
            Assert.Equal("2", row["driver_state"].ToString());
            // A new driver owes nothing yet: no p_finance row is opened for him.
            Assert.Equal(0, con.getDT("select finance_id from p_finance where finance_driver=?", row["driver_id"].ToString()).Rows.Count);
        }

        [Fact]
        public void DriverListEditsADriverAndDeletesItUnlessAPayableNamesIt()
        {
            string name = Unique("王师傅");
            // finance_code holds the driver's name only so that After can find the payable.
            After("delete from p_finance where finance_code=?", name);
            After("delete from p_driver where driver_name=?", name);
            con.getExec("insert into p_driver(driver_name,driver_mobile,driver_state) values(?,'1','2')", name);
            string id = DriverId(name).ToString();
            // A payable of sort 'jhxf' that names the driver by id must block the first delete.
            con.getExec("insert into p_finance(finance_driver,finance_sort,finance_money,finance_code) values(?,'jhxf','10',?)", id, name);
            InMain<Driver_listFrm>("sm_driverlist_Click", list =>
            {
                Select(list, "driver_name", name);
                When<DriverFrm>(f =>
                {
                    Fill(f, "txtmobile", "13700000003");
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "tm_update_Click");
                Assert.Contains("13700000003", Column(list, "driver_mobile"));

                // The driver is selected again by name before the delete command runs.
                Select(list, "driver_name", name);
                Ui.Call(list, "tm_del_Click");
                Assert.Contains("已发生业务，不能删除！", Ui.Messages);
                // With the payable removed, the same delete command succeeds.
                con.getExec("delete from p_finance where finance_code=?", name);
                Ui.Call(list, "tm_del_Click");
                Assert.DoesNotContain(name, Column(list, "driver_name"));
            });
            Assert.Equal(0, con.getDT("select driver_id from p_driver where driver_name=?", name).Rows.Count);
        }

        [Fact]
        public void OilListAddsAFuelRecordWithItsPayable()
        {
            string code = Unique("JY");
            After("delete from p_finance where finance_code=? and finance_sort='oil'", code);
            After("delete from p_oil where o_code=?", code);
            InMain<Oil_listFrm>("sm_oil_Click", list =>
            {
                When<OilFrm>(f =>
                {
                    Fill(f, "txtcode", code);
                    // These fields are accessible directly on OilFrm. The grid checks below expect
                    // driver 1 to bear the name typed here and fuel type 1 to carry the checked
                    // name.
                    f.txtcarcode.Text = "粤A12345";
                    f.txtcarid.Text = "1";
                    f.txtdriver.Text = "张师傅";
                    f.txtdriverid.Text = "1";
                    Ui.Get<ComboBox>(f, "ddloilsort").SelectedValue = 1;
                    Fill(f, "txtmoney", "300.00");
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_add_Clicked");
                Assert.Contains(code, Column(list, "o_code"));
                Select(list, "o_code", code);
                DataGridViewRow row = Ui.Get<DataGridView>(list, "dv_grid").CurrentRow;
                Assert.Equal("张师傅", Convert.ToString(row.Cells["driver_name"].Value));
                Assert.Equal("0号柴油", Convert.ToString(row.Cells["oilsort_name"].Value));
            });
            // Saving the fuel record must also create its payable with sort 'oil', holding the
            // money exactly as typed.
            Assert.Equal("300.00", con.getDT("select finance_money from p_finance where finance_code=? and finance_sort='oil'", code).Rows[0][0].ToString());
        }

        [Fact]
        public void OilListDeletesARecordWithItsPayableUnlessSettled()
        {
            string code = Unique("JY");
            After("delete from p_finance where finance_code=? and finance_sort='oil'", code);
            After("delete from p_oil where o_code=?", code);
            // o_time is today's date in yyyy-MM-dd form.
            con.getExec("insert into p_oil(o_code,o_time,o_carcode,o_driver,o_money,o_network) values(?,?,'粤A12345','1','50','1')", code, DateTime.Now.ToString("yyyy-MM-dd"));
            string id = con.getDT("select o_id from p_oil where o_code=?", code).Rows[0][0].ToString();
            // finance_state '2' must make the delete refuse; the test later sets it to '1' so that
            // the delete goes through.
            con.getExec("insert into p_finance(finance_oil,finance_sort,finance_code,finance_money,finance_state) values(?,'oil',?,'50','2')", id, code);
            InMain<Oil_listFrm>("sm_oil_Click", list =>
            {
                Select(list, "o_code", code);
                Ui.Call(list, "lb_del_Clicked");
                Assert.Contains("已发生结账操作，不能删除！", Ui.Messages);
                con.getExec("update p_finance set finance_state='1' where finance_oil=? and finance_sort='oil'", id);
                Ui.Call(list, "lb_del_Clicked");
                Assert.DoesNotContain(code, Column(list, "o_code"));
            });
            Assert.Equal(0, con.getDT("select o_id from p_oil where o_code=?", code).Rows.Count);
            // Deleting the fuel record must also delete its payable.
            Assert.Equal(0, con.getDT("select finance_id from p_finance where finance_oil=? and finance_sort='oil'", id).Rows.Count);
        }

        [Fact]
        public void RepairListAddsARepairRecord()
        {
            string code = Unique("WX");
            After("delete from p_finance where finance_code=? and finance_sort='repair'", code);
            After("delete from p_repair where r_code=?", code);
            InMain<Repair_listFrm>("sm_Repair_Click", list =>
            {
                When<RepairFrm>(f =>
                {
                    Fill(f, "txtcode", code);
                    f.txtcarcode.Text = "粤A12345";
                    f.txtcarid.Text = "1";
                    f.txtdriver.Text = "张师傅";
                    f.txtdriverid.Text = "1";
                    // Repair shop 1 must be the one whose name the grid check below expects.
                    Ui.Get<ComboBox>(f, "ddlrepairstation").SelectedValue = 1;
                    Fill(f, "txtmoney", "800");
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_add_Clicked");
                Select(list, "r_code", code);
                Assert.Equal("示例汽修厂", Convert.ToString(Ui.Get<DataGridView>(list, "dv_grid").CurrentRow.Cells["repairstation_name"].Value));
            });
            // Saving must create exactly one payable of sort 'repair' for the record.
            Assert.Equal(1, con.getDT("select finance_id from p_finance where finance_code=? and finance_sort='repair'", code).Rows.Count);
        }

        [Fact]
        public void RepairListEditsAndDeletesARecordWithItsPayable()
        {
            string code = Unique("WX");
            After("delete from p_finance where finance_code=? and finance_sort='repair'", code);
            After("delete from p_repair where r_code=?", code);
            con.getExec("insert into p_repair(r_code,r_time,r_carcode,r_driver,r_repairstation,r_money,r_network) values(?,?,'粤A12345','1','1','80','1')", code, DateTime.Now.ToString("yyyy-MM-dd"));
            string id = con.getDT("select r_id from p_repair where r_code=?", code).Rows[0][0].ToString();
            // finance_state '1', so neither the edit nor the delete is refused.
            con.getExec("insert into p_finance(finance_repair,finance_sort,finance_code,finance_money,finance_state) values(?,'repair',?,'80','1')", id, code);
            InMain<Repair_listFrm>("sm_Repair_Click", list =>
            {
                Select(list, "r_code", code);
                When<RepairFrm>(f =>
                {
                    Fill(f, "txtmoney", "95");
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_update_Clicked");
                Select(list, "r_code", code);
                // The grid must show the new money exactly as typed.
                Assert.Equal("95", Convert.ToString(Ui.Get<DataGridView>(list, "dv_grid").CurrentRow.Cells["r_money"].Value));
                Ui.Call(list, "lb_del_Clicked");
                Assert.DoesNotContain(code, Column(list, "r_code"));
            });
            // The delete must take the record's payable with it.
            Assert.Equal(0, con.getDT("select finance_id from p_finance where finance_repair=? and finance_sort='repair'", id).Rows.Count);
        }

        [Fact]
        public void OilsortListAddsAFuelType()
        {
            string name = Unique("95号汽油");
            After("delete from p_oilsort where oilsort_name=?", name);
            // The editor's handler is registered inside the list's action, because the list itself
            // is a dialog answered by InDialog.
            InDialog<Oilsort_listFrm>("sm_oilsortlist_Click", list =>
            {
                When<OilsortFrm>(f =>
                {
                    Fill(f, "txtname", name);
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_add_LinkClicked");
                Assert.Contains(name, Column(list, "oilsort_name"));
            });
        }

        [Fact]
        public void OilsortListRenamesAndDeletesAFuelTypeUnlessUsed()
        {
            string name = Unique("柴油");
            // The p_oil row uses the type's name as o_code only so that cleanup can find it.
            After("delete from p_oil where o_code=?", name);
            After("delete from p_oilsort where oilsort_name in (?,?)", name, name + "R");
            con.getExec("insert into p_oilsort(oilsort_name) values(?)", name);
            string id = con.getDT("select oilsort_id from p_oilsort where oilsort_name=?", name).Rows[0][0].ToString();
            // A fuel record that uses the new type's id must block its deletion, even after the
            // rename.
            con.getExec("insert into p_oil(o_code,o_oilsort) values(?,?)", name, id);
            InDialog<Oilsort_listFrm>("sm_oilsortlist_Click", list =>
            {
                Select(list, "oilsort_name", name);
                When<OilsortFrm>(f =>
                {
                    Fill(f, "txtname", name + "R");
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_update_LinkClicked");
                Select(list, "oilsort_name", name + "R");
                Ui.Call(list, "lb_del_LinkClicked");
                Assert.Contains("此燃油种类已发生相关业务，不能删除！", Ui.Messages);
                con.getExec("delete from p_oil where o_code=?", name);
                Ui.Call(list, "lb_del_LinkClicked");
                Assert.DoesNotContain(name + "R", Column(list, "oilsort_name"));
            });
            // Checked by id, so the check covers the renamed type.
            Assert.Equal(0, con.getDT("select oilsort_id from p_oilsort where oilsort_id=?", id).Rows.Count);
        }

        [Fact]
        public void OilstationListAddsAFuelStation()
        {
            string name = Unique("中石化");
            After("delete from p_oilstation where oilstation_name=?", name);
            InDialog<Oilstation_listFrm>("sm_oilstationlist_Click", list =>
            {
                When<OilstationFrm>(f =>
                {
                    Fill(f, "txtname", name);
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_add_LinkClicked");
                Assert.Contains(name, Column(list, "oilstation_name"));
            });
        }

        [Fact]
        public void OilstationListRenamesAndDeletesAFuelStation()
        {
            string name = Unique("中石油");
            // Nothing refers to this station, so the first delete must succeed.
            After("delete from p_oilstation where oilstation_name in (?,?)", name, name + "R");
            con.getExec("insert into p_oilstation(oilstation_name) values(?)", name);
            InDialog<Oilstation_listFrm>("sm_oilstationlist_Click", list =>
            {
                Select(list, "oilstation_name", name);
                When<OilstationFrm>(f =>
                {
                    Fill(f, "txtname", name + "R");
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_update_LinkClicked");
                Select(list, "oilstation_name", name + "R");
                Ui.Call(list, "lb_del_LinkClicked");
                Assert.DoesNotContain(name + "R", Column(list, "oilstation_name"));
            });
            Assert.Equal(0, con.getDT("select oilstation_id from p_oilstation where oilstation_name in (?,?)", name, name + "R").Rows.Count);
        }

        [Fact]
        public void RepairstationListAddsARepairShop()
        {
            string name = Unique("汽修厂");
            After("delete from p_repairstation where repairstation_name=?", name);
            InDialog<Repairstation_listFrm>("sm_repairstation_Click", list =>
            {
                When<RepairstationFrm>(f =>
                {
                    Fill(f, "txtname", name);
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_add_LinkClicked");
                Assert.Contains(name, Column(list, "repairstation_name"));
            });
        }

        [Fact]
        public void RepairstationListRenamesAndDeletesARepairShop()
        {
            string name = Unique("修理厂");
            // Nothing refers to this shop, so the first delete must succeed.
            After("delete from p_repairstation where repairstation_name in (?,?)", name, name + "R");
            con.getExec("insert into p_repairstation(repairstation_name) values(?)", name);
            InDialog<Repairstation_listFrm>("sm_repairstation_Click", list =>
            {
                Select(list, "repairstation_name", name);
                When<RepairstationFrm>(f =>
                {
                    Fill(f, "txtname", name + "R");
                    Ui.Call(f, "btn_save_Click");
                });
                Ui.Call(list, "lb_update_LinkClicked");
                Select(list, "repairstation_name", name + "R");
                Ui.Call(list, "lb_del_LinkClicked");
                Assert.DoesNotContain(name + "R", Column(list, "repairstation_name"));
            });
            Assert.Equal(0, con.getDT("select repairstation_id from p_repairstation where repairstation_name in (?,?)", name, name + "R").Rows.Count);
        }

        [Fact]
        public void OilFrmPickersHandTheAddedCarAndDriverBack()
        {
            string code = Unique("粤D");
            string name = Unique("赵师傅");
            After("delete from p_car where car_code=?", code);
            After("delete from p_driver where driver_name=?", name);
            Session.LogIn();
            Ui.Run(() =>
            {
                // OilFrm is opened on its own, without MainFrm.
                using (OilFrm oil = new OilFrm(0))
                {
                    oil.Show();
                    // The last entry of each picker is "新增...", which opens the editor beside the form.
                    Ui.Call(oil, "btn_viewcar_Click");
                    // Setting SelectedIndex acts like a user's pick. The CarFrm it opens is not
                    // modal, so the test finds it among the open forms and drives it directly.
                    oil.boxcar.SelectedIndex = oil.boxcar.Items.Count - 1;
                    CarFrm car = Application.OpenForms.OfType<CarFrm>().Single();
                    Fill(car, "txtcode", code);
                    Ui.Call(car, "btn_save_Click");
                    // After the save, the picker must receive the new car's code and id, hide its
                    // list and dispose CarFrm.
                    Assert.Equal(code, oil.txtcarcode.Text);
                    Assert.Equal(CarId(code).ToString(), oil.txtcarid.Text);
                    Assert.False(oil.boxcar.Visible);
                    Assert.True(car.IsDisposed);

                    Ui.Call(oil, "btn_viewdriver_Click");
                    // The driver picker's last entry opens DriverFrm in the same way, and saving
                    // must hand back the new driver's name and id.
                    oil.boxdriver.SelectedIndex = oil.boxdriver.Items.Count - 1;
                    DriverFrm driver = Application.OpenForms.OfType<DriverFrm>().Single();
                    Fill(driver, "txtname", name);
                    Ui.Call(driver, "btn_save_Click");
                    Assert.Equal(name, oil.txtdriver.Text);
                    Assert.Equal(DriverId(name).ToString(), oil.txtdriverid.Text);
                }
            });
        }

        [Fact]
        public void EditorsRefuseAnEmptyName()
        {
            Session.LogIn();
            Ui.Run(() =>
            {
                // Each editor is shown and saved with nothing typed into it.
                foreach (Form f in new Form[] { new CarFrm(0, 0, ""), new DriverFrm(0, 0, ""), new OilsortFrm(0), new OilstationFrm(0) })
                {
                    using (f)
                    {
                        f.Show();
                        Ui.Call(f, "btn_save_Click");
                        // A refused save must leave the editor open.
                        Assert.False(f.IsDisposed);
                    }
                }
                // One message per editor, in the same order as the array above.
                Assert.Equal(new[] { "车牌号不能为空!", "驾驶员姓名不能为空!", "燃油种类不能为空!", "加油站名称不能为空!" }, Ui.Messages.ToArray());
            });
        }
    }
}
