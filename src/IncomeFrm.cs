/*
 * Edits one other-income or expense record. On load the form fills the bank-account, category and
 * staff lists, preselects the category from the constructor's sort value, and for an existing id
 * copies that p_income row into the controls. Saving checks the inputs and builds one SQL batch.
 * For a new record the batch inserts a p_income row plus a linked p_finance row; otherwise it
 * updates both. It runs the batch through the shared DataBaseConn and raises refreshData so the
 * opener can reload. The id field decides insert versus update, and the staff and bank lists each
 * end with a placeholder row of value "0" whose selection opens the matching add dialog.
 */
#region Using
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using NORRORIO.API;
using ComponentFactory.Krypton.Toolkit;
#endregion

/*
 * 功能说明：其他收入/费用支出设置
*/

namespace NORRORIO
{
    public class IncomeFrm : Form
    {
        #region  //定义全局变量  
        private System.ComponentModel.IContainer components;
		private KryptonTextBox txtstaffid;
		private KryptonGroupBox kryptonGroupBox5;
		private KryptonLabel kryptonLabel14;
		private KryptonTextBox txtcorpid;
		private KryptonTextBox txtmoney;
		private KryptonDateTimePicker txttime;
		private KryptonComboBox ddlsort;
		private KryptonLabel kryptonLabel27;
		private KryptonLabel kryptonLabel4;
		private KryptonTextBox txtremark;
		private KryptonTextBox txtname;
		private KryptonLabel kryptonLabel3;
		private KryptonLabel kryptonLabel2;
		private KryptonLabel kryptonLabel1;
		private KryptonTextBox txtcorpsort;
		private KryptonButton btn_exit;
		private KryptonCheckBox cbadd;
		private KryptonButton btn_save;
		private KryptonComboBox ddlman;
		private KryptonComboBox ddlbank;
		private KryptonLabel kryptonLabel5;
        //定义变量
        private int id;
        /// <summary>
        /// 1-based category picked by the caller; Load turns it into a ddlsort index, so 1 selects
        /// the first list item and 2 the second.
        /// </summary>
        private int sort = 1;
        /// <summary>
        /// Amount text with thousands separators removed, written as a quoted string into both the
        /// p_income and p_finance statements.
        /// </summary>
        private string money = "0";
        /// <summary>
        /// Shared by getdata and Save; holds only the most recently built statement.
        /// </summary>
        private string strsql = "";
        private string corpid = "";
        private string corpname = "";

        /// <summary>
        /// One helper instance used for every query and for the save batch in this form.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="id"></param>
        public IncomeFrm(int id,int sort )
        {
            // id is 0 for a new record, otherwise the income_id to edit; both values are only
            // stored here and read in Load, once the controls exist.
            this.id = id;
            this.sort = sort;
            InitializeComponent();
        }

        #region    //绑定账户
        /// <summary>
        /// Binds all rows of p_bank to ddlbank and appends a placeholder row with bank_id "0" that
        /// ddlbank_DropDownClosed treats as a request to add an account.
        /// </summary>
        private void Bindbank()
        {
            string sql = "select * from p_bank";
            DataSet ds = con.getDS2(sql, "bank");
            // The placeholder is built before binding but inserted after it, at Items.Count, so it
            // lands after every real account; with 3 accounts it sits at index 3.
            DataRow rw = ds.Tables["bank"].NewRow();
            rw["bank_id"] = "0";
            rw["bank_name"] = "新增...";

            this.ddlbank.DataSource = ds.Tables["bank"];
            this.ddlbank.DisplayMember = "bank_name";
            this.ddlbank.ValueMember = "bank_id";
            ds.Tables["bank"].Rows.InsertAt(rw, this.ddlbank.Items.Count);
            this.ddlbank.AutoCompleteSource = AutoCompleteSource.ListItems;
            // The placeholder guarantees at least one item, so the first row is selected; with no
            // accounts that is the placeholder, which Save then rejects.
            if (this.ddlbank.Items.Count > 0)
            {
                ddlbank.SelectedIndex = 0;
            }
        }
        #endregion

