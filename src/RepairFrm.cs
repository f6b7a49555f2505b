/*
 * A repair-and-maintenance entry dialog that creates a new repair record when constructed with id
 * 0 and edits record id otherwise. On load it fills the repair-station combo box and, for an
 * existing record, the fields. Car and driver are picked through type-ahead list boxes whose item
 * values pack "id#@code" or "id#@name#@mobile". Choosing an item writes the id into the hidden
 * txtcarid or txtdriverid, which Save requires to be non-"0". A trailing "新增..." entry with id 0
 * opens a form for adding a car, driver or station, if the matching Login flag is "1". The strsql
 * and dt fields are scratch storage shared by every handler.
 */
using System;
 
using System.Windows.Forms;
using NORRORIO.API;
using System.Data;
using System.Data.SqlClient;
 
 
using ComponentFactory.Krypton.Toolkit;
 
using NORRORIO.Properties;
 
namespace NORRORIO
{
    public partial class RepairFrm : Form
    {
        #region//局部变量
        /// <summary>
        /// id is the p_repair r_id being edited; 0 means a new record, and it also shapes the
        /// duplicate check and the finance update in Save.
        /// </summary>
        int id, sort;
        /// <summary>
        /// strsql is overwritten by every query-building method, so it only holds whatever was
        /// built most recently.
        /// </summary>
        string strsql = "", strsql2 = "";
        DataBaseConn con = new DataBaseConn();
        DataTable dt = new DataTable();
        #endregion
        public RepairFrm(int id)
        {
            // Stored before InitializeComponent so the Load handler, which reads id, sees it.
            this.id = id;
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlStr(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void RepairFrm_Load(object sender, EventArgs e)
        {
            // Stations are bound before getdata so that assigning the stored station to
            // SelectedValue can find a matching item.
            Bandrepairstation();
            getdata();
        }
        private void Bandrepairstation()
        {
            // Every station is loaded, and a sentinel row with id "0" and text "新增..." is added
            // after binding.
            string sql = "select * from p_repairstation";
            DataSet myds = con.getDS2(sql.ToString(),"repairstation");
            DataRow myrow = myds.Tables["repairstation"].NewRow();
            myrow["repairstation_id"] = "0";
            myrow["repairstation_name"] = "新增...";
            ddlrepairstation.DataSource = myds.Tables["repairstation"];
            ddlrepairstation.DisplayMember = "repairstation_name";
            ddlrepairstation.ValueMember = "repairstation_id";
            // After binding, Items.Count equals the number of real rows, so the sentinel goes
            // last; with 3 stations it lands at index 3.
            myds.Tables["repairstation"].Rows.InsertAt(myrow, ddlrepairstation.Items.Count);
            ddlrepairstation.AutoCompleteSource = AutoCompleteSource.ListItems;
            // When the sentinel is the only row, the selection is cleared so it is not shown as
            // the chosen station.
            if (ddlrepairstation.Items.Count <= 1)
            {
                ddlrepairstation.SelectedIndex = -1;
            }
        }
        //保存
        private void Save()
        {
            if (txtcode.Text == string.Empty)
            {
                MessageBox.Show("请填写维修单号!");
                txtcode.Focus();
                return;
            }
            // With no station selected, "0" is stored.
            string ddlrepairstation_id = ddlrepairstation.SelectedValue == null ? "0" : ddlrepairstation.SelectedValue.ToString();
            string zj;
            if (txtmoney.Text == string.Empty)
            {
                zj = "0";
            }
            else
            {
                // An empty amount is saved as "0"; otherwise thousands separators are stripped,
                // e.g. "1,200.50" becomes "1200.50".
                zj = txtmoney.Text.Trim().Replace(",", "");
            }
            // Looks for another record with the same code, excluding the record being edited; for
            // a new record both exclusions compare against 0.
            strsql = "select r_code from p_repair where r_code='" + SqlStr(txtcode.Text.Trim()) + "' and r_id<>0 and r_id<>" + id + "";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("维修单号已经存在，请重新填写!");
                txtcode.Focus();
                return;
            }
            if (txtcarcode.Text.Trim()==string.Empty)
            {
                MessageBox.Show("车牌号不能为空！");
                return;
            }
            // A txtcarid of "0" means the typed plate was never matched to a list entry, so text
            // alone is not enough to save.
            if (txtcarcode.Text.Trim() != string.Empty && txtcarid.Text=="0")
            {
                MessageBox.Show("没有找到此车牌号！");
                return;
            }
            if (txtdriver.Text.Trim() == string.Empty)
            {
                MessageBox.Show("驾驶员不能为空！");
                return;
            }
            if (txtdriver.Text.Trim() != string.Empty && txtdriverid.Text == "0")
            {
                MessageBox.Show("没有找到此驾驶员！");
                return;
            }
            if (id == 0)
            {
                // Inserts the repair, captures its new key with @@IDENTITY, and uses it as
                // finance_repair for a p_finance row tagged 'repair'; r_driver stores the driver
                // id, while r_carcode stores the plate text.
                strsql = "DECLARE @r_id VARCHAR(50);insert into p_repair(r_code,r_time,r_carcode,r_driver,r_repairstation,r_money,r_remark,r_oper,r_network)  values('" + SqlStr(txtcode.Text.Trim()) + "','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlStr(txtcarcode.Text.Trim()) + "','" + SqlStr(txtdriverid.Text.Trim()) + "','" + SqlStr(ddlrepairstation_id) + "','" + SqlStr(zj) + "','" + SqlStr(txtremark.Text.Trim()) + "','" + Login.MainUname + "','" + Login.Mainnetwork + "');set @r_id= @@IDENTITY;insert into p_finance(finance_repair,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values(@r_id,'repair','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlStr(txtcode.Text.Trim()) + "','" + SqlStr(zj) + "','" + Login.MainUname + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + Login.Mainnetwork + "')";
            }
            else
            {
                // Updates the repair row and the p_finance row linked to it through finance_repair
                // = id and finance_sort 'repair'.
                strsql = "update p_repair set r_code='" + SqlStr(txtcode.Text) + "',r_time='" + txttime.Value.ToString("yyyy-MM-dd") + "',r_carcode='" + SqlStr(txtcarcode.Text) + "',r_driver='" + SqlStr(txtdriverid.Text) + "',r_repairstation='" + SqlStr(ddlrepairstation_id) + "',r_money='" + SqlStr(zj) + "',r_remark='" + SqlStr(txtremark.Text) + "',r_oper='" + Login.MainUname + "' where r_id=" + id + ";update p_finance set finance_network='" + Login.Mainnetwork + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_code='" + SqlStr(txtcode.Text.Trim()) + "' ,finance_money='" + SqlStr(zj) + "',finance_oper='" + Login.MainUname + "' where finance_repair='" + id + "' and finance_sort='repair'";
            }
            // Copies the final statement into kryptonTextBox1, which the designer keeps hidden.
            kryptonTextBox1.Text = strsql;
            con.getExec(strsql);
            MessageBox.Show("保存数据成功!");
            // Setting DialogResult closes a modally shown form and reports OK to its caller.
            DialogResult = DialogResult.OK;
        }
        //加载数据
        private void getdata()
        {
            // Subqueries resolve car_id from the stored plate and driver_name from the stored
            // driver id; no row comes back when id matches no record, and the fields keep their
            // defaults.
            strsql = "select a.*,(select car_id from p_car where car_code=a.r_carcode) as car_id,(select driver_name from p_driver where driver_id=a.r_driver) as driver_name from p_repair a where a.r_id='" + id + "'";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count != 0)
            {
                txtcode.Text = dt.Rows[0]["r_code"].ToString();
                txttime.Value = Convert.ToDateTime(dt.Rows[0]["r_time"].ToString());
                txtcarcode.Text = dt.Rows[0]["r_carcode"].ToString();
                // Assigning txtcarcode just above runs txtcarcode_TextChanged, which can reset
                // txtcarid to "0", so the stored car id is written afterwards.
                txtcarid.Text = dt.Rows[0]["car_id"].ToString();
                // This also fires txtdriver_TextChanged, which may set txtdriverid to "0", so the
                // stored driver id is written afterwards.
                txtdriver.Text = dt.Rows[0]["driver_name"].ToString();
                txtdriverid.Text = dt.Rows[0]["r_driver"].ToString();
                txtmoney.Text = dt.Rows[0]["r_money"].ToString();
                txtremark.Text = dt.Rows[0]["r_remark"].ToString();
                // If selecting the stored station throws, no station is left selected.
                try
                {
                    ddlrepairstation.SelectedValue = dt.Rows[0]["r_repairstation"].ToString();
                }
                catch
                {
                    ddlrepairstation.SelectedIndex = -1;
                }
                // The TextChanged handlers fired while filling the fields made both lists visible,
                // so they are hidden again.
                boxcar.Visible = false;
                boxdriver.Visible = false;
            }

        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtcarcode_Enter(object sender, EventArgs e)
        {
            // A null sender refreshes the list on focus without letting the handler reset
            // txtcarid.
            txtcarcode_TextChanged(null,null);
        }

        private void txtcarcode_TextChanged(object sender, EventArgs e)
        {
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            string code = txtcarcode.Text.Trim();
            // Substring match on the plate; each item's value is "car_id#@car_code" and its
            // display text is the plate.
            strsql = "select car_id,car_code from p_car where 1=1 and car_code like '%" + SqlStr(code) + "%'";
            dt = con.getDT(strsql);
            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxcar.Items.Add(new ListItem(dt.Rows[i]["car_id"].ToString() + "#@" + dt.Rows[i]["car_code"], dt.Rows[i]["car_code"].ToString()));
                // The current id stays valid only if a row has that same id and exactly the typed
                // plate.
                if (dt.Rows[i]["car_id"].ToString() == txtcarid.Text && dt.Rows[i]["car_code"].ToString().Trim() == code)
                {
                    matched = true;
                }
            }
            boxcar.Items.Add(new ListItem("0#@0", "新增..."));
            // Only a real edit (non-null sender) clears the id when nothing matches.
            if (!matched && sender != null)
            {
                txtcarid.Text = "0";
            }
            if (dt.Rows.Count == 0)
            {
                txtcarid.Text = "0";
            }
            else if (dt.Rows.Count < 4)
            {
                // 22 pixels per row plus one for the "新增..." item, e.g. 2 rows give 66; four or
                // more rows are capped at 67.
                boxcar.Height = 22 * dt.Rows.Count + 22;
            }
            else {
                boxcar.Height = 67;
            }
            boxcar.Visible = true;
        }

