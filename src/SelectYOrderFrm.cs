/*
 * A dialog for picking reservation records: rows of p_ychitty whose chitty_state is not '2' are
 * listed on the left, and double-clicking moves one into the right-hand selected grid. On load,
 * the network combo is filled from Login.Mainnetworks with a leading "0" entry. BindData then
 * queries the left grid, dropping codes already in dv_grid2, once in the SQL and again in
 * RemovePickedRows. Removing a selected row calls BindData again, so the record reappears on the
 * left. On confirm, when formname is "jhFrm", each selected code is pushed to the caller through
 * MainForm, which the constructor does not set and the caller assigns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NORRORIO
{
    public class SelectYOrderFrm : Form
    {
        /// <summary>
        /// Cast to JHFrm in btn_ok_Click when formname is "jhFrm"; its txtitemcode and getiteminfo
        /// receive the selected codes.
        /// </summary>
        public Form MainForm;
        public string ids;
        string sql;
        string sql2;
        string sql3;
        string sql4;
        string sql5;
        public int state;
        public string networks;
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox5;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlfromnetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private NORRORIO.API.DataGridViewSummary dv_grid;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private NORRORIO.API.DataGridViewSummary dv_grid2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn chittytime;
        private System.Windows.Forms.DataGridViewTextBoxColumn toarea_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pick_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_buck;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chittytime2;
        private System.Windows.Forms.DataGridViewTextBoxColumn toarea_name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_mobile2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pack_name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_amount2;
        private  System.Windows.Forms.DataGridViewTextBoxColumn pro_weight2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_buck2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_remark2;
        public string snetwork = "0"; //所属部门
        public string ssort = "0";    //单据类型
        public string sstate = "0";   //审核状态
        public string sstyle = "0";   //付款标志
        public string skey = "";      //关健词
        public string formname = "";
        /// <summary>
        /// code holds the last code handled by a double-click or confirm; codes holds the quoted,
        /// comma-separated list of selected codes that BindData builds for the NOT IN clause.
        /// </summary>
        public string code = "",codes="";
        /// <summary>
        /// Every query in this form goes through this connection helper.
        /// </summary>
        private API.DataBaseConn con = new API.DataBaseConn();
        DataTable dt1 = new DataTable();
        DataTable dt = new DataTable();
        /// <summary>
        /// formname decides what the confirm button does with the selection.
        /// </summary>
        public SelectYOrderFrm(string formname,string code,string networks)
        {
            this.formname = formname;
            this.code = code;
            this.networks = networks;
            InitializeComponent();
            // With auto-generation off, only the designer columns appear, each bound by
            // DataPropertyName, so the extra columns from a.* stay hidden.
            this.dv_grid.AutoGenerateColumns = false;
        }
        private void SelectYOrderFrm_Load(object sender, EventArgs e)
        {

            // The combo is filled first because BindData reads its SelectedValue.
            Bandfromnetwok();
            BindData();
        }
        private void Bandfromnetwok()
        {
            // Login.Mainnetworks is pasted into the IN list as is, so it must already be a
            // comma-separated list of ids.
            string sql = "select * from p_network where network_id in (" + Login.Mainnetworks + ") order by network_id  desc";
            DataSet ds1 = con.getDS2(sql.ToString(), "network");
            // The "0" row is created here but inserted at index 0 only after the display and value
            // members are set, so it heads the list.
            DataRow nrow = ds1.Tables["network"].NewRow();
            ddlfromnetwork.DataSource = ds1.Tables["network"];
            nrow["network_id"] = "0";
            nrow["network_name"] = "预约站点";

            ddlfromnetwork.DisplayMember = "network_name";
            ddlfromnetwork.ValueMember = "network_id";
            ds1.Tables["network"].Rows.InsertAt(nrow, 0);
            //自动提示

            ddlfromnetwork.AutoCompleteMode =AutoCompleteMode.Suggest;
            ddlfromnetwork.AutoCompleteSource = AutoCompleteSource.ListItems;
            //自动提示
            ddlfromnetwork.SelectedValue = 0;
        }
        private void BindData()
        {
            // Summaries are cleared while the grid is rebound and restored at the end.
            dv_grid.SummaryColumns = new string[] { };
           
            // snetwork and skey are overwritten on every call from the login and the text box.
            snetwork = Login.Mainnetwork;
            skey = txtkey.Text.Trim();
            // Doubling single quotes keeps the key inside the SQL literal; for example, O'Neil
            // becomes O''Neil.
            string skeyValue = skey.Replace("'", "''");
            string fromnetworkid = ddlfromnetwork.SelectedValue == null ? "0" : ddlfromnetwork.SelectedValue.ToString();
            // With two selected codes A1 and B'2, the loop yields 'A1','B''2', after the trailing
            // comma is cut. With none, codes is '' so that NOT IN('') is still valid SQL.
            if (this.dv_grid2.Rows.Count > 0)
            {
                codes = "";
                for (int i = 0; i < this.dv_grid2.Rows.Count; i++)
                {
                    // Cells[1] is chitty_code2 by the designer's column order.
                    codes += "'" + Convert.ToString(this.dv_grid2.Rows[i].Cells[1].Value).Replace("'", "''") + "',";
                        
                }
                if (codes != "")
                {
                    codes = codes.Substring(0, codes.Length - 1);
                }
            }
            else
            {
                codes = "''";
            }
           
            DataTable dt = new DataTable();
            if (fromnetworkid != "0")
            {
                sql2 = "and a.chitty_fromnetwork='" + fromnetworkid + "'";
            }
            else
            {
                sql2 = "";
            }
            // The placeholder text counts as an empty key, so no text filter is added.
            if ((skey != "") && (skey != "输入单号/发货人/电话/货品/备注查询"))
            {
                // The key is matched against code, phone, mobile, product name, remark and the
                // shipper name looked up from p_corp.
                sql3 = " and (a.chitty_code like '%" + skeyValue + "%'  or a.chitty_tel like '%" + skeyValue + "%' or a.chitty_mobile like '%" + skeyValue + "%' or a.pro_name like '%" + skeyValue + "%' or a.chitty_remark like '%" + skeyValue + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp) like '%" + skeyValue + "%')";
            }
            else
            {
                sql3 = "";
            }
            // chittytime joins the date and time with a space for display. The lookups add pack,
            // network, area and both corp names. Newest ids come first.
            string sql = "select a.*,(a.chitty_date+' '+a.chitty_time) as chittytime" +
            ",(select pack_name from p_pack where pack_id=a.pro_pack) as pack_name" +
            ",(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name" +
            ",(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name" +
            ",(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name" +
            ",(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2 from p_ychitty a  where 1=1 and chitty_state!='2' and chitty_code not in("+ codes +") "+ sql2 + sql3 + "  order by a.chitty_id desc";
            dt = con.getDT(sql);
            // Drops any row whose code matches a chitty_code2 cell in the selected grid, on top of
            // the NOT IN filter.
            RemovePickedRows(dt);
            // The binding source and the grid are given the same table.
            bindingSource1.DataSource = dt;
            dv_grid.DataSource = dt;
            dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck" };
            dv_grid.SummaryRowVisible = true;
        }

        private void RemovePickedRows(DataTable dt)
        {
            // The loop runs backwards so RemoveAt does not shift rows that are still to be
            // checked. The break stops further comparisons against a row that is already gone.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                string c = Convert.ToString(dt.Rows[i]["chitty_code"]);
                foreach (DataGridViewRow r in dv_grid2.Rows)
                {
                    // Skips the placeholder new row, if any, so that its empty code cannot match.
                    if (!r.IsNewRow && Convert.ToString(r.Cells["chitty_code2"].Value) == c) { dt.Rows.RemoveAt(i); break; }
                }
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Every selected row is sent in order. The text box ends up holding the last code,
            // while getiteminfo is called once per code. For any other formname, nothing is sent
            // and the form just closes.
            for (int i = 0; i < this.dv_grid2.Rows.Count; i++)
            {
                code = Convert.ToString(this.dv_grid2.Rows[i].Cells[1].Value);
                if (formname == "jhFrm")
                { (MainForm as JHFrm).txtitemcode.Text = code;
                (MainForm as JHFrm).getiteminfo(code);
                }
                
            }
            this.Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入单号/发货人/电话/货品/备注查询")
            {
                txtkey.Clear();
            }
        }

        /// <summary>
        /// Moves the current left row to the right grid and then removes it from the left grid,
        /// without querying again.
        /// </summary>
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dv_grid.CurrentRow == null)
            {
                return;
            }
            code = Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_code"].Value);
            getiteminfo(code);
           
            // The current cell's row index is the row that was just copied.
            string str = Convert.ToString(this.dv_grid.CurrentCell.RowIndex);
            dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(str)]);
            
        }
        /// <summary>
        /// Does nothing for an empty code. Otherwise it queries that code with columns aliased to
        /// dv_grid2's "2" names and appends one row to dv_grid2. If several records share the code,
        /// each overwrites that same row, so the last one wins. If none match, no row is added.
        /// </summary>
        public void getiteminfo(string code)
        {


            if (code.ToString() == "")
            {
                return;
            }
           
            dv_grid2.SummaryColumns = new string[] { };
            string sql = string.Format("select a.chitty_id as chitty_id2,a.chitty_code as chitty_code2,a.chitty_mobile as chitty_mobile2,a.pro_name as pro_name2,a.pro_amount as pro_amount2,a.pro_weight as pro_weight2,a.pro_buck as pro_buck2,a.chitty_remark as chitty_remark2" +
                ",(a.chitty_date+' '+a.chitty_time) as chittytime2" +
                ",(select pack_name from p_pack where pack_id=a.pro_pack) as pack_name2" +
                ",(select area_name from p_area where area_id=a.chitty_toarea) as toarea_name2" +
                ",(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name2" +
                "  from p_ychitty a  where  1=1 and a.chitty_code='" + code.Replace("'", "''") + "'");
            dt1 = con.getDT(sql);
            if (dt1.Rows.Count > 0)
            {
                dv_grid2.Rows.Add();
                // AllowUserToAddRows is false, so the grid has no trailing new row and RowCount -
                // 1 is the row just added.
                int rowIdx = dv_grid2.RowCount;

                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    dv_grid2.Rows[rowIdx - 1].Cells["chitty_id2"].Value = dt1.Rows[i]["chitty_id2"];
                    dv_grid2.Rows[rowIdx - 1].Cells["chitty_code2"].Value = dt1.Rows[i]["chitty_code2"];
                    dv_grid2.Rows[rowIdx - 1].Cells["corp_name2"].Value = dt1.Rows[i]["corp_name2"];
                    dv_grid2.Rows[rowIdx - 1].Cells["chitty_mobile2"].Value = dt1.Rows[i]["chitty_mobile2"];
                    dv_grid2.Rows[rowIdx - 1].Cells["chittytime2"].Value = dt1.Rows[i]["chittytime2"];
                    dv_grid2.Rows[rowIdx - 1].Cells["toarea_name2"].Value = dt1.Rows[i]["toarea_name2"];
                    dv_grid2.Rows[rowIdx - 1].Cells["pro_name2"].Value = dt1.Rows[i]["pro_name2"];
                    dv_grid2.Rows[rowIdx - 1].Cells["pack_name2"].Value = dt1.Rows[i]["pack_name2"];
                    dv_grid2.Rows[rowIdx - 1].Cells["pro_amount2"].Value = dt1.Rows[i]["pro_amount2"];
                    dv_grid2.Rows[rowIdx - 1].Cells["pro_buck2"].Value = dt1.Rows[i]["pro_buck2"];
                    dv_grid2.Rows[rowIdx - 1].Cells["pro_weight2"].Value = dt1.Rows[i]["pro_weight2"];
                    dv_grid2.Rows[rowIdx - 1].Cells["chitty_remark2"].Value = dt1.Rows[i]["chitty_remark2"];
                }
            }
            dv_grid2.SummaryColumns = new string[] { "pro_amount2", "pro_weight2", "pro_buck2" };
            dv_grid2.SummaryRowVisible = true;
        }

        /// <summary>
        /// Removing a selected row calls BindData, which rebuilds codes without it, so the record
        /// shows up on the left again.
        /// </summary>
        private void dv_grid2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dv_grid2.CurrentCell == null)
            {
                return;
            }
            string str = Convert.ToString(this.dv_grid2.CurrentCell.RowIndex);
            dv_grid2.Rows.Remove(dv_grid2.Rows[int.Parse(str)]);
            BindData();
        }

        /// <summary>
        /// The delete button does the same as double-clicking a selected row: it removes the
        /// current row and requeries the left grid.
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            if (this.dv_grid2.CurrentCell == null)
            {
                return;
            }
            string str = Convert.ToString(this.dv_grid2.CurrentCell.RowIndex);
            dv_grid2.Rows.Remove(dv_grid2.Rows[int.Parse(str)]);
            BindData();
        }

        /// <summary>
        /// The network filter is applied as soon as the dropdown closes.
        /// </summary>
        private void ddlfromnetwork_DropDownClosed(object sender, EventArgs e)
        {
            BindData();
        }
        #region 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container, which holds bindingSource1, before the
            // base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectYOrderFrm));
            this.kryptonGroupBox5 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chittytime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pick_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_buck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ddlfromnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dv_grid2 = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_code2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chittytime2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toarea_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pack_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_amount2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_weight2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_buck2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_remark2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5)).BeginInit();
            this.kryptonGroupBox5.Panel.SuspendLayout();
            this.kryptonGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlfromnetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroupBox5
            // 
            this.kryptonGroupBox5.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleInverted;
            this.kryptonGroupBox5.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom1;
            this.kryptonGroupBox5.Location = new System.Drawing.Point(8, 4);
            this.kryptonGroupBox5.Name = "kryptonGroupBox5";
            // 
            // kryptonGroupBox5.Panel
            // 
            this.kryptonGroupBox5.Panel.Controls.Add(this.dv_grid);
            this.kryptonGroupBox5.Panel.Controls.Add(this.btn_search);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtkey);
            this.kryptonGroupBox5.Panel.Controls.Add(this.ddlfromnetwork);
            this.kryptonGroupBox5.Size = new System.Drawing.Size(400, 438);
            this.kryptonGroupBox5.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox5.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox5.TabIndex = 949;
            this.kryptonGroupBox5.Text = "未接货预约登记";
            this.kryptonGroupBox5.Values.Heading = "未接货预约登记";
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id,
            this.chitty_code,
            this.chittytime,
            this.toarea_name,
            this.corp_name,
            this.chitty_mobile,
            this.pro_name,
            this.pick_name,
            this.pro_amount,
            this.pro_weight,
            this.pro_buck,
            this.chitty_remark});
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom2;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(6, 35);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(389, 378);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom2;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.TabIndex = 70;
            this.dv_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellDoubleClick);
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            this.chitty_id.HeaderText = "id";
            this.chitty_id.Name = "chitty_id";
            this.chitty_id.ReadOnly = true;
            this.chitty_id.Visible = false;
            // 
            // chitty_code
            // 
            this.chitty_code.DataPropertyName = "chitty_code";
            this.chitty_code.HeaderText = "单号";
            this.chitty_code.Name = "chitty_code";
            this.chitty_code.ReadOnly = true;
            // 
            // chittytime
            // 
            this.chittytime.DataPropertyName = "chittytime";
            this.chittytime.HeaderText = "预约时间";
            this.chittytime.Name = "chittytime";
            this.chittytime.ReadOnly = true;
            // 
            // toarea_name
            // 
            this.toarea_name.DataPropertyName = "toarea_name";
            this.toarea_name.HeaderText = "目的地";
            this.toarea_name.Name = "toarea_name";
            this.toarea_name.ReadOnly = true;
            // 
            // corp_name
            // 
            this.corp_name.DataPropertyName = "corp_name";
            this.corp_name.HeaderText = "发货人";
            this.corp_name.Name = "corp_name";
            this.corp_name.ReadOnly = true;
            // 
            // chitty_mobile
            // 
            this.chitty_mobile.DataPropertyName = "chitty_mobile";
            this.chitty_mobile.HeaderText = "电话";
            this.chitty_mobile.Name = "chitty_mobile";
            this.chitty_mobile.ReadOnly = true;
            // 
            // pro_name
            // 
            this.pro_name.DataPropertyName = "pro_name";
            this.pro_name.HeaderText = "货品名称";
            this.pro_name.Name = "pro_name";
            this.pro_name.ReadOnly = true;
            // 
            // pick_name
            // 
            this.pick_name.DataPropertyName = "pack_name";
            this.pick_name.HeaderText = "包装";
            this.pick_name.Name = "pick_name";
            this.pick_name.ReadOnly = true;
            // 
            // pro_amount
            // 
            this.pro_amount.DataPropertyName = "pro_amount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pro_amount.DefaultCellStyle = dataGridViewCellStyle3;
            this.pro_amount.HeaderText = "件数";
            this.pro_amount.Name = "pro_amount";
            this.pro_amount.ReadOnly = true;
            // 
            // pro_weight
            // 
            this.pro_weight.DataPropertyName = "pro_weight";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pro_weight.DefaultCellStyle = dataGridViewCellStyle4;
            this.pro_weight.HeaderText = "重量";
            this.pro_weight.Name = "pro_weight";
            this.pro_weight.ReadOnly = true;
            // 
            // pro_buck
            // 
            this.pro_buck.DataPropertyName = "pro_buck";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pro_buck.DefaultCellStyle = dataGridViewCellStyle5;
            this.pro_buck.HeaderText = "体积";
            this.pro_buck.Name = "pro_buck";
            this.pro_buck.ReadOnly = true;
            // 
            // chitty_remark
            // 
            this.chitty_remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.chitty_remark.DataPropertyName = "chitty_remark";
            this.chitty_remark.HeaderText = "备注";
            this.chitty_remark.Name = "chitty_remark";
            this.chitty_remark.ReadOnly = true;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btn_search.Location = new System.Drawing.Point(307, 3);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btn_search.TabIndex = 69;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(96, 4);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(210, 24);
            this.txtkey.TabIndex = 68;
            this.txtkey.Text = "输入单号/发货人/电话/货品/备注查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // ddlfromnetwork
            // 
            this.ddlfromnetwork.DropDownWidth = 121;
            this.ddlfromnetwork.Location = new System.Drawing.Point(3, 4);
            this.ddlfromnetwork.Name = "ddlfromnetwork";
            this.ddlfromnetwork.Size = new System.Drawing.Size(90, 24);
            this.ddlfromnetwork.TabIndex = 59;
            this.ddlfromnetwork.DropDownClosed += new System.EventHandler(this.ddlfromnetwork_DropDownClosed);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleInverted;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom1;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(414, 5);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.dv_grid2);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(400, 398);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.TabIndex = 950;
            this.kryptonGroupBox1.Text = "已选中预约登记";
            this.kryptonGroupBox1.Values.Heading = "已选中预约登记";
            // 
            // dv_grid2
            // 
            this.dv_grid2.AllowUserToAddRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dv_grid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id2,
            this.chitty_code2,
            this.chittytime2,
            this.toarea_name2,
            this.corp_name2,
            this.chitty_mobile2,
            this.pro_name2,
            this.pack_name2,
            this.pro_amount2,
            this.pro_weight2,
            this.pro_buck2,
            this.chitty_remark2});
            this.dv_grid2.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid2.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom2;
            this.dv_grid2.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.Location = new System.Drawing.Point(6, 3);
            this.dv_grid2.Name = "dv_grid2";
            this.dv_grid2.ReadOnly = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.dv_grid2.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dv_grid2.RowTemplate.Height = 23;
            this.dv_grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid2.Size = new System.Drawing.Size(389, 370);
            this.dv_grid2.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid2.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom2;
            this.dv_grid2.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid2.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid2.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid2.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid2.TabIndex = 70;
            this.dv_grid2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid2_CellDoubleClick);
            // 
            // chitty_id2
            // 
            this.chitty_id2.DataPropertyName = "chitty_id2";
            this.chitty_id2.HeaderText = "id";
            this.chitty_id2.Name = "chitty_id2";
            this.chitty_id2.ReadOnly = true;
            this.chitty_id2.Visible = false;
            // 
            // chitty_code2
            // 
            this.chitty_code2.DataPropertyName = "chitty_code2";
            this.chitty_code2.HeaderText = "单号";
            this.chitty_code2.Name = "chitty_code2";
            this.chitty_code2.ReadOnly = true;
            // 
            // chittytime2
            // 
            this.chittytime2.DataPropertyName = "chittytime2";
            this.chittytime2.HeaderText = "预约时间";
            this.chittytime2.Name = "chittytime2";
            this.chittytime2.ReadOnly = true;
            // 
            // toarea_name2
            // 
            this.toarea_name2.DataPropertyName = "toarea_name2";
            this.toarea_name2.HeaderText = "目的地";
            this.toarea_name2.Name = "toarea_name2";
            this.toarea_name2.ReadOnly = true;
            // 
            // corp_name2
            // 
            this.corp_name2.DataPropertyName = "corp_name2";
            this.corp_name2.HeaderText = "发货人";
            this.corp_name2.Name = "corp_name2";
            this.corp_name2.ReadOnly = true;
            // 
            // chitty_mobile2
            // 
            this.chitty_mobile2.DataPropertyName = "chitty_mobile2";
            this.chitty_mobile2.HeaderText = "电话";
            this.chitty_mobile2.Name = "chitty_mobile2";
            this.chitty_mobile2.ReadOnly = true;
            // 
            // pro_name2
            // 
            this.pro_name2.DataPropertyName = "pro_name2";
            this.pro_name2.HeaderText = "货品名称";
            this.pro_name2.Name = "pro_name2";
            this.pro_name2.ReadOnly = true;
            // 
            // pack_name2
            // 
            this.pack_name2.DataPropertyName = "pack_name2";
            this.pack_name2.HeaderText = "包装";
            this.pack_name2.Name = "pack_name2";
            this.pack_name2.ReadOnly = true;
            // 
            // pro_amount2
            // 
            this.pro_amount2.DataPropertyName = "pro_amount2";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pro_amount2.DefaultCellStyle = dataGridViewCellStyle8;
            this.pro_amount2.HeaderText = "件数";
            this.pro_amount2.Name = "pro_amount2";
            this.pro_amount2.ReadOnly = true;
            // 
            // pro_weight2
            // 
            this.pro_weight2.DataPropertyName = "pro_weight2";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pro_weight2.DefaultCellStyle = dataGridViewCellStyle9;
            this.pro_weight2.HeaderText = "重量";
            this.pro_weight2.Name = "pro_weight2";
            this.pro_weight2.ReadOnly = true;
            // 
            // pro_buck2
            // 
            this.pro_buck2.DataPropertyName = "pro_buck2";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pro_buck2.DefaultCellStyle = dataGridViewCellStyle10;
            this.pro_buck2.HeaderText = "体积";
            this.pro_buck2.Name = "pro_buck2";
            this.pro_buck2.ReadOnly = true;
            // 
            // chitty_remark2
            // 
            this.chitty_remark2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.chitty_remark2.DataPropertyName = "chitty_remark2";
            this.chitty_remark2.HeaderText = "备注";
            this.chitty_remark2.Name = "chitty_remark2";
            this.chitty_remark2.ReadOnly = true;
            // 
            // btn_exit
            // 
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(721, 412);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 952;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(625, 412);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 951;
            this.btn_save.Values.Text = "确 定";
            this.btn_save.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(529, 412);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton2.TabIndex = 953;
            this.kryptonButton2.Values.Text = "删 除";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // SelectYOrderFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(824, 454);
            this.Controls.Add(this.kryptonButton2);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.kryptonGroupBox5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectYOrderFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择预约登记单";
            this.Load += new System.EventHandler(this.SelectYOrderFrm_Load);
            this.kryptonGroupBox5.Panel.ResumeLayout(false);
            this.kryptonGroupBox5.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5)).EndInit();
            this.kryptonGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlfromnetwork)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