        #region    //绑定相关员工
        private void Bindman()
        {
            // Only staff with staff_state 2 in the logged-in network are listed; the network value
            // is quote-escaped before being placed in the literal.
            string sql = "select * from p_staff where staff_state=2 and staff_network='" + SqlText(Login.Mainnetwork) + "'";
            DataSet ds = con.getDS2(sql, "man");
            DataRow rw = ds.Tables["man"].NewRow();
            rw["staff_id"] = "0";
            rw["staff_name"] = "新增...";

            this.ddlman.DataSource = ds.Tables["man"];
            this.ddlman.DisplayMember = "staff_name";
            this.ddlman.ValueMember = "staff_id";
            ds.Tables["man"].Rows.InsertAt(rw, this.ddlman.Items.Count);
            this.ddlman.AutoCompleteSource = AutoCompleteSource.ListItems;

            // With only the placeholder present the selection is cleared, so Save reads a null
            // SelectedValue and stores "0" as the staff id.
            if (this.ddlman.Items.Count <= 1) {
                ddlman.SelectedIndex = -1;
            }
        }
        #endregion

        #region    //加载
        /// <summary>
        /// The lists are bound before getdata because getdata selects items by value in those bound
        /// combos.
        /// </summary>
        private void IncomeFrm_Load(object sender, EventArgs e)
        {
            Bindbank();
            Bindsort();
            Bindman();
            // Must follow Bindsort so the list has items; sort 2 gives index 1. getdata may then
            // replace it with the stored income_sort.
            ddlsort.SelectedIndex = sort - 1;
            getdata();// 加载数据
        }
        #endregion

        #region    //绑定类型
        /// <summary>
        /// The Value of the selected item is what Save writes to income_sort and finance_anction.
        /// </summary>
        private void Bindsort()
        {
            List<ListItem> school = new List<ListItem>();
            school.Add(new ListItem("1", "其他收入"));
            school.Add(new ListItem("2", "费用支出"));
            ddlsort.DisplayMember = "Text";
            ddlsort.ValueMember = "Value";
            ddlsort.DataSource = school;
        }
        #endregion

        #region    //SQL文本转义
        /// <summary>
        /// Doubles single quotes so text can sit inside '...' SQL literals, e.g. O'Neil becomes
        /// O''Neil; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        #endregion

        #region    //保存数据
        /// <summary>
        /// Stops with a message on an empty name, empty amount or no real account, then writes the
        /// record, notifies listeners, and either clears the form for another entry or closes.
        /// </summary>
        private void Save()
        {
            if (txtname.Text == string.Empty)
            {
                MessageBox.Show("请填写收支项目!");
                txtname.Focus();
                return;
            }

            if (txtmoney.Text == string.Empty)
            {
                MessageBox.Show("请填写金额!");
                txtmoney.Focus();
                return;
            }


            // A value of "0" means the placeholder or nothing is selected, so the account is
            // treated as missing.
            string bankid = this.ddlbank.SelectedValue == null ? "0" : this.ddlbank.SelectedValue.ToString();
            if (bankid == "0") { MessageBox.Show("请选择结算账户");return; }

            if (txtmoney.Text != string.Empty)
            {
                // Strips thousands separators, e.g. "1,234.50" becomes "1234.50".
                this.money = this.txtmoney.Text.Trim().Replace(",", "");
            }
            else {
                this.money = "0";
            }

            // Staff is optional; no selection is stored as "0".
            string manid = this.ddlman.SelectedValue == null ? "0" : this.ddlman.SelectedValue.ToString();
            DateTime time = DateTime.Now;
            string mtime = time.ToString("yyyy-MM-dd HH:mm");

            if (this.id == 0)///增加新数据
            {
                // Both inserts run as one batch so the declared variable can carry @@IDENTITY from
                // the p_income insert into p_finance.finance_income; their order matters.
                // finance_time is the picked date while finance_opertime is today.
                strsql = "DECLARE @income_id VARCHAR(50);insert into p_income(income_name,income_sort,income_money,income_time,income_remark,income_oper,income_man,income_bank) "
                         + " values('" + SqlText(this.txtname.Text.Trim()) + "','" + this.ddlsort.SelectedValue.ToString() + "','" + SqlText(this.money) + "','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(this.txtremark.Text)
                         + "','" + SqlText(Login.MainUname) + "','" + SqlText(manid) + "','" + SqlText(bankid) + "');set @income_id= @@IDENTITY;insert into p_finance(finance_income,finance_sort,finance_time,finance_money,finance_oper,finance_opertime,finance_anction,finance_network) "
                         + " values(@income_id,'income','" + txttime.Value.ToString("yyyy-MM-dd") + "','" + SqlText(this.money) + "','" + SqlText(Login.MainUname) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd") + "','" + this.ddlsort.SelectedValue.ToString() + "','" + SqlText(Login.Mainnetwork) + "')";

            }
            else
            {
                // Updates the p_income row by id and the p_finance rows linked to it by
                // finance_income with finance_sort 'income'.
                strsql = "update p_income set income_name='" + SqlText(this.txtname.Text) + "',income_sort='" + this.ddlsort.SelectedValue.ToString() + "',income_bank='" + SqlText(bankid) + "',income_money='"
                        + SqlText(this.money) + "',income_time='" + txttime.Value.ToString("yyyy-MM-dd") + "',income_remark='" + SqlText(this.txtremark.Text) + "',income_oper='" + SqlText(Login.MainUname) + "',income_man='" + SqlText(manid)
                        + "' where income_id=" + this.id
                        + ";update p_finance set finance_network='" + SqlText(Login.Mainnetwork) + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd") + "' ,finance_money='" + SqlText(this.money) + "',finance_oper='" + SqlText(Login.MainUname)
                        + "' where finance_income='" + this.id + "' and finance_sort='income'";

            }

            con.getExec(strsql);
            MessageBox.Show("保存数据成功!");
            // Raised before the form may close, so listeners reload with the saved data.
            this.OnRefreshData();  
            if (this.cbadd.Checked == true)
            {
                // Resetting id to 0 makes the next Save an insert; category, account, staff and
                // date stay as they were.
                id = 0;
                this.txtcorpid.Text = "0";
                this.txtstaffid.Text = "0";
                this.txtname.Text = string.Empty;
                this.txtmoney.Text = string.Empty;
                this.txtremark.Text = string.Empty;
            }
            else {
                this.Close();
            }
        }
        #endregion

