/*
 * Lets the user create or edit one pickup record and the appointment orders it covers. The record
 * lives in four tables: a header row in p_jh, link rows in p_jhitem, status columns on the linked
 * p_ychitty appointments, and two p_finance rows with sorts 'jhxf' and 'jhqf' that hold the
 * paid-now and owed amounts. On load the form sets buttons from permissions, proposes a new
 * number, reloads any stored record and builds the item grid from p_column. Typing in the car and
 * driver boxes fills suggestion lists, and picking an entry writes hidden id boxes that saving
 * requires. Both save buttons write everything in one transaction, and the print paths feed three
 * DataSets to a FastReport template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;
using NORRORIO.Reporting;
using FastReport;

namespace NORRORIO
{
    public partial class JHFrm : Form
    {
        /// <summary>
        /// Raised through OnRefreshData. After a successful save() it fires once from save() itself
        /// and again from JHFrm_FormClosing when this.Close() runs.
        /// </summary>
        public event EventHandler refreshData;
        private ProMgr cm = new ProMgr();
        protected OleDbConnection objConn;
        /// <summary>
        /// Every read in this form goes through con.getDT or con.getDS2. The save paths also take
        /// their connection string from it.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        private int id;
        private int network;
        /// <summary>
        /// sql1 to sql7 hold the pipe-separated statement batches built by save() and
        /// btn_saveprint_Click, and strsql holds the query most recently run by the lookup and
        /// print methods. Because they are fields, each save path resets sql1 to sql4 and assigns
        /// sql5 to sql7 before joining them.
        /// </summary>
        public string ids, sql, strsql, sql1, sql2, sql3, sql4,
            sql5, sql6, sql7;
        private string receipt, service, amounts, weights, bucks;
        public string Mainnetworks;
        /// <summary>
        /// The pickup number passed to the constructor. An empty string means a new record. It
        /// decides insert versus update in both save paths and filters the queries in BandData and
        /// BandItem.
        /// </summary>
        private string code;
        private DataQuery dp = new DataQuery();
        public DataGridViewTextBoxEditingControl dgvTxt;
        /// <summary>
        /// Result of the last getiteminfo lookup.
        /// </summary>
        private DataTable dt1 = new DataTable();
        /// <summary>
        /// Reused by the car and driver suggestion methods. BandItem and the save paths declare
        /// their own locals named dt, which hide this field inside them.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Set to the cursor position by contextMenuStrip1_Opening.
        /// </summary>
        private Point startPosition;//右键定位

        //预览
        private DataSet ds1;
        /// <summary>
        /// ds1, ds2 and ds3 hold the header, item and company DataSets, whose tables are named
        /// main, item and comp. print and btn_mb_Click fill them fresh before passing them to a
        /// report.
        /// </summary>
        private DataSet ds2;
        private DataSet ds3;
        /// <summary>
        /// code is stored before InitializeComponent, so JHFrm_Load can already read it when it
        /// runs.
        /// </summary>
        public JHFrm(string code)
        {
            this.code = code;
            InitializeComponent();
        }


        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JHFrm_Load(object sender, EventArgs e)
        {
            // A new record has nothing stored to print, so printing is off and the number box is
            // editable. An existing record's number stays fixed.
            if (code == "")
            {
                btn_print.Enabled = false;
                txtcode.Enabled = true;
            }
            else
            {
                btn_print.Enabled = true;
                txtcode.Enabled = false;
            }
            // getcode runs for existing records too; BandData then replaces the generated number
            // with the stored one. BandItem must run before the summary settings below, because
            // the summed names pro_amount, pro_weight and pro_buck are columns that BandItem
            // creates from p_column.
            checkrole();
            getcode();
            BandData();
            BandItem();

            //自动运算行
            this.dv_grid.SummaryColumns = new String[] { "pro_amount", "pro_weight", "pro_buck" };
            this.dv_grid.SummaryRowVisible = true;
        }

        /// <summary>
        /// 功能权限
        /// </summary>
        private void checkrole()
        {
            // Each Login flag grants its right only when it equals "1". The add right governs new
            // records, the update right governs existing ones, and the export/print right disables
            // both print buttons in either case.
            if ((Login.s_jhadd != "1") && code == "")
            {
                btn_save.Enabled = false; btn_saveprint.Enabled = false;btn_selectitem.Enabled=false;
            }
            if ((Login.s_jhupdate != "1") && code != "")
            {
                btn_save.Enabled = false;
                btn_saveprint.Enabled = false;
                btn_selectitem.Enabled = false;
            }

            if (Login.s_jhexportprint != "1")
            {
                this.btn_print.Enabled = false;
                this.btn_saveprint.Enabled = false;
            }
        }

        /// <summary>
        /// 单号
        /// </summary>
        /// <returns></returns>
        private string getcode()
        {
            // Builds the next number as prefix + date part + fixed segment + zero-padded serial,
            // shows it in txtcode and returns it.
            string year, month, day, date, networkhc, networkname, networkcode;
            int datel, hclength, zfnum;
            // Reads settings row sys_id=1. Columns 0 to 2 switch on year, month and day, column 3
            // is the fixed segment, column 4 is the serial width, and column 5 is the prefix. If
            // that row is missing, Rows[0] throws.
            string sqlcode = "select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_jhqz from p_sysset where sys_id=1";
            DataTable dthead = con.getDT(sqlcode);
            // A flag of "1" includes that part. Month and day are padded to two digits by {0:d2},
            // so the date part is 8, 6, 4, 2 or 0 characters long.
            if (dthead.Rows[0][0].ToString() == "1") { year = DateTime.Now.Year.ToString(); }
            else { year = ""; }
            if (dthead.Rows[0][1].ToString() == "1") { month = string.Format("{0:d2}", DateTime.Now.Month); }
            else { month = ""; }
            if (dthead.Rows[0][2].ToString() == "1") { day = string.Format("{0:d2}", DateTime.Now.Day); }
            else { day = ""; }
            date = year + month + day;
            datel = date.Length;
            networkhc = dthead.Rows[0][3].ToString();
            hclength = networkhc.Length;
            // int.Parse throws if the width setting is not numeric.
            zfnum = int.Parse(dthead.Rows[0][4].ToString());
            networkname = dthead.Rows[0][5].ToString();
            int networknamel = networkname.Length;
            // Finds the newest p_jh number (highest jh_id) with the same prefix, date part and
            // segment and exactly the expected total length. Numbers made under other settings or
            // on other days therefore start a fresh sequence.
            string sqlcn = "select top 1 " +
                         "jh_id,jh_code " +
                         "from p_jh where  left(jh_code," + networknamel + ")='" + networkname + "' and '" + date + "'=substring(jh_code," + networknamel + "+1," + datel + ")  and '" + networkhc + "'=substring(jh_code," + networknamel + "+" + datel + "+1," + hclength + ") and len(jh_code)=" + networknamel + "+" + datel + "+" + hclength + "+" + zfnum + " order by jh_id desc";
            dthead = con.getDT(sqlcn);
            networkcode = "";
            string strrest = "0001";
            // Example with prefix "JH", segment "A", width 4 and all date flags off: the last
            // number "JHA0041" gives serial 41 + 1, padded to "0042", so the result is "JHA0042".
            // PadLeft never truncates, so serial 9999 gives "10000", which is one digit longer
            // than the width.
            if (dthead.Rows.Count > 0 && dthead.Rows[0]["jh_code"].ToString().Length > 0)
            {
                networkcode = dthead.Rows[0]["jh_code"].ToString();
                strrest = (Convert.ToInt32(networkcode.Substring(networkcode.Length - zfnum, zfnum)) + 1).
                          ToString().PadLeft(zfnum, '0');
                networkcode = networkname + date + networkhc + strrest;

            }
            else
            {
                // With no earlier match, "JHA" is right-padded with '0' to length 3+4-1=6, giving
                // "JHA000", and "1" is appended to make "JHA0001".
                networkcode = Convert.ToString(networkname + date + networkhc).PadRight(networknamel + datel + hclength + zfnum - 1, '0') + "1";
            }
            txtcode.Text = networkcode;
            return networkcode;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BandData()
        {
            //绑定单头
            string sqlhead = "select a.*,(select car_id from p_car where car_code=a.jh_carcode) as car_id,(select driver_name from p_driver where driver_id=a.jh_driver)as driver_name " +
                         "from p_jh a where a.jh_code='" + code + "'";
            // The subqueries resolve the stored plate to car_id and the driver id to driver_name,
            // so both hidden id boxes can be refilled. Save checks those boxes.
            DataTable dthead = con.getDT(sqlhead);
            if(dthead.Rows.Count!=0)
            {
                txtcode.Enabled = false;
                cbauto.Enabled = false;
                txtcode.Text = dthead.Rows[0]["jh_code"].ToString();
                txttime.Value = Convert.ToDateTime(dthead.Rows[0]["jh_time"].ToString());
                // The plate is set before car_id. Setting the text fires txtcarcode_TextChanged
                // with a non-null sender, which may reset txtcarid to "0"; the next line then
                // restores the stored id. The driver pair below follows the same order.
                txtcarcode.Text = dthead.Rows[0]["jh_carcode"].ToString();
                txtcarid.Text = dthead.Rows[0]["car_id"].ToString();
                txtdriver.Text = dthead.Rows[0]["driver_name"].ToString();
                txtdriverid.Text = dthead.Rows[0]["jh_driver"].ToString();
                txtmoney.Text = dthead.Rows[0]["jh_money"].ToString();
                txtxfmoney.Text = dthead.Rows[0]["jh_xfmoney"].ToString();
                txtqfmoney.Text = dthead.Rows[0]["jh_qfmoney"].ToString();
                txtremark.Text = dthead.Rows[0]["jh_remark"].ToString();
                if (dthead.Rows[0]["jh_code"].ToString() == "")
                {
                    btn_print.Enabled = false;
                }
                else
                {
                    btn_print.Enabled = true;
                }
            }
            // The TextChanged handlers fired above leave the suggestion lists visible, so they are
            // hidden again here.
            boxcar.Visible = false; 
            boxdriver.Visible = false;

            //查询是否审核
            sql = "select finance_code from p_finance where  finance_code='" + code + "' and (finance_sort='jhxf'  or finance_sort='jhqf') and finance_state=2";
           // If a finance row for this number with sort jhxf or jhqf has finance_state 2, both
           // save buttons are disabled. This overrides any permission that checkrole granted.
           dthead = con.getDT(sql);
           if (dthead.Rows.Count > 0)
           {
               btn_save.Enabled = false; btn_saveprint.Enabled = false;
           } 

        }

        /// <summary>
        /// 绑定订单信息
        /// </summary>
        private void BandItem()
        {
            //绑定网点数据
           string  sqlitem = "select * from p_column where co_sort='jhitem' order by co_xh asc";
           // Each p_column row with co_sort 'jhitem' becomes one grid column, in co_xh order.
           // co_dataname is both the column name and the data property, and co_name is the header.
           // int.Parse throws if co_weight or co_yes is not numeric.
           DataTable dtitem = con.getDT(sqlitem);
            for (int i = 0; i < dtitem.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter,
                    dtitem.Rows[i]["co_dataname"].ToString(), dtitem.Rows[i]["co_name"].ToString(), dtitem.Rows[i]["co_dataname"].ToString(),
                    "", 100, int.Parse(dtitem.Rows[i]["co_weight"].ToString()), true, int.Parse(dtitem.Rows[i]["co_yes"].ToString()),
                    false, Color.Empty);  
            }
            // Needs a p_column row named pro_weight. Without one, Columns["pro_weight"] is null
            // and this line throws. The header text gets the weight unit from Login.Mainunit.
            dv_grid.Columns["pro_weight"].HeaderText= "重量(" + Login.Mainunit + ")";
            //绑定数据
            string sql = "select a.*,b.*,(b.chitty_date+' '+b.chitty_time) as chittytime,(select pack_name from p_pack where pack_id=b.pro_pack) as pack_name," +
                        "(select corp_name from p_corp where corp_id=b.chitty_corp) as corp_name," +
                        "(select corp_name from p_corp where corp_id=b.chitty_corp2) as corp_name2," +
                         "(select area_name from p_area where area_id=b.chitty_toarea) as toarea_name from p_jhitem a left join p_ychitty b on b.chitty_code=a.item_chitty where " +
                         " 1=1 and a.item_code='" + code + "' order by item_id desc";
            // The left join keeps p_jhitem rows whose appointment no longer matches; their
            // appointment cells come back as DBNull. Rows are ordered newest link first.
            DataTable dt = con.getDT(sql);
            // The count is taken once and index 0 is removed that many times, which empties the
            // grid whatever it held before.
            int numg = this.dv_grid.Rows.Count;
            for (int i = 0; i < numg; i++)
            {
                this.dv_grid.Rows.RemoveAt(0);
            }

            if (dt.Rows.Count > 0)
            {
                // Row i in the grid matches row i in the table because the grid was just emptied
                // and each Add appends one row. Every cell name used below must exist as a column,
                // either the chitty_id column from the designer or a p_column entry, or the
                // indexer throws.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //存入主界面
                        dv_grid.Rows.Add();
                        this.dv_grid.Rows[i].Cells["chitty_id"].Value = dt.Rows[i]["chitty_id"];
                        this.dv_grid.Rows[i].Cells["chitty_code"].Value = dt.Rows[i]["chitty_code"];
                        this.dv_grid.Rows[i].Cells["chittytime"].Value = dt.Rows[i]["chittytime"];
                        this.dv_grid.Rows[i].Cells["toarea_name"].Value = dt.Rows[i]["toarea_name"];
                        this.dv_grid.Rows[i].Cells["corp_name"].Value = dt.Rows[i]["corp_name"];
                        this.dv_grid.Rows[i].Cells["chitty_company"].Value = dt.Rows[i]["chitty_company"];
                        this.dv_grid.Rows[i].Cells["chitty_tel"].Value = dt.Rows[i]["chitty_tel"];
                        this.dv_grid.Rows[i].Cells["chitty_mobile"].Value = dt.Rows[i]["chitty_mobile"];
                        this.dv_grid.Rows[i].Cells["chitty_add"].Value = dt.Rows[i]["chitty_add"];
                        this.dv_grid.Rows[i].Cells["corp_name2"].Value = dt.Rows[i]["corp_name2"];
                        this.dv_grid.Rows[i].Cells["chitty_company2"].Value = dt.Rows[i]["chitty_company2"];
                        this.dv_grid.Rows[i].Cells["chitty_tel2"].Value = dt.Rows[i]["chitty_tel2"];
                        this.dv_grid.Rows[i].Cells["chitty_mobile2"].Value = dt.Rows[i]["chitty_mobile2"];
                        this.dv_grid.Rows[i].Cells["chitty_add2"].Value = dt.Rows[i]["chitty_add2"];
                        this.dv_grid.Rows[i].Cells["pro_name"].Value = dt.Rows[i]["pro_name"];
                        this.dv_grid.Rows[i].Cells["pack_name"].Value = dt.Rows[i]["pack_name"];
                        this.dv_grid.Rows[i].Cells["pro_amount"].Value = dt.Rows[i]["pro_amount"];
                        this.dv_grid.Rows[i].Cells["pro_buck"].Value = dt.Rows[i]["pro_buck"];
                        this.dv_grid.Rows[i].Cells["pro_weight"].Value = dt.Rows[i]["pro_weight"];
                    
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void save()
        {
            // Validation runs first, and every failure returns before any connection is opened.
            // btn_saveprint_Click repeats the same sequence.
            string ids = "";
            //单号
            if (this.txtcode.Text.Trim() == string.Empty)
            {
                MessageBox.Show("单号不能为空！");
                txtcode.Focus();
                return;
            }
            //相同单号
            string sqla = "select jh_code from p_jh where jh_code='" + SqlText(txtcode.Text.Trim()) + "' and jh_code!=''  and jh_code!='" + code + "'";
            // Looks for another record with the typed number, excluding this record's own stored
            // number so an edit does not match itself. With the auto box checked, a clash quietly
            // regenerates txtcode through getcode and saving continues. Unchecked, the user must
            // change the number.
            DataTable dta = con.getDT(sqla);
            if (dta.Rows.Count > 0)
            {
                if (cbauto.Checked)
                {
                    getcode();
                }
                else
                {
                    MessageBox.Show("单号有重复，请重新填写!");
                    txtcode.Focus();
                    return;
                }
            }
            //车牌号
            if (this.txtcarcode.Text.Trim() == string.Empty)
            {
                MessageBox.Show("车牌号不能为空！");
                return;
            }
            // An id of "0" means the plate text was never matched to a picked car. Only
            // boxcar_SelectedValueChanged and BandData set a real id here; txtcarcode_TextChanged
            // can only keep an id or reset it.
            if (this.txtcarcode.Text.Trim() != string.Empty && txtcarid.Text=="0")
            {
                MessageBox.Show("没有找到此车牌号！");
                return;
            }
             //驾驶员
            if (this.txtdriver.Text.Trim() == string.Empty)
            {
                MessageBox.Show("驾驶员不能为空！");
                return;
            }
            // Uses the same id rule as the car check, applied to txtdriverid.
            if (this.txtdriver.Text.Trim() != string.Empty && txtdriverid.Text == "0")
            {
                MessageBox.Show("没有找到此驾驶员！");
                return;
            }
             //订单信息
            if (this.dv_grid.Rows.Count <= 0)
            {
                // AllowUserToAddRows is false in the designer, so Rows.Count counts only real rows
                // and an empty grid stops here.
                MessageBox.Show("请选择预约登记信息！");
                return;
            }
            // A blank amount becomes "0", and commas are removed because txtqfmoney_Leave writes
            // N2 text with group separators. For example, "1,234.50" becomes "1234.50".
            string money, xfmoney, qfmoney;
            string network = Login.Mainnetwork;
            //费用
            if (txtmoney.Text.Trim() == "") {money="0";}
            else { money = txtmoney.Text.Trim().Replace(",",""); }
            if (txtxfmoney.Text.Trim() == "") { xfmoney = "0"; }
            else { xfmoney = txtxfmoney.Text.Trim().Replace(",", ""); }
            if (txtqfmoney.Text.Trim() == "") { qfmoney = "0"; }
            else { qfmoney = txtqfmoney.Text.Trim().Replace(",", ""); }

            //判断付款金额是否相等
            string m, fee;
            decimal dec1, dxf, dqf;
            // If any of the three amounts fails to parse, nothing is saved.
            if (!decimal.TryParse(money, out dec1) || !decimal.TryParse(xfmoney, out dxf) || !decimal.TryParse(qfmoney, out dqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            // The fee must equal paid-now plus owed once each side is rounded to two places and
            // formatted as N2. Example: 100, 60 and 40 give "100.00" and "100.00", so saving goes
            // ahead. 100, 60.004 and 40 also pass, because 100.004 formats as "100.00".
            m = dec1.ToString("N2");
            fee = (dxf + dqf).ToString("N2");
            int retn;
            this.sql1 = this.sql2 = this.sql3 = this.sql4 = "";
            retn = String.Compare(m, fee);
            if (retn.ToString()!="0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }
            
            // A date-only string. New records store it as the appointment's chitty_jhtime.
            DateTime dt = DateTime.Now;
            string date = dt.ToString("yyyy-MM-dd");
                       
            
            // A new connection is opened for each save, and one transaction covers every statement
            // that follows, so a failure part-way through leaves no partial record.
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand mycmd = new OleDbCommand();
            mycmd.Connection = objConn;
            if (objConn.State != ConnectionState.Open)
                objConn.Open();
            mycmd.Transaction = objConn.BeginTransaction();
            try
            {
                // New record. For each grid row whose first cell (chitty_id) is not empty, one
                // p_jhitem link is inserted and the appointment is set to state '2' with this
                // pickup number. A null first cell throws, and the catch block rolls back.
                if (code == "")
                {
                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            ids = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                            // Every statement ends with '|', which is the separator split on
                            // before execution.
                            this.sql1 += "insert into p_jhitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + ids + "')|";
                            this.sql2 += "update p_ychitty set chitty_jhcode='" + SqlText(txtcode.Text.Trim()) + "',chitty_state='2',chitty_jhtime='" + date + "' where chitty_code='" + ids + "'|";
                        
                        }
                    }
                    
                    #region 财务单据
                    // Two finance rows are inserted for the same number: 'jhxf' carries the
                    // paid-now amount and 'jhqf' the owed amount, both with finance_anction '2'.
                    // The p_jh header insert follows them.
                    this.sql3 = "";
                  this.sql4 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money," +
                              "finance_oper,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "'" +
                              ",'jhxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + xfmoney + "','" + Login.MainUname + "','2','" + Login.Mainnetwork + "')|";
                 
                  this.sql5 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money," +
                              "finance_oper,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "'" +
                              ",'jhqf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + qfmoney + "','" + Login.MainUname + "','2','" + Login.Mainnetwork + "')|";
                   #endregion
                    //接货单
                  this.sql6 = "insert into p_jh(jh_code,jh_time,jh_carcode,jh_driver,jh_money,jh_xfmoney,jh_qfmoney,jh_network,jh_remark,jh_oper)  values('" + SqlText(txtcode.Text.Trim()) + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcarcode.Text.Trim())+ "','" + txtdriverid.Text.Trim() + "','" + money +
                                    "','" + xfmoney + "','" + qfmoney + "','" + network + "','" + SqlText(txtremark.Text.Trim()) + "','" + Login.MainUname + "')";

                  #region 利润单据
                  // sql6 has no trailing '|'. It is still the last real statement because sql7 is
                  // empty.
                  this.sql7 = "";
                  #endregion   
                }
                else
                {
                    #region 第一步先删除和修改

                    // Edit: first release every appointment currently linked to this number back
                    // to state '1' with no pickup number. This must run before sql2 deletes the
                    // links, because its subquery reads them.
                    this.sql1 = "update p_ychitty set chitty_jhcode=NULL,chitty_state='1' where chitty_code IN (select item_chitty from p_jhitem where item_code='" + SqlText(code) + "')|";
                    // After the old links are deleted, the grid rows are re-linked below. Rows
                    // removed from the grid therefore stay released.
                    this.sql2 = "delete p_jhitem from p_jhitem   where item_code='" + SqlText(code) + "'|";

                  

                    #endregion                

                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {

                            // Here a null chitty_code becomes "0", whereas the new-record branch
                            // uses "". Later appointment updates do not set chitty_jhtime.
                            ids = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                            this.sql3 += "insert into p_jhitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + ids + "')|";
                            this.sql4 += "update p_ychitty set chitty_jhcode='" + SqlText(txtcode.Text.Trim()) + "',chitty_state='2' where chitty_code='" + ids + "'|";

                        }
                    }
                    
                    //接货单
                    this.sql5 = "update p_jh set jh_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',jh_network='" + network +
                                    "',jh_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',jh_driver='" + txtdriverid.Text.Trim() + "',jh_money='" + money + "',jh_xfmoney='" + xfmoney + "',jh_qfmoney='" + qfmoney +
                                    "',jh_remark='" + SqlText(txtremark.Text.Trim()) + "',jh_oper='" + Login.MainUname + "' where jh_code='" + SqlText(code) + "'|";
                    #region 财务单据
                 
                   // Updates the two finance rows in place by number and sort rather than
                   // re-inserting them. The header update in sql5 is keyed by the original code,
                   // while these are keyed by txtcode, which BandData filled from the same stored
                   // value.
                   this.sql6 = "update p_finance set finance_network='" + Login.Mainnetwork + "',finance_carcode='" + SqlText(txtcarcode.Text.Trim()) +
                               "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "'" +
                               " ,finance_money='" + xfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) +
                               "' and finance_sort='jhxf'|";

                   this.sql7 = "update p_finance set finance_network='" + Login.Mainnetwork + "',finance_carcode='" + SqlText(txtcarcode.Text.Trim()) +
                               "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "'" +
                               " ,finance_money='" + qfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) +
                               "' and finance_sort='jhqf'";
                   #endregion
                }

                #region 运行SQL 语句
                // The join order is also the execution order: links, appointment states, finance
                // rows, header, and for edits the finance updates last.
                sqla = sql1 + sql2 + sql3 + sql4 + sql5 + sql6 + sql7;

                // The combined batch is also copied into the hidden kryptonTextBox1.
                kryptonTextBox1.Text = sqla;
                //执行SQL
                string[] strarr = sqla.Split('|');
                // Splitting on '|' leaves an empty piece after each trailing separator. The length
                // test skips it, along with any single-character piece.
                foreach (string para in strarr)
                {
                    mycmd.CommandText = para;
                    if (para.Length > 1)
                    {
                        mycmd.ExecuteNonQuery();
                    }
                }
                // Commit happens only after every statement has succeeded.
                mycmd.Transaction.Commit();
                objConn.Close();
                MessageBox.Show("操作成功!");
                // Refreshes subscribers and then closes the form. Closing raises refreshData a
                // second time through JHFrm_FormClosing.
                OnRefreshData();
                this.Close();
                #endregion

            }
            catch (Exception ex)
            {
                // Any failing statement rolls back the whole batch, and the database error text is
                // shown to the user.
                mycmd.Transaction.Rollback();
                objConn.Close();
                MessageBox.Show("操作失败!" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// 调用刷新事件
        /// </summary>
        public void OnRefreshData()
        {
            if (this.refreshData != null)
            {
                refreshData(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles single quotes so text can sit inside a quoted SQL literal, e.g. a'b becomes
            // a''b. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }




        #region 保存
        /// <summary>
        /// btn_save only delegates to save(); permission and finance-state checks have already set
        /// whether this button is enabled.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            save();
        }
        #endregion

       

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            this.startPosition = Cursor.Position;
        }

        /// <summary>
        /// 运费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and backspace (8) get through; every other key is swallowed.
            // Char.IsNumber also accepts other Unicode numeric characters, which decimal.TryParse
            // in save() may then reject. The checks below scan the current text once and can each
            // block the key.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.' )//8表示backspace
            {       //e.Handled可以让你输入指定的字符.但是无法处理delete键和回格键.   
                e.Handled = false;  //这两个键也可以让他们输入.并且.ctrl+c等也是可以使用的.  所以用或运算符  
                int intnum = 0;//小数点计数  
                int decimalpts = 0;//小数位数  
                Boolean decible = false;         //前面有小要点的标注    
                // An empty box skips the loop, so the first allowed key is always accepted.
                for (int i = 0; i < txtmoney.Text.Length; i++)
                {
                    if (txtmoney.Text[i] == '.')//判断字符串中含有小数点的个数
                    {
                        intnum++;
                        decible = true;
                    }
                    if (decible == true && Char.IsNumber(txtmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')//判断小数点后面有几个小数                     
                        decimalpts++;
                    // A second '.' is blocked unless the current selection contains the existing
                    // '.' and is about to replace it.
                    if (intnum >= 1 && e.KeyChar == '.' && this.txtmoney.SelectedText.IndexOf('.')==-1)//可以控制如果已经有一个小数点进去剩下的小数点不能进去                     
                        e.Handled = true;
                    // Blocks '.' if more than two characters would follow it. Example: "12345"
                    // with the caret at index 1 leaves 5-1-0=4 characters after it, so it is
                    // blocked; at index 3 it leaves 2, so "123.45" is allowed.
                    if (decible == false && e.KeyChar == '.'
                           && (((txtmoney.Text.Length - this.txtmoney.SelectionStart - this.txtmoney.SelectedText.Length))) > 2)
                        e.Handled = true; //可以控制小数点前面是有几位                
                    // Once two decimals are counted, another digit typed after the '.' with no
                    // selection is blocked. Example: "3.14" with the caret at the end rejects '5'.
                    if (decimalpts == 2 && this.txtmoney.SelectionStart > this.txtmoney.Text.IndexOf('.')
                    && this.txtmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                        e.Handled = true; //可以控制小数点后只有有几位      

                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 现付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same key rules as txtmoney_KeyPress to the paid-now box. Its Leave event
            // is wired to txtqfmoney_Leave, so the owed amount is recalculated when leaving this
            // box too.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')//8表示backspace
            {       //e.Handled可以让你输入指定的字符.但是无法处理delete键和回格键.   
                e.Handled = false;  //这两个键也可以让他们输入.并且.ctrl+c等也是可以使用的.  所以用或运算符  
                int intnum = 0;//小数点计数  
                int decimalpts = 0;//小数位数  
                Boolean decible = false;         //前面有小要点的标注    
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (txtxfmoney.Text[i] == '.')//判断字符串中含有小数点的个数
                    {
                        intnum++;
                        decible = true;
                    }
                    if (decible == true && Char.IsNumber(txtxfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')//判断小数点后面有几个小数                     
                        decimalpts++;
                    if (intnum >= 1 && e.KeyChar == '.' && this.txtxfmoney.SelectedText.IndexOf('.') == -1)//可以控制如果已经有一个小数点进去剩下的小数点不能进去                     
                        e.Handled = true;
                    if (decible == false && e.KeyChar == '.'
                           && (((txtxfmoney.Text.Length - this.txtxfmoney.SelectionStart - this.txtxfmoney.SelectedText.Length))) > 2)
                        e.Handled = true; //可以控制小数点前面是有几位                
                    if (decimalpts == 2 && this.txtxfmoney.SelectionStart > this.txtxfmoney.Text.IndexOf('.')
                    && this.txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                        e.Handled = true; //可以控制小数点后只有有几位      

                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Treats "0.00" as a placeholder: it is cleared on entering, and txtmoney_Leave restores
        /// it if the box is left blank.
        /// </summary>
        private void txtmoney_Enter(object sender, EventArgs e)
        {
            if (txtmoney.Text == "0.00")
                txtmoney.Clear();
        }

        private void txtmoney_Leave(object sender, EventArgs e)
        {
            if (txtmoney.Text == "")
                txtmoney.Text = "0.00";
        }

        /// <summary>
        /// Applies the same placeholder handling to txtxfmoney, paired with txtrepaymoney_Leave
        /// below.
        /// </summary>
        private void txtcashmoney_Enter(object sender, EventArgs e)
        {
            if (txtxfmoney.Text == "0.00")
                txtxfmoney.Clear();
        }

        private void txtrepaymoney_Leave(object sender, EventArgs e)
        {
            if (txtxfmoney.Text == "")
                txtxfmoney.Text = "0.00";
        }

        

        #region 打印
        /// <summary>
        /// Prints only when at least one printer is installed. print(1) sends the report straight
        /// to the printer.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            if (!System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count.Equals(0))
            {
                print(1);
            }
            else
            {
                MessageBox.Show("没有找到打印机!");
            }
        }
        #endregion

        #region 打印
        /// <summary>
        /// Loads three DataSets and hands them to the template. anction 1 prints with no dialog;
        /// any other value opens RepviewFrm as a preview.
        /// </summary>
        private void print(int anction)
        {
            //显示表头
            strsql = "select a.jh_code as '接货单号'," +
                     "a.jh_time as '时间'," +
                     "a.jh_carcode as '车牌号'," +
                "(select driver_name from p_driver where driver_id=a.jh_driver)as '驾驶员'," +
                     "a.jh_money as '接货费', a.jh_xfmoney as '现付',a.jh_qfmoney as '欠付',a.jh_remark as '接货备注'," +
                     "a.jh_oper as '操作员' " +
                      "from p_jh a  " +
                 " where a.jh_code='" + SqlText(txtcode.Text.Trim()) + "' ";
            // The header query uses the number in txtcode, so it prints what is stored, not
            // unsaved edits. The column aliases become the field names the template sees in table
            // "main".
            ds1 = con.getDS2(this.strsql.ToString(), "main");
           

            // Items are chosen by the appointment's chitty_jhcode. That is the number a save
            // writes, so the printout lists saved links rather than the current grid.
            strsql = "select a.chitty_code as '预约编号'," +
                          "(a.chitty_date+' '+a.chitty_time) as '预约时间',"+
                          "(select area_name from p_area where area_id=a.chitty_toarea) as '目的地'," +
                        "(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人'," +
                      "a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机'," +
                       "(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人'," +
                      "a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机'," +
                       "a.pro_name as '品名',(select pack_name from p_pack where pack_id=a.pro_pack) as '包装类型',a.pro_amount as '件数',a.pro_weight as '重量',a.pro_buck as '体积' " +
                      " from  p_ychitty a    where a.chitty_jhcode='" + SqlText(txtcode.Text.Trim()) + "'";

            ds2 = con.getDS2(this.strsql.ToString(), "item");

            //绑定公司信息
            strsql = "select c_name as 公司名称," +
                         "c_tel as 电话," +
                         "c_fax as 传真," +
                         "c_mail as 电子邮箱," +
                         "c_bank as 开户银行," +
                         "c_bankcode 银行账号," +
                         "c_taxcode as 税号," +
                         "c_add as 地址," +
                         "c_remark as 备注 " +
                         "from p_company";
            // All rows of p_company are loaded as table "comp".
            ds3 = con.getDS2(this.strsql.ToString(), "comp");

            #region 连接模板
            // The template path is built from the application folder: Reporting\jh\ under
            // StartupPath.
            string strPath = System.IO.Path.Combine(Application.StartupPath, "Reporting", "jh", "标准样式.frx");
            
            #endregion
           //打印                 
             Report report;       //声明变量    
           if (anction == 1)
           {
                #region 调用已经做好的*.frx打印模板                      
                 report = new Report();        //初始化变量    
                 report.Load(strPath);         //装载模板   
                 report.RegisterData(ds1);
                //绑定列表
                 report.RegisterData(ds2);
                //绑定公司
                 report.RegisterData(ds3);
                 #region 设置环境变量
                 // Turns off the print dialog, so Print() uses the default printer settings.
                 report.PrintSettings.ShowDialog = false;
                 #endregion
                 report.Print();          //打印     
                #endregion
           }
           else
           {
                 #region 调用已经做好的*.frx打印模板                      
               RepviewFrm frm = new RepviewFrm("jh", strPath,ds1,ds2,ds3);
               frm.ShowDialog();
               #endregion
           }
        }
        #endregion

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 选择预约单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_selectitem_Click(object sender, EventArgs e)
        {
            // Opens the picker without blocking this form, and MainForm gives it a reference back
            // to this form.
            SelectYOrderFrm frm = new SelectYOrderFrm("jhFrm", "", Login.Mainnetworks);
            frm.MainForm = this;
            frm.Show();
        }

        /// <summary>
        /// 选择预约单号
        /// </summary>
        /// <param name="code"></param>
        public void getiteminfo(string code)
        {
            // Adds one appointment row by its code. An empty code does nothing. The parameter code
            // hides the field of the same name, and the loop variable txtcode hides the text box
            // field, so both names refer to the locals inside this method.
            if (code.ToString() == "")
            { return; }
            //刷新表格
            for (int i = 0; i < this.dv_grid.Rows.Count; i++)
            {
                //如果表格内有相同的单号则退出，不处理
                string txtcode = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                // An appointment already in the grid is ignored, which keeps each code once.
                if (txtcode == code)
                {
                    return;
                }
            }
             strsql = string.Format("select a.*,(a.chitty_date+' '+a.chitty_time) as chittytime,(select pack_name from p_pack where pack_id=a.pro_pack) as pack_name," +
                        "(select area_name from p_area where area_id=a.chitty_toarea) as toarea_name," +
                        "(select corp_name from p_corp where corp_id=a.chitty_corp) as corp_name," +
                        "(select corp_name from p_corp where corp_id=a.chitty_corp2) as corp_name2 from p_ychitty a  where " +
                         " 1=1 and a.chitty_code='" + SqlText(code) + "'");
            dt1 = con.getDT(strsql);
          
            // One grid row is appended only when the lookup finds a match. If the query returns
            // several rows, each overwrites that same last row, so the last one wins.
            if (dt1.Rows.Count > 0)
            {
                //存入主界面
                 this.dv_grid.Rows.Add();
                int j = dv_grid.RowCount;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    this.dv_grid.Rows[j - 1].Cells["chitty_id"].Value = dt1.Rows[i]["chitty_id"];
                    this.dv_grid.Rows[j - 1].Cells["chitty_code"].Value = dt1.Rows[i]["chitty_code"];
                    this.dv_grid.Rows[j - 1].Cells["chittytime"].Value = dt1.Rows[i]["chittytime"];
                    this.dv_grid.Rows[j - 1].Cells["toarea_name"].Value = dt1.Rows[i]["toarea_name"];
                    this.dv_grid.Rows[j - 1].Cells["corp_name"].Value = dt1.Rows[i]["corp_name"];
                    this.dv_grid.Rows[j - 1].Cells["chitty_company"].Value = dt1.Rows[i]["chitty_company"];
                    this.dv_grid.Rows[j - 1].Cells["chitty_tel"].Value = dt1.Rows[i]["chitty_tel"];
                    this.dv_grid.Rows[j - 1].Cells["chitty_mobile"].Value = dt1.Rows[i]["chitty_mobile"];
                    this.dv_grid.Rows[j - 1].Cells["chitty_add"].Value = dt1.Rows[i]["chitty_add"];
                    this.dv_grid.Rows[j - 1].Cells["corp_name2"].Value = dt1.Rows[i]["corp_name2"];
                    this.dv_grid.Rows[j - 1].Cells["chitty_company2"].Value = dt1.Rows[i]["chitty_company2"];
                    this.dv_grid.Rows[j - 1].Cells["chitty_tel2"].Value = dt1.Rows[i]["chitty_tel2"];
                    this.dv_grid.Rows[j - 1].Cells["chitty_mobile2"].Value = dt1.Rows[i]["chitty_mobile2"];
                    this.dv_grid.Rows[j - 1].Cells["chitty_add2"].Value = dt1.Rows[i]["chitty_add2"];
                    this.dv_grid.Rows[j - 1].Cells["pro_name"].Value = dt1.Rows[i]["pro_name"];
                    this.dv_grid.Rows[j - 1].Cells["pack_name"].Value = dt1.Rows[i]["pack_name"];
                    this.dv_grid.Rows[j - 1].Cells["pro_amount"].Value = dt1.Rows[i]["pro_amount"];
                    this.dv_grid.Rows[j - 1].Cells["pro_buck"].Value = dt1.Rows[i]["pro_buck"];
                    this.dv_grid.Rows[j - 1].Cells["pro_weight"].Value = dt1.Rows[i]["pro_weight"];
                }
                // Clears and focuses the hidden txtitemcode box after adding the row.
                txtitemcode.Text = "";
                txtitemcode.Focus();
               
            }
        }

        /// <summary>
        /// 车牌号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtcarcode_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the car suggestion list from active cars (car_state '2') whose plate
            // contains the typed text. Empty text matches every active car.
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            string key = txtcarcode.Text.Trim();
            strsql = "select car_id,car_code from p_car where car_state='2' and car_code like '%" + SqlText(key) + "%'";
            dt = con.getDT(strsql);
            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each entry's value is "car_id#@car_code", and boxcar_SelectedValueChanged splits
                // it on "#@".
                boxcar.Items.Add(new ListItem(dt.Rows[i]["car_id"].ToString() + "#@" + dt.Rows[i]["car_code"].ToString(),
                    dt.Rows[i]["car_code"].ToString()));
                // matched means the current hidden id still belongs to a car whose plate exactly
                // equals the text.
                if (dt.Rows[i]["car_id"].ToString() == txtcarid.Text && dt.Rows[i]["car_code"].ToString().Trim() == key)
                {
                    matched = true;
                }
            }
            // A last entry with value "0#@0" opens the new-car form when picked.
            boxcar.Items.Add(new ListItem("0#@0", "新增..."));
            // Only a real text change (non-null sender) drops an unmatched id. txtcarcode_Enter
            // and kryptonDropButton3_DropDown pass null, which keeps the id.
            if (!matched && sender != null)
            {
                txtcarid.Text = "0";
            }
            // With no matching cars the id is always reset. Otherwise the height fits the rows
            // plus the extra entry at 22 each: 2 cars give 22*2+22=66. Four or more cars give a
            // fixed 67.
            if (dt.Rows.Count == 0) { txtcarid.Text = "0"; }
            else
            {
                if (dt.Rows.Count < 4)
                { boxcar.Height = 22 * dt.Rows.Count + 22; }
                else { boxcar.Height = 67; }
            }
            boxcar.Visible = true;
        }

        private void txtcarcode_Enter(object sender, EventArgs e)
        {
            // A null sender refreshes the list without clearing the chosen id.
            txtcarcode_TextChanged(null, null);
        }

        private void boxcar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Splits the selected value on "#@", copies its two parts into the text boxes and
            // hides the list.
            string str = ((ListItem)boxcar.SelectedItem).Value.ToString();
            string[] Strarr;
            Strarr = System.Text.RegularExpressions.Regex.Split(str, "#@");
            txtcarcode.Text = Strarr[0].Trim().ToString();
            txtdriver.Text = Strarr[1].Trim().ToString();
           
            boxcar.Visible = false;
        }

        private void kryptonDropButton3_DropDown(object sender, ContextPositionMenuArgs e)
        {
            txtcarcode_TextChanged(null, null);
        }

        /// <summary>
        /// 保存并打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_saveprint_Click(object sender, EventArgs e)
        {
            // Runs the same checks and the same transaction as save(). On success it does not
            // close or raise refreshData itself; it sets DialogResult and then prints.
            string ids = "";
            //单号
            if (txtcode.Text.Trim() == string.Empty)
            {
                MessageBox.Show("单号不能为空！");
                txtcode.Focus();
                return;
            }
            //相同单号
            string sqla = "select jh_code from p_jh where jh_code='" + SqlText(txtcode.Text.Trim()) + "' and jh_code!=''  and jh_code!='" + code + "'";
            // A duplicate number with the auto box checked is regenerated, just as in save().
            DataTable dta = con.getDT(sqla);
            if (dta.Rows.Count > 0)
            {
                if (cbauto.Checked)
                {
                    getcode();
                }
                else
                {
                    MessageBox.Show("单号有重复，请重新填写!");
                    txtcode.Focus();
                    return;
                }
            }
            //车牌号
            if (this.txtcarcode.Text.Trim() == string.Empty)
            {
                MessageBox.Show("车牌号不能为空！");
                return;
            }
            if (this.txtcarcode.Text.Trim() != string.Empty && txtcarid.Text == "0")
            {
                MessageBox.Show("没有找到此车牌号！");
                return;
            }
            //驾驶员
            if (this.txtdriver.Text.Trim() == string.Empty)
            {
                MessageBox.Show("驾驶员不能为空！");
                return;
            }
            if (this.txtdriver.Text.Trim() != string.Empty && txtdriverid.Text == "0")
            {
                MessageBox.Show("没有找到此驾驶员！");
                return;
            }
            //订单信息
            if (this.dv_grid.Rows.Count <= 0)
            {
                MessageBox.Show("请选择预约登记信息！");
                return;
            }
            string money, xfmoney, qfmoney;
            string network = Login.Mainnetwork;
            //费用
            if (txtmoney.Text.Trim() == "") { money = "0"; }
            else { money = txtmoney.Text.Trim().Replace(",", ""); }
            if (txtxfmoney.Text.Trim() == "") { xfmoney = "0"; }
            else { xfmoney = txtxfmoney.Text.Trim().Replace(",", ""); }
            if (txtqfmoney.Text.Trim() == "") { qfmoney = "0"; }
            else { qfmoney = txtqfmoney.Text.Trim().Replace(",", ""); }

            //判断付款金额是否相等
            string m, fee;
            decimal dec1, dxf, dqf;
            if (!decimal.TryParse(money, out dec1) || !decimal.TryParse(xfmoney, out dxf) || !decimal.TryParse(qfmoney, out dqf))
            {
                MessageBox.Show("金额格式不正确!");
                return;
            }
            m = dec1.ToString("N2");
            fee = (dxf + dqf).ToString("N2");
            int retn;
            // Uses the same N2 string comparison as save(); paid-now plus owed must match the fee
            // to two places.
            this.sql1 = this.sql2 = this.sql3 = this.sql4 = "";
            retn = String.Compare(m, fee);
            if (retn.ToString() != "0")
            {
                MessageBox.Show("支付金额不相等!");
                return;
            }

            DateTime dt = DateTime.Now;
            string date = dt.ToString("yyyy-MM-dd");


            // A fresh connection and a single transaction wrap the whole batch, as in save().
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand mycmd = new OleDbCommand();
            mycmd.Connection = objConn;
            if (objConn.State != ConnectionState.Open)
                objConn.Open();
            mycmd.Transaction = objConn.BeginTransaction();
            try
            {
                // The new-record branch builds the same links, appointment states, two finance
                // inserts and header insert as save().
                if (code == "")
                {
                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {
                            ids = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                            this.sql1 += "insert into p_jhitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + ids + "')|";
                            this.sql2 += "update p_ychitty set chitty_jhcode='" + SqlText(txtcode.Text.Trim()) + "',chitty_state='2',chitty_jhtime='" + date + "' where chitty_code='" + ids + "'|";

                        }
                    }

                    #region 财务单据
                    this.sql3 = "";
                    this.sql4 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money," +
                                "finance_oper,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "'" +
                                ",'jhxf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + xfmoney + "','" + Login.MainUname + "','2','" + Login.Mainnetwork + "')|";

                    this.sql5 = "insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money," +
                                "finance_oper,finance_anction,finance_network)  values('" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "'" +
                                ",'jhqf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcode.Text.Trim()) + "','" + qfmoney + "','" + Login.MainUname + "','2','" + Login.Mainnetwork + "')|";
                    #endregion
                    //接货单
                    this.sql6 = "insert into p_jh(jh_code,jh_time,jh_carcode,jh_driver,jh_money,jh_xfmoney,jh_qfmoney,jh_network,jh_remark,jh_oper)  values('" + SqlText(txtcode.Text.Trim()) + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + SqlText(txtcarcode.Text.Trim()) + "','" + txtdriverid.Text.Trim() + "','" + money +
                                    "','" + xfmoney + "','" + qfmoney + "','" + network + "','" + SqlText(txtremark.Text.Trim()) + "','" + Login.MainUname + "')";

                    #region 利润单据
                    this.sql7 = "";
                    #endregion   
                }
                else
                {
                    #region 第一步先删除和修改

                    // The edit branch first releases old links, deletes them and re-inserts from
                    // the grid, in the same order as save().
                    this.sql1 = "update p_ychitty set chitty_jhcode=NULL,chitty_state='1' where chitty_code IN (select item_chitty from p_jhitem where item_code='" + SqlText(code) + "')|";
                    this.sql2 = "delete p_jhitem from p_jhitem   where item_code='" + SqlText(code) + "'|";



                    #endregion

                    for (int i = 0; i < dv_grid.Rows.Count; i++)
                    {
                        if (dv_grid[0, i].Value.ToString() != "")
                        {

                            ids = dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "0" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                            this.sql3 += "insert into p_jhitem(item_code,item_chitty)  values('" + SqlText(txtcode.Text.Trim()) + "','" + ids + "')|";
                            this.sql4 += "update p_ychitty set chitty_jhcode='" + SqlText(txtcode.Text.Trim()) + "',chitty_state='2' where chitty_code='" + ids + "'|";

                        }
                    }

                    //接货单
                    this.sql5 = "update p_jh set jh_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',jh_network='" + network +
                                    "',jh_carcode='" + SqlText(txtcarcode.Text.Trim()) + "',jh_driver='" + txtdriverid.Text.Trim() + "',jh_money='" + money + "',jh_xfmoney='" + xfmoney + "',jh_qfmoney='" + qfmoney +
                                    "',jh_remark='" + SqlText(txtremark.Text.Trim()) + "',jh_oper='" + Login.MainUname + "' where jh_code='" + SqlText(code) + "'|";
                    #region 财务单据

                    this.sql6 = "update p_finance set finance_network='" + Login.Mainnetwork + "',finance_carcode='" + SqlText(txtcarcode.Text.Trim()) +
                                "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "'" +
                                " ,finance_money='" + xfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) +
                                "' and finance_sort='jhxf'|";

                    this.sql7 = "update p_finance set finance_network='" + Login.Mainnetwork + "',finance_carcode='" + SqlText(txtcarcode.Text.Trim()) +
                                "',finance_driver='" + txtdriverid.Text.Trim() + "',finance_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "'" +
                                " ,finance_money='" + qfmoney + "',finance_oper='" + Login.MainUname + "' where finance_code='" + SqlText(txtcode.Text.Trim()) +
                                "' and finance_sort='jhqf'";
                    #endregion
                }

                #region 运行SQL 语句
                // Joined and run in the same order as save(), skipping the pieces of length 0 or 1
                // left by the split.
                sqla = sql1 + sql2 + sql3 + sql4 + sql5 + sql6 + sql7;

                kryptonTextBox1.Text = sqla;
                //执行SQL
                string[] strarr = sqla.Split('|');
                foreach (string para in strarr)
                {
                    mycmd.CommandText = para;
                    if (para.Length > 1)
                    {
                        mycmd.ExecuteNonQuery();
                    }
                }
                mycmd.Transaction.Commit();
                objConn.Close();
                MessageBox.Show("操作成功!");
                // For a form shown with ShowDialog, setting DialogResult closes it once this
                // handler returns, which comes after the print below.
                DialogResult = DialogResult.OK;
                #endregion

            }
            catch (Exception ex)
            {
                // On failure the batch is rolled back, and returning here means nothing is
                // printed.
                mycmd.Transaction.Rollback();
                objConn.Close();
                MessageBox.Show("操作失败!" + ex.Message);
                return;
                
            }
            // Printing happens only after a successful commit, so print reads the rows that were
            // just written.
            this.btn_print_Click(null,null);
        }

        private void txtcarcode_Leave(object sender, EventArgs e)
        {
            // Leaving the plate box hides its suggestion list.
            this.boxcar.Visible = false;
        }

        private void boxcar_SelectedValueChanged(object sender, EventArgs e)
        {
            // The value is "car_id#@car_code". A code part of "0" marks the "new" entry.
            string str = ((ListItem)boxcar.SelectedItem).Value.ToString();
            string[] Strarr;
            Strarr = System.Text.RegularExpressions.Regex.Split(str, "#@");
            if (Strarr[1].Trim().ToString()!="0")
            {
                // The text is set before the id. Setting it fires txtcarcode_TextChanged, which
                // may reset the id to "0" and reopen the list; the next two lines then store the
                // picked id and hide the list.
                txtcarcode.Text = Strarr[1].Trim().ToString();
                txtcarid.Text = Strarr[0].Trim().ToString();
              
                this.boxcar.Visible = false;
            }
            else
            {
                // The new-car entry needs Login.s_car to be "1". The list stays open when
                // permission is missing.
                if (Login.s_car != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                this.boxcar.Visible = false;
                CarFrm frm = new CarFrm(0, 2, "jhfrm");
                frm.MainForm = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Rebuilds driver suggestions from active drivers (driver_state '2') whose name contains
        /// the text, using the same keep-or-reset rule for the hidden id as the car list.
        /// </summary>
        private void txtdriver_TextChanged(object sender, EventArgs e)
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            string key = txtdriver.Text.Trim();
            strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2' and driver_name like '%" + SqlText(key) + "%'";
            dt = con.getDT(strsql);
            bool matched = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The value is "driver_id#@driver_name#@driver_mobile". Only the first two parts
                // are read when an entry is picked.
                boxdriver.Items.Add(new ListItem(dt.Rows[i]["driver_id"].ToString() + "#@" + dt.Rows[i]["driver_name"].ToString()+"#@"+dt.Rows[i]["driver_mobile"].ToString(),
                    dt.Rows[i]["driver_name"].ToString()));
                if (dt.Rows[i]["driver_id"].ToString() == txtdriverid.Text && dt.Rows[i]["driver_name"].ToString().Trim() == key)
                {
                    matched = true;
                }
            }
            // The "0#@0#@0" entry stands for adding a new driver.
            boxdriver.Items.Add(new ListItem("0#@0#@0", "新增..."));
            // Only a real text change (non-null sender) clears an unmatched id; calls with a null
            // sender keep it.
            if (!matched && sender != null)
            {
                txtdriverid.Text = "0";
            }
            if (dt.Rows.Count == 0) { txtdriverid.Text = "0"; }
            else
            {
                if (dt.Rows.Count < 4)
                { boxdriver.Height = 22 * dt.Rows.Count + 22; }
                else { boxdriver.Height = 67; }
            }
            boxdriver.Visible = true;
        }

        private void txtdriver_Leave(object sender, EventArgs e)
        {
            // Leaving the driver box hides its suggestion list.
            this.boxdriver.Visible = false;
        }

        private void txtdriver_Enter(object sender, EventArgs e)
        {
            // A null sender refreshes the list but keeps the chosen id.
            txtdriver_TextChanged(null, null);
        }

        private void boxdriver_SelectedValueChanged(object sender, EventArgs e)
        {
            string str = ((ListItem)boxdriver.SelectedItem).Value.ToString();
            string[] Strarr;
            Strarr = System.Text.RegularExpressions.Regex.Split(str, "#@");
            // An id part other than "0" is a real driver. The id is written before the name, so
            // txtdriver_TextChanged already sees the new id and keeps it when the name matches
            // exactly.
            if (Strarr[0].Trim().ToString() != "0")
            {
                txtdriverid.Text = Strarr[0].Trim().ToString();
                txtdriver.Text = Strarr[1].Trim().ToString();
            }
            else
            {
                if (Login.s_driver != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                // The new-driver entry needs Login.s_driver to be "1" and opens DriverFrm for a
                // new record. Without permission the list stays open.
                this.boxdriver.Visible = false;
                DriverFrm frm = new DriverFrm(0, 2, "jhfrm");
                frm.MainForm = this;
                frm.Show();
            }
            this.boxdriver.Visible = false;
        }

        /// <summary>
        /// 驾驶员车牌号查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_viewcar_Click(object sender, EventArgs e)
        {
            // Lists every active car with no text filter and does not touch the current id unless
            // there are no cars at all.
            if (boxcar.Items.Count > 0)
            {
                boxcar.Items.Clear();
            }
            strsql = "select car_id,car_code from p_car where car_state='2'";
            dt = con.getDT(strsql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxcar.Items.Add(new ListItem(dt.Rows[i]["car_id"].ToString() + "#@" + dt.Rows[i]["car_code"].ToString(),
                    dt.Rows[i]["car_code"].ToString()));
            }
            boxcar.Items.Add(new ListItem("0#@0", "新增..."));
            if (dt.Rows.Count == 0) { txtcarid.Text = "0"; }
            else
            {
                if (dt.Rows.Count < 4)
                { boxcar.Height = 22 * dt.Rows.Count + 22; }
                else { boxcar.Height = 67; }
            }
            boxcar.Visible = true;
        }

        private void btn_viewdriver_Click(object sender, EventArgs e)
        {
            if (boxdriver.Items.Count > 0)
            {
                boxdriver.Items.Clear();
            }
            strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2'";
            dt = con.getDT(strsql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                boxdriver.Items.Add(new ListItem(dt.Rows[i]["driver_id"].ToString() + "#@" + dt.Rows[i]["driver_name"].ToString() + "#@" + dt.Rows[i]["driver_mobile"].ToString(),
                    dt.Rows[i]["driver_name"].ToString()));
            }
            boxdriver.Items.Add(new ListItem("0#@0#@0", "新增..."));
            // With no active drivers the id is reset and the method returns before showing the
            // list, so the new-driver entry is not shown by this button.
            if (dt.Rows.Count == 0) { txtdriverid.Text = "0"; return; }
            else
            {
                if (dt.Rows.Count < 4)
                { boxdriver.Height = 22 * dt.Rows.Count + 22; }
                else { boxdriver.Height = 67; }
            }
            boxdriver.Visible = true;
        }

        /// <summary>
        /// 手动选择时清空单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbauto_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box regenerates a number through getcode. Unchecking clears the box for
            // manual entry, and save() then rejects a clashing number instead of replacing it.
            if (cbauto.Checked)
            {
                getcode();
            }
            else
            {
                txtcode.Text = "";
            }
        }

        /// <summary>
        /// 欠付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same key rules as txtmoney_KeyPress to the owed-amount box.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')//8表示backspace
            {       //e.Handled可以让你输入指定的字符.但是无法处理delete键和回格键.   
                e.Handled = false;  //这两个键也可以让他们输入.并且.ctrl+c等也是可以使用的.  所以用或运算符  
                int intnum = 0;//小数点计数  
                int decimalpts = 0;//小数位数  
                Boolean decible = false;         //前面有小要点的标注    
                for (int i = 0; i < txtqfmoney.Text.Length; i++)
                {
                    if (txtqfmoney.Text[i] == '.')//判断字符串中含有小数点的个数
                    {
                        intnum++;
                        decible = true;
                    }
                    if (decible == true && Char.IsNumber(txtqfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')//判断小数点后面有几个小数                     
                        decimalpts++;
                    if (intnum >= 1 && e.KeyChar == '.' && this.txtqfmoney.SelectedText.IndexOf('.') == -1)//可以控制如果已经有一个小数点进去剩下的小数点不能进去                     
                        e.Handled = true;
                    if (decible == false && e.KeyChar == '.'
                           && (((txtqfmoney.Text.Length - this.txtqfmoney.SelectionStart - this.txtqfmoney.SelectedText.Length))) > 2)
                        e.Handled = true; //可以控制小数点前面是有几位                
                    if (decimalpts == 2 && this.txtqfmoney.SelectionStart > this.txtqfmoney.Text.IndexOf('.')
                    && this.txtqfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                        e.Handled = true; //可以控制小数点后只有有几位      

                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void sm_del_Click(object sender, EventArgs e)
        {
            // Removes the row holding the current cell. Nothing happens when no cell is current.
            if (dv_grid.CurrentCell == null)
                return;
            string r = Convert.ToString(dv_grid.CurrentCell.RowIndex);
            this.dv_grid.Rows.Remove(dv_grid.Rows[Int32.Parse(r)]);
        }

        private void sm_delall_Click(object sender, EventArgs e)
        {
            // Removes the last row once per row counted at the start, which empties the grid.
            for (int i = this.dv_grid.Rows.Count; i > 0; i--)
            {
                this.dv_grid.Rows.Remove(dv_grid.Rows[this.dv_grid.Rows.Count - 1]);
            }
        }

        private void txtqfmoney_Leave(object sender, EventArgs e)
        {
            // Wired to Leave on both txtqfmoney and txtxfmoney. It overwrites the owed amount with
            // fee minus paid-now, so typing an owed value directly does not stick.
            string money, xfmoney;

            if (txtmoney.Text.Trim() == "") { money = "0"; }
            else { money = txtmoney.Text.Trim().Replace(",", ""); }

            if (txtxfmoney.Text.Trim() == "") { xfmoney = "0"; }
            else { xfmoney = txtxfmoney.Text.Trim().Replace(",", ""); }

            decimal p1, p2;
            // A value that fails to parse counts as 0 and shows no message.
            decimal.TryParse(money, out p1);
            decimal.TryParse(xfmoney, out p2);
            // Example: fee 100 and paid 150 give "-50.00", and save() still accepts it because 150
            // + (-50) equals 100. N2 adds group separators, e.g. "1,234.50", which the save paths
            // strip again.
            txtqfmoney.Text = (p1 - p2).ToString("N2");
        }

        /// <summary>
        /// 重新加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JHFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close raises refreshData, whether or not anything was saved.
            OnRefreshData();
        }

        private void btn_mb_Click(object sender, EventArgs e)
        {
            // Needs Login.s_mb to be "1" to edit templates.
            if (Login.s_mb != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            //显示表头
            strsql = "select a.jh_code as '接货单号'," +
                     "a.jh_time as '时间'," +
                     "a.jh_carcode as '车牌号'," +
                "(select driver_name from p_driver where driver_id=a.jh_driver)as '驾驶员'," +
                     "a.jh_money as '接货费', a.jh_xfmoney as '现付',a.jh_qfmoney as '欠付',a.jh_remark as '接货备注'," +
                     "a.jh_oper as '操作员' " +
                      "from p_jh a  " +
                 " where a.jh_code='" + SqlText(txtcode.Text.Trim()) + "' ";
            // Builds the same main, item and comp DataSets as print, so the template editor shows
            // this record's saved data.
            ds1 = con.getDS2(this.strsql.ToString(), "main");


            strsql = "select a.chitty_code as '预约编号'," +
                          "(a.chitty_date+' '+a.chitty_time) as '预约时间'," +
                          "(select area_name from p_area where area_id=a.chitty_toarea) as '目的地'," +
                        "(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人'," +
                      "a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机'," +
                       "(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人'," +
                      "a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机'," +
                       "a.pro_name as '品名',(select pack_name from p_pack where pack_id=a.pro_pack) as '包装类型',a.pro_amount as '件数',a.pro_weight as '重量',a.pro_buck as '体积' " +
                      " from  p_ychitty a    where a.chitty_jhcode='" + SqlText(txtcode.Text.Trim()) + "'";

            ds2 = con.getDS2(this.strsql.ToString(), "item");

            //绑定公司信息
            strsql = "select c_name as 公司名称," +
                         "c_tel as 电话," +
                         "c_fax as 传真," +
                         "c_mail as 电子邮箱," +
                         "c_bank as 开户银行," +
                         "c_bankcode 银行账号," +
                         "c_taxcode as 税号," +
                         "c_add as 地址," +
                         "c_remark as 备注 " +
                         "from p_company";
            ds3 = con.getDS2(this.strsql.ToString(), "comp");
            //模板设置窗体
            FrsetFrm frm = new FrsetFrm("jh", "标准样式.frx", "", ds1, ds2, ds3);
            // Opens the template settings form modally for the "jh" template set.
            frm.ShowDialog();
        }
    }
}
