/*
 * A dialog that creates or edits one fuel record in p_oil together with its matching p_finance
 * row. The constructor stores the record key, and Load fills the fuel-type and station lists
 * before getdata loads any existing row into the controls. Typing in the car or driver box runs a
 * LIKE query and shows a pop-up list. Picking from that list writes the row key into the hidden
 * txtcarid or txtdriverid box, where "0" means no car or driver has been chosen yet. Save checks
 * those keys and the ticket number. It then runs either one insert batch or one update batch built
 * from the controls, with every text value passed through SqlText. The fields strsql and dt are
 * shared scratch values that each query overwrites.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    public partial class OilFrm : Form
    {
        int id;
        int sort;
        /// <summary>
        /// id is the p_oil key of the record being edited; Save takes the insert branch when it is
        /// 0 and the update branch otherwise.
        /// </summary>
        public OilFrm(int id)
        {
            this.id =id;
           
            InitializeComponent();
        }
        //数据库连接
        string strsql = "";
        string strsql2 = "";
        /// <summary>
        /// One data helper serves every query on this form: getDS2 for the combo lists, getDT for
        /// lookups and getExec for the save batch.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        string sql = "";
        /// <summary>
        /// Holds the result of the most recent car or driver lookup and is replaced on each search.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// The two combos must be bound before getdata runs, or its SelectedValue assignments would
        /// have no items to match the stored ids against.
        /// </summary>
        private void OilFrm_Load(object sender, EventArgs e)
        {
            //绑定燃油种类
            Bandoilsort();
            //绑定加油站
            Bandoilstation();
         
            getdata();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and maps null
        /// to an empty string; every user or session string concatenated into SQL on this form goes
        /// through it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds every p_oilsort row to the fuel-type combo and appends a placeholder row with id
        /// "0". ddloilsort_DropDownClosed treats that placeholder as a request to create a new fuel
        /// type.
        /// </summary>
        private void Bandoilsort()
        {
            string sql_connect = "select * from p_oilsort";
            DataSet ds = con.getDS2(sql_connect.ToString(), "oilsort");//为c#中的数据集
            DataRow row = ds.Tables["oilsort"].NewRow();
            //设置新增条目 ，ID为0
            row["oilsort_id"] = "0";
            row["oilsort_name"] = "新增...";
            this.ddloilsort.DataSource = ds.Tables["oilsort"];
            this.ddloilsort.DisplayMember = "oilsort_name";
            this.ddloilsort.ValueMember = "oilsort_id";
            //将新增行插入列表
            ds.Tables["oilsort"].Rows.InsertAt(row, ddloilsort.Items.Count);
            ddloilsort.AutoCompleteSource = AutoCompleteSource.ListItems;
            // After the insert the placeholder is always present, so a count of 1 means the table
            // had no real rows; clearing the selection keeps the placeholder from showing as the
            // chosen type.
            if (ddloilsort.Items.Count <= 1)
            {
                //当列表为null 选中项为null
                ddloilsort.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Same pattern as Bandoilsort for p_oilstation: all stations, then a trailing "0"
        /// placeholder that opens the station editor.
        /// </summary>
        private void Bandoilstation()
        {
            string sql_connect = "select * from p_oilstation";
            DataSet ds = con.getDS2(sql_connect.ToString(), "oilstation");//为c#中的数据集
            DataRow row = ds.Tables["oilstation"].NewRow();
            //设置新增条目 ，ID为0
            row["oilstation_id"] = "0";
            row["oilstation_name"] = "新增...";
            this.ddloilstation.DataSource = ds.Tables["oilstation"];
            this.ddloilstation.DisplayMember = "oilstation_name";
            this.ddloilstation.ValueMember = "oilstation_id";
            //将新增行插入列表
            ds.Tables["oilstation"].Rows.InsertAt(row, ddloilstation.Items.Count);
            ddloilstation.AutoCompleteSource = AutoCompleteSource.ListItems;
            if (ddloilstation.Items.Count <= 1)
            {
                //当列表为null 选中项为null
                ddloilstation.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Validates the form and writes the record. Each failed check shows a message and returns
        /// without touching the database, so DialogResult stays unset and the dialog stays open.
        /// </summary>
        private void Save()
        {
            if (txtcode.Text == string.Empty)
            {
                MessageBox.Show("请填写加油票号!");
                txtcode.Focus();
                return;
            }

           // With no selection the fuel type and the station are saved as "0", the same id the
           // placeholder row carries.
           string bz = ddloilsort.SelectedValue == null ? "0" : SqlText(ddloilsort.SelectedValue.ToString());
            string oilstation = ddloilstation.SelectedValue == null ? "0" : SqlText(ddloilstation.SelectedValue.ToString());
                      
            string price; //加油单价
            string amount; //加油数量
            string money; //加油金额
           
            if (txtprice.Text == string.Empty)
            {
                price = "0";
            }
            else
            {
                price = SqlText(txtprice.Text);
            }
            if (txtamount.Text == string.Empty)
            {
                amount = "0";
            }
            else
            {
                amount = SqlText(txtamount.Text);
            }
            if (txtmoney.Text == string.Empty)
            {
                money = "0";
            }
            else
            {
                // Only money has its commas stripped, because txtprice_Leave fills it with N2
                // formatting: 1250 × 2 becomes "2,500.00" and is saved as "2500.00".
                money = SqlText(txtmoney.Text.Trim().Replace(",", ""));
            }
            
            // Looks for another record with the same ticket number, leaving out the row being
            // edited. For example, editing id 7 while record 9 already uses the number blocks the
            // save, but re-saving record 7 unchanged passes.
            strsql = "select o_code from p_oil where o_code='" + SqlText(txtcode.Text.Trim()) + "' and o_id<>0 and o_id<>" + id;
            DataTable dt_type = con.getDT(strsql);
            if (dt_type.Rows.Count > 0)
            {
                MessageBox.Show("加油票号已经存在，请重新填写!");
                txtcode.Focus();
                return;
            }
            if (txtcarcode.Text.Trim() == string.Empty)
            {
                MessageBox.Show("车牌号不能为空！");
                return;
            }
            // A car code that is not empty but still has id "0" was typed and never picked from
            // the list. The search handlers reset the id whenever the text stops matching the
            // chosen car.
            if (txtcarcode.Text.Trim() != string.Empty && txtcarid.Text == "0")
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
            // The insert batch adds the p_oil row, captures its new key with @@IDENTITY into
            // @o_id, and then adds the p_finance row with finance_oil = @o_id, finance_sort 'oil'
            // and finance_anction '2'. o_driver receives the driver id from txtdriverid, not the
            // visible name.
            if (id == 0)                //判断是否为修改
            {
                //增加加油记录
                strsql = "DECLARE @o_id VARCHAR(50);insert into p_oil(o_code,o_time,o_carcode,o_driver,o_oilsort,o_oilstation,o_price,o_amount,o_money,o_remark,o_oper,o_network)  values('"
                + SqlText(txtcode.Text.Trim()) + "','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcarcode.Text.Trim()) + "','" + SqlText(txtdriverid.Text.Trim()) + "','" + bz + "','" + oilstation + "','" + price + "','" + amount + "','" + money + "','" + SqlText(txtremark.Text.Trim()) + "','" + SqlText(Login.MainUname) + "','" 
                + SqlText(Login.Mainnetwork) + "');set @o_id= @@IDENTITY;insert into p_finance(finance_oil,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values(@o_id,'oil','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(txtcode.Text.Trim()) + "','" + money + "','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','2','" + SqlText(Login.Mainnetwork) + "')";

            }
            else
            {
                // The update rewrites the p_oil row and then finds the linked finance row by
                // finance_oil = id and finance_sort 'oil', the same pair the insert branch writes.
                strsql = "update p_oil set o_code='" + SqlText(txtcode.Text) + "',o_time='" + txttime.Value.ToString("yyyy-MM-dd") + "',o_carcode='" + SqlText(txtcarcode.Text) + "',o_driver='" + SqlText(txtdriverid.Text) + "',o_oilsort='" + bz + "',o_oilstation='" + oilstation
                    + "',o_price='" + price + "',o_amount='" + amount
                    + "',o_money='" + money +"',o_remark='" + SqlText(txtremark.Text) + "',o_oper='" + SqlText(Login.MainUname) + "' where o_id=" + id+";update p_finance set finance_network='"+SqlText(Login.Mainnetwork)+"',finance_time='"+txttime.Value.ToString("yyyy-MM-dd")
                    +"' ,finance_code='"+SqlText(txtcode.Text.Trim())+"' ,finance_money='"+money+"',finance_oper='"+SqlText(Login.MainUname)+"' where finance_oil='"+id+"' and finance_sort='oil'";
            }
            con.getExec( strsql);
            MessageBox.Show("保存数据成功!");
            // Setting DialogResult closes the form when it was opened with ShowDialog; the caller
            // can test for OK to refresh its own data.
            DialogResult = DialogResult.OK;

         }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void getdata()
        {
            
            // The subqueries resolve the stored car code back to car_id and the stored driver id
            // to driver_name, so both hidden id boxes and the visible driver name can be restored
            // from one row.
            strsql = "select a.*,(select car_id from p_car where car_code=a.o_carcode) as car_id,(select driver_name from p_driver where driver_id=a.o_driver) as driver_name from p_oil a where o_id='" + id + "'";//声明sql语句
            DataTable dt_local = con.getDT(strsql);
            // If no row matches, the controls keep their designer defaults, with "0" in both
            // hidden id boxes.
            if (dt_local.Rows.Count != 0)
            {
                // The ticket number is locked when an existing record is loaded.
                txtcode.Enabled = false;
                txtcode.Text = dt_local.Rows[0]["o_code"].ToString();
                lbcode.Text = dt_local.Rows[0]["o_code"].ToString();
               txttime.Value = Convert.ToDateTime(dt_local.Rows[0]["o_time"].ToString());
               // The car code is assigned before the car id on purpose. Its TextChanged handler
               // resets txtcarid to "0" when the old id does not match, and the next line then
               // writes the real id over that reset.
               txtcarcode.Text=dt_local.Rows[0]["o_carcode"].ToString();
               txtcarid.Text = dt_local.Rows[0]["car_id"].ToString();
               // The driver name is assigned before the driver id for the same reason as the car
               // fields.
               txtdriver.Text = dt_local.Rows[0]["driver_name"].ToString();
               txtdriverid.Text = dt_local.Rows[0]["o_driver"].ToString();
               txtprice .Text= dt_local.Rows[0]["o_price"].ToString();
               txtamount.Text = dt_local.Rows[0]["o_amount"].ToString();
                txtmoney.Text = dt_local.Rows[0]["o_money"].ToString();
                txtremark .Text=dt_local.Rows[0]["o_remark"].ToString();

                // Any exception from assigning the stored fuel type leaves the combo with no
                // selection instead of stopping the load.
                try
                {
                    ddloilsort.SelectedValue = dt_local.Rows[0]["o_oilsort"].ToString();
                }
                catch { ddloilsort.SelectedIndex = -1; }
                try
                {
                    ddloilstation.SelectedValue = dt_local.Rows[0]["o_oilstation"].ToString();
                }
                catch { ddloilstation.SelectedIndex = -1; }
                // The TextChanged handlers fired by the assignments above made both pop-up lists
                // visible, so they are hidden again here.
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
            Close();
        }

        private void ddloilsort_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        private void txtcarcode_Enter(object sender, EventArgs e)
        {
            // Passing a null sender refreshes the list on focus but skips the "no match" reset of
            // txtcarid, so entering the box does not discard a car that was already chosen.
            txtcarcode_TextChanged(null, null);
        }

        private void txtcarcode_TextChanged(object sender, EventArgs e)
        {
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            string cx = SqlText(txtcarcode.Text.Trim());
            strsql = "select car_id,car_code from p_car where car_state='2' and car_code like '%" + cx + "%'";
            dt = con.getDT(strsql);
            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxcar.Items.Add(new ListItem(dt.Rows[i]["car_id"].ToString() + "#@" + dt.Rows[i]["car_code"].ToString(), dt.Rows[i]["car_code"].ToString()));
                // The current choice stays valid only if the same id and code come back from the
                // search; editing the text to anything else clears the match.
                if (dt.Rows[i]["car_id"].ToString() == txtcarid.Text && dt.Rows[i]["car_code"].ToString() == txtcarcode.Text.Trim())
                {
                    matched = true;
                }
            }
            // A typed change (non-null sender) that no longer matches the chosen car sets the id
            // back to "0", which Save reports as car not found.
            if (!matched && sender != null)
            {
                txtcarid.Text = "0";
            }
            boxcar.Items.Add(new ListItem("0#@0", "新增..."));
            // The height allows 22 pixels per row plus one for the placeholder. For example, 2
            // cars give 66, while 4 or more are capped at 67 and the list scrolls. With no rows
            // the id is forced to "0" even on focus.
            if (dt.Rows.Count == 0)
            {
                txtcarid.Text = "0";
            }
            else if (dt.Rows.Count < 4)
            {
                boxcar.Height = 22 * dt.Rows.Count + 22;
            }
            else
            {
                boxcar.Height = 67;
            }
            boxcar.Visible = true;

        }

        /// <summary>
        /// Splits the selected item's value on "#@", puts the first part into the car box and the
        /// second into the driver box, then hides the list.
        /// </summary>
        private void boxcar_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem li = (ListItem)boxcar.SelectedItem;
            string value = li.Value.ToString();
            string[] lis;
            lis = System.Text.RegularExpressions.Regex.Split(value, "#@");
            txtcarcode.Text = lis[0].Trim().ToString();
            txtdriver.Text = lis[1].Trim().ToString();
            boxcar.Visible = false;
          
        }

        private void txtdriver_Enter(object sender, EventArgs e)
        {
            // As with the car box, a null sender refreshes the list on focus without clearing
            // txtdriverid.
            txtdriver_TextChanged(null, null);
        }

        private void txtdriver_TextChanged(object sender, EventArgs e)
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            string cx = SqlText(txtdriver.Text.Trim());
            strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2' and driver_name like '%" + cx + "%'";
            dt = con.getDT(strsql);
            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new ListItem(dt.Rows[i]["driver_id"].ToString() + "#@" + dt.Rows[i]["driver_name"].ToString() + "#@" + dt.Rows[i]["driver_mobile"].ToString(), dt.Rows[i]["driver_name"].ToString()));
                // Both sides are trimmed before comparing, so leading or trailing spaces in the
                // stored name do not break the match.
                if (dt.Rows[i]["driver_id"].ToString() == txtdriverid.Text && dt.Rows[i]["driver_name"].ToString().Trim() == txtdriver.Text.Trim())
                {
                    matched = true;
                }
            }
            if (!matched && sender != null)
            {
                txtdriverid.Text = "0";
            }
            boxdriver.Items.Add(new ListItem("0#@0#@0", "新增..."));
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

        /// <summary>
        /// Splits the selected driver value on "#@", copies the name part into the driver box and
        /// hides the list.
        /// </summary>
        private void boxdriver_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem li = (ListItem)boxdriver.SelectedItem;
            string value = li.Value.ToString();
            string[] lis;
            lis = System.Text.RegularExpressions.Regex.Split(value, "#@");
            txtdriver.Text = lis[1].Trim().ToString();
            boxdriver.Visible = false;
        }

        /// <summary>
        /// Reacts only when the list closes on the "0" placeholder. Picking a real fuel type just
        /// leaves it selected.
        /// </summary>
        private void ddloilsort_DropDownClosed(object sender, EventArgs e)
        {
            if (ddloilsort.SelectedIndex < 0)
            {
                return;
            }
            if (ddloilsort.SelectedValue.ToString() == "0")
            {
                // Creating a fuel type requires the session flag s_oilsort to be "1"; otherwise
                // the placeholder stays selected and nothing else happens.
                if (Login.s_oilsort != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                try
                {
                    OilsortFrm d = new OilsortFrm(0);

                    DialogResult drs = d.ShowDialog();
                    if (drs == DialogResult.OK)
                    {
                        Bandoilsort();
                        // After rebinding, the placeholder is the last item, so Count - 2 selects
                        // the last row returned by the query. For example, 4 types plus the
                        // placeholder give 5 items, and index 3 is selected.
                        ddloilsort.SelectedIndex = ddloilsort.Items.Count - 2;
                    }
                }
                catch
                {
                    MessageBox.Show("操作出现错误!");
                }
            }
        }

        private void txtcarcode_Leave(object sender, EventArgs e)
        {
            boxcar.Visible = false;
        }

        /// <summary>
        /// Handles a pick from the car pop-up. The second part of the value is the car code, and
        /// "0" there marks the placeholder entry.
        /// </summary>
        private void boxcar_SelectedValueChanged(object sender, EventArgs e)
        {
            ListItem li = (ListItem)boxcar.SelectedItem;
            string value = li.Value.ToString();
            string[] lis;
            lis = System.Text.RegularExpressions.Regex.Split(value, "#@");
            if (lis[1].Trim().ToString() != "0")
            {
                // The code is written before the id. The TextChanged it triggers may reset
                // txtcarid to "0", and the next line overwrites that reset; the same TextChanged
                // also makes the list visible again before it is hidden here.
                txtcarcode.Text = lis[1].Trim().ToString();
                txtcarid.Text = lis[0].Trim().ToString();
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
                // The car editor opens non-modally and receives this form as MainForm. The car
                // list and the car text and id boxes are declared public in the designer part.
                CarFrm d = new CarFrm(0,2,"oilfrm");
                d.MainForm = this;
                d.Show();
            }
            
        }

        /// <summary>
        /// Lists every car with no car_state filter and no text filter. Unlike the typed search,
        /// the height here counts only the car rows, and with no cars the list is not shown at all.
        /// </summary>
        private void btn_viewcar_Click(object sender, EventArgs e)
        {
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            strsql = "select car_id,car_code from p_car where 1=1";
            dt = con.getDT(strsql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxcar.Items.Add(new ListItem(dt.Rows[i]["car_id"].ToString() + "#@" + dt.Rows[i]["car_code"].ToString(), dt.Rows[i]["car_code"].ToString()));
            }
            boxcar.Items.Add(new ListItem("0#@0", "新增..."));
            if (dt.Rows.Count == 0)
            {
                txtcarid.Text = "0";
                return;

            }
            else if (dt.Rows.Count < 4)
            {
                boxcar.Height = 22 * dt.Rows.Count;
            }
            else
            {
                boxcar.Height = 67;
            }
            boxcar.Visible = true;

        }

        private void txtdriver_Leave(object sender, EventArgs e)
        {
            boxdriver.Visible = false;
        }

        /// <summary>
        /// Handles a pick from the driver pop-up, using the id part to tell the "0" placeholder
        /// from a real driver.
        /// </summary>
        private void boxdriver_SelectedValueChanged(object sender, EventArgs e)
        {
            ListItem li = (ListItem)boxdriver.SelectedItem;
            string value = li.Value.ToString();
            string[] lis;
            lis = System.Text.RegularExpressions.Regex.Split(value, "#@");
            if (lis[0].Trim().ToString() != "0")
            {
                // Here the id is set before the name, so when the name change triggers
                // TextChanged, the new id and name already match and the id is kept.
                txtdriverid.Text = lis[0].Trim().ToString();
                txtdriver.Text=lis[1].Trim().ToString();
            }
            else
            {
                if (Login.s_driver != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                boxdriver.Visible = false;
                DriverFrm d = new DriverFrm(0,2,"oilfrm");
                d.MainForm = this;
                d.Show();
           }
            // Hides the list at the end because setting txtdriver.Text above made it visible again
            // through TextChanged.
            boxdriver.Visible = false;
          
        }

        private void btn_viewdriver_Click(object sender, EventArgs e)
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            // Lists every active driver without a name filter; the height rule is the same as in
            // the typed search.
            strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2'";
            dt = con.getDT(strsql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new ListItem(dt.Rows[i]["driver_id"].ToString() + "#@" + dt.Rows[i]["driver_name"].ToString() + "#@" + dt.Rows[i]["driver_mobile"].ToString(), dt.Rows[i]["driver_name"].ToString()));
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

        /// <summary>
        /// Same flow as the fuel-type handler, gated by s_oilstation and opening the station editor
        /// modally.
        /// </summary>
        private void ddloilstation_DropDownClosed(object sender, EventArgs e)
        {
            if (ddloilstation.SelectedIndex < 0)
            {
                return;
            }
            if (ddloilstation.SelectedValue.ToString() == "0")
            {
                if (Login.s_oilstation != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                try
                {
                    OilstationFrm d = new OilstationFrm(0);
                    DialogResult drs = d.ShowDialog();
                    if (drs == DialogResult.OK)
                    {
                        Bandoilstation();
                        // Selects the last station returned by the rebind query, just before the
                        // trailing placeholder.
                        ddloilstation.SelectedIndex = ddloilstation.Items.Count - 2;
                    }
                }
                catch
                {
                    MessageBox.Show("操作出现错误!");
                }
            }
        }

        /// <summary>
        /// Filters keystrokes in the price box. It accepts digits, one decimal point and backspace,
        /// and at most two digits after the point. Setting e.Handled to true drops the key.
        /// </summary>
        private void txtprice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')//只允许输入数字、小数点和退格键
            {
                //数字类型   

                e.Handled = false;

                int TmpPointIndex = 0; //小数点出现的次数
                int j = 0;
                bool TmpStats = false;
                ///小数点出现，且之后不允许输入任何符号
                for (int i = 0; i < txtprice.Text.Length; i++)
                {

                    // Once the first point is seen, every later digit in the existing text adds to
                    // j, the count of digits already after the point. Backspace and '.' keys are
                    // not counted.
                    if (txtprice.Text[i] == '.')
                    {
                        TmpPointIndex++;
                        TmpStats = true;
                    }
                    if (TmpStats == true)
                    {
                        if (Char.IsNumber(txtprice.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                        {
                            j++;
                        }

                    }
                    // A second point is refused unless the current selection contains the existing
                    // point, because typing then replaces it.
                    if (TmpPointIndex >= 1 && e.KeyChar == '.')
                    {
                        if (txtprice.SelectedText.IndexOf('.') == -1)
                        {
                            e.Handled = true;//如果有一个小数点就不允许输人小数点
                        }

                    }
                    if (TmpStats == false)
                    {
                        // A point may be inserted only where at most two characters follow it. In
                        // "12345" with the caret at 1, 5 - 1 - 0 = 4 > 2, so it is refused; at
                        // caret 3 it is accepted and gives "123.45".
                        if (e.KeyChar == '.' && (txtprice.Text.Length - txtprice.SelectionStart - txtprice.SelectedText.Length > 2))
                        {
                            //判断存在小数点并且输入小数点后，如果当前输入小数点小数点之前个数大于2个不允许输入

                            e.Handled = true;

                        }
                    }

                    // With two digits already after the point, a digit typed to the right of the
                    // point with no selection is refused. In "3.14" with the caret at 4, 4 > 1
                    // blocks a third decimal, but digits can still be typed before the point.
                    if (j == 2)
                    {
                        if (txtprice.SelectionStart > txtprice.Text.IndexOf('.') && txtprice.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (char)8)
                        {
                            e.Handled = true;

                        }

                    }

                }
            }
            else
            {
                //非数字类型   

                e.Handled = true;//除退格键、数字外其他键盘按下均不接受。

            }
        }

        /// <summary>
        /// Same keystroke rules as the price box applied to the quantity box. For example, "40.5"
        /// accepts one more decimal digit, giving "40.55", and then refuses a third.
        /// </summary>
        private void txtamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')//只允许输入数字、小数点和退格键
            {
                //数字类型   

                e.Handled = false;

                int TmpPointIndex = 0; //小数点出现的次数
                int j = 0;
                bool TmpStats = false;
                ///小数点出现，且之后不允许输入任何符号
                for (int i = 0; i < txtamount.Text.Length; i++)
                {

                    if (txtamount.Text[i] == '.')
                    {
                        TmpPointIndex++;
                        TmpStats = true;
                    }
                    if (TmpStats == true)
                    {
                        if (Char.IsNumber(txtamount.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                        {
                            j++;
                        }

                    }
                    if (TmpPointIndex >= 1 && e.KeyChar == '.')
                    {
                        if (txtamount.SelectedText.IndexOf('.') == -1)
                        {
                            e.Handled = true;//如果有一个小数点就不允许输人小数点
                        }

                    }
                    if (TmpStats == false)
                    {
                        if (e.KeyChar == '.' && (txtamount.Text.Length - txtamount.SelectionStart - txtamount.SelectedText.Length > 2))
                        {
                            //判断存在小数点并且输入小数点后，如果当前输入小数点小数点之前个数大于2个不允许输入

                            e.Handled = true;

                        }
                    }

                    if (j == 2)
                    {
                        if (txtamount.SelectionStart > txtamount.Text.IndexOf('.') && txtamount.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (char)8)
                        {
                            e.Handled = true;

                        }

                    }

                }
            }
            else
            {
                //非数字类型   

                e.Handled = true;//除退格键、数字外其他键盘按下均不接受。

            }
        }

        /// <summary>
        /// Same keystroke rules for the money box. Its text may still contain commas from the N2
        /// formatting in txtprice_Leave; those pass through here, and Save strips them.
        /// </summary>
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')//只允许输入数字、小数点和退格键
            {
                //数字类型   

                e.Handled = false;

                int TmpPointIndex = 0; //小数点出现的次数
                int j = 0;
                bool TmpStats = false;
                ///小数点出现，且之后不允许输入任何符号
                for (int i = 0; i < txtmoney.Text.Length; i++)
                {

                    if (txtmoney.Text[i] == '.')
                    {
                        TmpPointIndex++;
                        TmpStats = true;
                    }
                    if (TmpStats == true)
                    {
                        if (Char.IsNumber(txtmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                        {
                            j++;
                        }

                    }
                    if (TmpPointIndex >= 1 && e.KeyChar == '.')
                    {
                        if (txtmoney.SelectedText.IndexOf('.') == -1)
                        {
                            e.Handled = true;//如果有一个小数点就不允许输人小数点
                        }

                    }
                    if (TmpStats == false)
                    {
                        if (e.KeyChar == '.' && (txtmoney.Text.Length - txtmoney.SelectionStart - txtmoney.SelectedText.Length > 2))
                        {
                            //判断存在小数点并且输入小数点后，如果当前输入小数点小数点之前个数大于2个不允许输入

                            e.Handled = true;

                        }
                    }

                    if (j == 2)
                    {
                        if (txtmoney.SelectionStart > txtmoney.Text.IndexOf('.') && txtmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (char)8)
                        {
                            e.Handled = true;

                        }

                    }

                }
            }
            else
            {
                //非数字类型   

                e.Handled = true;//除退格键、数字外其他键盘按下均不接受。

            }
        }

        /// <summary>
        /// Runs when either the price box or the quantity box loses focus, and overwrites money
        /// with price × quantity. Any amount typed by hand is replaced each time one of those two
        /// boxes is left.
        /// </summary>
        private void txtprice_Leave(object sender, EventArgs e)
        {
            string sumtotal = "";
            string sumtotal1=""; ;
            string sumtotal2 = "";
            if (txtmoney.Text.Trim() == "")
            {
            }
            else
            {
                sumtotal =txtmoney.Text.Trim().Replace(",", "");
            }
            if (txtprice.Text.Trim() == "")
            {
                sumtotal1 = "0";
            }
            else
            {
                sumtotal1 = this.txtprice.Text.Trim().Replace(",", "");
            }
            if (txtamount.Text.Trim() == "")
            {
                sumtotal2 = "0";
            }
            else
            {
                sumtotal2 = this.txtamount.Text.Trim().Replace(",", "");
            }
            decimal p1, p2;
            // Empty boxes become "0", and text that fails to parse also leaves 0, so the total
            // falls to 0.00 instead of raising an error.
            decimal.TryParse(sumtotal1, out p1);
            decimal.TryParse(sumtotal2, out p2);
            // N2 uses the current culture's group separator and two decimals. For example, 7.85 ×
            // 40 gives "314.00" and 1250 × 2 gives "2,500.00".
            txtmoney.Text = (p1 * p2).ToString("N2");
        }



      
      
    }
}
