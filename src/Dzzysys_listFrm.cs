/*
 * Lists consignment rows from p_chitty that have reached the logged-in user's network with the
 * shsm, arstate and zzysstate flags at 2, and lets the user toggle each row's pick (acceptance)
 * state between 1 and 2. BindData is the central path: it builds the filter from the radio buttons
 * and keyword, loads the grid, rebuilds the configurable columns through getColumnsText, restores
 * the summary row, then calls dv_grid_CellClick so the sign caption and enabled state match the
 * current row. The fields sql2 and sql3 are shared scratch strings reused for filter fragments,
 * update statements and lookups; each user reassigns them before reading, so their previous
 * content never matters. Export, print and column-setup actions work on the grid as currently
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using NORRORIO.API;
using System.Management;
using System.Drawing.Printing;

namespace NORRORIO
{
    public partial class Dzzysys_listFrm : Form
    {
        /// <summary>
        /// Set to the cursor position whenever the context menu opens.
        /// </summary>
        private Point startPosition;
        private string strsql1;
        private string strsql2;
        private string yess;
        private string strsql = "";
        /// <summary>
        /// Scratch SQL buffers shared by BindData, tm_sign_Click and dv_grid_CellClick; each method
        /// writes them before use.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        /// <summary>
        /// Copied from Login.Mainnetwork on every BindData call.
        /// </summary>
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        /// <summary>
        /// Trimmed search box text from the last BindData call, still containing the placeholder if
        /// the user never typed.
        /// </summary>
        public string skey = "";
        /// <summary>
        /// Single connection helper used for every query and update on this form.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        public Dzzysys_listFrm()
        {
            InitializeComponent();
            // With auto-generation off, the grid shows only the two hidden designer columns plus
            // those getColumnsText adds, not every field returned by the "a.*" select.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Dzzysys_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        { 
            // The summary list is emptied before the data source and columns are replaced and is
            // restored once the new columns exist.
            dv_grid.SummaryColumns = new string[] { };
            snetwork = Login.Mainnetwork;
            skey = txtkey.Text.Trim();
            // Doubling single quotes lets the keyword sit inside the quoted LIKE literals, e.g.
            // O'Neil becomes O''Neil.
            string skeyValue = skey.Replace("'", "''");
            DataTable dt = new DataTable();
            // Unchecked "yes" means pick state 1 is listed, checked means state 2, so only one
            // state is ever shown at a time.
            if (rbyes.Checked == true)
            {
                sql2 = "and a.chitty_pickstate=2";
            }
            else
            {
                sql2 = "and a.chitty_pickstate=1";
            }
             
            // The placeholder prompt counts as an empty search, so an untouched box adds no
            // keyword filter.
            if (skey != "" && skey != "输入单号/货号/收货人/电话/备注查询")
            {
                // A row matches when the keyword is a substring of its code, customer order,
                // receiver phone or mobile, product names from f_str, remark, or the name of
                // corp2.
                sql3 = " and (a.chitty_code like '%" + skeyValue + "%' or a.chitty_corporder like '%" + skeyValue + "%'  or a.chitty_tel2 like '%" + skeyValue + "%' or a.chitty_mobile2 like '%" + skeyValue + "%' or (select top 1 item_name = dbo.f_str(a.chitty_code))  like '%" + skeyValue + "%' or a.chitty_remark like '%" + skeyValue + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + skeyValue + "%')";
            }
            else
            {
                sql3 = "";
            }
            // The left join to p_chittyitem yields one row per item; grouping on the chitty
            // columns folds them back to one row per consignment. Computed columns: arday is days
            // since arrival, flag columns read 2 as yes, billsort maps 1 to 4 to payment labels,
            // lookups give names, and pro_amount, pro_weight and pro_buck sum item values as
            // decimal(18,2) text, or '' unless the sum exceeds zero (a sum of 0 shows blank).
            // Newest chitty_id comes first.
            strsql = "select a.*,datediff( day, a.chitty_artime,getdate())as arday,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as area_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(Case a.chitty_arsmsstate When 2 Then '已通知'  Else '未通知' End )AS arsms_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where  a.chitty_shsm='2' and a.chitty_arstate='2' and a.chitty_zzysstate='2' and a.chitty_tonetwork='" + Login.Mainnetwork + "'  " + sql2 + "" + sql3 + "  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";

            dt = con.getDT(strsql);
            dv_grid.DataSource = dt;
            // Columns are rebuilt after binding so the new columns bind by data property to the
            // fresh table.
            getColumnsText();        
            dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_pickmoney", "chitty_dsmoney", "chitty_bgfmoney" };
            dv_grid.SummaryRowVisible = true;
            // Arguments are ignored by the handler, so nulls are fine; with an empty result there
            // is no current cell and the captions keep their previous state.
            dv_grid_CellClick(null, null);

        }

        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports whatever rows and columns the grid currently shows, under the same title
            // used for printing.
            Export.ExportTOExcel("到货中转验收表", dv_grid);
        }

        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // The preview is only built when at least one printer is installed; otherwise a
            // message is shown and nothing else happens.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "到货中转验收表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            // Proportional columns scale widths to the page; page numbers go in the footer with
            // the total, joined by the separator, e.g. "2 / 5".
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            printer.PrintPreviewDataGridView(dv_grid);

        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            startPosition = Cursor.Position;
        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click on a data cell (row and column index zero or more, so not
            // headers) moves selection, so context-menu actions, which read CurrentRow, act on the
            // row that was clicked.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }



        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddlsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {


            if (dv_grid.CurrentCell == null) return;

            // chitty_id comes from the hidden first column and is parsed as an integer for
            // OrderFrm.
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));

            NORRORIO.OrderFrm f = new NORRORIO.OrderFrm(id, 0);
            DialogResult result = f.ShowDialog();
            // The list reloads only when the detail dialog returns OK.
            if (result == DialogResult.OK)
            {
                BindData();
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // The box clears only while it still holds the placeholder, so typed text survives
            // re-entering the field.
            if (txtkey.Text == "输入单号/货号/收货人/电话/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) != dv_grid.RowCount && dv_grid.Rows.Count != 0)
            {
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                {
                    bindingSource1.AddNew();
                }
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0) return;
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }
            }
        }

        /// <summary>
        /// Reached from the toolbar link, the context menu and Ctrl+Y. The direction is chosen by
        /// the caption, which dv_grid_CellClick set from the row's pick state.
        /// </summary>
        private void tm_sign_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null) return;
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
            // The code is quote-doubled because it is embedded in the trace insert's string
            // literal.
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value).Replace("'", "''");
            if (lb_sign.Text.Trim() == "确认验收(Y)")
            {
                // Confirming sets pick state 2 with today's date (yyyy-MM-dd); cancelling sets
                // state 1 and clears the date. Both write a trace row tagged dzzysys with a
                // minute-precision time, the network and the user name.
                sql2 = "update p_chitty set chitty_pickstate='2',chitty_picktime='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where chitty_id=" + id + "";
                sql3 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + code + "','dzzysys','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','到达中转已验收','" + Login.Mainnetwork + "','" + Login.MainUname + "')";
                // The update and the trace insert are passed together, with empty strings filling
                // the remaining statement slots.
                con.getExecS(sql2, sql3, "", "", "", "", "", "", "", "", "", "");
                lb_sign.Text = "取消验收(Y)";
                sm_sign.Text = "取消验收(Y)";
            }
            else
            {
                sql2 = "update p_chitty set chitty_pickstate='1',chitty_picktime='' where chitty_id=" + id + "";
                sql3 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + code + "','dzzysys','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','取消到达中转验收','" + Login.Mainnetwork + "','" + Login.MainUname + "')";
                con.getExecS(sql2, sql3, "", "", "", "", "", "", "", "", "", "");
                lb_sign.Text = "确认验收(Y)";
                sm_sign.Text = "确认验收(Y)";
            }
            MessageBox.Show("操作成功!");
            // After the reload the toggled row no longer matches the radio filter, so it drops out
            // of the list.
            BindData(); 

        }

        /// <summary>
        /// Wired to the radio button's Click event in the designer; reloads with the newly chosen
        /// pick state.
        /// </summary>
        private void cbyes_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void lb_set_LinkClicked(object sender, EventArgs e)
        {
            SignawokesetFrm f = new SignawokesetFrm();
            f.ShowDialog();
        }

        /// <summary>
        /// Also called by BindData with null arguments, so it reads CurrentRow instead of the event
        /// arguments.
        /// </summary>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null) return;
            
            string id = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value); 
            string chitty_pickstate = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_pickstate"].Value);
            // Any pick state other than "2", including an empty cell, offers confirmation; "2"
            // offers cancellation.
            if (chitty_pickstate != "2")
            {
                lb_sign.Text = "确认验收(Y)";
                sm_sign.Text = "确认验收(Y)";
            }
            else
            {
               
                lb_sign.Text = "取消验收(Y)";
                sm_sign.Text = "取消验收(Y)";
            }
             
            //验收退货 有退货签收了，待到达中转验收
            sql2 = "select chitty_receiptreturnstate from p_chitty where chitty_id=" + id + "";
            DataTable dt = con.getDT(sql2);
            // When the lookup finds a return-receipt state of 2, both sign controls are disabled,
            // which also blocks Ctrl+Y. If no row is found, Enabled keeps whatever the previous
            // row left.
            if (dt.Rows.Count > 0)
            {
                string receiptstate = dt.Rows[0][0].ToString();
                if (receiptstate == "2")
                {
                    lb_sign.Enabled = false;
                    sm_sign.Enabled = false;
                    
                }
                else
                {
                    lb_sign.Enabled = true;
                    sm_sign.Enabled = true;
                }

            }
        }

        private void cm_coset_Click(object sender, EventArgs e)
        {
            // The "dzzysys" key is the same co_sort getColumnsText reads, so saving in CosetFrm
            // changes this grid's columns; OK triggers a full requery.
            CosetFrm page = new CosetFrm("dzzysys");
            DialogResult result = page.ShowDialog();
            if (result == DialogResult.OK)
            {
                BindData();
            }
        }

        private void Dzzysys_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so these shortcuts reach the form whichever
            // control has focus; they match the letters shown in the captions.
            if (e.Control && e.KeyCode == Keys.Y)
            { 
                if (lb_sign.Enabled)
                    tm_sign_Click(null,null);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
            }
        }

        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            // Unlike the context-menu route, OK here only rebuilds columns and the summary over
            // the data already bound, without requerying.
            CosetFrm page = new CosetFrm("dzzysys");
            DialogResult result = page.ShowDialog();
            if (result == DialogResult.OK)
            {
                dv_grid.SummaryColumns = new string[] { };
                getColumnsText();//表格头显示（文本）
                dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_pickmoney", "chitty_dsmoney", "chitty_bgfmoney" };
                dv_grid.SummaryRowVisible = true;
            }
        }
   
        public void getColumnsText()
        {
            string strsql = "";
            strsql = "select * from p_column where co_sort='dzzysys' order by co_xh asc";
            DataTable dt = con.getDT(strsql);
            int rowcount = dv_grid .Rows.Count;
            // Removes the last column until two remain, keeping the hidden chitty_id and
            // chitty_pickstate columns that the designer added first; with 12 columns the loop
            // runs for i = 12 down to 3, ten removals.
            for (int i =dv_grid.Columns.Count; i > 2; i--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            // One column is added per p_column row in co_xh order, passing co_dataname twice,
            // co_name once, and co_weight and co_yes parsed as integers.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(),
                  dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            // Needs a configured column named pro_weight; the header gets the unit from
            // Login.Mainunit, e.g. kg giving "重量(kg)".
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }   
    }
}
