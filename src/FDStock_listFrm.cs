/*
 * Lists waybill records from p_chitty that the query treats as arrived but neither picked up nor
 * delivered, for the network in Login.Mainnetwork and within a chosen date range. On load,
 * Bindtime fills the period combo and BindData runs the query. BindData builds the SQL from the
 * keyword box and date pickers, binds the resulting DataTable to both the grid and bindingSource1,
 * then has getColumnsText rebuild the visible columns from p_column rows for 'fdstock'. Changing
 * the period, searching or confirming the column dialog re-runs part of that chain. The toolbar
 * links send the current grid to Excel export or to print preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;

using NORRORIO;
using NORRORIO.API;


namespace NORRORIO
{
	public class FDStock_listFrm : System.Windows.Forms.Form
	{
		
		#region  声明变量
		private string strsql = "";
		/// <summary>
		/// Public, so a caller can set it; it is appended verbatim after "where 1=1" ahead of the
		/// keyword filter, so it must begin with " and ". It starts empty.
		/// </summary>
		public string sql2 = "";
		/// <summary>
		/// Holds the keyword filter clause that BindData rebuilds on each call; it stays empty when
		/// no real keyword is typed.
		/// </summary>
		public string sql3 = "";
		public string sql4 = "";
		public string sql5 = "";
		public string snetwork = "0";
		public string ssort  =  "0";
		public string sstate  =  "0";
		/// <summary>
		/// Trimmed keyword from txtkey, refreshed at the start of every BindData call.
		/// </summary>
		public string skey = "";
        private System.Drawing.Point startPosition;
		/// <summary>
		/// Database helper shared by BindData and getColumnsText; both call getDT on it to get a
		/// DataTable.
		/// </summary>
		NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();
        private string strsql1;
		private string strsql2;
		private System.ComponentModel.IContainer components;
		private string yess;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_l;
        private System.Windows.Forms.PictureBox pictureBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_print;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_export;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtendtime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtbegintime;
        private NORRORIO.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;
        private System.Windows.Forms.BindingSource bindingSource1;
        #endregion
		
		#region  绑定数据
		public FDStock_listFrm()
		{
			InitializeComponent();
            // With auto-generation off, the grid shows only the designer's chitty_id column and
            // the columns that getColumnsText adds, not every field the query returns.
            dv_grid.AutoGenerateColumns = false;
		}
        
        
        
        /// <summary>
        /// Fills the period combo first, then loads data, then hides column 0 (chitty_id), which
        /// getColumnsText always keeps as the first column.
        /// </summary>
        private void FDStock_listFrm_Load(System.Object sender, System.EventArgs e)
        {
            Bindtime();
            BindData();
            this.dv_grid.Columns[0].Visible = false;
        }
        /// <summary>
        /// Each item's Value is the case key that ddltime_SelectedIndexChanged switches on, so keys
        /// "1" to "9" must stay in step with that switch.
        /// </summary>
        private void Bindtime()
        {
            List<ListItem> oList = new List<ListItem>();
            oList.Add(new ListItem("1", "显示当天"));
            oList.Add(new ListItem("2", "显示昨日"));
            oList.Add(new ListItem("3", "显示本周"));
            oList.Add(new ListItem("4", "显示上周"));
            oList.Add(new ListItem("5", "显示本月"));
            oList.Add(new ListItem("6", "显示上月"));
            oList.Add(new ListItem("7", "显示本年"));
            oList.Add(new ListItem("8", "显示去年"));
            oList.Add(new ListItem("9", "显示所有"));

            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            this.ddltime.DataSource = oList;
        }
        #endregion
	
		#region  绑定数据
		
		private void BindData()
		{
            // Clears the summary columns before rebinding, so the summary row isn't worked out
            // while getColumnsText removes and re-adds the columns. They are restored once the
            // rebuild is done.
            dv_grid.SummaryColumns=new string[]{};
			snetwork = Login.Mainnetwork;
            skey = this.txtkey.Text.Trim();
            DataTable oDT = new DataTable();
            this.sql3 = "";
            // The box starts out holding its hint text, and that text is not treated as a search
            // key.
            if (skey != "" && skey != "输入单号/货号/货号/收货人/电话/备注查询")
            {
                // Doubling each single quote keeps the keyword inside the quoted SQL string
                // literals it is concatenated into.
                string skeyEsc = skey.Replace("'", "''");
                // The keyword is matched with substring LIKE against the waybill code, remark, the
                // dbo.f_str value for the code, corporder, mobile2, tel2 and the name of the corp
                // in chitty_corp2.
                this.sql3 = " and (a.chitty_code like '%" + skeyEsc + "%'  or a.chitty_remark like '%" + skeyEsc + "%' or (select top 1 item_name = dbo.f_str(a.chitty_code)) like '%" + skeyEsc + "%' or a.chitty_corporder like '%" + skeyEsc + "%' or a.chitty_mobile2 like '%" + skeyEsc + "%' or a.chitty_tel2 like '%" + skeyEsc + "%'  or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + skeyEsc + "%')";
            }
           // The left join to p_chittyitem combined with the long GROUP BY folds the joined item
           // rows back into one row per waybill. arday is the number of days since chitty_fartime.
           // Flag columns turn the value 2 into 是 and anything else into 否. billsort maps 1 to 4
           // to payment names and anything else to 其他. pro_amount, pro_weight and pro_buck hold
           // the item sums as text, or an empty string when the sum isn't above zero. Dates go in
           // as yyyy-MM-dd strings for BETWEEN, and the newest ids come first.
           strsql1 = "select a.*,datediff( day, a.chitty_fartime,getdate())as arday,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as area_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where  1=1 " + this.sql2 + this.sql3 + " and a.chitty_farstate='2' and a.chitty_pickstate!='2' and a.chitty_deliverstate!='2' and a.chitty_tofnetwork='" + Login.Mainnetwork + "' and a.chitty_fartime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";

           oDT = con.getDT(strsql1);
			// Both the grid and the binding source point at the same table, so rows that the
			// scroll and size handlers add or remove through bindingSource1 show up in the grid.
			this.bindingSource1.DataSource = oDT;
            this.dv_grid.DataSource = oDT;
			// Columns are rebuilt after the new DataSource is set, so each added column binds to a
			// field of the fresh table.
			getColumnsText();

            // These names must match columns created by getColumnsText from p_column.
            dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck" };
            dv_grid.SummaryRowVisible = true;
        
		}

        
        #endregion
        
        #region  Toolbar点击事件
		private void lb_export_Clicked(object sender, System.EventArgs e)
		{
			// Exports the grid as currently shown, including any column choices and the summary
			// setting, under the sheet title 到货库存表.
			Export.ExportTOExcel("到货库存表",dv_grid);
		}
        private void lb_print_Clicked(object sender, System.EventArgs e)
        {
            // Print preview needs at least one installed printer, so with none the user gets a
            // message and nothing opens.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }

            // Previews the grid with proportional column widths and page numbers shown in the
            // footer as "page / total".
            new DGVPrinter()
            {
               Title = "到货库存表",
               SubTitle = "",
               SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip,
               PageNumbers = true,
               ShowTotalPageNumber = true,
               PageNumberInHeader = false,
               PorportionalColumns = true,
               HeaderCellAlignment = StringAlignment.Near,
               Footer = "",
               FooterSpacing = 15,
               PageSeparator = " / ",
               PageText = ""
            }.PrintPreviewDataGridView(dv_grid);
        }
        #endregion
		
        #region  事件集=====================================
        private void btn_search_Click(object sender, System.EventArgs e)
        {
            BindData();
        }
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
          
        }
        /// <summary>
        /// A right-click on a data cell selects that whole row and makes the cell current before
        /// any context menu acts. Header clicks, which have index -1, are ignored.
        /// </summary>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    this.dv_grid.ClearSelection();

                    this.dv_grid.Rows[e.RowIndex].Selected = true;
                    this.dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }


        }
        private void ddlnetwork_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            BindData();
        }
        private void ddlstate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            BindData();
        }
        private void ddlsort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Clears the hint text the first time the box gets focus, so typing doesn't append to it.
        /// </summary>
        private void txtkey_Enter(object sender, System.EventArgs e)
        {
            if (txtkey.Text == "输入单号/货号/货号/收货人/电话/备注查询")
            {
                txtkey.Clear();
            }
        }
        /// <summary>
        /// While not every row fits on screen, each scroll adds a blank row through the binding
        /// source unless the last row's first cell is already empty. A new row's DBNull value
        /// converts to "", so that check stops a second blank row from being added.
        /// </summary>
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.dv_grid.DisplayedRowCount(false) != this.dv_grid.RowCount)
            {
                if (this.dv_grid.Rows.Count == 0)
                    return;
                if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                {
                    this.bindingSource1.AddNew();
                }
            }
        }
        /// <summary>
        /// Once every row fits, a trailing blank row, one whose first cell is empty, is removed
        /// again through the binding source.
        /// </summary>
        private void dv_grid_SizeChanged(object sender, System.EventArgs e)
        {
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
            {
                if (this.dv_grid.Rows.Count == 0)
                    return;
                if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    this.bindingSource1.RemoveAt(this.dv_grid.Rows.Count - 1);
                }
            }
        }
        private void ddltime_SelectedIndexChanged(object sender, System.EventArgs e)
        {

             // Falls back to "1" (today) when the combo has no selected value yet.
             string stype = this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString();

            DateTime oDT = System.DateTime.Now;
            switch (stype)
            {
                case "1":
                    this.txtbegintime.Value = System.Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = System.Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    this.txtbegintime.Value = System.Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = System.Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;

                case "3":
                    // DayOfWeek formatted with "d" gives 0 for Sunday up to 6 for Saturday, and
                    // (n+6)%7 is the number of days since Monday. Wednesday gives 3, (3+6)%7 = 2,
                    // so it steps back two days. Sunday gives 0, then 6, so it steps back six days
                    // to Monday. The end date is Monday plus 6, which is Sunday.
                    this.txtbegintime.Value = oDT.AddDays(-((System.Convert.ToInt32(oDT.DayOfWeek.ToString("d")) + 6) % 7));//本周 
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;

                case "4":
                    // Same Monday calculation moved back a further 7 days, giving the Monday to
                    // Sunday of the previous week.
                    this.txtbegintime.Value = oDT.AddDays(-((System.Convert.ToInt32(oDT.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // On the 15th this adds 1-15 = -14 days, landing on the 1st. The end is one
                    // month later minus a day, the last day of this month.
                    this.txtbegintime.Value = oDT.AddDays(1 - oDT.Day);//本月
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // Parsing the yyyy-MM-01 string gives the first of this month. The start is
                    // one month before it and the end is the day before it.
                    this.txtbegintime.Value = System.DateTime.Parse(oDT.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = System.DateTime.Parse(oDT.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    this.txtbegintime.Value = new System.DateTime(oDT.Year, 1, 1);//今年
                    this.txtendtime.Value = new System.DateTime(oDT.Year, 12, 31);
                    break;
                case "8":
                    // The start is January 1 of the previous year and the end is the day before
                    // this January 1.
                    this.txtbegintime.Value = System.DateTime.Parse(oDT.ToString("yyyy-01-01")).AddYears(-1);//去年
                    this.txtendtime.Value = System.DateTime.Parse(oDT.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // A fixed early start date, so the range covers everything up to today.
                    this.txtbegintime.Value = System.DateTime.Parse(oDT.ToString("1900-01-01"));//所有
                    this.txtendtime.Value = System.Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;

            }
            // Requeries with the dates just set, since BindData reads both pickers.
            BindData();
        }
        #endregion
        
        #region  设置显示列
        //设置列
        private void ddlsort_DropDownClosed(object sender, System.EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// The "fdstock" key is the same co_sort value that getColumnsText reads. A full requery
        /// follows only when the dialog returns OK.
        /// </summary>
        private void cm_coset_Click(object sender, System.EventArgs e)
        {
            CosetFrm newFrm = new CosetFrm("fdstock");

            System.Windows.Forms.DialogResult newDlgResult;
            //以模式对话框的方式显示新窗体

            newDlgResult = newFrm.ShowDialog();
            if (newDlgResult == System.Windows.Forms.DialogResult.OK)
            {
                BindData();
            }
        }

        private void DStock_listFrm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.I)
            {
                //导出到excel
                this.lb_export_Clicked(null, null);
                return;
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.P)
            {
                //打印
                this.lb_print_Clicked(null, null);
                return;
            }
        }
        /// <summary>
        /// Unlike cm_coset_Click, this only rebuilds the columns on the existing data without
        /// requerying. The summary columns are cleared around the rebuild in the same way as in
        /// BindData.
        /// </summary>
        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            CosetFrm newFrm = new CosetFrm("fdstock");
            DialogResult newDlgResult;
            //以模式对话框的方式显示新窗体
            newDlgResult = newFrm.ShowDialog();
            if (newDlgResult == DialogResult.OK)
            {
                this.dv_grid.SummaryColumns = new string[] { };
                getColumnsText();
                dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck" };
                dv_grid.SummaryRowVisible = true;
            }
        }

        /// <summary>
        /// Rebuilds every grid column except the first from the p_column rows for 'fdstock', in
        /// co_xh order.
        /// </summary>
        public void getColumnsText()
        {
            string strsql1 = "";
            
            strsql1 = "select * from p_column where co_sort='fdstock' order by co_xh asc";
            
            DataTable Dt1 = con.getDT(strsql1 );
            // Removes the last column on each pass until one is left. With 5 columns k1 runs 5, 4,
            // 3, 2, giving four removals, and only chitty_id remains.
            for (int k1 = this.dv_grid.Columns.Count; k1 > 1; k1--)
            {
                this.dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
           }
            for (int i = 0; i < Dt1.Rows.Count; i++)
            {


                // Each column takes co_dataname as its data field, co_name as its header, and the
                // co_weight and co_yes values. int.Parse throws if either of those fields is not
                // an integer.
                DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter,
                                               Dt1.Rows[i]["co_dataname"].ToString(),
                                               Dt1.Rows[i]["co_name"].ToString(),
                                               Dt1.Rows[i]["co_dataname"].ToString(), "",
                                               100, int.Parse(Dt1.Rows[i]["co_weight"].ToString()),
                                                true, int.Parse(Dt1.Rows[i]["co_yes"].ToString()), false, System.Drawing.Color.Empty);
            }
            // The weight header gets the unit from Login.Mainunit. If no p_column row creates a
            // pro_weight column, the lookup returns null and this line throws.
            this.dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }

        #endregion

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary> 
        protected override void Dispose( bool disposing )
        {
            // Frees the designer components, including bindingSource1, only on an explicit
            // dispose, then lets the base form release the controls.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_l = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lb_print = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_export = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::NORRORIO.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.lb_l);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.lb_print);
            this.panel1.Controls.Add(this.lb_export);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(662, 27);
            this.panel1.TabIndex = 47;
            // 
            // lb_l
            // 
            this.lb_l.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lb_l.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.AlwaysUnderline;
            this.lb_l.Location = new System.Drawing.Point(3, 3);
            this.lb_l.Name = "lb_l";
            this.lb_l.Size = new System.Drawing.Size(62, 20);
            this.lb_l.TabIndex = 45;
            this.lb_l.Values.Text = "列设置(I)";
            this.lb_l.LinkClicked += new System.EventHandler(this.lb_l_LinkClicked);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox3.Image = global::NORRORIO.Properties.Resources.toolbarborder2;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(657, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(5, 27);
            this.pictureBox3.TabIndex = 44;
            this.pictureBox3.TabStop = false;
            // 
            // lb_print
            // 
            this.lb_print.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lb_print.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.AlwaysUnderline;
            this.lb_print.Location = new System.Drawing.Point(123, 3);
            this.lb_print.Name = "lb_print";
            this.lb_print.Size = new System.Drawing.Size(52, 20);
            this.lb_print.TabIndex = 35;
            this.lb_print.Values.Text = "打印(P)";
            this.lb_print.LinkClicked += new System.EventHandler(this.lb_print_Clicked);
            // 
            // lb_export
            // 
            this.lb_export.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lb_export.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.AlwaysUnderline;
            this.lb_export.Location = new System.Drawing.Point(70, 3);
            this.lb_export.Name = "lb_export";
            this.lb_export.Size = new System.Drawing.Size(48, 20);
            this.lb_export.TabIndex = 33;
            this.lb_export.Values.Text = "导出(I)";
            this.lb_export.LinkClicked += new System.EventHandler(this.lb_export_Clicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ErrorImage = global::NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox1.Image = global::NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.ddltime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.txtendtime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtbegintime);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice365;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(662, 35);
            this.kryptonPanel2.TabIndex = 49;
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(0, 5);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(80, 24);
            this.ddltime.TabIndex = 1019;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(82, 7);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel4.TabIndex = 1018;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(231, 6);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 22);
            this.txtendtime.TabIndex = 1017;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(207, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(24, 20);
            this.kryptonLabel1.TabIndex = 1016;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(320, 5);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(240, 24);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入单号/货号/货号/收货人/电话/备注查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.BreadCrumb;
            this.btn_search.Location = new System.Drawing.Point(562, 4);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice365;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(121, 6);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 22);
            this.txtbegintime.TabIndex = 1015;
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridHighProfile;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dv_grid.Location = new System.Drawing.Point(0, 62);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(662, 289);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridHighProfile;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.dv_grid.TabIndex = 50;
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            this.chitty_id.HeaderText = "id";
            this.chitty_id.Name = "chitty_id";
            this.chitty_id.ReadOnly = true;
            this.chitty_id.Visible = false;
            // 
            // FDStock_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(662, 351);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.Name = "FDStock_listFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FDStock_listFrm";
            this.Load += new System.EventHandler(this.FDStock_listFrm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
