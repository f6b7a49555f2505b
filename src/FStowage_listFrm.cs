/*
 * Lists stowage distribution records from p_fstowage in the upper grid (dv_grid), filtered by a
 * date range, the login network and a search key, and shows the waybills attached to the current
 * record in the lower grid (dv_grid2). On load the form applies permissions, fills the date-range
 * list, builds the detail columns and calls BindData. BindData queries the records, rebuilds the
 * upper grid's columns from p_column and then calls dv_grid_CellClick, which loads the detail rows
 * through Binditem and sets whether delete is enabled. Adding and editing open FStowageFrm, which
 * calls back through refreshData to reload the list. Deleting runs a batch of updates and deletes
 * inside one OleDb transaction.
 */
namespace NORRORIO
{
    using ComponentFactory.Krypton.Toolkit;
    using Microsoft.CSharp.RuntimeBinder;
    using NORRORIO.API;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Data.SqlClient;

    /// <summary>
    /// The current row of dv_grid drives everything else here: the detail rows, whether delete is
    /// enabled, and the target of edit and delete.
    /// </summary>
    public class FStowage_listFrm : Form
    {
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private IContainer components;
        private CustomTabControl customTabControl1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltime;
        /// <summary>
        /// Filter fragments that BindData appends to its WHERE clause. sql2 limits rows to the
        /// login network and sql4 holds the keyword match. sql3 is appended as it stands, so any
        /// text placed in it must begin with " and ".
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string beginnetwork = "0";
        public string fromnetwork = "0";
        public string state = "0";
        /// <summary>
        /// Trimmed copy of txtkey's text, refreshed on every BindData call.
        /// </summary>
        public string key = "";
        /// <summary>
        /// Holds the waybill code of the item being handled inside lb_del_Clicked's loop.
        /// </summary>
        private string item_chitty = "";
        /// <summary>
        /// Helper for all reads in this form through getDT. The delete writes use objConn instead,
        /// so they can share one transaction.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        public DataGridViewSummary dv_grid;
        private DataGridViewSummary dv_grid2;

        /// <summary>
        /// Created anew for each delete and closed in that method's finally block.
        /// </summary>
        protected OleDbConnection objConn;
        private Point startPosition;
        /// <summary>
        /// Last query text built. BindData, Binditem and both column loaders overwrite it.
        /// </summary>
        private string sql;
        /// <summary>
        /// Statement lists built by lb_del_Clicked. Each piece ends in '|' so that the joined text
        /// can be split back into single commands.
        /// </summary>
        private string strsql;
        private string strsql1;
        private string strsql2;
        private string strsql3;
        private string yess;
        private ToolStripMenuItem sm_del;
        private ToolStripMenuItem cm_coset;
        private DataGridViewTextBoxColumn chitty_codeQW;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtbegintime;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtendtime;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private DataGridViewTextBoxColumn Column1;
        private ToolStripMenuItem tm_add;
        private ToolStripMenuItem tm_del;
        private ToolStripMenuItem tm_export;
        private ToolStripMenuItem tm_l;
        private ToolStripMenuItem tm_l1;
        private ToolStripMenuItem tm_l2;
        private ToolStripMenuItem tm_print;
        private ToolStripMenuItem tm_update;
        private TabPage tabPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private DataGridViewTextBoxColumn s_id;
        private BindingSource bindingSource1;
        private Panel panel1;
        private ProgressBar progressBar1;
        private PictureBox pictureBox1;
        private MenuStrip menuStrip1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private DataGridViewTextBoxColumn pro_id;
        private DataGridViewTextBoxColumn pro_code;
        private DataGridViewTextBoxColumn pro_name;
        private DataGridViewTextBoxColumn pro_spec;
        private DataGridViewTextBoxColumn pro_mprice;
        private DataGridViewTextBoxColumn item_rebate;
        private DataGridViewTextBoxColumn item_price;
        private DataGridViewTextBoxColumn itemamount;
        private DataGridViewTextBoxColumn unit_name;
        private DataGridViewTextBoxColumn item_money;
        private DataGridViewTextBoxColumn pro_remark;



        /// <summary>
        /// Both grids show only the columns they are given: the designer columns plus those added
        /// from p_column, matched to data through DataPropertyName.
        /// </summary>
        public FStowage_listFrm()
        {
            this.InitializeComponent();
            this.dv_grid.AutoGenerateColumns = false;
            this.dv_grid2.AutoGenerateColumns = false;
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected, the "1" range (today) is used.
            string timestr = this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString();
            DateTime now = DateTime.Now;
            switch (timestr)
            {
                case "1":
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;

                case "2":
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1.0).ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1.0).ToString("yyyy-MM-dd"));
                    break;

