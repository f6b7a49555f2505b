/*
 * Edits one driver record in p_driver and reports the saved driver back to whoever opened the
 * form. On load, the state list is bound first, then the row for id is read into the boxes. On
 * save, the name is checked for being empty and for duplicates before a row is inserted or
 * updated. After that, mode 2 writes the driver into MainForm's boxes and closes the form. Any
 * other mode raises refreshData, then either closes the form or clears it for another new driver.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 驾驶员资料: id 0 adds a p_driver row, another id updates that row. Driver_listFrm opens it
    /// with mode 0 and listens to refreshData. The driver pickers of the document forms open it
    /// with mode 2, MainForm = the document form and from = its name; the new driver is then
    /// written into that form's driver boxes, as the picker does for a listed driver.
    /// </summary>
    public partial class DriverFrm : Form
    {
        /// <summary>
        /// Read only by Setdriver, so it matters only in mode 2, and it must be the form type that
        /// from names.
        /// </summary>
        public Form MainForm;
        public event EventHandler refreshData;
        private DataBaseConn con = new DataBaseConn();
        private int id;
        /// <summary>
        /// Only the value 2 is tested. Any other mode gives the list behaviour with refreshData and
        /// the continue box.
        /// </summary>
        private int mode;
        private string from;

        public DriverFrm(int id, int mode, string from)
        {
            this.id = id;
            this.mode = mode;
            this.from = from;
            InitializeComponent();
        }

        private void DriverFrm_Load(object sender, EventArgs e)
        {
            // Bindstate must run before getdata, so that the SelectedValue set from the row has an
            // item "2" or "1" to match.
            Bindstate();
            getdata();
            if (mode == 2)
            {
                // The pickers offer only drivers in state 2, so a driver added from them is in use.
                ddlstate.Enabled = false;
                cb.Visible = false;
            }
        }

        private void Bindstate()
        {
            List<ListItem> list = new List<ListItem>();
            list.Add(new ListItem("2", "正常"));
            list.Add(new ListItem("1", "停用"));
            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = list;
        }

        private void getdata()
        {
            DataTable dt = con.getDT("select * from p_driver where driver_id=?", id);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["driver_name"].ToString();
                txtmobile.Text = dt.Rows[0]["driver_mobile"].ToString();
                // Any stored state other than "2", including an empty one, is shown as 停用 ("1").
                ddlstate.SelectedValue = dt.Rows[0]["driver_state"].ToString() == "2" ? "2" : "1";
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txtname.Text.Trim() == string.Empty)
            {
                MessageBox.Show("驾驶员姓名不能为空!");
                txtname.Focus();
                return;
            }
            string name = txtname.Text.Trim();
            // With no selection the driver is saved as "2" (正常), the same value mode 2 relies on.
            string state = ddlstate.SelectedValue == null ? "2" : ddlstate.SelectedValue.ToString();
            //验证是否存在同名的驾驶员
            DataTable temp = con.getDT("select driver_name from p_driver where driver_name=? and driver_id<>0 and driver_id<>?", name, id);
            // The check skips rows with id 0 and the row being edited. For example, renaming
            // driver 5 to its own name finds no match and is allowed.
            if (temp.Rows.Count > 0)
            {
                MessageBox.Show("此驾驶员已经存在!");
                txtname.Focus();
                return;
            }
            // The value of id decides between insert and update. The continue option below sets it
            // back to 0, so its next save inserts.
            if (id == 0)
            {
                con.getExec("insert into p_driver(driver_name,driver_mobile,driver_state) values(?,?,?)", name, txtmobile.Text.Trim(), state);
            }
            else
            {
                con.getExec("update p_driver set driver_name=?,driver_mobile=?,driver_state=? where driver_id=?", name, txtmobile.Text.Trim(), state, id);
            }
            MessageBox.Show("保存数据成功!");
            if (mode == 2)
            {
                // The new driver's id is read back by the name just saved, because the insert
                // above does not hand it over.
                string driverid = con.getDT("select driver_id from p_driver where driver_name=?", name).Rows[0]["driver_id"].ToString();
                Setdriver(driverid, name);
                this.Close();
                return;
            }
            //刷新
            OnRefreshData();
            // Only in modes other than 2: the form stays open with blank boxes for another new
            // driver. SelectedIndex 0 is "2" (正常) because of the order in Bindstate.
            if (cb.Checked)
            {
                id = 0;
                txtname.Text = string.Empty;
                txtmobile.Text = string.Empty;
                ddlstate.SelectedIndex = 0;
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Fills the driver boxes of the form that opened this one. The name goes first: its
        /// TextChanged search shows the list again and may reset the id, so the id and the hidden
        /// list follow.
        /// </summary>
        private void Setdriver(string driverid, string name)
        {
            // The names are matched exactly, so a from value outside these eight fills nothing.
            // The form still closes after the save.
            if (from == "deliverfrm")
            {
                (MainForm as DeliverFrm).txtdriver.Text = name;
                (MainForm as DeliverFrm).txtdriverid.Text = driverid;
                (MainForm as DeliverFrm).boxdriver.Visible = false;
            }
            if (from == "dzzysfrm")
            {
                (MainForm as DzzysFrm).txtdriver.Text = name;
                (MainForm as DzzysFrm).txtdriverid.Text = driverid;
                (MainForm as DzzysFrm).boxdriver.Visible = false;
            }
            if (from == "fstowagefrm")
            {
                (MainForm as FStowageFrm).txtdriver.Text = name;
                (MainForm as FStowageFrm).txtdriverid.Text = driverid;
                (MainForm as FStowageFrm).boxdriver.Visible = false;
            }
            if (from == "jhfrm")
            {
                (MainForm as JHFrm).txtdriver.Text = name;
                (MainForm as JHFrm).txtdriverid.Text = driverid;
                (MainForm as JHFrm).boxdriver.Visible = false;
            }
            if (from == "oilfrm")
            {
                (MainForm as OilFrm).txtdriver.Text = name;
                (MainForm as OilFrm).txtdriverid.Text = driverid;
                (MainForm as OilFrm).boxdriver.Visible = false;
            }
            if (from == "repairfrm")
            {
                (MainForm as RepairFrm).txtdriver.Text = name;
                (MainForm as RepairFrm).txtdriverid.Text = driverid;
                (MainForm as RepairFrm).boxdriver.Visible = false;
            }
            if (from == "stowagefrm")
            {
                (MainForm as StowageFrm).txtdriver.Text = name;
                (MainForm as StowageFrm).txtdriverid.Text = driverid;
                (MainForm as StowageFrm).boxdriver.Visible = false;
            }
            if (from == "zzysfrm")
            {
                (MainForm as ZzysFrm).txtdriver.Text = name;
                (MainForm as ZzysFrm).txtdriverid.Text = driverid;
                (MainForm as ZzysFrm).boxdriver.Visible = false;
            }
        }

        public void OnRefreshData()
        {
            // Raised after every save outside mode 2, even when the form stays open for the next
            // entry, so the list reloads once per saved driver.
            if (refreshData != null) refreshData(this, EventArgs.Empty);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
