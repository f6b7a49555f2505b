/*
 * Lists waybill rows from p_chitty for the logged-in network that have chitty_shsm and
 * chitty_deliverstate equal to 2, and lets the user search, sign, open, export and print them.
 * BindData is the central refresh: it rebuilds the SQL from the two radio buttons and the search
 * box, binds the result to dv_grid, then calls getColumnsText, which rebuilds the grid columns
 * from p_column configuration. Dialogs opened from here (OrderFrm, SignFrm, SignawokesetFrm,
 * CosetFrm) lead back to BindData through an OK result or the shared ff_refreshData callback.
 * Keyboard shortcuts in Sign_listFrm_KeyDown call the same handlers as the toolbar links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Drawing.Printing;
using System.Drawing.Imaging;


namespace NORRORIO
{
    public partial class Sign_listFrm : Form
    {
        #region 定义公共变量
        /// <summary>
        /// Cursor position captured each time the context menu starts to open.
        /// </summary>
        Point startPosition;
        /// <summary>
        /// Holds the most recent SQL built by judgeun or the delete handler.
        /// </summary>
        private string strsql ="";
        private string strsql1;
        private string strsql2;
        /// <summary>
        /// sql2 holds the pick-state filter and sql3 the keyword filter; BindData rebuilds both on
        /// every call.
        /// </summary>
        public string sql2 ="";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        /// <summary>
        /// Overwritten with Login.Mainnetwork at the start of every BindData call.
        /// </summary>
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        public string skey ="";
        private string yess;
        /// <summary>
        /// A single connection helper shared by every query and command on this form.
        /// </summary>
        NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();
        #endregion

        #region 窗体初始化
        public Sign_listFrm()
            {
                InitializeComponent();
                // Columns come only from getColumnsText; with auto-generation on, binding the wide
                // "select a.*" result would add a column for every field.
                this.dv_grid.AutoGenerateColumns = false;
            }
        private void Sign_listFrm_Load(object sender, EventArgs e)
        {
            
            // BindData also calls getColumnsText, so the configured columns exist once loading
            // finishes.
            this.BindData();
            //隐藏第一列chitty_id
            dv_grid.Columns[0].Visible = false; 
        }
        #endregion
        #region 绑定表格

        //绑定表格
        private void BindData()
        {
            // Totals are cleared before rebinding; BindData never sets them again, so only
            // lb_l_LinkClicked restores the list of summed columns.
            dv_grid.SummaryColumns = new string[] { };
            snetwork = Login.Mainnetwork;
            this.skey = txtkey.Text.Trim();
            DataTable dt = new DataTable();
            // rbyes selects rows with chitty_pickstate=2; any other state of the radio pair
            // selects chitty_pickstate=1.
            if (this.rbyes.Checked == true)
            {
                sql2 = "and a.chitty_pickstate=2";
            }
            else
            {
                sql2 = "and a.chitty_pickstate=1";
            }
            // The placeholder prompt counts as no keyword, so a search with the untouched box
            // returns the unfiltered list.
            if (skey != "" && skey != "输入单号/货号/收货人/电话/备注查询")
            {
                // Single quotes are doubled so the keyword stays inside the SQL string literal,
                // e.g. O'Neil becomes O''Neil.
                string safekey = skey.Replace("'", "''");
                // One keyword is matched as a substring against waybill code, corporder, tel2,
                // mobile2, remark, the company name looked up for chitty_corp2, and the item text
                // returned by dbo.f_str.
                sql3 = " and (a.chitty_code like '%" + safekey + "%' or a.chitty_corporder like '%" + safekey + "%'  or a.chitty_tel2 like '%" + safekey + "%' or a.chitty_mobile2 like '%" + safekey + "%' or a.chitty_remark like '%" + safekey + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + safekey + "%' or (select top 1 item_name = dbo.f_str(a.chitty_code)) like '%" + safekey + "%')";
            }
            else
            {
                sql3 = "";
            }
                // The join to p_chittyitem is grouped by the listed chitty columns so that a.* can
                // sit next to the subqueries. Derived columns: 2 becomes 是 and anything else 否 for
                // the flag fields, arday is whole days since chitty_artime, and billsort 1 to 4
                // maps to payment names with 其他 for the rest. The item sums are cast to
                // decimal(18,2) and '0.00' is replaced by an empty string, so a waybill whose
                // items total 0 shows a blank cell. Rows are sorted newest chitty_id first.
                string sql = "select a.*,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,datediff( day, a.chitty_artime,getdate())as arday,(Case a.chitty_arsmsstate When 2 Then '已通知'  Else '未通知' End )AS arsms_name,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,replace((select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_amount,replace((select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_weight,replace((select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code),'0.00','')as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty  where  a.chitty_shsm='2' and a.chitty_deliverstate='2' and a.chitty_tonetwork='" + Login.Mainnetwork + "'  " + this.sql2 + this.sql3 + "  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
                dt = con.getDT(sql);
                // The source is set before getColumnsText, and the rebuilt columns attach to
                // fields through their DataPropertyName.
                this.dv_grid.DataSource = dt;
            this.getColumnsText();
            this.dv_grid.SummaryRowVisible = true;
        }
        #endregion

        #region 录入方法
        private void lb_add_Clicked(object sender, EventArgs e)
        {
            // OrderFrm with id 0 creates a new entry; the list reloads only if the dialog returns
            // OK.
            OrderFrm ff = new OrderFrm(0,0);
            DialogResult Result = ff.ShowDialog();
            if (Result == DialogResult.OK)
            {
                this.BindData();
            }
        }

        #endregion

        #region 删除数据

        //判断是否可删除,已经装车了的就不可删除
        private bool judgeun(string ids)
        {
            // Commas wrap both the id and the list, so id 1 cannot match inside 11. For the list
            // "3,15," the searched text is ",3,15,,", and id 15 becomes ",15," and is found.
            this.strsql = "select chitty_id from p_chitem where charindex(','+convert(varchar(20),chitty_id)+',',','+'" +ids + "'+',')>0";
            DataTable dt = con.getDT(this.strsql);
            if (dt.Rows.Count > 0)
            {
                // Returning true means at least one selected id is referenced in p_chitem, and the
                // caller skips the delete.
                MessageBox.Show("该托运单已配载或已送货，不能删除！");
                return true;
            }
            else
            {
                return false;
            }
        }

       //删除数据
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            string stos = ""; 
            // Builds a comma-terminated list of chitty_id values (column 0) from every selected
            // row, e.g. "3,15,".
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                DataGridViewRow row = dv_grid.Rows[i];
                if (row.Selected)
                {
                    int n = row.Index;
                    stos += ((DataGridView)dv_grid)[0, n].Value.ToString() + ",";
                }
            }
            if (stos != "")
            {
                if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
                {
                    try
                    {
                        bool b = this.judgeun(stos);
                        if (b == false)
                        {
                            // Both deletes use the same comma-list match and run as one batch
                            // separated by a semicolon.
                            strsql1 = "delete from p_chitty where charindex(','+convert(varchar(20),chitty_id)+',',','+'" + stos + "'+',')>0";
                            strsql2 = "delete from p_proitem where charindex(','+convert(varchar(20),chitty_id)+',',','+'" + stos + "'+',')>0";
                            this.strsql = strsql1 + ";" + strsql2;
                            con.getExec(strsql);
                            MessageBox.Show("删除成功!");
                            this.BindData();
                        }
                    }

                    catch
                    {
                        // Any exception from the check, the delete or the reload ends here with
                        // one generic message.
                        MessageBox.Show("删除数据出现错误!");
                    }
                }
            }
        }
        #endregion

        #region 导出到Excel

        //导出到Excel

        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // The export takes the grid itself, so only its current columns and rows are written.
            NORRORIO.API.Export.ExportTOExcel("签单表", dv_grid);
        }

        #endregion

        #region 打印

        //打印
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // With no printer installed the method stops before any printer object is built.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            else
            {
                // The preview is built from the grid as shown, with proportional column widths and
                // "current / total" page numbers in the footer.
                NORRORIO.API.DGVPrinter printer = new NORRORIO.API.DGVPrinter();

                printer.Title = "签单表";
                printer.SubTitle = "";
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.ShowTotalPageNumber = true;
                printer.PageNumberInHeader = false;
                printer.PorportionalColumns = true;

                printer.HeaderCellAlignment = StringAlignment.Near;

                printer.Footer = "";
                printer.FooterSpacing = 15;
                printer.PageSeparator = " / ";

                printer.PageText = "";
                printer.PrintPreviewDataGridView(dv_grid);
            }
        }
        #endregion
       
  
        //搜索
        private void btn_search_Click(object sender, EventArgs e)
        {
            this.BindData();
        }
      
       //右键单击
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            this.startPosition = System.Windows.Forms.Cursor.Position;
        }
        /// <summary>
        /// A right-click on a data cell makes that row the only selection and the current cell, so
        /// handlers that read CurrentRow act on the clicked row.
        /// </summary>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    dv_grid.ClearSelection();
                    dv_grid.Rows[e.RowIndex].Selected = true;
                    dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
        }

        /// <summary>
        /// The three dropdown handlers each just reload the list.
        /// </summary>
        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void ddlsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Opens the order dialog for the hidden chitty_id of the current row and reloads the list
        /// only if it returns OK.
        /// </summary>
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
            OrderFrm ff = new OrderFrm(id,0);
            DialogResult Result = ff.ShowDialog();
            if (Result == DialogResult.OK)
            {
                this.BindData();
            }
        }

        /// <summary>
        /// Clears the placeholder prompt the first time the box gets focus; text the user typed is
        /// left alone.
        /// </summary>
        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入单号/货号/收货人/电话/备注查询")
            {
                txtkey.Clear();
            }
        }

        #region 滚动表格数据

        //数据行数比显示找出
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {

            // When every row already fits on screen, no padding row is needed.
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
            {
                return;
            }

            if (this.dv_grid.Rows.Count == 0)
            {
                return;
            }

            // Appends a blank row through bindingSource1 only when the last row's first cell is
            // not already empty, so repeated scroll events add at most one.
            if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                this.bindingSource1.AddNew();

            }

        }

        //改变大小的时候如果显示滚动条移除空行
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // After a resize that makes every row fit, a trailing blank row (first cell empty) is
            // removed again.
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
            {
                if (this.dv_grid.Rows.Count == 0)
                {
                    return;
                }

                if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    this.bindingSource1.RemoveAt(this.dv_grid.Rows.Count - 1);
                }

            }
        }
        #endregion

        #region 签收

        
        //签收
        private void tm_sign_Click(object sender, EventArgs e)
        {
            // SignFrm is modal; the list reloads when it raises refreshData rather than based on
            // its dialog result.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
            SignFrm ff = new SignFrm(id);
            ff.refreshData += new System.EventHandler(ff_refreshData);
            ff.ShowDialog();
          
        }
        #endregion

        #region 签收后执行获得焦点刷新

        /// <summary>
        /// Shared reload callback for the signing and SMS-settings dialogs.
        /// </summary>
        private void ff_refreshData(object sender, EventArgs e)
        {
            this.BindData();
        }
        #endregion

        #region 默认未签，已签收修改为单选
        /// <summary>
        /// Switching between the two radio buttons raises CheckedChanged on both (one unchecks, one
        /// checks), so BindData runs twice for each switch.
        /// </summary>
        private void cbyes_CheckedChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            this.BindData();

        }
        #endregion


        /// <summary>
        /// Opens the SMS settings dialog, which reloads the list through refreshData.
        /// </summary>
        private void lb_set_LinkClicked(object sender, EventArgs e)
        {
            SignawokesetFrm ff = new SignawokesetFrm();
            ff.refreshData += new System.EventHandler(ff_refreshData);
            ff.ShowDialog();
        }

        #region 列右键菜单
        /// <summary>
        /// The "sign" key matches co_sort='sign' in getColumnsText; on OK the data is queried again
        /// and the columns are rebuilt.
        /// </summary>
        private void cm_coset_Click(object sender, EventArgs e)
        {
            CosetFrm ff = new CosetFrm("sign");
            DialogResult Result = ff.ShowDialog();
            if (Result == DialogResult.OK)
            {
                this.BindData();
            }
        }
        #endregion

        #region 点击运单号跳转
        /// <summary>
        /// Only clicks on the chitty_corporder column open the order; clicks on row headers have
        /// ColumnIndex -1 and are ignored.
        /// </summary>
        private void dv_grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dv_grid.CurrentCell == null || e.ColumnIndex < 0)
            {
                return;
            }
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
            if (dv_grid.Columns[e.ColumnIndex].Name == "chitty_corporder")
            {
                OrderFrm ff = new OrderFrm(id, 0);
                ff.refreshData += new System.EventHandler(ff_refreshData3);
                ff.ShowDialog();
            }
        }

        /// <summary>
        /// Left empty, so nothing reloads after an order is opened from the link column.
        /// </summary>
        private void ff_refreshData3(object sender, EventArgs e)
        {
        }
        #endregion

        #region ctrl+A。。
        private void Sign_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                // The handlers ignore sender and event args, so passing null is enough.
                tm_sign_Click(null, null);
                return;
            }

            if (e.Control && e.KeyCode == Keys.M)
            {
                lb_set_LinkClicked(null, null);
                return;
            }

            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);
                return;
            }

            if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
                return;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds only the columns without querying again, then switches the totals row on for
        /// six amount columns.
        /// </summary>
        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            CosetFrm ff = new CosetFrm("sign");
            DialogResult Result = ff.ShowDialog();
            if (Result == DialogResult.OK)
            {
                // Totals are cleared before the columns are removed and added, and the column
                // names are set again afterwards.
                dv_grid.SummaryColumns = new string[] {};
                this.getColumnsText();
                dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_pickmoney", "chitty_dsmoney", "chitty_bgfmoney" };
                this.dv_grid.SummaryRowVisible = true;
            }
        }

        #region 添加表格列自定义数据

        /// <summary>
        /// Loads the column layout for this list from p_column, in co_xh order.
        /// </summary>
        public void getColumnsText()
        {
            string sql = "";

            sql = "select * from p_column where co_sort='sign' order by co_xh asc";

            DataTable dt = con.getDT(sql);
            
            //移除除第一列外的所有列
            for (int u = this.dv_grid.Columns.Count; u > 1; u--)
            {
                // Each pass removes the last column until only column 0 (chitty_id) is left, e.g.
                // 5 columns means 4 removals.
                this.dv_grid.Columns.Remove(this.dv_grid.Columns[this.dv_grid.Columns.Count - 1]);
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                 // Each config row adds a centered text column 100 pixels wide, named and bound by
                 // co_dataname with header co_name; co_weight and co_yes are parsed as integers,
                 // so a non-numeric value throws here.
                 NORRORIO.API.DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);

            }
        }


        #endregion
    }
}
