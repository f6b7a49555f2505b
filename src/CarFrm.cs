using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 车辆资料: id 0 adds a p_car row, another id updates that row. Car_listFrm opens it with
    /// mode 0 and listens to refreshData. The car pickers of the document forms open it with
    /// mode 2, MainForm = the document form and from = its name; the new car is then written
    /// into that form's car boxes, as the picker does for a listed car.
    /// </summary>
    public partial class CarFrm : Form
    {
        public Form MainForm;
        public event EventHandler refreshData;
        private DataBaseConn con = new DataBaseConn();
        private int id;
        private int mode;
        private string from;

        public CarFrm(int id, int mode, string from)
        {
            this.id = id;
            this.mode = mode;
            this.from = from;
            InitializeComponent();
        }

        private void CarFrm_Load(object sender, EventArgs e)
        {
            Bindstate();
            getdata();
            if (mode == 2)
            {
                // The pickers offer only cars in state 2, so a car added from them is in use.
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
            DataTable dt = con.getDT("select * from p_car where car_id=?", id);
            if (dt.Rows.Count != 0)
            {
                txtcode.Text = dt.Rows[0]["car_code"].ToString();
                ddlstate.SelectedValue = dt.Rows[0]["car_state"].ToString() == "2" ? "2" : "1";
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txtcode.Text.Trim() == string.Empty)
            {
                MessageBox.Show("车牌号不能为空!");
                txtcode.Focus();
                return;
            }
            string code = txtcode.Text.Trim();
            string state = ddlstate.SelectedValue == null ? "2" : ddlstate.SelectedValue.ToString();
            //验证是否存在同一车牌号
            DataTable temp = con.getDT("select car_code from p_car where car_code=? and car_id<>0 and car_id<>?", code, id);
            if (temp.Rows.Count > 0)
            {
                MessageBox.Show("此车牌号已经存在!");
                txtcode.Focus();
                return;
            }
            if (id == 0)
            {
                con.getExec("insert into p_car(car_code,car_state) values(?,?)", code, state);
            }
            else
            {
                con.getExec("update p_car set car_code=?,car_state=? where car_id=?", code, state, id);
            }
            MessageBox.Show("保存数据成功!");
            if (mode == 2)
            {
                string carid = con.getDT("select car_id from p_car where car_code=?", code).Rows[0]["car_id"].ToString();
                Setcar(carid, code);
                this.Close();
                return;
            }
            //刷新
            OnRefreshData();
            if (cb.Checked)
            {
                id = 0;
                txtcode.Text = string.Empty;
                ddlstate.SelectedIndex = 0;
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Fills the car boxes of the form that opened this one. The code goes first: its
        /// TextChanged search shows the list again and may reset the id, so the id and the hidden
        /// list follow.
        /// </summary>
        private void Setcar(string carid, string code)
        {
            if (from == "deliverfrm")
            {
                (MainForm as DeliverFrm).txtcarcode.Text = code;
                (MainForm as DeliverFrm).txtcarid.Text = carid;
                (MainForm as DeliverFrm).boxcar.Visible = false;
            }
            if (from == "dzzysfrm")
            {
                (MainForm as DzzysFrm).txtcarcode.Text = code;
                (MainForm as DzzysFrm).txtcarid.Text = carid;
                (MainForm as DzzysFrm).boxcar.Visible = false;
            }
            if (from == "fstowagefrm")
            {
                (MainForm as FStowageFrm).txtcarcode.Text = code;
                (MainForm as FStowageFrm).txtcarid.Text = carid;
                (MainForm as FStowageFrm).boxcar.Visible = false;
            }
            if (from == "jhfrm")
            {
                (MainForm as JHFrm).txtcarcode.Text = code;
                (MainForm as JHFrm).txtcarid.Text = carid;
                (MainForm as JHFrm).boxcar.Visible = false;
            }
            if (from == "oilfrm")
            {
                (MainForm as OilFrm).txtcarcode.Text = code;
                (MainForm as OilFrm).txtcarid.Text = carid;
                (MainForm as OilFrm).boxcar.Visible = false;
            }
            if (from == "repairfrm")
            {
                (MainForm as RepairFrm).txtcarcode.Text = code;
                (MainForm as RepairFrm).txtcarid.Text = carid;
                (MainForm as RepairFrm).boxcar.Visible = false;
            }
            if (from == "stowagefrm")
            {
                (MainForm as StowageFrm).txtcarcode.Text = code;
                (MainForm as StowageFrm).txtcarid.Text = carid;
                (MainForm as StowageFrm).boxcar.Visible = false;
            }
            if (from == "zzysfrm")
            {
                (MainForm as ZzysFrm).txtcarcode.Text = code;
                (MainForm as ZzysFrm).txtcarid.Text = carid;
                (MainForm as ZzysFrm).boxcar.Visible = false;
            }
        }

        public void OnRefreshData()
        {
            if (refreshData != null) refreshData(this, EventArgs.Empty);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