        #region    //数据刷新事件
        /// <summary>
        /// Private delegate backing refreshData through explicit add and remove accessors.
        /// </summary>
        private EventHandler refreshDataHandler;//声明
        public event EventHandler refreshData  //事件定义
        {

            add
            {
                refreshDataHandler += value;
            }
            remove
            {
                refreshDataHandler -= value;
            }

        }
        /// <summary>
        /// Calls the subscribers with this form as sender; does nothing when there are none.
        /// </summary>
        public void OnRefreshData()   //委托
        {
            if (refreshDataHandler != null)
            {
                refreshDataHandler(this, EventArgs.Empty);
            }
        }
        #endregion

        #region   //赋值
        private void getdata()
        {
            // When no row matches the id, the controls keep the defaults set during Load.
            strsql = string.Format("select a.* from p_income a where a.income_id=" + this.id);
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["income_name"].ToString();

                try
                {
                    // Each list selection is set inside try; if the assignment throws, the first
                    // item is selected instead.
                    ddlsort.SelectedValue = dt.Rows[0]["income_sort"].ToString();
                }
                catch {
                    ddlsort.SelectedIndex = 0;
                }

                try
                {
                    ddlman.SelectedValue = dt.Rows[0]["income_man"].ToString();
                }
                catch
                {
                    ddlman.SelectedIndex = 0;
                }

                try
                {
                    ddlbank.SelectedValue = dt.Rows[0]["income_bank"].ToString();
                }
                catch
                {
                    ddlbank.SelectedIndex = 0;
                }

                txtmoney.Text = dt.Rows[0]["income_money"].ToString();
                // The stored date is read through its string form and parsed with the current
                // culture.
                txttime.Value = Convert.ToDateTime(dt.Rows[0]["income_time"].ToString());
                txtremark.Text = dt.Rows[0]["income_remark"].ToString();

            }
        }
        #endregion

        #region    //保存
        private void btn_save_Click(object sender, EventArgs e)
        {
            Save();
        }
        #endregion