                case "3":
                    // DayOfWeek counts from Sunday as 0, so (d + 6) % 7 gives the number of days
                    // since Monday. For a Wednesday, (3 + 6) % 7 = 2, so the range starts two days
                    // back on Monday and ends six days later on Sunday. Any time of day carried
                    // here is dropped, because BindData formats the values as yyyy-MM-dd.
                    this.txtbegintime.Value = now.AddDays((double)(-((Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7)));
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6.0);
                    break;

                case "4":
                    // Same Monday offset as the current week, moved back 7 more days.
                    this.txtbegintime.Value = now.AddDays(-((Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;

                case "5":
                    // Subtracting (Day - 1) lands on day 1. For example, day 10 goes back 9 days.
                    // The end is the next month's first day minus one day, which is the month's
                    // last day whatever its length.
                    this.txtbegintime.Value = now.AddDays((double)(1 - now.Day));
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1.0);
                    break;

                case "6":
                    // Start is the first day of this month moved back one month. End is the day
                    // before this month's first day.
                    this.txtbegintime.Value = DateTime.Parse(now.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = DateTime.Parse(now.ToString("yyyy-MM-01")).AddDays(-1.0);
                    break;

                case "7":
                    this.txtbegintime.Value = new DateTime(now.Year, 1, 1);
                    this.txtendtime.Value = new DateTime(now.Year, 12, 0x1f);
                    break;

                case "8":
                    // Same pattern as the previous-month case, applied to years.
                    this.txtbegintime.Value = DateTime.Parse(now.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = DateTime.Parse(now.ToString("yyyy-01-01")).AddDays(-1.0);
                    break;

                case "9":
                    // The format string holds only literal characters, so Parse gets a fixed early
                    // start date and the range covers all records up to today.
                    this.txtbegintime.Value = DateTime.Parse(now.ToString("1900-01-01"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            // Each range change reloads the list at once, without waiting for the search button.
            this.BindData();
        }

        private void lb_export_Clicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("配载分拨单", this.dv_grid);
        }

        /// <summary>
        /// Opens the editor for the current record's s_code. When the editor raises refreshData,
        /// ff_refreshData reloads the list.
        /// </summary>
        private void lb_update_Clicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell != null)
            {
                string s_code = Convert.ToString(this.dv_grid.CurrentRow.Cells["s_code"].Value);
                FStowageFrm frmdispatch = new FStowageFrm(s_code);
                frmdispatch.refreshData += new EventHandler(this.ff_refreshData);
                frmdispatch.ShowDialog();
            }
        }

        /// <summary>
        /// Pads the bound list with one blank row once the rows no longer fit. The check on the
        /// last row's first cell (s_id) keeps padding from stacking on each scroll.
        /// dv_grid_SizeChanged removes the pad again when every row fits, and dv_grid_CellClick
        /// ignores it because its s_id is empty.
        /// </summary>
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if ((this.dv_grid.DisplayedRowCount(false) != this.dv_grid.RowCount) && (this.dv_grid.Rows.Count != 0))
            {
                if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                {
                    this.bindingSource1.AddNew();
                }
            }
        }

        /// <summary>
        /// Rebuilds the record list from the current filters. It then rebuilds the columns and the
        /// summary row, and finally reloads the detail for whichever row is current.
        /// </summary>
        private void BindData()
        {
            // Clears the summary columns first, so the summary row does not point at columns that
            // getColumnsText is about to remove.
            this.dv_grid.SummaryColumns = new string[0];
            this.key = this.txtkey.Text.Trim();
            // A Mainnetwork value of "0" means no network restriction.
            if (Login.Mainnetwork != "0")
            {
                this.sql2 = " and a.s_fromnetwork='" + Login.Mainnetwork + "'";
            }
            else
            {
                this.sql2 = "";
            }
            // The hint text that txtkey starts with counts as no key.
            if ((this.key != "") && (this.key != "输入单号/车辆号/驾驶员/备注查询"))
            {
                // Doubling single quotes keeps the key inside the SQL string literals below.
                string likekey = this.key.Replace("'", "''");
                this.sql4 = " and (a.s_code like '%" + likekey + "%' or a.s_carcode like '%" + likekey + "%'  or (select driver_name from p_driver where driver_id=a.s_driver)  like '%" + likekey + "%' or a.s_mobile like '%" + likekey + "%' or a.s_remark like '%" + likekey + "%')";
            }
            else
            {
                this.sql4 = "";
            }
            // One row per p_fstowage record, with the destination network name and driver name
            // looked up, and a label that distinguishes s_arstate 2 from every other value. Rows
            // are sorted by s_id descending, so the newest records come first. The dates go in as
            // yyyy-MM-dd strings.
            this.sql = "select a.*,(select network_name from p_network where network_id=a.s_tonetwork) as tonetworkname,(select driver_name from p_driver where driver_id=a.s_driver)as driver_name,(Case a.s_arstate When 2 Then '已到达'  Else '未到达' End )AS state_name from p_fstowage a where 1=1 " + this.sql2 + this.sql3 + this.sql4 + " and a.s_time between '" + this.txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd") + "' order by a.s_id desc";
            DataTable dtt = this.con.getDT(this.sql);
            this.bindingSource1.DataSource = dtt;
            this.dv_grid.DataSource = dtt;
            // Columns are rebuilt after the data is bound, from the p_column rows whose co_sort is
            // 'fstowage'.
            this.getColumnsText();
            this.dv_grid.SummaryColumns = new string[] { "s_money", "s_xfmoney", "s_qfmoney" };
            this.dv_grid.SummaryRowVisible = true;

            // Null arguments are fine because dv_grid_CellClick reads only the grid's current row.
            this.dv_grid_CellClick(null, null);
        }

        /// <summary>
        /// Loads the waybills linked to one stowage code into dv_grid2. An empty code returns no
        /// rows, which lb_del_Clicked uses to clear the detail grid.
        /// </summary>
        private void Binditem(string code)
        {
            string itemcode = code.Replace("'", "''");
            DataTable dtt = new DataTable();
            // Each p_fstowageitem row is joined to its p_chitty waybill. Flags equal to 2 become
            // yes/no labels, and the payment-sort code becomes a text label. Amount, weight and
            // piece sums come from p_chittyitem and show as blank when the sum is not above zero.
            // The left join to p_chittyitem can repeat a waybill once per item, and the long GROUP
            // BY folds those repeats back into one row.
            this.sql = "select a.*,b.*" +
                ",(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name" +
                ",(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name" +
                ",(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name" +
                ",(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name" +
                ",(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name" +
                ",(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name" +
                ",(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name" +
                ",(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name" +
                ",(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name" +
                ",(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name" +
                ",(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name" +
                ",(select staff_name from p_staff where staff_id=b.chitty_man)as man_name" +
                ",(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name" +
                ",(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2" +
                ",(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name" +
                ",(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name" +
                ",(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack" +
                ",(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount" +
                ",(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight" +
                ",(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck" +
                "  from p_fstowageitem a" +
                " left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1 and a.item_code='" + itemcode + "' group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode";

            dtt = this.con.getDT(this.sql);
            this.dv_grid2.DataSource = dtt;
            // Column 0 is the designer column chitty_codeQW, which getColumnsText2 always keeps.
            this.dv_grid2.Columns[0].Visible = false;
        }

        /// <summary>
        /// Fills the date-range list. The values "1" to "9" are the cases handled in
        /// ddltime_SelectedIndexChanged.
        /// </summary>
        private void Bindtime()
        {
            List<ListItem> list = new List<ListItem>();
            list.Add(new ListItem("1", "显示当天"));
            list.Add(new ListItem("2", "显示昨日"));
            list.Add(new ListItem("3", "显示本周"));
            list.Add(new ListItem("4", "显示上周"));
            list.Add(new ListItem("5", "显示本月"));
            list.Add(new ListItem("6", "显示上月"));
            list.Add(new ListItem("7", "显示本年"));
            list.Add(new ListItem("8", "显示去年"));
            list.Add(new ListItem("9", "显示所有"));
            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            // If binding the list selects its first entry and raises SelectedIndexChanged, the
            // form reloads with today's range before Load finishes.
            this.ddltime.DataSource = list;
        }

        private void btn_search_Clicked(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Applies the login's fstowage permissions. Each flag must equal "1" to allow its action.
        /// </summary>
        private void checkrole()
        {
            if (Login.s_fstowageadd != "1")
            {
                this.tm_add.Enabled = false;
            }
            if (Login.s_fstowageupdate != "1")
            {
                // Without edit rights the button is relabelled, but it stays enabled, so the
                // editor can still be opened.
                this.tm_update.Text = "查看(E)";
            }
            if (Login.s_fstowagedel != "1")
            {
                this.tm_del.Enabled = false;
            }
            if (Login.s_fstowageexportprint != "1")
            {
                this.tm_export.Enabled = false;
                this.tm_print.Enabled = false;
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            this.startPosition = Cursor.Position;
        }

        private void cm_coset_Click(object sender, EventArgs e)
        {
            CosetFrm cosetForm = new CosetFrm("fstowageitem");
            DialogResult dr = cosetForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string itemcode;
                if (this.dv_grid.CurrentCell == null)
                {
                    itemcode = "";
                }
                else
                {
                    itemcode = Convert.ToString(this.dv_grid.CurrentRow.Cells[1].Value);
                }
                this.Binditem(itemcode);
            }
        }

        /// <summary>
        /// Reloads the detail grid for the current record and re-evaluates delete. A record with
        /// s_arstate 2 cannot be deleted from either menu. Otherwise delete follows the login
        /// permission, which can undo a disable made earlier for another row.
        /// </summary>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dv_grid.CurrentCell != null)
            {
                string s_id = Convert.ToString(this.dv_grid.CurrentRow.Cells["s_id"].Value);
                string s_code = Convert.ToString(this.dv_grid.CurrentRow.Cells["s_code"].Value);
                // Blank padding rows have no s_id and are skipped.
                if (s_id == "")
                {
                    return;
                }
                string sqla = "select s_arstate from p_fstowage where s_id=" + s_id;
                DataTable dtt = this.con.getDT(sqla);
                // Reads the arrival state again from the database rather than the grid, and
                // expects the record to still exist.
                string str = dtt.Rows[0][0].ToString();
                this.Binditem(s_code);
                if (str == "2")
                {
                    this.tm_del.Enabled = false;
                    this.sm_del.Enabled = false;
                }
                else
                {
                    this.tm_del.Enabled = Login.s_fstowagedel == "1";
                    this.sm_del.Enabled = Login.s_fstowagedel == "1";
                }
            }
        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click makes the clicked row current before the context menu opens, so sm_del
            // acts on that row and its enabled state matches that row.
            if ((e.Button == MouseButtons.Right) && (e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                this.dv_grid.ClearSelection();
                this.dv_grid.Rows[e.RowIndex].Selected = true;
                this.dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                this.dv_grid_CellClick(null, null);

            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // Removes the padding row added by dv_grid_Scroll once every row fits in view again.
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount && this.dv_grid.Rows.Count != 0 && (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == ""))
            {
                this.bindingSource1.RemoveAt((this.dv_grid.Rows.Count - 1));
            }
        }

        private void ddlbeginnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void ddlendnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void FStowage_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
        }



        /// <summary>
        /// The start date is set to the first of the month here, but the later Bindtime and
        /// BindData calls can reset the dates and reload.
        /// </summary>
        private void FStowage_listFrm_Load(object sender, EventArgs e)
        {
            this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
            this.txtendtime.Value = Convert.ToDateTime(this.txtbegintime.Value.AddMonths(1).AddDays((double)-DateTime.Now.Day).ToString("yyyy-MM-dd"));
            this.checkrole();
            this.Bindtime();
            // The detail columns must exist before BindData, because BindData ends by loading rows
            // into dv_grid2.
            this.getColumnsText2();
            this.BindData();
        }

        private void ff_refreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Used after adding a record. It reloads the list, pads it, and scrolls the last row to
        /// the top when there is more than one row.
        /// </summary>
        private void ff_refreshData2(object sender, EventArgs e)
        {
            this.BindData();
            this.dv_grid_Scroll(null, null);
            if (this.dv_grid.RowCount > 1)
            {
                this.dv_grid.FirstDisplayedScrollingRowIndex = this.dv_grid.RowCount - 1;
            } 
        }

        /// <summary>
        /// An empty code opens the editor for a new record.
        /// </summary>
        private void lb_add_Clicked(object sender, EventArgs e)
        {
            FStowageFrm frmdispatch = new FStowageFrm("");
            frmdispatch.refreshData += new EventHandler(this.ff_refreshData2);
            frmdispatch.ShowDialog();
        }

        /// <summary>
        /// Deletes the current record once the user confirms, unless s_fcstate is 2. The statements
        /// run in this order: release each linked waybill, delete both finance entries, delete the
        /// item rows, then delete the record itself.
        /// </summary>
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell != null)
            {
                this.strsql1 = "";
                this.strsql = "";
                string s_id = Convert.ToString(this.dv_grid.CurrentRow.Cells["s_id"].Value);
                string s_code = Convert.ToString(this.dv_grid.CurrentRow.Cells["s_code"].Value);
                // A row with an empty s_code, such as the padding row, is never deleted.
                if (((s_code != "") && (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))))
                {
                    string s_codesql = s_code.Replace("'", "''");

                    string sqla = "select s_fcstate from p_fstowage where s_id=" + s_id;
                    DataTable dtt = this.con.getDT(sqla);
                    string str = dtt.Rows[0][0].ToString();
                    if (str == "2")
                    {
                        MessageBox.Show("已分拨，不能删除!");
                    }

                    else
                    {
                        // The lookups below go through con.getDT. Only the statements run on
                        // ObjCmd belong to the transaction.
                        this.objConn = new OleDbConnection(this.con.GetConnectionString());
                        OleDbCommand ObjCmd = new OleDbCommand();
                        ObjCmd.Connection = this.objConn;
                        if (this.objConn.State != ConnectionState.Open)
                        {
                            this.objConn.Open();
                        }
                        ObjCmd.Transaction = this.objConn.BeginTransaction();
                        try
                        {

                        string sqlb = "select item_chitty from p_fstowageitem where item_code='" + s_codesql + "'";
                        dtt = this.con.getDT(sqlb);
                        // The loop bound comes from this count, and the codes come from the
                        // previous query on the same item_code.
                        string sqlc = "select count(item_id) from p_fstowageitem where item_code='" + s_codesql + "'";
                        DataTable dd = this.con.getDT(sqlc);
                        for (int i = 0; i < Convert.ToInt32(dd.Rows[0][0].ToString()); i++)
                        {
                            this.item_chitty = dtt.Rows[i][0].ToString();
                            // For each waybill that matches chitty_arstate=1, writes 'NULL' into
                            // chitty_fstowagecode and '1' into chitty_fstowagestate.
                            this.strsql1 = this.strsql1 + "update p_chitty set chitty_fstowagecode='NULL',chitty_fstowagestate='1' where chitty_arstate=1 and chitty_code='" + this.item_chitty.Replace("'", "''") + "'|";
                        }
                        this.strsql2 = "delete from p_finance where finance_sort='fstowagexf' and  finance_code='" + s_codesql + "'|";

                        this.strsql3 = "delete from p_finance where finance_sort='fstowageqf' and  finance_code='" + s_codesql + "'|";
                        this.strsql = this.strsql1 + this.strsql2 + this.strsql3;
                        // The last statement has no trailing '|', so the split yields no empty
                        // command. With two items the batch holds six statements: two updates, two
                        // finance deletes and two deletes. With no items it holds four.
                        this.strsql = this.strsql + "delete from p_fstowageitem where item_code='" + s_codesql + "'|delete from p_fstowage where s_code='" + s_codesql + "'";
                        string[] split = this.strsql.Split(new char[] { '|' });
                        for (int i = 0; i < split.Length; i++)
                        {
                            string str2 = split[i];
                            ObjCmd.CommandText = str2;
                            ObjCmd.ExecuteNonQuery();
                        }
                        ObjCmd.Transaction.Commit();
                        }
                        catch
                        {
                            // On any failure the whole batch is rolled back and the exception is
                            // passed on, so the success message and the reload do not run.
                            ObjCmd.Transaction.Rollback();
                            throw;
                        }
                        finally
                        {
                            this.objConn.Close();
                        }
                        MessageBox.Show("操作成功!");
                        this.BindData();
                        // The detail is cleared before dv_grid_CellClick reloads it for the row
                        // that is now current.
                        this.Binditem("");
                        this.dv_grid_CellClick(null, null);
                    }
                }
            }
        }

        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Print preview needs at least one installed printer.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
            }
            else
            {
                // Previews dv_grid as it is currently laid out, with page numbers in the footer
                // shown as "n / total".
                DGVPrinter printer = new DGVPrinter();
                printer.Title = "配载分拨单";
                printer.SubTitle = "";
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = false;
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = "";
                printer.FooterSpacing = 15f;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = " / ";
                printer.PageText = "";
                printer.PrintPreviewDataGridView(this.dv_grid);
            }
        }

        private void rbdd_CheckedChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void rbtz_CheckedChanged(object sender, EventArgs e)
        {
            this.BindData();
        }







        /// <summary>
        /// Wired to both Enter and Click. It clears the hint text so the user types onto an empty
        /// box.
        /// </summary>
        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (this.txtkey.Text == "输入单号/车辆号/驾驶员/备注查询")
            {
                this.txtkey.Clear();
            }
        }





        /// <summary>
        /// Opens the submenu on click, with choices for the list columns and the detail columns.
        /// </summary>
        private void tm_l_Click(object sender, EventArgs e)
        {
            this.tm_l.ShowDropDown();
        }

        private void tm_l1_Click(object sender, EventArgs e)
        {
            CosetFrm cosetForm = new CosetFrm("fstowage");
            DialogResult dr = cosetForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The summary columns are cleared around the rebuild, as in BindData, and are
                // restored once the new columns exist.
                this.dv_grid.SummaryColumns = new string[0];
                this.getColumnsText();
                this.dv_grid.SummaryColumns = new string[] { "s_money", "s_xfmoney", "s_qfmoney" };
                this.dv_grid.SummaryRowVisible = true;
            }
        }

        private void tm_l2_Click(object sender, EventArgs e)
        {
            CosetFrm cosetForm = new CosetFrm("fstowageitem");
            DialogResult dr = cosetForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Rebuilds the detail columns only. The rows in dv_grid2 are not requeried.
                this.getColumnsText2();
            }
        }

        /// <summary>
        /// Rebuilds dv_grid's columns from the p_column rows whose co_sort is 'fstowage', in co_xh
        /// order.
        /// </summary>
        public void getColumnsText()
        {
            this.sql = "";
            this.sql = "select * from p_column where co_sort='fstowage' order by co_xh asc";
            DataTable dtt = this.con.getDT(this.sql);
            int num = this.dv_grid.Rows.Count;
            // Removes columns from the end until one is left, so only s_id at index 0 survives.
            // With five columns, four are removed.
            for (int i = this.dv_grid.Columns.Count; i > 1; i--)
            {
                this.dv_grid.Columns.Remove(this.dv_grid.Columns[this.dv_grid.Columns.Count - 1]);
            }
            for (int i = 0; i < dtt.Rows.Count; i++)
            {
                // Each p_column row supplies the column name, header, data property, width value
                // and visibility flag. co_weight and co_yes must hold integer text or
                // Convert.ToInt32 throws.
                DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid, DataGridViewContentAlignment.MiddleCenter, dtt.Rows[i]["co_dataname"].ToString(), dtt.Rows[i]["co_name"].ToString(), dtt.Rows[i]["co_dataname"].ToString(), "", 100, Convert.ToInt32(dtt.Rows[i]["co_weight"].ToString()), true, Convert.ToInt32(dtt.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
        }

        /// <summary>
        /// Same rebuild for dv_grid2 from the p_column rows whose co_sort is 'fstowageitem',
        /// keeping the hidden chitty_codeQW column.
        /// </summary>
        public void getColumnsText2()
        {
            this.sql = "";
            this.sql = "select * from p_column where co_sort='fstowageitem' order by co_xh asc";
            DataTable dtt = this.con.getDT(this.sql);
            for (int i = this.dv_grid2.Columns.Count; i > 1; i--)
            {
                this.dv_grid2.Columns.Remove(this.dv_grid2.Columns[this.dv_grid2.Columns.Count - 1]);
            }
            for (int i = 0; i < dtt.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid2, DataGridViewContentAlignment.MiddleCenter, dtt.Rows[i]["co_dataname"].ToString(), dtt.Rows[i]["co_name"].ToString(), dtt.Rows[i]["co_dataname"].ToString(), "", 100, Convert.ToInt32(dtt.Rows[i]["co_weight"].ToString()), true, Convert.ToInt32(dtt.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            // Expects p_column to define a pro_weight column. Otherwise the indexer returns null
            // and this assignment throws. The header shows the login's weight unit.
            this.dv_grid2.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }







        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a toolbar panel and a filter panel docked to the top, the detail tab
        /// control docked to the bottom, and dv_grid filling the rest. dv_grid is added to Controls
        /// first, which gives it the front z-order, so it is docked last and takes the remaining
        /// space. Both tm_del and sm_del call lb_del_Clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_add = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_update = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l2 = new System.Windows.Forms.ToolStripMenuItem();
            this.customTabControl1 = new System.Windows.Forms.CustomTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dv_grid2 = new DataGridViewSummary();
            this.chitty_codeQW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cm_coset = new System.Windows.Forms.ToolStripMenuItem();
            this.dv_grid = new DataGridViewSummary();
            this.s_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.pro_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_mprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_rebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.customTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.ddltime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.txtendtime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.txtbegintime);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPanel2.Size = new System.Drawing.Size(866, 35);
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.TabIndex = 55;
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(3, 5);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(80, 24);
            this.ddltime.TabIndex = 596;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(85, 7);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel4.TabIndex = 595;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(234, 6);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 22);
            this.txtendtime.TabIndex = 594;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(210, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(24, 20);
            this.kryptonLabel1.TabIndex = 593;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(124, 6);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 22);
            this.txtbegintime.TabIndex = 592;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.btn_search.Location = new System.Drawing.Point(562, 4);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Clicked);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(323, 5);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(238, 24);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入单号/车辆号/驾驶员/备注查询";
            this.txtkey.Click += new System.EventHandler(this.txtkey_Enter);
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::NORRORIO.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(866, 27);
            this.panel1.TabIndex = 54;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(301, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(0, 23);
            this.progressBar1.TabIndex = 56;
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
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_add,
            this.tm_update,
            this.tm_del,
            this.tm_l,
            this.tm_export,
            this.tm_print});
            this.menuStrip1.Location = new System.Drawing.Point(5, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(463, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_add
            // 
            this.tm_add.Name = "tm_add";
            this.tm_add.Size = new System.Drawing.Size(61, 20);
            this.tm_add.Text = "添加(N)";
            this.tm_add.Click += new System.EventHandler(this.lb_add_Clicked);
            // 
            // tm_update
            // 
            this.tm_update.Name = "tm_update";
            this.tm_update.Size = new System.Drawing.Size(58, 20);
            this.tm_update.Text = "修改(E)";
            this.tm_update.Click += new System.EventHandler(this.lb_update_Clicked);
            // 
            // tm_del
            // 
            this.tm_del.Name = "tm_del";
            this.tm_del.Size = new System.Drawing.Size(60, 20);
            this.tm_del.Text = "删除(D)";
            this.tm_del.Click += new System.EventHandler(this.lb_del_Clicked);
            // 
            // tm_export
            // 
            this.tm_export.Name = "tm_export";
            this.tm_export.Size = new System.Drawing.Size(55, 20);
            this.tm_export.Text = "导出(I)";
            this.tm_export.Click += new System.EventHandler(this.lb_export_Clicked);
            // 
            // tm_print
            // 
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new System.Drawing.Size(59, 20);
            this.tm_print.Text = "打印(P)";
            this.tm_print.Click += new System.EventHandler(this.lb_print_Clicked);
            // 
            // tm_l
            // 
            this.tm_l.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_l1,
            this.tm_l2});
            this.tm_l.Name = "tm_l";
            this.tm_l.Size = new System.Drawing.Size(70, 20);
            this.tm_l.Text = "列设置(L)";
            this.tm_l.Click += new System.EventHandler(this.tm_l_Click);
            // 
            // tm_l1
            // 
            this.tm_l1.Name = "tm_l1";
            this.tm_l1.Size = new System.Drawing.Size(152, 22);
            this.tm_l1.Text = "单据列(A)";
            this.tm_l1.Click += new System.EventHandler(this.tm_l1_Click);
            // 
            // tm_l2
            // 
            this.tm_l2.Name = "tm_l2";
            this.tm_l2.Size = new System.Drawing.Size(152, 22);
            this.tm_l2.Text = "明细列(B)";
            this.tm_l2.Click += new System.EventHandler(this.tm_l2_Click);
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.tabPage1);
            this.customTabControl1.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.customTabControl1.DisplayStyleProvider.CloserColor = System.Drawing.Color.DarkGray;
            this.customTabControl1.DisplayStyleProvider.FocusTrack = true;
            this.customTabControl1.DisplayStyleProvider.HotTrack = true;
            this.customTabControl1.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customTabControl1.DisplayStyleProvider.Opacity = 1F;
            this.customTabControl1.DisplayStyleProvider.Overlap = 0;
            this.customTabControl1.DisplayStyleProvider.Padding = new System.Drawing.Point(6, 3);
            this.customTabControl1.DisplayStyleProvider.Radius = 2;
            this.customTabControl1.DisplayStyleProvider.ShowTabCloser = false;
            this.customTabControl1.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.customTabControl1.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.customTabControl1.HotTrack = true;
            this.customTabControl1.Location = new System.Drawing.Point(0, 154);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(866, 203);
            this.customTabControl1.TabIndex = 64;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.dv_grid2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(858, 177);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "运单信息";
            // 
            // dv_grid2
            // 
            this.dv_grid2.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_codeQW});
            this.dv_grid2.ContextMenuStrip = this.contextMenuStrip2;
            this.dv_grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid2.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid2.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom3;
            this.dv_grid2.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.Location = new System.Drawing.Point(3, 3);
            this.dv_grid2.Name = "dv_grid2";
            this.dv_grid2.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid2.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid2.RowTemplate.Height = 23;
            this.dv_grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid2.Size = new System.Drawing.Size(852, 171);
            this.dv_grid2.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_grid2.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom3;
            this.dv_grid2.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid2.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid2.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top ;
            this.dv_grid2.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid2.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top ;
            this.dv_grid2.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid2.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top ;
            this.dv_grid2.SummaryColumns = null;
            this.dv_grid2.SummaryHeaderBold = false;
            this.dv_grid2.SummaryHeaderText = null;
            this.dv_grid2.Summaryrightwidth = 0;
            this.dv_grid2.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_grid2.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid2.SummaryRowVisible = false;
            this.dv_grid2.TabIndex = 51;
            // 
            // chitty_codeQW
            // 
            this.chitty_codeQW.DataPropertyName = "chitty_code";
            this.chitty_codeQW.HeaderText = "chitty_codeQWQ";
            this.chitty_codeQW.Name = "chitty_codeQW";
            this.chitty_codeQW.ReadOnly = true;
            this.chitty_codeQW.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_coset});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(153, 48);
            // 
            // cm_coset
            // 
            this.cm_coset.Name = "cm_coset";
            this.cm_coset.Size = new System.Drawing.Size(152, 22);
            this.cm_coset.Text = "字段显示设置";
            this.cm_coset.Click += new System.EventHandler(this.cm_coset_Click);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s_id,this.Column1
            });
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom3;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 62);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(866, 92);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCustom3;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top ;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top ;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top ;

            this.dv_grid.TabIndex = 65;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_grid_CellMouseDown);
            this.dv_grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dv_grid_Scroll);
            this.dv_grid.SizeChanged += new System.EventHandler(this.dv_grid_SizeChanged);

            // 
            // s_id
            // 
            this.s_id.DataPropertyName = "s_id";
            this.s_id.HeaderText = "s_id";
            this.s_id.Name = "s_id";
            this.s_id.ReadOnly = true;
            this.s_id.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_del});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
            // 
            // sm_del
            // 
            this.sm_del.Name = "sm_del";
            this.sm_del.Size = new System.Drawing.Size(152, 22);
            this.sm_del.Text = "删除(D)";
            this.sm_del.Click += new System.EventHandler(this.lb_del_Clicked);
            // 
            // pro_id
            // 
            this.pro_id.DataPropertyName = "pro_id";
            this.pro_id.HeaderText = "pro_id";
            this.pro_id.Name = "pro_id";
            this.pro_id.Visible = false;
            // 
            // pro_code
            // 
            this.pro_code.DataPropertyName = "pro_code";
            this.pro_code.HeaderText = "商品编号";
            this.pro_code.Name = "pro_code";
            this.pro_code.ReadOnly = true;
            // 
            // pro_name
            // 
            this.pro_name.DataPropertyName = "pro_name";
            this.pro_name.HeaderText = "商品名称";
            this.pro_name.Name = "pro_name";
            this.pro_name.ReadOnly = true;
            // 
            // pro_spec
            // 
            this.pro_spec.DataPropertyName = "pro_spec";
            this.pro_spec.HeaderText = "规格型号";
            this.pro_spec.Name = "pro_spec";
            this.pro_spec.ReadOnly = true;
            // 
            // pro_mprice
            // 
            this.pro_mprice.DataPropertyName = "pro_mprice";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.pro_mprice.DefaultCellStyle = dataGridViewCellStyle5;
            this.pro_mprice.HeaderText = "单价";
            this.pro_mprice.Name = "pro_mprice";
            // 
            // item_rebate
            // 
            this.item_rebate.DataPropertyName = "item_rebate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.item_rebate.DefaultCellStyle = dataGridViewCellStyle6;
            this.item_rebate.HeaderText = "折扣";
            this.item_rebate.Name = "item_rebate";
            // 
            // item_price
            // 
            this.item_price.DataPropertyName = "item_price";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.item_price.DefaultCellStyle = dataGridViewCellStyle7;
            this.item_price.HeaderText = "折后单价";
            this.item_price.Name = "item_price";
            // 
            // itemamount
            // 
            this.itemamount.DataPropertyName = "item_amount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.itemamount.DefaultCellStyle = dataGridViewCellStyle8;
            this.itemamount.HeaderText = "件数";
            this.itemamount.Name = "itemamount";
            // 
            // unit_name
            // 
            this.unit_name.DataPropertyName = "unit_name";
            this.unit_name.HeaderText = "单位";
            this.unit_name.Name = "unit_name";
            this.unit_name.ReadOnly = true;
            // 
            // item_money
            // 
            this.item_money.DataPropertyName = "item_money";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.item_money.DefaultCellStyle = dataGridViewCellStyle9;
            this.item_money.HeaderText = "金额";
            this.item_money.Name = "item_money";
            this.item_money.ReadOnly = true;
            // 
            // pro_remark
            // 
            this.pro_remark.DataPropertyName = "pro_remark";
            this.pro_remark.HeaderText = "备注";
            this.pro_remark.Name = "pro_remark";
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(193, 76);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(238, 21);
            this.kryptonTextBox1.TabIndex = 759;
            this.kryptonTextBox1.Text = "输入单号/车辆号/驾驶员/联系手机/备注查询";
            // 
            // FStowage_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(866, 357);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.customTabControl1);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "FStowage_listFrm";
            this.Text = "分拨管理";
            this.Load += new System.EventHandler(this.FStowage_listFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FStowage_listFrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.customTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
