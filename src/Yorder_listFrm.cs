/*
 * Lists the appointment records ("预约登记") in the p_ychitty table for the logged-in network,
 * filtered by processed state and an optional keyword, in a grid with totals. BindData builds and
 * runs the query and calls getColumnsText, which rebuilds the grid columns from the p_column
 * settings. The add, edit, delete, export, print and column-settings actions are reached from
 * toolbar links, the context menu or Ctrl shortcuts, and each is gated by the Login permission
 * flags. The add, edit and delete paths end by calling BindData again. The scroll and resize
 * handlers add or remove one blank row through bindingSource1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class Yorder_listFrm : Form
    {
        /// <summary>
        /// Full SELECT text last built by BindData.
        /// </summary>
        private string strsql = "";
        /// <summary>
        /// State filter clause set by BindData: state '2' when "processed" is checked, otherwise
        /// '1'.
        /// </summary>
        public string sql2 = "";
        /// <summary>
        /// Keyword filter clause, or empty when the search box is blank or still shows its hint
        /// text.
        /// </summary>
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        public string skey = "";

        protected System.Data.OleDb.OleDbConnection objConn;
        private Point startPosition;

        NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();
        public Yorder_listFrm()
        {
            InitializeComponent();
            // Only columns added by getColumnsText appear; otherwise every field returned by "a.*"
            // would get its own column.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Yorder_listFrm_Load(object sender, EventArgs e)
        {
            // Applies permissions before the first load so disabled links are never usable, even
            // briefly.
            checkrole();
            BindData();
        }

        #region 按钮权限判断
        /// <summary>
        /// Each Login flag must equal "1" to allow its action. Without edit rights the link is only
        /// relabelled "查看(E)" (view), so the edit form still opens.
        /// </summary>
        private void checkrole()
        {
            if (Login.s_ychittyadd != "1")
            {
                lb_add.Enabled = false;
            }

            if (Login.s_ychittyupdate != "1")
            {
                lb_update.Text = "查看(E)";
            }

            if (Login.s_ychittydel != "1")
            {
                lb_del.Enabled = false;
                cm_del.Enabled = false;
            }
            if (Login.s_ychittyexportprint != "1")
            {
                lb_export.Enabled = false;
                lb_print.Enabled = false;
            }
        }
        #endregion

        #region 绑定数据
        private void BindData() //加载数据
        {
            // Summary columns are cleared here and set again below, after getColumnsText has
            // rebuilt the columns they name.
            dv_grid.SummaryColumns = new string[] {};

            snetwork = Login.Mainnetwork;
            skey = txtkey.Text.Trim();

            DataTable dt = new DataTable();

            //是否处理
            if (rbyes.Checked)
            {
                sql2 = " and a.chitty_state='2'";
            }
            else
            {
                sql2 = " and a.chitty_state='1'";
            }

            //查询条件
            if (skey != "" && skey != "输入单号/发货人/收货人/货品/备注查询")
            {
                string skeySql = skey.Replace("'", "''");
                // Matches the keyword against the code, product name and remark, and against the
                // names of both companies looked up from p_corp.
                sql3 = " and (a.chitty_code like '%" + skeySql + "%'  or a.pro_name like '%" + skeySql + "%'  or a.chitty_remark like '%" + skeySql + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp) like '%" + skeySql + "%'  or (select corp_name from p_corp where corp_id=a.chitty_corp2) like '%" + skeySql + "%')";
            }
            else
            {
                sql3 = "";
            }

            // Shows only records from Login.Mainnetwork, newest id first, with date and time
            // joined and names looked up for the pack, network, area and both companies.
            strsql = "select a.*,(a.chitty_date+' '+a.chitty_time) as chittytime,"
                + "(case a.chitty_state when '2' then '已处理' "
                + " else '未处理'end) state_name,"
                + "(select pack_name from p_pack where pack_id=a.pro_pack) as pack_name,"
                + "(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,"
                + "(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,"
                + "(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,"
                + "(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2 "
                + "from p_ychitty a "
                + " where " + " " + " a.chitty_fromnetwork='" + Login.Mainnetwork + "' " + sql2 + sql3 + "  order by a.chitty_id desc";

            dt = con.getDT(strsql);
            bindingSource1.DataSource = dt;
            // The grid is bound to the table directly. bindingSource1 wraps the same table, so
            // rows it adds or removes appear in the grid.
            dv_grid.DataSource = dt;



            getColumnsText();

            dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck" };
            dv_grid.SummaryRowVisible = true;
            // This needs p_column to define a pro_weight column, because the header is looked up
            // by that name.
            dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }
        #endregion

        #region 添加
        private void lb_add_Clicked(object sender, EventArgs e)
        {
            YorderFrm yorderfrom = new YorderFrm(0);
            yorderfrom.refreshData += new EventHandler(ff_refreshData2);
            yorderfrom.ShowDialog();
        }
        /// <summary>
        /// Refresh after adding: reloads, adds the blank padding row if the list overflows, and
        /// then scrolls so the last row is at the top.
        /// </summary>
        private void ff_refreshData2(object sender, EventArgs e)
        {
            BindData();
            dv_grid_Scroll(null, null);
            if(dv_grid.RowCount>1)
            {
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }
        #endregion

        #region 修改
        private void lb_update_Clicked(object sender, EventArgs e)
        {
            // A blank padding row has no numeric id, so TryParse fails and no form opens.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            int chitty_idu;
            if (!Int32.TryParse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value), out chitty_idu))
            {
                return;
            }

            YorderFrm yorderfrom = new YorderFrm(chitty_idu);
            yorderfrom.refreshData += new EventHandler(ff_refreshData);
            yorderfrom.ShowDialog();
        }
        /// <summary>
        /// Refresh after editing: only reloads, with no scroll adjustment.
        /// </summary>
        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 删除
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // The padding row gives an empty id, so nothing is deleted.
            string chitty_idd = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value);
            string ordercode = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
            if (chitty_idd != "")
            {
                if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除",
                    MessageBoxButtons.OKCancel))
                {
                    try
                    {
                        // The state is read again from the database before deleting, so a record
                        // that has been marked '2' since the last load is still protected.
                        string cro = "select chitty_state from p_ychitty where chitty_id=" + chitty_idd;
                        DataTable dst = con.getDT(cro);
                        if(dst.Rows.Count>0 && dst.Rows[0][0].ToString() == "2")
                        {
                            MessageBox.Show("此预约登记已接货,不能删除!");
                            return;
                        }
                        cro = "delete from p_ychitty where chitty_id=" + chitty_idd;
                        con.getExec(cro);

                        MessageBox.Show("操作成功!");
                        BindData();
                    }
                    catch (Exception)
                    {
                        // Any failure in the query, the delete or the reload shows only this
                        // generic message.
                        MessageBox.Show("操作失败!");
                    }
                }
            }
        }
        #endregion

        #region 导出
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            NORRORIO.API.Export.ExportTOExcel("预约登记表", dv_grid);
        }
        #endregion

        #region 打印
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Stops before building the printer when the machine has no installed printers.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }

            NORRORIO.API.DGVPrinter printer = new NORRORIO.API.DGVPrinter();

            printer.Title = "预约登记表";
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
        #endregion

        #region 搜索
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region dgv的右键菜单
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Stores the screen position of the cursor when the grid's context menu opens.
            startPosition = Cursor.Position;
        }

        /// <summary>
        /// On right-click, selects the clicked row and makes the clicked cell current, so Delete
        /// acts on that row. Clicks on header cells (index -1) are ignored.
        /// </summary>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        #endregion

        #region dgv的数据行双击
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row opens the same form as the edit link, whatever the edit
            // permission.
            lb_update_Clicked(null, null);
        }
        #endregion

        #region txtkey的enter
        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the hint text only when it is still there, so a typed keyword is kept when
            // the box gets focus.
            if (txtkey.Text == "输入单号/发货人/收货人/货品/备注查询")
            {
                txtkey.Clear();
            }
        }
        #endregion

        #region 是否未处理
        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 是否已处理
        /// <summary>
        /// In the designer this handler is wired to rbyes's Click event. rbno's handler covers its
        /// CheckedChanged.
        /// </summary>
        private void rbyes_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region dgv的滚动
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Does nothing when every row fits on screen or the grid is empty.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
            {
                return;
            }
            //判断是否到了最后一行
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();
            }
        }
        #endregion

        #region dgv的SizeChanged
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            //判断当前显示行数是否等于总行数
            //若等于  则判断最后一行内容是否为空   若为空,则删除
            //不等于  正常。。。
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }

                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }
            }
        }
        #endregion

        #region 自定义列
        /// <summary>
        /// Opens the column settings for "ychitty" and reloads the data on OK.
        /// </summary>
        private void cm_coset_Click(object sender, EventArgs e)
        {
            CosetFrm cof = new CosetFrm("ychitty");
            DialogResult dr = cof.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        /// <summary>
        ///  设置列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            // On OK, rebuilds the columns without querying the records again, then sets six
            // summary columns where BindData sets three. The longer list stays until the next
            // BindData.
            CosetFrm cof = new CosetFrm("ychitty");
            DialogResult dr = cof.ShowDialog();
            if (dr == DialogResult.OK)
            {
                dv_grid.SummaryColumns = new string[] {};
                getColumnsText();
                dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck" , "chitty_pickmoney", "chitty_dsmoney", "chitty_bgfmoney" };
                dv_grid.SummaryRowVisible = true;
            }
        }

        /// <summary>
        /// Rebuilds the grid's columns from the p_column rows for "ychitty", in co_xh order.
        /// co_dataname is used as both the column name and the bound field.
        /// </summary>
        public void getColumnsText()
        {
            string strsql = "";
            strsql = "select * from p_column where co_sort='ychitty' order by co_xh asc";
            DataTable dt = new DataTable();
            dt = con.getDT(strsql);
            // Removes columns from the end until only the first one (chitty_id) is left. For
            // example, 5 columns give 4 removals, and the designer's Column1 goes too.
            for (int n = dv_grid.Columns.Count; n > 1; n--)
            {//保留第一列，从最后一列开始删除
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {//添加列
                // co_weight and co_yes are parsed as integers, so a non-numeric value in p_column
                // throws here.
                NORRORIO.API.DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString()
                    , dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()),
                    true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
        }
        #endregion

        #region  从窗体外部快捷键操作
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns the context menu and bindingSource1, which the designer created
                // with it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 快捷键开始
        /// <summary>
        /// KeyPreview is on, so these shortcuts work wherever focus is on the form. Each shortcut
        /// checks the same permission flag as its link, and Ctrl+L checks s_zdset.
        /// </summary>
        private void Yorder_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N && Login.s_ychittyadd == "1") //Ctrl+N
            {
                lb_add_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.E && Login.s_ychittyupdate == "1") //Ctrl+E
            {
                lb_update_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.D && Login.s_ychittydel == "1") //Ctrl+D
            {
                lb_del_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I && Login.s_ychittyexportprint == "1")  //Ctrl+I
            {
                lb_export_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P && Login.s_ychittyexportprint == "1") //Ctrl+P
            {
                lb_print_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.L && Login.s_zdset=="1") //Ctrl+L
            {
                lb_l_LinkClicked(null, null);
            }
            // Runs after every key press, setting the link states from the Login flags again.
            checkrole();
        }
        #endregion 快捷键结束
        #endregion
    }
}
