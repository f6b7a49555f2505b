/*
 * A dialog for creating or editing one booking row in p_ychitty. The constructor's id picks the
 * mode: 0 creates a new row, any other value loads that row. On load it binds the package and
 * destination combos, each with an extra "新增..." entry of id 0 at the end. It then applies the
 * user's permissions, generates a booking code and, when editing, overwrites the fields from the
 * stored row. Typing in the sender, receiver or product box queries the database and shows a
 * suggestion list; picking an entry fills the fields. Saving validates the input, resolves or
 * inserts the sender and receiver in p_corp, and runs one SQL batch that inserts or updates the
 * booking; listeners on refreshData are notified on close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Data.SqlClient;
using NORRORIO.API;

namespace NORRORIO
{
	/// <summary>
    /// 预约登记
	/// </summary>
    public class YorderFrm : System.Windows.Forms.Form
	{
        public Form MainForm;
        /// <summary>
        /// Raised through OnRefreshData when the form closes and again right after a successful
        /// update.
        /// </summary>
        public event EventHandler refreshData;
        public System.Windows.Forms.DataGridViewTextBoxEditingControl dgvTxt;

        ProMgr cm = new ProMgr();
        string sql1 = "";
        string sql2 = "";
        string sql3 = "";
        string sql4 = "";
        string sql5 = "";
        string sql6 = "";
        string sql7 = "";
        string sql8 = "";
        /// <summary>
        /// Shared by every suggestion lookup; each lookup replaces it with its own result before
        /// filling its list box.
        /// </summary>
        DataTable data = new DataTable();
        /// <summary>
        /// 0 means a new booking; otherwise the chitty_id to load. checkrole, BandData and save
        /// branch on it.
        /// </summary>
        int id = 0;
        /// <summary>
        /// Holds the text of the most recent suggestion query.
        /// </summary>
        string strsql;
        decimal amount; decimal weight; decimal buck; decimal price;
        string transportsort = "";
        string service = "";
        string amounts;string weights;string bucks;string prices;
        Point startPosition;
        /// <summary>
        /// Every database read and write in this form goes through this connection helper via
        /// getDS2, getDT or getExec.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        DataQuery dp = new DataQuery();
        DataTable dt = new DataTable();
        DataTable dt1 = new DataTable();

        /// <summary>
        /// Only stores the id; nothing is loaded until the Load event, so the controls exist before
        /// any query fills them.
        /// </summary>
        public YorderFrm(int id)
        {
            this.id = id;            
            InitializeComponent();
        }

        //SQL字符串转义
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. it's
            // becomes it''s; null gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void YorderFrm_Load(object sender, EventArgs e)
        {
            // Load order matters: both combos must be bound before BandData sets their
            // SelectedValue, and BandData runs last so a stored record overrides the generated
            // code and the default time state.
            InitComboBoxValues();
            lbcode.Focus();

            this.txtdate.Format = DateTimePickerFormat.Custom;
            // The designer format also shows hours and minutes; here the date picker is narrowed
            // to the date alone, matching the yyyy-MM-dd text that save writes.
            this.txtdate.CustomFormat = "yyyy-MM-dd";
            // A Custom format with an empty pattern marks the time as not chosen: save writes a
            // time only while Format is Time, which txttime_Click or BandData switches on.
            this.txttime.Format = DateTimePickerFormat.Custom;
            this.txttime.CustomFormat = "";
            // The three suggestion lists stay hidden until a lookup finds at least one row.
            this.boxpro.Visible = false;
            this.boxcorp.Visible = false;
            this.boxcorp2.Visible = false;

            checkrole();
            getcode();
            // Shows the weight unit from the login settings in the weight label.
            this.lb_unit.Text = "重量("+Login.Mainunit + ")";
            Bindtoarea();
            BandData();

        }

        /// <summary>
        /// Disables saving when the user lacks the add right for a new booking (id 0) or the update
        /// right for an existing one; a flag counts as granted only when it equals "1". It only
        /// disables, never re-enables.
        /// </summary>
        private void checkrole()
        {
            //按钮权限
            if (Login.s_ychittyadd != "1" && id == 0)
            {
                this.btn_save.Enabled = false;
            }
            if (Login.s_ychittyupdate != "1" && id != 0)
            {
                this.btn_save.Enabled = false;
            }
        }

        /// <summary>
        /// Binds all p_area rows to ddltoarea and adds a sentinel row with id "0" and text "新增...";
        /// choosing that sentinel opens the area editor in ddltoarea_DropDownClosed.
        /// </summary>
        private void Bindtoarea()
        {
            string sql = "select * from p_area";
            DataSet ds = con.getDS2(sql, "area");
            DataRow dr = ds.Tables["area"].NewRow();
            dr["area_id"] = "0";
            dr["area_name"] = "新增...";

            ddltoarea.DataSource = ds.Tables["area"];
            ddltoarea.DisplayMember = "area_name";
            ddltoarea.ValueMember = "area_id";
            // The sentinel is inserted after binding at index Items.Count, i.e. after the last
            // real row, so it always appears as the final item.
            ds.Tables["area"].Rows.InsertAt(dr, ddltoarea.Items.Count);
            this.ddltoarea.AutoCompleteSource = AutoCompleteSource.ListItems;
            // With no real areas the list holds only the sentinel; clearing the selection keeps it
            // from being preselected.
            if (ddltoarea.Items.Count <= 1)
            {
                ddltoarea.SelectedIndex = -1;
            }
        }

        //绑定包装信息
        private void InitComboBoxValues()
        {
            // Same pattern as Bindtoarea for packages, ordered by pack_id so the newest id sits
            // just before the sentinel.
            string sql = "select * from p_pack order by pack_id asc";
            DataSet ds = con.getDS2(sql.ToString(), "pack");
            DataRow dr = ds.Tables["pack"].NewRow();

            dr["pack_id"] = "0";
            dr["pack_name"] = "新增...";

            this.ddlpack.DataSource = ds.Tables["pack"];
            this.ddlpack.DisplayMember = "pack_name";
            this.ddlpack.ValueMember = "pack_id";
            ds.Tables["pack"].Rows.InsertAt(dr, this.ddlpack.Items.Count);
            this.ddlpack.AutoCompleteSource = AutoCompleteSource.ListItems;
            if (ddlpack.Items.Count <= 1)
            {
                ddlpack.SelectedIndex = -1;
            }
        }

        //生成单号
        private string  getcode()
        {
            // Builds the next booking code as prefix + optional year, two-digit month and
            // two-digit day + fixed text + zero-padded serial, reading those settings from the
            // single p_sysset row with sys_id 1.
            string codeyear = "";
            string codemonth = "";
            string codeday = "";
            string codeothers = "";
            int codenumlen;

            //获得预约单号规则
            string sql = "select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_ychittyqz from p_sysset where sys_id=1";
            // Rows[0] assumes that settings row exists; with no row the indexer throws.
            DataTable dt = con.getDT(sql);

            //是否年标志
            string ifyear = dt.Rows[0][0].ToString();
            // Each date part is included only when its flag column equals "1"; any other value
            // drops it.
            if (ifyear == "1")
            {
                codeyear = DateTime.Now.Year.ToString();                
            }
            else
            {
                codeyear = "";
            }

            string ifmonth = dt.Rows[0][1].ToString();
            if (ifmonth == "1")
            {
                codemonth = String.Format("{0:d2}", DateTime.Now.Month);                
            }
            else
            {
                codemonth = "";
            }

            string ifday = dt.Rows[0][2].ToString();
            if (ifday == "1")
            {
                codeday = String.Format("{0:d2}", DateTime.Now.Day);                
            }
            else
            {
                codeday = "";
            }

            string codeymd = codeyear + codemonth + codeday;
            int codeymdlen = codeymd.Length;
 
            codeothers = dt.Rows[0][3].ToString();
            int codeotherslen = codeothers.Length;   

            // The serial width must be numeric; int.Parse throws otherwise.
            codenumlen = int.Parse(dt.Rows[0][4].ToString());

            string ychittyqz = dt.Rows[0][5].ToString();
            int ychittyqzlen = ychittyqz.Length;

            //查询表中对应的最大值
            sql = "select top 1 chitty_id,chitty_code from p_ychitty where " +
                " left(chitty_code,"+ ychittyqzlen + ")='" + SqlText(ychittyqz) + "' and '" + SqlText(codeymd) + "'=substring(chitty_code," + ychittyqzlen + "+1," + codeymdlen + ")" +
                "  and '" + SqlText(codeothers) + "'=substring(chitty_code," + ychittyqzlen + "+" + codeymdlen + "+1," + codeotherslen + ") and len(chitty_code)="+ ychittyqzlen + "+"+ codeymdlen + "+"+ codeotherslen + "+"+ codenumlen + " order by chitty_id desc";
            // Matches only codes with the same prefix, date part and fixed text and the exact
            // total length, then takes the row with the highest chitty_id, i.e. the most recently
            // inserted code, not necessarily the largest serial.
            DataTable dt1 = con.getDT(sql);
            string maxdanhao = "";
            string maxnum = "0001";
            //增加基础项
            if (dt1.Rows.Count > 0 && dt1.Rows[0]["chitty_code"].ToString().Length > 0)
            {
                // Takes the last codenumlen characters as the serial and adds one, left-padded.
                // Example: prefix "Y", only the day flag on (day 7 gives "07"), fixed text "-",
                // width 4: after "Y07-0041" the next code is "Y07-0042". Past 9999 for width 4 the
                // result gains a digit, and the length filter above no longer matches it.
                maxdanhao = dt1.Rows[0]["chitty_code"].ToString();
                //日序号增加一
                maxnum = Convert.ToString((Convert.ToInt32(maxdanhao.Substring(maxdanhao.Length - codenumlen, codenumlen)) + 1)).PadLeft(codenumlen, '0');

                //拼接在一起
                maxdanhao = ychittyqz + codeymd + codeothers + maxnum;
            }
            else
            {
                // First code for this pattern: pads with zeros to one short of the full length and
                // appends "1". With the example above, "Y07-" is padded to "Y07-000" and becomes
                // "Y07-0001".
                maxdanhao = Convert.ToString(ychittyqz + codeymd + codeothers).PadRight(ychittyqzlen + codeymdlen + codeotherslen + codenumlen - 1, '0') + "1";
            }

            // Callers here rely on lbcode rather than the return value.
            lbcode.Text = maxdanhao;
            return maxdanhao;
        }

        //根据id绑定信息
        private void BandData()
        {
            // Loads the booking by id together with the sender and receiver names from p_corp;
            // when no row matches, e.g. a new booking with id 0, the form keeps its defaults.
            string strsql = "select a.*,(select corp_name from p_corp where corp_id=a.chitty_corp) as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2) as corp_name2 from p_ychitty a where a.chitty_id='" + id + "'";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count != 0)
            {
                txtdate.Value = Convert.ToDateTime(dt.Rows[0]["chitty_date"].ToString());
                // A stored time that does not parse falls back to the "no time" state, so saving
                // it again keeps the time empty.
                try
                {
                    txttime.Format = DateTimePickerFormat.Time;
                    txttime.Value = Convert.ToDateTime(DateTime.Parse(dt.Rows[0]["chitty_time"].ToString()).ToString("HH:mm"));
                }
                catch
                {
                    txttime.Format = DateTimePickerFormat.Custom;
                    txttime.CustomFormat = "";
                }
                // Replaces the code generated in Load with the stored one; the update in save
                // finds the row by this code.
                lbcode.Text = dt.Rows[0]["chitty_code"].ToString();
                txtcorpid.Text = dt.Rows[0]["chitty_corp"].ToString();
                txtcorpname.Text = dt.Rows[0]["corp_name"].ToString();
                txtmobile.Text = dt.Rows[0]["chitty_mobile"].ToString();
                txtcompany.Text = dt.Rows[0]["chitty_company"].ToString();
                txttel.Text = dt.Rows[0]["chitty_tel"].ToString();
                txtadd.Text = dt.Rows[0]["chitty_add"].ToString();
                this.txtcorpname2.Text = dt.Rows[0]["corp_name2"].ToString();
                this.txtcorpid2.Text = dt.Rows[0]["chitty_corp2"].ToString();
                this.txtmobile2.Text = dt.Rows[0]["chitty_mobile2"].ToString();
                this.txtcompany2.Text = dt.Rows[0]["chitty_company2"].ToString();
                this.txttel2.Text = dt.Rows[0]["chitty_tel2"].ToString();
                this.txtadd2.Text = dt.Rows[0]["chitty_add2"].ToString();
                this.txtproname.Text = dt.Rows[0]["pro_name"].ToString();
                this.txtamount.Text = dt.Rows[0]["pro_amount"].ToString();
                this.txtweight.Text = dt.Rows[0]["pro_weight"].ToString();
                this.txtbuck.Text = dt.Rows[0]["pro_buck"].ToString();

                // Setting the name fields above fires their TextChanged lookups, which can show
                // the suggestion lists; they are hidden again here.
                boxpro.Visible = false;
                boxcorp.Visible = false;
                boxcorp2.Visible = false;
                // If assigning a stored id throws, the selection is cleared instead of aborting
                // the load.
                try
                {
                    ddltoarea.SelectedValue = dt.Rows[0]["chitty_toarea"].ToString();
                }
                catch
                {
                    ddltoarea.SelectedIndex = -1;
                }

                try
                {
                    ddlpack.SelectedValue = dt.Rows[0]["pro_pack"].ToString();
                }
                catch
                {
                    ddlpack.SelectedIndex = -1;
                }
                txtremark.Text = dt.Rows[0]["chitty_remark"].ToString();
            }

        }

        //记录保存
        private void save()
        {
            // Validates the form, then builds and runs one batch: resolve sender (sql2), resolve
            // receiver (sql3), then insert or update the booking (sql4).
            string toarea = ""; string fromnetwork = ""; string pack = "";
            string amounts = ""; string weights = ""; string bucks = "";

            //检查单号是否存在（当新增时）
            string sql = "select chitty_code from p_ychitty where chitty_code='" + SqlText(lbcode.Text.Trim())+ "' and chitty_id!=0 and chitty_id!=" + id;
            // If another saved row (different id, not 0) already holds the displayed code, a fresh
            // code is generated before continuing.
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count > 0)
            {
                getcode();
            }

            if (txtdate.Value.ToString() == string.Empty)
            {
                MessageBox.Show("请输入时间！");
                txtdate.Focus();
                return;
            }
            // Each failed check shows a message and returns before anything is written.
            if (txtproname.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入品名！");
                return;
            }
            try
            {
                //取始发网点名称
                fromnetwork = Login.Mainnetwork;

                string time;
                // Time is stored as "HH:mm", e.g. 14:05, only when the picker is in Time format;
                // otherwise an empty string is stored.
                if (txttime.Format == DateTimePickerFormat.Time)
                {
                    time = txttime.Value.ToString("HH:mm");
                }
                else
                {
                    time = "";
                }
                
                //取目的地id
                toarea = ddltoarea.SelectedValue == null ? "0" : (ddltoarea.SelectedValue).ToString();
                // A null selection and the "新增..." sentinel both carry "0" and both count as no
                // destination.
                if (toarea == "0")
                {
                    MessageBox.Show("请选择目的地！");
                    return;
                }

                //取包装id
                pack = ddlpack.SelectedValue == null ? "0" : (ddlpack.SelectedValue).ToString();
                // Same rule for the package combo.
                if (pack == "0")
                {
                    MessageBox.Show("请选择包装！");
                    return;
                }

                // At least one of count, weight and volume is required; all three are stored as
                // the trimmed text.
                if (txtamount.Text.Trim() == string.Empty && txtweight.Text.Trim() == string.Empty && txtbuck.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("件数、重量、体积至少选填一项！");
                    txtamount.Focus();
                    return;
                }
                if (txtcorpname.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请输入发货人！");                    
                    return;
                }
                // Sender needs a mobile or a telephone number, though not both.
                if (txtmobile.Text.Trim() == string.Empty && txttel.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("手机、电话至少选填一项！");
                    txtmobile.Focus();
                    return;
                }
                if (txtcorpname2.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请输入收货人！");
                    return;
                }
                if (txtmobile2.Text.Trim() == string.Empty && txttel2.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("手机、电话至少选填一项！");
                    txtmobile2.Focus();
                    return;
                }
                
                amounts = txtamount.Text.Trim() == string.Empty ? "" : txtamount.Text.Trim();
                weights = txtweight.Text.Trim() == string.Empty ? "" : txtweight.Text.Trim();
                bucks = txtbuck.Text.Trim() == string.Empty ? "" : txtbuck.Text.Trim();

                // The sender is resolved again from the typed name and phones; the hidden
                // txtcorpid filled by the suggestion list is not read here. An empty mobile or
                // telephone field also matches rows whose stored value is empty.
                string sqls = "select corp_id,corp_name from p_corp where corp_sort='1' and corp_name='" + SqlText(txtcorpname.Text.Trim()) + "' and (corp_mobile='" + SqlText(txtmobile.Text.Trim()) + "' or corp_tel='" + SqlText(txttel.Text.Trim()) + "')";
                DataTable dts = con.getDT(sqls);
                if (dts.Rows.Count > 0)
                {
                   // A sender counts as known when the name and either the mobile or the telephone
                   // match a sort 1 row. The id is taken from the first matching row.
                   this.sql2 = "DECLARE @corp_id VARCHAR(50);set @corp_id='" + SqlText(dts.Rows[0]["corp_id"].ToString()) + "';";
                }
                else
                {
                    // With no match a new sort 1 p_corp row is inserted and its identity copied
                    // into @corp_id; the p_finance insert with a zero amount must come after that
                    // set, since @@IDENTITY reflects the latest insert.
                    this.sql2 = "DECLARE @corp_id VARCHAR(50); insert into p_corp(corp_name,corp_sort,corp_company,corp_tel,corp_mobile,corp_add)  values('" + SqlText(txtcorpname.Text.Trim()) + "','1','" + SqlText(txtcompany.Text.Trim()) + "','" + SqlText(txttel.Text.Trim()) + "','" + SqlText(txtmobile.Text.Trim()) + "','" + SqlText(txtadd.Text.Trim()) + "');" +
                        "set @corp_id= @@IDENTITY;insert into p_finance(finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values(@corp_id,'corp','" + DateTime.Now.ToString("yyyy-MM-dd") + "',@corp_id,'0','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','1','" + SqlText(Login.Mainnetwork) + "');";
                }
                // Same resolution for the receiver, using corp_sort '2' and the variable
                // @corp_id2.
                sqls = "select corp_id,corp_name from p_corp where corp_sort='2' and corp_name='" + SqlText(txtcorpname2.Text.Trim()) + "' and (corp_mobile='" + SqlText(txtmobile2.Text.Trim()) + "' or corp_tel='" + SqlText(txttel2.Text.Trim()) + "')";
                dts = con.getDT(sqls);
                if (dts.Rows.Count > 0)
                {
                    this.sql3 = "DECLARE @corp_id2 VARCHAR(50);set @corp_id2='" + SqlText(dts.Rows[0]["corp_id"].ToString()) + "';";
                }
                else
                {
                    this.sql3 = "DECLARE @corp_id2 VARCHAR(50); insert into p_corp(corp_name,corp_sort,corp_company,corp_tel,corp_mobile,corp_add)  values('" + SqlText(txtcorpname2.Text.Trim()) + "','2','" + SqlText(txtcompany2.Text.Trim()) + "','" + SqlText(txttel2.Text.Trim()) + "','" + SqlText(txtmobile2.Text.Trim()) + "','" + SqlText(txtadd2.Text.Trim()) + "');" +
                        "set @corp_id2= @@IDENTITY;insert into p_finance(finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values(@corp_id2,'corp','" + DateTime.Now.ToString("yyyy-MM-dd") + "',@corp_id2,'0','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','1','" + SqlText(Login.Mainnetwork) + "');";
                }


                // id 0 inserts a new booking; any other id updates the existing one.
                if (id == 0)
                {
                    this.sql4 = "insert into p_ychitty(chitty_code,chitty_date,chitty_time,chitty_fromnetwork,chitty_toarea,chitty_corp,chitty_company,chitty_tel,chitty_mobile,chitty_add,chitty_corp2,chitty_company2,chitty_tel2,chitty_mobile2,chitty_add2,pro_name,pro_pack,pro_amount,pro_weight,pro_buck,chitty_remark,chitty_oper,chitty_opertime)  values('" + SqlText(lbcode.Text.Trim()) 
                        + "','" + txtdate.Value.ToString("yyyy-MM-dd") + "','" + time + "','" + SqlText(fromnetwork) + "','" + SqlText(toarea) + "',@corp_id,'" + SqlText(txtcompany.Text.Trim()) + "','" + SqlText(txttel.Text.Trim()) + "','" + SqlText(txtmobile.Text.Trim()) + "','" + SqlText(txtadd.Text.Trim())
                        + "',@corp_id2,'" + SqlText(txtcompany2.Text.Trim()) + "','" + SqlText(txttel2.Text.Trim()) + "','" + SqlText(txtmobile2.Text.Trim()) + "','" + SqlText(txtadd2.Text.Trim()) + "','" + SqlText(txtproname.Text.Trim()) + "','" + SqlText(pack) + "','" + SqlText(amounts) + "','" + SqlText(weights) + "','" + SqlText(bucks)
                        + "','" + SqlText(txtremark.Text) + "','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
                    this.kryptonTextBox1.Text = sql2 + sql3 + sql4;
                    // Sent as one batch so the variables declared in sql2 and sql3 are still in
                    // scope when sql4 runs.
                    con.getExec(sql2 + sql3 + sql4);
                    // Shows the next code in lbcode; setting DialogResult then closes a modally
                    // shown form, and FormClosing raises refreshData.
                    getcode();
                    MessageBox.Show("操作成功!"); 
                    this.DialogResult = DialogResult.OK;                    
                }
                else
                {
                    // The update finds the row by chitty_code from lbcode rather than by id, and
                    // leaves the code itself unchanged.
                    this.sql4 = "update  p_ychitty set chitty_date='" + txtdate.Value.ToString("yyyy-MM-dd") + "',chitty_time='" + time + "',chitty_fromnetwork='" + SqlText(fromnetwork) + "',chitty_toarea='" + SqlText(toarea) + "',chitty_corp=@corp_id,chitty_company='" + SqlText(txtcompany.Text.Trim()) + "',chitty_tel='" + SqlText(txttel.Text.Trim()) + "',chitty_mobile='" + SqlText(txtmobile.Text.Trim()) + "',chitty_add='" + SqlText(txtadd.Text)+
                        "',chitty_corp2=@corp_id2,chitty_company2='" + SqlText(txtcompany2.Text.Trim()) + "',chitty_tel2='" + SqlText(txttel2.Text.Trim()) + "',chitty_mobile2='" + SqlText(txtmobile2.Text.Trim()) + "',chitty_add2='" + SqlText(txtadd2.Text)+ 
                        "',pro_name='" + SqlText(txtproname.Text.Trim()) + "',pro_pack='" + SqlText(pack) + "',pro_amount='" + SqlText(amounts) + "',pro_weight='" + SqlText(weights) + "',pro_buck='" + SqlText(bucks)+ "',chitty_remark='" + SqlText(txtremark.Text) + "',chitty_oper='" + SqlText(Login.MainUname) + "' where chitty_code='" + SqlText(lbcode.Text.Trim()) + "'";
                    con.getExec(sql2 + sql3 + sql4);
                    MessageBox.Show("操作成功!");
                    // Notifies listeners; Close then fires FormClosing, which raises refreshData a
                    // second time.
                    OnRefreshData();
                    this.Close();
                }
            }
            catch
            {
                // Any exception from building or running the batch ends here with one generic
                // message.
                MessageBox.Show("操作失败!");
            }
        }

        //保存并退出
        private void btn_save_Click(object sender, EventArgs e)
        {
            save();
        }

        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            // Closing without saving still raises refreshData through FormClosing.
            this.Close();
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnRefreshData()
        {
            if (this.refreshData != null)
                this.refreshData(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Rebuilds the sender suggestions: active sort 1 rows (corp_state '2') whose name contains
        /// the typed text, where empty text matches every such row. Each item's value packs id,
        /// name, company, tel, mobile and address joined by "#@", and its display text is the name.
        /// </summary>
        private void txtcorpname_TextChanged(object sender, EventArgs e)
        {
            if (this.boxcorp.Items.Count > 0)
            {
                this.boxcorp.Items.Clear();
            }
            string name = this.txtcorpname.Text.Trim();
            strsql = "select corp_id,corp_name,corp_company,corp_tel,corp_mobile,corp_add from p_corp where 1=1 and corp_sort='1' and corp_state='2' and corp_name like '%" + SqlText(name) + "%'";
            this.data = con.getDT(strsql);
            for (int i = 0; i < this.data.Rows.Count; i++)
            {
                this.boxcorp.Items.Add(new API.ListItem((this.data.Rows[i]["corp_id"].ToString() + "#@" + this.data.Rows[i]["corp_name"].ToString() + "#@" + this.data.Rows[i]["corp_company"].ToString() + "#@" + this.data.Rows[i]["corp_tel"].ToString() + "#@" + this.data.Rows[i]["corp_mobile"].ToString() + "#@" + this.data.Rows[i]["corp_add"].ToString()), this.data.Rows[i]["corp_name"].ToString()));
            }
            if (this.data.Rows.Count == 0)
            {
                this.boxcorp.Visible = false;
                return;
            }
            // Height is 22 px per row up to three rows and 67 from four on; e.g. 2 rows give 44, 5
            // rows give 67 and the list scrolls.
            if (this.data.Rows.Count < 4.0)
            {
                this.boxcorp.Height = this.data.Rows.Count * 22;
            }
            else
            {
                this.boxcorp.Height = 67;
            }
            this.boxcorp.Visible = true;
        }

        private void txtcorpname_Leave(object sender, EventArgs e)
        {
            // Hides the list when focus leaves the name box.
            this.boxcorp.Visible = false;
        }

        /// <summary>
        /// Unpacks the "#@" value built by the lookups; indices 0 to 5 follow the order it was
        /// joined in, so no field may itself contain "#@".
        /// </summary>
        private void boxcorp_SelectedIndexChanged(object sender, EventArgs e)
        {
            string item = ((API.ListItem)this.boxcorp.SelectedItem).Value.ToString();
            // "#@" has no regex metacharacters, so Regex.Split splits on it literally.
            string[] strArray = Regex.Split(item, "#@");
            this.txtcorpid.Text = strArray[0].Trim().ToString();
            this.txtcorpname.Text = strArray[1].Trim().ToString();
            this.txtcompany.Text = strArray[2].Trim().ToString();
            this.txttel.Text = strArray[3].Trim().ToString();
            this.txtmobile.Text = strArray[4].Trim().ToString();
            this.txtadd.Text = strArray[5].Trim().ToString();
            // Hidden last: assigning txtcorpname.Text above re-runs the lookup, which may have
            // shown the list again.
            this.boxcorp.Visible = false;
        }

        private void txtcorpname_Enter(object sender, EventArgs e)
        {
            // Entering the box shows suggestions for the text already there.
            txtcorpname_TextChanged(null, null);
        }

        /// <summary>
        /// Receiver counterpart of txtcorpname_TextChanged, listing active sort 2 rows into
        /// boxcorp2.
        /// </summary>
        private void txtcorpname2_TextChanged(object sender, EventArgs e)
        {
            if (this.boxcorp2.Items.Count > 0)
            {
                this.boxcorp2.Items.Clear();
            }
            string name = this.txtcorpname2.Text.Trim();
            strsql = "select corp_id,corp_name,corp_company,corp_tel,corp_mobile,corp_add from p_corp where 1=1 and corp_sort='2' and corp_state='2' and corp_name like '%" + SqlText(name) + "%'";
            this.data = con.getDT(strsql);
            for (int i = 0; i < this.data.Rows.Count; i++)
            {
                this.boxcorp2.Items.Add(new API.ListItem((this.data.Rows[i]["corp_id"].ToString() + "#@" + this.data.Rows[i]["corp_name"].ToString() + "#@" + this.data.Rows[i]["corp_company"].ToString() + "#@" + this.data.Rows[i]["corp_tel"].ToString() + "#@" + this.data.Rows[i]["corp_mobile"].ToString() + "#@" + this.data.Rows[i]["corp_add"].ToString()), this.data.Rows[i]["corp_name"].ToString()));
            }
            if (this.data.Rows.Count == 0)
            {
                this.boxcorp2.Visible = false;
                return;
            }
            if (this.data.Rows.Count < 4.0)
            {
                this.boxcorp2.Height = this.data.Rows.Count * 22;
            }
            else
            {
                this.boxcorp2.Height = 67;
            }
            this.boxcorp2.Visible = true;
        }

        /// <summary>
        /// Receiver counterpart of boxcorp_SelectedIndexChanged, filling the second group's fields.
        /// </summary>
        private void boxcorp2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string item = ((API.ListItem)this.boxcorp2.SelectedItem).Value.ToString();
            string[] strArray = Regex.Split(item, "#@");
            this.txtcorpid2.Text = strArray[0].Trim().ToString();
            this.txtcorpname2.Text = strArray[1].Trim().ToString();
            this.txtcompany2.Text = strArray[2].Trim().ToString();
            this.txttel2.Text = strArray[3].Trim().ToString();
            this.txtmobile2.Text = strArray[4].Trim().ToString();
            this.txtadd2.Text = strArray[5].Trim().ToString();
            this.boxcorp2.Visible = false;
        }

        private void txtcorpname2_Enter(object sender, EventArgs e)
        {
            // Entering the receiver name box shows suggestions for its current text.
            txtcorpname2_TextChanged(null, null);
        }

        private void txtcorpname2_Leave(object sender, EventArgs e)
        {
            this.boxcorp2.Visible = false;
        }

        private void kryptonDropButton2_DropDown(object sender, ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs e)
        {
            // Opening this drop-down re-runs the receiver lookup for the current name.
            txtcorpname2_TextChanged(null, null);
        }

        private void kryptonDropButton1_DropDown(object sender, ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs e)
        {
            // Opening this drop-down re-runs the sender lookup for the current name.
            txtcorpname_TextChanged(null, null);
        }

        private void txttime_Click(object sender, EventArgs e)
        {
            // Clicking the picker switches it to Time format, which is what makes save store a
            // time.
            this.txttime.Format = DateTimePickerFormat.Time;
            if (this.txttime.Value.ToString() == "")
            {
                this.txttime.Value = Convert.ToDateTime(DateTime.Now.ToString("HH:mm"));
            }
        }

        private void kryptonDropButton1_Leave(object sender, EventArgs e)
        {
            // Hides the sender suggestions when focus leaves the drop button.
            this.boxcorp.Visible = false;
        }

        private void kryptonDropButton2_Leave(object sender, EventArgs e)
        {
            this.boxcorp2.Visible = false;
        }

        /// <summary>
        /// Suggests product names from earlier bookings containing the typed text. There is no
        /// DISTINCT, so a name used by several bookings appears once per booking.
        /// </summary>
        private void txtproname_TextChanged(object sender, EventArgs e)
        {
            if (this.boxpro.Items.Count > 0)
            {
                this.boxpro.Items.Clear();
            }
            string name = this.txtproname.Text.Trim();
            strsql = "select pro_name from p_ychitty where 1=1 and pro_name like '%" + SqlText(name) + "%'";
            this.data = con.getDT(strsql);
            for (int i = 0; i < this.data.Rows.Count; i++)
            {
                this.boxpro.Items.Add(new API.ListItem((this.data.Rows[i]["pro_name"].ToString()), this.data.Rows[i]["pro_name"].ToString()));
            }
            if (this.data.Rows.Count == 0)
            {
                this.boxpro.Visible = false;
                return;
            }
            // Same height rule as the sender list: 22 px per row, capped at 67.
            if (this.data.Rows.Count < 4.0)
            {
                this.boxpro.Height = this.data.Rows.Count * 22;
            }
            else
            {
                this.boxpro.Height = 67;
            }
            this.boxpro.Visible = true;
        }

        private void txtproname_Enter(object sender, EventArgs e)
        {
            // Entering the product box shows suggestions for its current text.
            txtproname_TextChanged(null, null);
        }

        private void txtproname_Leave(object sender, EventArgs e)
        {
            this.boxpro.Visible = false;
        }

        /// <summary>
        /// Value and display text are the same name; the list is hidden after the text assignment
        /// re-runs the lookup.
        /// </summary>
        private void boxpro_SelectedValueChanged(object sender, EventArgs e)
        {
            string item = ((API.ListItem)this.boxpro.SelectedItem).Value.ToString();
            this.txtproname.Text = item;
            this.boxpro.Visible = false;
        }

        /// <summary>
        /// Lists every stored product name, regardless of the text box content.
        /// </summary>
        private void btn_viewpro_Click(object sender, EventArgs e)
        {
            if (this.boxpro.Items.Count > 0)
            {
                this.boxpro.Items.Clear();
            }
            strsql = "select pro_name from p_ychitty where 1=1";
            this.data = con.getDT(strsql);
            for (int i = 0; i < this.data.Rows.Count; i++)
            {
                this.boxpro.Items.Add(new API.ListItem((this.data.Rows[i]["pro_name"].ToString()), this.data.Rows[i]["pro_name"].ToString()));
            }
            if (this.data.Rows.Count == 0)
            {
                this.boxpro.Visible = false;
                return;
            }
            if (this.data.Rows.Count < 4.0)
            {
                this.boxpro.Height = this.data.Rows.Count * 22;
            }
            else
            {
                this.boxpro.Height = 67;
            }
            this.boxpro.Visible = true;
        }

        /// <summary>
        /// The handler actually wired to boxcorp in the designer; it fills the sender fields the
        /// same way as boxcorp_SelectedIndexChanged.
        /// </summary>
        private void boxcorp_SelectedValueChanged(object sender, EventArgs e)
        {
            string item = ((API.ListItem)this.boxcorp.SelectedItem).Value.ToString();
            string[] strArray = Regex.Split(item, "#@");
            this.txtcorpid.Text = strArray[0].Trim().ToString();
            this.txtcorpname.Text = strArray[1].Trim().ToString();
            this.txtcompany.Text = strArray[2].Trim().ToString();
            this.txttel.Text = strArray[3].Trim().ToString();
            this.txtmobile.Text = strArray[4].Trim().ToString();
            this.txtadd.Text = strArray[5].Trim().ToString();
            this.boxcorp.Visible = false;
        }

        /// <summary>
        /// Wired to boxcorp2; fills the receiver fields from the "#@" value.
        /// </summary>
        private void boxcorp2_SelectedValueChanged(object sender, EventArgs e)
        {
            string item = ((API.ListItem)this.boxcorp2.SelectedItem).Value.ToString();
            string[] strArray = Regex.Split(item, "#@");
            this.txtcorpid2.Text = strArray[0].Trim().ToString();
            this.txtcorpname2.Text = strArray[1].Trim().ToString();
            this.txtcompany2.Text = strArray[2].Trim().ToString();
            this.txttel2.Text = strArray[3].Trim().ToString();
            this.txtmobile2.Text = strArray[4].Trim().ToString();
            this.txtadd2.Text = strArray[5].Trim().ToString();
            this.boxcorp2.Visible = false;
        }

        /// <summary>
        /// Lists every active sender, regardless of the typed name.
        /// </summary>
        private void btn_viewcorp_Click(object sender, EventArgs e)
        {
            if (this.boxcorp.Items.Count > 0)
            {
                this.boxcorp.Items.Clear();
            }
            strsql = "select corp_id,corp_name,corp_company,corp_tel,corp_mobile,corp_add from p_corp where 1=1 and corp_sort='1' and corp_state='2'";
            this.data = con.getDT(strsql);
            for (int i = 0; i < this.data.Rows.Count; i++)
            {
                this.boxcorp.Items.Add(new API.ListItem((this.data.Rows[i]["corp_id"].ToString() + "#@" + this.data.Rows[i]["corp_name"].ToString() + "#@" + this.data.Rows[i]["corp_company"].ToString() + "#@" + this.data.Rows[i]["corp_tel"].ToString() + "#@" + this.data.Rows[i]["corp_mobile"].ToString() + "#@" + this.data.Rows[i]["corp_add"].ToString()), this.data.Rows[i]["corp_name"].ToString()));
            }
            if (this.data.Rows.Count == 0)
            {
                this.boxcorp.Visible = false;
                return;
            }
            if (this.data.Rows.Count < 4.0)
            {
                this.boxcorp.Height = this.data.Rows.Count * 22;
            }
            else
            {
                this.boxcorp.Height = 67;
            }
            this.boxcorp.Visible = true;
        }

        /// <summary>
        /// Lists every active receiver, regardless of the typed name.
        /// </summary>
        private void btn_viewcorp2_Click(object sender, EventArgs e)
        {
            if (this.boxcorp2.Items.Count > 0)
            {
                this.boxcorp2.Items.Clear();
            }
            strsql = "select corp_id,corp_name,corp_company,corp_tel,corp_mobile,corp_add from p_corp where 1=1 and corp_sort='2' and corp_state='2'";
            this.data = con.getDT(strsql);
            for (int i = 0; i < this.data.Rows.Count; i++)
            {
                this.boxcorp2.Items.Add(new API.ListItem((this.data.Rows[i]["corp_id"].ToString() + "#@" + this.data.Rows[i]["corp_name"].ToString() + "#@" + this.data.Rows[i]["corp_company"].ToString() + "#@" + this.data.Rows[i]["corp_tel"].ToString() + "#@" + this.data.Rows[i]["corp_mobile"].ToString() + "#@" + this.data.Rows[i]["corp_add"].ToString()), this.data.Rows[i]["corp_name"].ToString()));
            }
            if (this.data.Rows.Count == 0)
            {
                this.boxcorp2.Visible = false;
                return;
            }
            if (this.data.Rows.Count < 4.0)
            {
                this.boxcorp2.Height = this.data.Rows.Count * 22;
            }
            else
            {
                this.boxcorp2.Height = 67;
            }
            this.boxcorp2.Visible = true;
        }

        /// <summary>
        /// Accepts only digits, '.' and backspace, and limits the value to one decimal point and
        /// two decimals; char.IsNumber also admits other Unicode numeric characters. The checks run
        /// inside the loop over the current text, so with an empty box any allowed key passes.
        /// </summary>
        private void txtamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\b' && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
            int pointNum = 0;
            int n = 0;
            bool isPoint = false;
            for (int i = 0; i < this.txtamount.Text.Length; i++)
            {
                //判断当兰中是否有小数点
                if (this.txtamount.Text[i] == '.')
                {
                    pointNum++;
                    isPoint = true;
                }

                //计算小数点后有几位 并且 除退格和小数点
                if (isPoint && char.IsNumber(this.txtamount.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                {
                    n++;
                }

                //如果已存在一个小数点，防止添加小数点
                if (pointNum >= 1 && e.KeyChar == '.' && txtamount.SelectedText.IndexOf('.') == -1)
                {
                    e.Handled = true;
                }

                //加入当前没有小数点 且当前位置后的字符个数大于2 且输入的是小数点
                if (!isPoint && e.KeyChar == '.' && (this.txtamount.Text.Length - txtamount.SelectionStart - txtamount.SelectedText.Length) > 2)
                {
                    e.Handled = true;
                }

                //如果小数点后已存在两位 且当前输入焦点在小数点后 且小数点要选中文字的长度为0 且输入的不是小数点 则禁止输入                    
                if (n == 2 && txtamount.SelectionStart > this.txtamount.Text.IndexOf('.') && txtamount.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter as txtamount_KeyPress, applied to the weight box.
        /// </summary>
        private void txtweight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\b' && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
            int pointNum = 0;
            int n = 0;
            bool isPoint = false;
            for (int i = 0; i < this.txtweight.Text.Length; i++)
            {
                //判断当兰中是否有小数点
                if (this.txtweight.Text[i] == '.')
                {
                    pointNum++;
                    isPoint = true;
                }

                //计算小数点后有几位 并且 除退格和小数点
                if (isPoint && char.IsNumber(this.txtweight.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                {
                    n++;
                }

                //如果已存在一个小数点，防止添加小数点
                if (pointNum >= 1 && e.KeyChar == '.' && txtweight.SelectedText.IndexOf('.') == -1)
                {
                    e.Handled = true;
                }

                //加入当前没有小数点 且当前位置后的字符个数大于2 且输入的是小数点
                if (!isPoint && e.KeyChar == '.' && (this.txtweight.Text.Length - txtweight.SelectionStart - txtweight.SelectedText.Length) > 2)
                {
                    e.Handled = true;
                }

                //如果小数点后已存在两位 且当前输入焦点在小数点后 且小数点要选中文字的长度为0 且输入的不是小数点 则禁止输入                    
                if (n == 2 && txtweight.SelectionStart > this.txtweight.Text.IndexOf('.') && txtweight.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter as txtamount_KeyPress, applied to the volume box.
        /// </summary>
        private void txtbuck_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\b' && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
            int pointNum = 0;
            int n = 0;
            bool isPoint = false;
            for (int i = 0; i < this.txtbuck.Text.Length; i++)
            {
                //判断当兰中是否有小数点
                if (this.txtbuck.Text[i] == '.')
                {
                    pointNum++;
                    isPoint = true;
                }

                //计算小数点后有几位 并且 除退格和小数点
                if (isPoint && char.IsNumber(this.txtbuck.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                {
                    n++;
                }

                //如果已存在一个小数点，防止添加小数点
                if (pointNum >= 1 && e.KeyChar == '.' && txtbuck.SelectedText.IndexOf('.') == -1)
                {
                    e.Handled = true;
                }

                //加入当前没有小数点 且当前位置后的字符个数大于2 且输入的是小数点
                if (!isPoint && e.KeyChar == '.' && (this.txtbuck.Text.Length - txtbuck.SelectionStart - txtbuck.SelectedText.Length) > 2)
                {
                    e.Handled = true;
                }

                //如果小数点后已存在两位 且当前输入焦点在小数点后 且小数点要选中文字的长度为0 且输入的不是小数点 则禁止输入                    
                if (n == 2 && txtbuck.SelectionStart > this.txtbuck.Text.IndexOf('.') && txtbuck.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Handles the "新增..." sentinel: with the area right ("1") it opens AreaFrm modally; after
        /// OK the list is rebound and the entry just before the sentinel is selected. Without the
        /// right the sentinel stays selected and save rejects it as "0".
        /// </summary>
        private void ddltoarea_DropDownClosed(object sender, EventArgs e)
        {
            if (this.ddltoarea.SelectedIndex < 0)
                return;
            if ((this.ddltoarea.SelectedValue).ToString() == "0")
            {
                if (Login.s_area != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                //新增目的地
                try
                {
                    AreaFrm AreaFrm = new AreaFrm(0);
                    DialogResult dResult = AreaFrm.ShowDialog();
                    if (dResult == DialogResult.OK)
                    {
                        Bindtoarea();
                        // Count - 2 is the last real area; it is the new one only if the unordered
                        // p_area query returns it last.
                        ddltoarea.SelectedIndex = ddltoarea.Items.Count - 2;
                    }
                }
                catch
                {
                    MessageBox.Show("操作出现错误!");
                }
            }
        }

        /// <summary>
        /// Package counterpart: the package right opens PackFrm, and after OK the last real
        /// package, the highest pack_id, is selected.
        /// </summary>
        private void ddlpack_DropDownClosed(object sender, EventArgs e)
        {
            if (this.ddlpack.SelectedIndex < 0)
                return;
            if ((this.ddlpack.SelectedValue).ToString() == "0")
            {
                if (Login.s_pack != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                //新增包装
                try
                {
                    PackFrm PackFrm = new PackFrm(0);
                    DialogResult dResult = PackFrm.ShowDialog();
                    if (dResult == DialogResult.OK)
                    {
                        InitComboBoxValues();
                        ddlpack.SelectedIndex = ddlpack.Items.Count - 2;
                    }
                }
                catch
                {
                    MessageBox.Show("操作出现错误!");
                }
            }
        }
        //关闭窗体
        private void YorderFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnRefreshData();
        }

        #region 窗体设计

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The three suggestion list boxes sit directly under their text boxes,
        /// overlapping the fields below, which is why they are hidden except while showing results.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YorderFrm));
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtamount = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtweight = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lb_unit = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbuck = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlpack = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ddltoarea = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lbcode = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtcorpname2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.boxcorp2 = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.txtcorpid2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttel2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox12 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtadd2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcompany2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmobile2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.GroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtcorpname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttel = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.boxcorp = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.txtadd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcompany = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel41 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.boxpro = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.txtproname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewpro = new System.Windows.Forms.Button();
            this.btn_viewcorp2 = new System.Windows.Forms.Button();
            this.btn_viewcorp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ddlpack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltoarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox1)).BeginInit();
            this.GroupBox1.Panel.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(690, 252);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 703;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(594, 252);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 702;
            this.btn_save.Values.Text = "确 定";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(332, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(78, 20);
            this.kryptonLabel1.TabIndex = 550;
            this.kryptonLabel1.Values.Text = "预约时间：";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(74, 217);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(706, 24);
            this.txtremark.TabIndex = 711;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(9, 218);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(78, 20);
            this.kryptonLabel14.TabIndex = 710;
            this.kryptonLabel14.Values.Text = "备注信息：";
            // 
            // txtdate
            // 
            this.txtdate.CalendarTodayDate = new System.DateTime(2012, 8, 27, 0, 0, 0, 0);
            this.txtdate.CustomFormat = "yyyy-MM-dd HH:mm";
            this.txtdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtdate.Location = new System.Drawing.Point(396, 5);
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(80, 22);
            this.txtdate.TabIndex = 562;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(162, 6);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel2.TabIndex = 619;
            this.kryptonLabel2.Values.Text = "目的地(*)：";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(6, 40);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(64, 20);
            this.kryptonLabel4.TabIndex = 713;
            this.kryptonLabel4.Values.Text = "品名(*)：";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(176, 40);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(64, 20);
            this.kryptonLabel5.TabIndex = 715;
            this.kryptonLabel5.Values.Text = "包装(*)：";
            // 
            // txtamount
            // 
            this.txtamount.Location = new System.Drawing.Point(393, 38);
            this.txtamount.Name = "txtamount";
            this.txtamount.Size = new System.Drawing.Size(80, 24);
            this.txtamount.TabIndex = 718;
            this.txtamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtamount_KeyPress);
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(352, 40);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel15.TabIndex = 717;
            this.kryptonLabel15.Values.Text = "件数：";
            // 
            // txtweight
            // 
            this.txtweight.Location = new System.Drawing.Point(553, 38);
            this.txtweight.Name = "txtweight";
            this.txtweight.Size = new System.Drawing.Size(80, 24);
            this.txtweight.TabIndex = 720;
            this.txtweight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtweight_KeyPress);
            // 
            // lb_unit
            // 
            this.lb_unit.Location = new System.Drawing.Point(490, 40);
            this.lb_unit.Name = "lb_unit";
            this.lb_unit.Size = new System.Drawing.Size(74, 20);
            this.lb_unit.TabIndex = 719;
            this.lb_unit.Values.Text = "重量(KG)：";
            // 
            // txtbuck
            // 
            this.txtbuck.Location = new System.Drawing.Point(698, 38);
            this.txtbuck.Name = "txtbuck";
            this.txtbuck.Size = new System.Drawing.Size(80, 24);
            this.txtbuck.TabIndex = 722;
            this.txtbuck.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbuck_KeyPress);
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(636, 40);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(72, 20);
            this.kryptonLabel17.TabIndex = 721;
            this.kryptonLabel17.Values.Text = "体积(方)：";
            // 
            // ddlpack
            // 
            this.ddlpack.DropDownWidth = 121;
            this.ddlpack.Location = new System.Drawing.Point(228, 38);
            this.ddlpack.Name = "ddlpack";
            this.ddlpack.Size = new System.Drawing.Size(101, 24);
            this.ddlpack.TabIndex = 736;
            this.ddlpack.DropDownClosed += new System.EventHandler(this.ddlpack_DropDownClosed);
            // 
            // ddltoarea
            // 
            this.ddltoarea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltoarea.DropDownWidth = 127;
            this.ddltoarea.Location = new System.Drawing.Point(229, 4);
            this.ddltoarea.Name = "ddltoarea";
            this.ddltoarea.Size = new System.Drawing.Size(100, 24);
            this.ddltoarea.TabIndex = 2;
            this.ddltoarea.DropDownClosed += new System.EventHandler(this.ddltoarea_DropDownClosed);
            // 
            // lbcode
            // 
            this.lbcode.Location = new System.Drawing.Point(57, 6);
            this.lbcode.Name = "lbcode";
            this.lbcode.Size = new System.Drawing.Size(10, 20);
            this.lbcode.TabIndex = 1;
            this.lbcode.Values.Text = "     ";
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new System.Drawing.Point(3, 6);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Size = new System.Drawing.Size(64, 20);
            this.kryptonLabel18.TabIndex = 0;
            this.kryptonLabel18.Values.Text = "单号(*)：";
            // 
            // txttime
            // 
            this.txttime.CalendarTodayDate = new System.DateTime(2013, 4, 14, 0, 0, 0, 0);
            this.txttime.CustomFormat = "HH：MM";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.txttime.Location = new System.Drawing.Point(478, 5);
            this.txttime.Name = "txttime";
            this.txttime.ShowUpDown = true;
            this.txttime.Size = new System.Drawing.Size(47, 22);
            this.txttime.TabIndex = 999;
            this.txttime.Click += new System.EventHandler(this.txttime_Click);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabOneNote;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(401, 68);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcorpname2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_viewcorp2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.boxcorp2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcorpid2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonTextBox12);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtadd2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcompany2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmobile2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel13);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(380, 137);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroupBox1.TabIndex = 1001;
            this.kryptonGroupBox1.Text = "收货方";
            this.kryptonGroupBox1.Values.Heading = "收货方";
            // 
            // txtcorpname2
            // 
            this.txtcorpname2.Location = new System.Drawing.Point(69, 3);
            this.txtcorpname2.Name = "txtcorpname2";
            this.txtcorpname2.Size = new System.Drawing.Size(125, 24);
            this.txtcorpname2.TabIndex = 992;
            this.txtcorpname2.TextChanged += new System.EventHandler(this.txtcorpname2_TextChanged);
            this.txtcorpname2.Enter += new System.EventHandler(this.txtcorpname2_Enter);
            this.txtcorpname2.Leave += new System.EventHandler(this.txtcorpname2_Leave);
            // 
            // boxcorp2
            // 
            this.boxcorp2.Location = new System.Drawing.Point(69, 24);
            this.boxcorp2.Name = "boxcorp2";
            this.boxcorp2.Size = new System.Drawing.Size(142, 23);
            this.boxcorp2.TabIndex = 990;
            this.boxcorp2.SelectedValueChanged += new System.EventHandler(this.boxcorp2_SelectedValueChanged);
            // 
            // txtcorpid2
            // 
            this.txtcorpid2.Location = new System.Drawing.Point(212, 1);
            this.txtcorpid2.Name = "txtcorpid2";
            this.txtcorpid2.Size = new System.Drawing.Size(10, 24);
            this.txtcorpid2.TabIndex = 988;
            this.txtcorpid2.Text = "0";
            this.txtcorpid2.Visible = false;
            // 
            // txttel2
            // 
            this.txttel2.Location = new System.Drawing.Point(265, 43);
            this.txttel2.Name = "txttel2";
            this.txttel2.Size = new System.Drawing.Size(100, 24);
            this.txttel2.TabIndex = 619;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(224, 43);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel10.TabIndex = 618;
            this.kryptonLabel10.Values.Text = "电话：";
            // 
            // kryptonTextBox12
            // 
            this.kryptonTextBox12.Location = new System.Drawing.Point(293, 2);
            this.kryptonTextBox12.Name = "kryptonTextBox12";
            this.kryptonTextBox12.Size = new System.Drawing.Size(0, 24);
            this.kryptonTextBox12.TabIndex = 508;
            // 
            // txtadd2
            // 
            this.txtadd2.Location = new System.Drawing.Point(69, 80);
            this.txtadd2.Name = "txtadd2";
            this.txtadd2.Size = new System.Drawing.Size(296, 24);
            this.txtadd2.TabIndex = 507;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(29, 80);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel11.TabIndex = 506;
            this.kryptonLabel11.Values.Text = "地址：";
            // 
            // txtcompany2
            // 
            this.txtcompany2.Location = new System.Drawing.Point(69, 39);
            this.txtcompany2.Name = "txtcompany2";
            this.txtcompany2.Size = new System.Drawing.Size(142, 24);
            this.txtcompany2.TabIndex = 505;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(29, 40);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel12.TabIndex = 504;
            this.kryptonLabel12.Values.Text = "公司：";
            // 
            // txtmobile2
            // 
            this.txtmobile2.Location = new System.Drawing.Point(265, 3);
            this.txtmobile2.Name = "txtmobile2";
            this.txtmobile2.Size = new System.Drawing.Size(100, 24);
            this.txtmobile2.TabIndex = 502;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(224, 3);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel13.TabIndex = 501;
            this.kryptonLabel13.Values.Text = "手机：";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(3, 4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel6.TabIndex = 496;
            this.kryptonLabel6.Values.Text = "收货人(*)：";
            // 
            // GroupBox1
            // 
            this.GroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.GroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabOneNote;
            this.GroupBox1.Location = new System.Drawing.Point(11, 68);
            this.GroupBox1.Name = "GroupBox1";
            // 
            // GroupBox1.Panel
            // 
            this.GroupBox1.Panel.Controls.Add(this.txtcorpname);
            this.GroupBox1.Panel.Controls.Add(this.txtcorpid);
            this.GroupBox1.Panel.Controls.Add(this.txttel);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.GroupBox1.Panel.Controls.Add(this.boxcorp);
            this.GroupBox1.Panel.Controls.Add(this.btn_viewcorp);
            this.GroupBox1.Panel.Controls.Add(this.txtadd);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.GroupBox1.Panel.Controls.Add(this.txtcompany);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.GroupBox1.Panel.Controls.Add(this.txtmobile);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel41);
            this.GroupBox1.Size = new System.Drawing.Size(380, 137);
            this.GroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.GroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.GroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.GroupBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.GroupBox1.TabIndex = 1000;
            this.GroupBox1.Text = "发货方";
            this.GroupBox1.Values.Heading = "发货方";
            // 
            // txtcorpname
            // 
            this.txtcorpname.Location = new System.Drawing.Point(69, 3);
            this.txtcorpname.Name = "txtcorpname";
            this.txtcorpname.Size = new System.Drawing.Size(125, 24);
            this.txtcorpname.TabIndex = 988;
            this.txtcorpname.TextChanged += new System.EventHandler(this.txtcorpname_TextChanged);
            this.txtcorpname.Enter += new System.EventHandler(this.txtcorpname_Enter);
            this.txtcorpname.Leave += new System.EventHandler(this.txtcorpname_Leave);
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(214, 1);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(10, 24);
            this.txtcorpid.TabIndex = 987;
            this.txtcorpid.Text = "0";
            this.txtcorpid.Visible = false;
            // 
            // txttel
            // 
            this.txttel.Location = new System.Drawing.Point(265, 41);
            this.txttel.Name = "txttel";
            this.txttel.Size = new System.Drawing.Size(100, 24);
            this.txttel.TabIndex = 619;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(225, 43);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel7.TabIndex = 618;
            this.kryptonLabel7.Values.Text = "电话：";
            // 
            // boxcorp
            // 
            this.boxcorp.Location = new System.Drawing.Point(69, 25);
            this.boxcorp.Name = "boxcorp";
            this.boxcorp.Size = new System.Drawing.Size(141, 23);
            this.boxcorp.TabIndex = 986;
            this.boxcorp.SelectedValueChanged += new System.EventHandler(this.boxcorp_SelectedValueChanged);
            // 
            // txtadd
            // 
            this.txtadd.Location = new System.Drawing.Point(69, 81);
            this.txtadd.Name = "txtadd";
            this.txtadd.Size = new System.Drawing.Size(296, 24);
            this.txtadd.TabIndex = 507;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(29, 81);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel9.TabIndex = 506;
            this.kryptonLabel9.Values.Text = "地址：";
            // 
            // txtcompany
            // 
            this.txtcompany.Location = new System.Drawing.Point(69, 41);
            this.txtcompany.Name = "txtcompany";
            this.txtcompany.Size = new System.Drawing.Size(142, 24);
            this.txtcompany.TabIndex = 505;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(29, 43);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel8.TabIndex = 504;
            this.kryptonLabel8.Values.Text = "公司：";
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(265, 3);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(100, 24);
            this.txtmobile.TabIndex = 502;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(225, 3);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel3.TabIndex = 501;
            this.kryptonLabel3.Values.Text = "手机：";
            // 
            // kryptonLabel41
            // 
            this.kryptonLabel41.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel41.Name = "kryptonLabel41";
            this.kryptonLabel41.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel41.TabIndex = 496;
            this.kryptonLabel41.Values.Text = "发货人(*)：";
            // 
            // boxpro
            // 
            this.boxpro.Location = new System.Drawing.Point(59, 61);
            this.boxpro.Name = "boxpro";
            this.boxpro.Size = new System.Drawing.Size(120, 23);
            this.boxpro.TabIndex = 1003;
            this.boxpro.SelectedValueChanged += new System.EventHandler(this.boxpro_SelectedValueChanged);
            // 
            // txtproname
            // 
            this.txtproname.Location = new System.Drawing.Point(59, 38);
            this.txtproname.Name = "txtproname";
            this.txtproname.Size = new System.Drawing.Size(103, 24);
            this.txtproname.TabIndex = 1004;
            this.txtproname.TextChanged += new System.EventHandler(this.txtproname_TextChanged);
            this.txtproname.Enter += new System.EventHandler(this.txtproname_Enter);
            this.txtproname.Leave += new System.EventHandler(this.txtproname_Leave);
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(419, 252);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(80, 24);
            this.kryptonTextBox1.TabIndex = 1006;
            this.kryptonTextBox1.Visible = false;
            // 
            // btn_viewpro
            // 
            this.btn_viewpro.FlatAppearance.BorderSize = 0;
            this.btn_viewpro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewpro.Image = NORRORIO.Properties.Resources._75;
            this.btn_viewpro.Location = new System.Drawing.Point(163, 40);
            this.btn_viewpro.Name = "btn_viewpro";
            this.btn_viewpro.Size = new System.Drawing.Size(16, 16);
            this.btn_viewpro.TabIndex = 1005;
            this.btn_viewpro.UseVisualStyleBackColor = true;
            this.btn_viewpro.Click += new System.EventHandler(this.btn_viewpro_Click);
            // 
            // btn_viewcorp2
            // 
            this.btn_viewcorp2.FlatAppearance.BorderSize = 0;
            this.btn_viewcorp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcorp2.Image = NORRORIO.Properties.Resources._75;
            this.btn_viewcorp2.Location = new System.Drawing.Point(195, 3);
            this.btn_viewcorp2.Name = "btn_viewcorp2";
            this.btn_viewcorp2.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcorp2.TabIndex = 991;
            this.btn_viewcorp2.UseVisualStyleBackColor = true;
            this.btn_viewcorp2.Click += new System.EventHandler(this.btn_viewcorp2_Click);
            // 
            // btn_viewcorp
            // 
            this.btn_viewcorp.FlatAppearance.BorderSize = 0;
            this.btn_viewcorp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcorp.Image = NORRORIO.Properties.Resources._75;
            this.btn_viewcorp.Location = new System.Drawing.Point(195, 6);
            this.btn_viewcorp.Name = "btn_viewcorp";
            this.btn_viewcorp.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcorp.TabIndex = 617;
            this.btn_viewcorp.UseVisualStyleBackColor = true;
            this.btn_viewcorp.Click += new System.EventHandler(this.btn_viewcorp_Click);
            // 
            // YorderFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 290);
            this.Controls.Add(this.kryptonTextBox1);
            this.Controls.Add(this.btn_viewpro);
            this.Controls.Add(this.txtproname);
            this.Controls.Add(this.boxpro);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.txttime);
            this.Controls.Add(this.lbcode);
            this.Controls.Add(this.kryptonLabel18);
            this.Controls.Add(this.ddltoarea);
            this.Controls.Add(this.ddlpack);
            this.Controls.Add(this.txtdate);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.txtbuck);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.kryptonLabel17);
            this.Controls.Add(this.txtweight);
            this.Controls.Add(this.lb_unit);
            this.Controls.Add(this.txtamount);
            this.Controls.Add(this.kryptonLabel15);
            this.Controls.Add(this.kryptonLabel5);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.kryptonLabel14);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "YorderFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "预约登记";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.YorderFrm_FormClosing);
            this.Load += new System.EventHandler(this.YorderFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ddlpack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltoarea)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.GroupBox1.Panel.ResumeLayout(false);
            this.GroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox1)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtdate;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtamount;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtweight;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb_unit;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbuck;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        /// <summary>
        /// Editable combo, unlike ddltoarea, which uses DropDownList style.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlpack;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltoarea;
        /// <summary>
        /// Displays the booking code; save checks and updates by this text.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
        /// <summary>
        /// Its Format doubles as the "time chosen" flag read by save.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpname2;
        private System.Windows.Forms.Button btn_viewcorp2;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox boxcorp2;
        /// <summary>
        /// Hidden, defaults to "0"; boxcorp2 writes the picked receiver id here.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox12;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtadd2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcompany2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox GroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpname;
        /// <summary>
        /// Hidden, defaults to "0"; boxcorp writes the picked sender id here.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox boxcorp;
        private System.Windows.Forms.Button btn_viewcorp;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtadd;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcompany;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel41;
        /// <summary>
        /// Product suggestion list filled by txtproname_TextChanged and btn_viewpro_Click.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonListBox boxpro;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtproname;
        private System.Windows.Forms.Button btn_viewpro;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;

        #endregion
    }
}