        private void boxcar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Splits the item value on "#@", writes the first part into txtcarcode and the second
            // into txtdriver, then hides the list.
            string s = ((ListItem)boxcar.SelectedItem).Value.ToString();
            string[] car = System.Text.RegularExpressions.Regex.Split(s, "#@");

            txtcarcode.Text = car[0].Trim().ToString();
            txtdriver.Text = car[1].Trim().ToString();
            boxcar.Visible = false;
        }

        private void txtdriver_Enter(object sender, EventArgs e)
        {
            txtdriver_TextChanged(null,null);
        }

        private void txtdriver_TextChanged(object sender, EventArgs e)
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            string name = txtdriver.Text.Trim();
            // Only drivers with driver_state '2' are offered; item values are
            // "driver_id#@driver_name#@driver_mobile".
            strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2' and driver_name like '%" + SqlStr(name) + "%'";
            dt = con.getDT(strsql);
            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new ListItem(dt.Rows[i]["driver_id"].ToString() + "#@" + dt.Rows[i]["driver_name"] + "#@" + dt.Rows[i]["driver_mobile"], dt.Rows[i]["driver_name"].ToString()));
                // Same rule as for cars: the stored id survives only with an exact name match on a
                // row carrying that id.
                if (dt.Rows[i]["driver_id"].ToString() == txtdriverid.Text && dt.Rows[i]["driver_name"].ToString().Trim() == name)
                {
                    matched = true;
                }
            }
            boxdriver.Items.Add(new ListItem("0#@0#@0", "新增..."));
            if (!matched && sender != null)
            {
                txtdriverid.Text = "0";
            }
            if (dt.Rows.Count == 0)
            {
                txtdriverid.Text = "0";
            }
            else if (dt.Rows.Count < 4)
            {
                boxdriver.Height = 22 * dt.Rows.Count + 22;
            }
            else
            {
                boxdriver.Height = 67;
            }
            boxdriver.Visible = true;
        }

        private void boxdriver_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Splits the item value on "#@" and writes the name part into txtdriver.
            string s = ((ListItem)boxdriver.SelectedItem).Value.ToString();
            string[] driver = System.Text.RegularExpressions.Regex.Split(s, "#@");
            txtdriver.Text = driver[1].Trim().ToString();
            boxdriver.Visible = false;
        }

        private void txtcarcode_Leave(object sender, EventArgs e)
        {
            boxcar.Visible = false;
        }

        private void boxcar_SelectedValueChanged(object sender, EventArgs e)
        {
            string s = ((ListItem)boxcar.SelectedItem).Value.ToString();
            string[] car = System.Text.RegularExpressions.Regex.Split(s, "#@");
            // The sentinel value "0#@0" has plate "0", which routes to the add-car branch.
            if (car[1].Trim().ToString() != "0")
            {
                // Setting the plate first runs TextChanged, which may clear txtcarid; the id is
                // written afterwards so it sticks.
                txtcarcode.Text = car[1].Trim().ToString();
                txtcarid.Text = car[0].Trim().ToString();
                boxcar.Visible = false;
            }
            else
            {
                if (Login.s_car != "1")
                {

                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                boxcar.Visible = false;
                // CarFrm opens non-modally and receives this form through MainForm.
                CarFrm gag = new CarFrm(0, 2,"repairfrm");
                gag.MainForm = this;
                gag.Show();
            }
        }

        private void btn_viewcar_Click(object sender, EventArgs e)
        {
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            // Lists every car without filtering; with no cars it clears the id and returns without
            // showing the list.
            strsql = "select car_id,car_code from p_car where 1=1";
            dt = con.getDT(strsql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxcar.Items.Add(new ListItem(dt.Rows[i]["car_id"].ToString()+"#@"+dt.Rows[i]["car_code"], dt.Rows[i]["car_code"].ToString()));
            }
            boxcar.Items.Add(new ListItem("0#@0","新增..."));
            if (dt.Rows.Count == 0)
            {
                txtcarid.Text = "0";
                return;
            }
            else if (dt.Rows.Count < 4)
            {
                // Unlike the text handler, the height leaves no room for the "新增..." item, e.g. 2
                // cars give 44.
                boxcar.Height = 22 * dt.Rows.Count;
            }
            else {
                boxcar.Height = 67;
            }
            boxcar.Visible = true;
        }

        private void txtdriver_Leave(object sender, EventArgs e)
        {
            boxdriver.Visible = false;
        }

        private void boxdriver_SelectedValueChanged(object sender, EventArgs e)
        {
            string s = ((ListItem)boxdriver.SelectedItem).Value.ToString();
            string[] driver = System.Text.RegularExpressions.Regex.Split(s, "#@");
            // The id part is checked here, so only the "0#@0#@0" sentinel opens the add-driver
            // form.
            if (driver[0].Trim().ToString() != "0")
            {
                // The id is set before the name, so the TextChanged that follows finds an exact
                // match and keeps it.
                txtdriverid.Text = driver[0].Trim().ToString();
                txtdriver.Text = driver[1].Trim().ToString();
            }
            else
            {
                if (Login.s_driver != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                boxdriver.Visible = false;
                DriverFrm gag = new DriverFrm(0, 2,"repairfrm");
                gag.MainForm = this;
                gag.Show();
            }
            // Hidden again because the TextChanged fired by setting the name showed the list.
            boxdriver.Visible = false;
        }

        private void btn_viewdriver_Click(object sender, EventArgs e)
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            // Lists all drivers with state '2'; with none it clears the id and returns without
            // showing the list.
            strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2'";
            dt = con.getDT(strsql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new ListItem(dt.Rows[i]["driver_id"].ToString() + "#@" + dt.Rows[i]["driver_name"] + "#@" + dt.Rows[i]["driver_mobile"], dt.Rows[i]["driver_name"].ToString()));
            }
            boxdriver.Items.Add(new ListItem("0#@0#@0", "新增..."));
            if (dt.Rows.Count == 0)
            {
                txtdriverid.Text = "0";
                return;
            }
            else if (dt.Rows.Count < 4)
            {
                boxdriver.Height = 22 * dt.Rows.Count + 22;
            }
            else
            {
                boxdriver.Height = 67;
            }
            boxdriver.Visible = true;
        }

        private void ddlrepairstation_DropDownClosed(object sender, EventArgs e)
        {
            if (ddlrepairstation.SelectedIndex < 0)
            {
                return;
            }
            // Value "0" is the "新增..." row added by Bandrepairstation.
            if (ddlrepairstation.SelectedValue.ToString() == "0")
            {
                if (Login.s_repairstation != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                 

                try
                {
                    RepairstationFrm frm = new RepairstationFrm(0);
                    DialogResult dr = frm.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        Bandrepairstation();
                        // After rebinding, Items.Count - 2 is the last row returned by the query,
                        // just ahead of the sentinel; with 4 stations plus the sentinel that is
                        // index 3.
                        ddlrepairstation.SelectedIndex = ddlrepairstation.Items.Count - 2;
                    }
                }
                catch
                {
                    MessageBox.Show("操作出现错误!");
                }
            }
        }

        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (8) and '.' (46, which is also the '.' literal) get through;
            // anything else is swallowed in the else branch.
            if (Char.IsNumber(e.KeyChar) == true || e.KeyChar == (char)8 || e.KeyChar == '.' || e.KeyChar == (char)46)
            {

                e.Handled = false;
                int num_dot = 0;
                int num_char = 0;
                bool if_dot = false;
                // The checks run inside this loop over the current text, so with an empty box
                // nothing beyond the character filter rejects a key.
                for (int i = 0; i < txtmoney.Text.Length; i++)
                {
                    if (txtmoney.Text[i] == '.')
                    {
                        num_dot = num_dot + 1;
                        if_dot = true;
                    }
                    if (if_dot == true && (Char.IsNumber(txtmoney.Text[i]) == true) && e.KeyChar != (char)8 && e.KeyChar != (char)46)
                    {
                        num_char = num_char + 1;
                    }
                    // A second dot is rejected unless the selection being replaced contains the
                    // existing dot.
                    if (num_dot >= 1 && e.KeyChar == (char)46 && txtmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    // A dot is rejected when more than two characters would follow it; in "12345"
                    // with the caret after "12", three characters remain, so it is refused.
                    if (if_dot == false && e.KeyChar == '.' && (txtmoney.Text.Length - txtmoney.SelectionStart - txtmoney.SelectedText.Length > 2))
                    {
                        e.Handled = true;
                    }
                    // With two digits already after the dot, a further digit typed after the dot
                    // with no selection is refused, e.g. "3.14" plus "5" at the end.
                    if (num_char == 2 && txtmoney.SelectionStart > txtmoney.Text.IndexOf('.') && txtmoney.SelectedText.Length == 0 && e.KeyChar != (char)46 && e.KeyChar != (char)8)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

    }
}
