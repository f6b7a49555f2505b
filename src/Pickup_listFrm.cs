using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    public partial class Pickup_listFrm : Form
    {
        private System.Drawing.Point startPosition;
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        public string skey = "";
        /// <summary>
        /// Shared by BindData and getColumnsText for every query the form runs.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        string strsql = "";
        string strsql1;
        string strsql2;
        string yess;
        public Pickup_listFrm()
        {
            InitializeComponent();
            // Columns come only from getColumnsText, so setting DataSource does not add a column
            // for each of the query's many fields.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Pickup_listFrm_Load(object sender, EventArgs e)
        { 
            BindData();
            // Column 0 is the designer's chitty_id column. It stays hidden but still holds the row
            // id that tm_pick_Click and dv_grid_CellMouseClick read.
            dv_grid.Columns[0].Visible = false;
        }

        private void BindData()
        {
            // The summary list is empty while the data source and columns are replaced, and it is
            // filled again at the end of this method.
            dv_grid.SummaryColumns = new string[] { };

            skey = txtkey.Text.Trim();
            //填充原始数据
            System.Data.DataTable dt = new System.Data.DataTable();
             
            // When checked, the list is narrowed to rows whose chitty_pickstate is '1'. When
            // unchecked, no condition is added.
            if (cb.Checked)
            {
                sql2 = "and a.chitty_pickstate='1'";
            }
            else
            {
                sql2 = "";
            }

            // Empty text or the unchanged placeholder prompt means no search filter is applied.
            if (skey != "" && skey != "输入单号/货号/收货人/电话/备注查询")
            {
                // Single quotes are doubled so they stay inside the quoted SQL literals. For
                // example, O'Neil becomes O''Neil.
                string skeySql = skey.Replace("'", "''");
                // One term is matched as a substring against the waybill code, customer order
                // number, consignee phone and mobile, remark, and the consignee company name
                // looked up in p_corp.
                sql3 = " and (a.chitty_code like '%" + skeySql + "%' or a.chitty_corporder like '%" + skeySql + "%'  or a.chitty_tel2 like '%" + skeySql + "%' or a.chitty_mobile2 like '%" + skeySql + "%' or a.chitty_remark like '%" + skeySql + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + skeySql + "%')";
            }
            else
            {
                sql3 = "";
            }
            // Only waybills are listed whose chitty_tonetwork is Login.Mainnetwork, chitty_arstate
            // is '2', chitty_shsm is '0' and chitty_deliverstate is not '2', with the newest
            // chitty_id first. The left join adds one row per item, and the group by, which
            // includes chitty_id, folds them back to one row per waybill. pro_amount, pro_weight
            // and pro_buck sum that waybill's p_chittyitem rows as text and are empty unless the
            // sum is above zero. For example, item weights 1.5 and 2 give '3.50'.
            string selstr = "select a.*,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,datediff( day, a.chitty_artime,getdate())as arday,(Case a.chitty_arsmsstate When 2 Then '已通知'  Else '未通知' End )AS arsms_name,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where  a.chitty_shsm='0' and a.chitty_arstate='2'  and a.chitty_deliverstate!='2' and a.chitty_tonetwork='" + Login.Mainnetwork + "'  " + sql2 + sql3 + "  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
            dt = con.getDT(selstr);

            dv_grid.DataSource = dt;

            getColumnsText();

            // These six field names are totalled in the grid's summary row. The same list is set
            // again in tm_l_Click.
            dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_pickmoney", "chitty_dsmoney", "chitty_bgfmoney" };
            dv_grid.SummaryRowVisible = true;
        }

        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports the grid as it is currently shown, under the sheet title passed here.
            Export.ExportTOExcel("提货表", dv_grid);
        }

        private void lb_print_Clicked(object sender, EventArgs e)
        {
            //检查打印机
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                // Print preview needs at least one installed printer. With none, the user sees
                // this message and nothing else happens.
                MessageBox.Show("没找到打印机!");
                return;
            }
            DGVPrinter printer1 = new DGVPrinter();
            printer1.Title = "提货表";
            printer1.SubTitle = "";
            printer1.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer1.PageNumbers = true;
            printer1.ShowTotalPageNumber = true;
            printer1.PageNumberInHeader = false;
            // Column widths are scaled so the grid fits the page width.
            printer1.PorportionalColumns = true;

            printer1.HeaderCellAlignment = StringAlignment.Near;
            printer1.Footer = "";
            printer1.FooterSpacing = 15;
            printer1.PageSeparator = " / ";
            printer1.PageText = "";

            // Opens a print preview of dv_grid with the settings above.
            printer1.PrintPreviewDataGridView(dv_grid);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Records the screen cursor position at the moment the context menu opens.
            this.startPosition = Cursor.Position;
        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Header cells report an index of -1 and are ignored. A right-click on a cell
                // makes its row the only selected row and sets the current cell, so commands act
                // on the row under the cursor.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    dv_grid.ClearSelection();
                    dv_grid.Rows[e.RowIndex].Selected = true;
                    dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // Double-clicking any cell does the same as the pickup menu item. Passing nulls works
            // because tm_pick_Click never reads its arguments.
            tm_pick_Click(null, null);
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the text only while it is still the prompt, so search text the user typed is
            // kept.
            if (txtkey.Text == "输入单号/货号/收货人/电话/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void rbbd_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the list, applying the current filters.
            BindData();
        }

        private void rbzr_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {      
            // When not every row fits on screen and the last row's first cell is not empty, a new
            // item is added through bindingSource1.
            if (dv_grid.DisplayedRowCount(false) != dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                else
                {
                    if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                    {
                        bindingSource1.AddNew();
                    }
                }
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // This reverses dv_grid_Scroll: when every row is displayed and the last row's first
            // cell is empty, that row is removed through bindingSource1.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                else
                {
                    if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    {
                        bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                    }
                }
            }

        }

        private void tm_pick_Click(object sender, EventArgs e)
        {
            // Nothing opens when there is no current cell, for example when the list is empty.
            if (dv_grid.CurrentCell == null) { return; }
            // The id is read from the hidden chitty_id column of the current row and parsed, and
            // PickupFrm works on that waybill.
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
            PickupFrm ff = new PickupFrm(id);
            // If the dialog raises refreshData, ff_refreshData reloads the whole list.
            ff.refreshData += new System.EventHandler(this.ff_refreshData);//注册 
            ff.ShowDialog();

        }

        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void cb_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void tm_set_Click(object sender, EventArgs e)
        {
            // Only users whose Login.s_smsmb is "1" may open the SMS settings.
            if (Login.s_smsmb != "1")
            {
                MessageBox.Show("没有权限!"); return;
            }
            PickawokesetFrm ff = new PickawokesetFrm();
            ff.refreshData += new System.EventHandler(this.ff_refreshData);//注册 
            ff.ShowDialog();
        }

        private void cm_coset_Click(object sender, EventArgs e)
        {
            CosetFrm ff = new CosetFrm("pickup");
            DialogResult result = ff.ShowDialog();
            // After OK, BindData requeries the data as well as rebuilding the columns. Cancel
            // leaves the grid unchanged.
            if (result == DialogResult.OK)
            {
                BindData();
            }
        }

        private void dv_grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on row headers (ColumnIndex -1) are ignored.
            if (dv_grid.CurrentCell == null || e.ColumnIndex < 0) { return; }

            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
            // Only a click in the customer order number column opens OrderFrm for that waybill,
            // passing 0 as the second argument.
            if (dv_grid.Columns[e.ColumnIndex].Name == "chitty_corporder")
            {
                OrderFrm ff = new OrderFrm(id, 0);
                ff.refreshData += new System.EventHandler(this.ff_refreshData);//注册 
                ff.ShowDialog();
            }
        }

        private void Pickup_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut calls the same handler as its menu item and then returns, so one key
            // press triggers at most one action.
            if (e.Control && e.KeyCode == Keys.A)
            {
                tm_pick_Click(null, null); return;
            }

            if (e.Control && e.KeyCode == Keys.M)
            {
                tm_set_Click(null, null); return;
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null); return;
            }

            if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null); return;

            }
        }

        private void tm_l_Click(object sender, EventArgs e)
        {
            CosetFrm ff = new CosetFrm("pickup");
            DialogResult result = ff.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Unlike cm_coset_Click, only the columns and summary are rebuilt here. The rows
                // already bound are kept and no query is rerun for data.
                dv_grid.SummaryColumns = new string[] { };
                getColumnsText();

                dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_pickmoney", "chitty_dsmoney", "chitty_bgfmoney" };
                dv_grid.SummaryRowVisible = true;
            }
        }

        public void getColumnsText()
        {
            string sql = "";
            sql = "select * from p_column where co_sort='pickup' order by co_xh asc";

            DataTable dt = con.getDT(sql);
            // Removes every column after the first, which keeps the hidden chitty_id column. For
            // example, with 20 columns the loop runs 19 times, each time removing whatever column
            // is last.
            for (int i = dv_grid.Columns.Count; i > 1; i--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                // Adds one text column per p_column row with co_sort 'pickup', in co_xh order.
                // co_dataname is passed twice and co_name once. co_weight and co_yes are parsed
                // with int.Parse, which throws FormatException on a non-numeric value.
                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[j]["co_dataname"].ToString(), dt.Rows[j]["co_name"].ToString(), dt.Rows[j]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[j]["co_weight"].ToString()), true, int.Parse(dt.Rows[j]["co_yes"].ToString()), false, System.Drawing.Color.Empty);
            }

        }
      
    }
}