        #region   //退出
        /// <summary>
        /// btn_exit also carries DialogResult.Cancel, so a modal caller sees Cancel.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region    //金额验证
        /// <summary>
        /// Filters keystrokes in the amount box so at most one dot and two decimals can be typed.
        /// Each rule is checked against the current text, caret and selection before the key takes
        /// effect.
        /// </summary>
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, '.' and backspace (char 8) go on to the rules below; any other key is
            // blocked at the end.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int dotcount = 0;
                int decimalcount = 0;
                bool getdot = false;//小数
                for (int i = 0; i < txtmoney.Text.Length; i++)
                {
                    if (txtmoney.Text[i] == '.')
                    {
                        dotcount++; getdot = true;
                    }
                    if (getdot == true && char.IsNumber(this.txtmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        decimalcount++;
                    }
                    // A second dot is blocked unless the selected text being replaced contains the
                    // existing dot.
                    if (dotcount >= 1 && e.KeyChar == '.' && txtmoney.SelectedText.IndexOf('.') == -1)//如果整数大于2位例如123.3223 点小数点
                    {
                        e.Handled = true;
                    }
                    // A first dot is blocked if more than two characters would follow it: in
                    // "12345" with the caret at 2, 5-2-0=3 blocks it, while at 3 it gives
                    // "123.45".
                    if (getdot == false && e.KeyChar == '.' && (txtmoney.Text.Length - txtmoney.SelectionStart - txtmoney.SelectedText.Length) > 2)//如果选择了一部分，点以前有超过3位数而且点.输入最后面，点的地方不正确
                    {
                        e.Handled = true;
                    }
                    // With two decimals already typed, a digit after the dot with no selection is
                    // blocked: in "12.34" with the caret at 5, 5 > 2 blocks '5'.
                    if (decimalcount == 2 && txtmoney.SelectionStart > txtmoney.Text.IndexOf('.') && txtmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)//如果输入两位小数，而且要输入的位置在小数后。并且没有选择字符
                    {
                        e.Handled = true;
                    }

                }

                return;
            }
            e.Handled = true;
        }
        #endregion
        #region   //窗体关闭
        private void IncomeFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK; 
        }
        #endregion

        #region   //选择新增员工
        /// <summary>
        /// Choosing the placeholder row opens StaffFrm for a new staff member, then rebinds the
        /// list.
        /// </summary>
        private void ddlman_DropDownClosed(object sender, EventArgs e)
        {
            if (this.ddlman.SelectedIndex < 0)
            {
                return;
            }
            if (this.ddlman.SelectedValue.ToString() == "0")
            {
                // Only users whose staff permission flag is "1" may add staff.
                if (Login.s_staff != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                try
                {
                    StaffFrm win = new StaffFrm(0);
                    DialogResult frmresult = win.ShowDialog();
                    if (frmresult == DialogResult.OK)
                    {
                        Bindman();
                        // Count-2 is the last row before the trailing placeholder; 4 staff plus
                        // the placeholder give 5 items and index 3.
                        ddlman.SelectedIndex = ddlman.Items.Count - 2;
                    }
                }
                catch { MessageBox.Show("操作出现错误!"); }

            }
        }
        #endregion
        #region   //选择新增账户
        /// <summary>
        /// Same flow as the staff list, using Login.s_bank and BankFrm for the account list.
        /// </summary>
        private void ddlbank_DropDownClosed(object sender, EventArgs e)
        {
            if (this.ddlbank.SelectedIndex < 0)
            {
                return;
            }
            if (this.ddlbank.SelectedValue.ToString() == "0")
            {
                if (Login.s_bank != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                try
                {
                    BankFrm win = new BankFrm(0);
                    DialogResult frmresult = win.ShowDialog();
                    if (frmresult == DialogResult.OK)
                    {
                        Bindbank();
                        ddlbank.SelectedIndex = ddlbank.Items.Count - 2;
                    }
                }
                catch { MessageBox.Show("操作出现错误!"); }

            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
  			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtstaffid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonGroupBox5 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.ddlbank = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlman = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.ddlsort = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpsort = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cbadd = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5)).BeginInit();
            this.kryptonGroupBox5.Panel.SuspendLayout();
            this.kryptonGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlsort)).BeginInit();
            this.SuspendLayout();
            // 
            // txtstaffid
            // 
            this.txtstaffid.Location = new System.Drawing.Point(442, 73);
            this.txtstaffid.Name = "txtstaffid";
            this.txtstaffid.ReadOnly = true;
            this.txtstaffid.Size = new System.Drawing.Size(0, 23);
            this.txtstaffid.TabIndex = 944;
            this.txtstaffid.Text = "0";
            // 
            // kryptonGroupBox5
            // 
            this.kryptonGroupBox5.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonGroupBox5.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
            this.kryptonGroupBox5.Location = new System.Drawing.Point(15, 0);
            this.kryptonGroupBox5.Name = "kryptonGroupBox5";
            // 
            // kryptonGroupBox5.Panel
            // 
            this.kryptonGroupBox5.Panel.Controls.Add(this.ddlbank);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox5.Panel.Controls.Add(this.ddlman);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtstaffid);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel14);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtcorpid);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtmoney);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox5.Panel.Controls.Add(this.ddlsort);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel27);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtremark);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtname);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox5.Size = new System.Drawing.Size(485, 275);
            this.kryptonGroupBox5.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox5.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox5.TabIndex = 948;
            this.kryptonGroupBox5.Text = "其他收入/费用支出信息";
            this.kryptonGroupBox5.Values.Heading = "其他收入/费用支出信息";
            // 
            // ddlbank
            // 
            this.ddlbank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlbank.DropDownWidth = 150;
            this.ddlbank.Location = new System.Drawing.Point(92, 73);
            this.ddlbank.Name = "ddlbank";
            this.ddlbank.Size = new System.Drawing.Size(148, 23);
            this.ddlbank.TabIndex = 1102;
            this.ddlbank.DropDownClosed += new System.EventHandler(this.ddlbank_DropDownClosed);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(7, 75);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(84, 19);
            this.kryptonLabel5.TabIndex = 1101;
            this.kryptonLabel5.Values.Text = "结算账户(*)：";
            // 
            // ddlman
            // 
            this.ddlman.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlman.DropDownWidth = 127;
            this.ddlman.Location = new System.Drawing.Point(312, 37);
            this.ddlman.Name = "ddlman";
            this.ddlman.Size = new System.Drawing.Size(150, 23);
            this.ddlman.TabIndex = 1009;
            this.ddlman.DropDownClosed += new System.EventHandler(this.ddlman_DropDownClosed);
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(243, 41);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel14.TabIndex = 940;
            this.kryptonLabel14.Values.Text = "相关人员：";
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(243, 7);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.ReadOnly = true;
            this.txtcorpid.Size = new System.Drawing.Size(0, 23);
            this.txtcorpid.TabIndex = 939;
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(90, 39);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(150, 23);
            this.txtmoney.TabIndex = 103;
            this.txtmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmoney_KeyPress);
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(313, 74);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(150, 21);
            this.txttime.TabIndex = 104;
            // 
            // ddlsort
            // 
            this.ddlsort.DropDownWidth = 127;
            this.ddlsort.Location = new System.Drawing.Point(312, 3);
            this.ddlsort.Name = "ddlsort";
            this.ddlsort.Size = new System.Drawing.Size(150, 23);
            this.ddlsort.TabIndex = 102;
            // 
            // kryptonLabel27
            // 
            this.kryptonLabel27.Location = new System.Drawing.Point(270, 75);
            this.kryptonLabel27.Name = "kryptonLabel27";
            this.kryptonLabel27.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel27.TabIndex = 567;
            this.kryptonLabel27.Values.Text = "日期：";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(34, 41);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(59, 19);
            this.kryptonLabel4.TabIndex = 561;
            this.kryptonLabel4.Values.Text = "金额(*)：";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(88, 110);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(373, 132);
            this.txtremark.TabIndex = 105;
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(90, 3);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(150, 23);
            this.txtname.TabIndex = 100;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(7, 5);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(84, 19);
            this.kryptonLabel3.TabIndex = 558;
            this.kryptonLabel3.Values.Text = "收支项目(*)：";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(45, 108);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel2.TabIndex = 553;
            this.kryptonLabel2.Values.Text = "备注：";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(270, 5);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel1.TabIndex = 550;
            this.kryptonLabel1.Values.Text = "类别：";
            // 
            // txtcorpsort
            // 
            this.txtcorpsort.Location = new System.Drawing.Point(271, 288);
            this.txtcorpsort.Name = "txtcorpsort";
            this.txtcorpsort.Size = new System.Drawing.Size(0, 23);
            this.txtcorpsort.TabIndex = 949;
            this.txtcorpsort.Text = "1";
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(405, 286);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 947;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // cbadd
            // 
            this.cbadd.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbadd.Location = new System.Drawing.Point(14, 286);
            this.cbadd.Name = "cbadd";
            this.cbadd.Size = new System.Drawing.Size(110, 19);
            this.cbadd.TabIndex = 950;
            this.cbadd.Text = "保存后继续新增";
            this.cbadd.Values.Text = "保存后继续新增";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(309, 286);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 946;
            this.btn_save.Values.Text = "确 定";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // IncomeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 327);
            this.Controls.Add(this.kryptonGroupBox5);
            this.Controls.Add(this.txtcorpsort);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.cbadd);
            this.Controls.Add(this.btn_save);
            this.Name = "IncomeFrm";
            this.Text = "其他收入/费用支出设置";
            this.Load += new System.EventHandler(this.IncomeFrm_Load);
            this.kryptonGroupBox5.Panel.ResumeLayout(false);
            this.kryptonGroupBox5.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5)).EndInit();
            this.kryptonGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddlbank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlsort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
   }

}
