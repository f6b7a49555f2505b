/*
 * Lists p_jh records in the upper grid, filtered by completion state, the logged-in network, a
 * keyword and a date range. For the current row it shows the matching p_jhitem rows, joined to
 * p_ychitty, in the lower grid. Both grids get their columns at run time from p_column rows. Load
 * applies the Login permission flags, fills the period list and builds the detail columns. It then
 * calls BindData, which rebuilds the master columns, queries p_jh and calls dv_grid_CellClick, and
 * that loads the detail grid and sets the menu state for the selected record. Add and edit go
 * through a modal JHFrm whose refreshData event rebinds the list; delete and the completion toggle
 * write to the database directly and then rebind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;
using System.Drawing.Printing;
using System.Data.OleDb;
namespace NORRORIO
{
    public partial class Jh_listFrm : System.Windows.Forms.Form
    {
        private Point startPosition;
        /// <summary>
        /// Every handler that reads a record's code uses Cells["jh_code"], so it needs the p_column
        /// rows for 'jh' to define a column with that name.
        /// </summary>
        public string network = "0";
        public string state = "0";
        public string key = "";
        /// <summary>
        /// Scratch value for the delete loop: the chitty code currently being released.
        /// </summary>
        private string item_chitty="";
        /// <summary>
        /// Period code from ddltime, "1" to "9", as set in Bindtime.
        /// </summary>
        private string stime="";
        /// <summary>
        /// Helper used for the plain string queries (getDT, getExec) and as the source of the
        /// connection string for the parameterised ones.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Holds the connection of the last delete; lb_del_LinkClicked opens it for the transaction
        /// and closes it in its finally block.
        /// </summary>
        protected OleDbConnection objConn;
        /// <summary>
        /// The network filter fragment; empty when Login.Mainnetwork is "0", so every network is
        /// listed.
        /// </summary>
        public string sql2 = "";
        /// <summary>
        /// The keyword filter fragment; empty when the box is blank or still shows its prompt.
        /// </summary>
        public string sql3 = "";
        /// <summary>
        /// The state filter fragment, chosen from the two radio buttons.
        /// </summary>
        public string sql4 = "";
        public string sql5 = "";
        /// <summary>
        /// Shared query text. BindData, judgeun, Binditem and both column builders overwrite it, so
        /// read it only right after setting it.
        /// </summary>
        string sql;
        string strsql;
        string strsql1;
        string strsql2;
        string strsql3;
        string yess;
        /// <summary>
        /// Turning off AutoGenerateColumns keeps the grids to the designer columns plus those added
        /// from p_column, even though the bound tables return every field.
        /// </summary>
        public Jh_listFrm()
        {
            InitializeComponent();
            ((System.Windows.Forms.DataGridView)this.dv_grid).AutoGenerateColumns = false;
            (this.dv_grid2).AutoGenerateColumns = false;
        }

        private void Jh_listFrm_Load(object sender, System.EventArgs e)
        {
            txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-01"));
            txtendtime.Value = Convert.ToDateTime((System.DateTime.Now.AddMonths(1)).AddDays(-System.DateTime.Now.Day).ToString("yyyy-MM-dd"));
            // The permissions are applied before the first bind, but dv_grid_CellClick later sets
            // the Enabled state of the update and delete items again.
            checkrole();
            Bindtime();
            // The detail columns must exist before BindData runs, because BindData ends in
            // dv_grid_CellClick, which binds dv_grid2 with column generation off.
            getColumnsText2();
            // Column 0 of dv_grid is jh_id, one of the two columns that getColumnsText keeps.
            BindData();
            (this.dv_grid).Columns[0].Visible = false;
        }
        /// <summary>
        /// For each permission flag, any value other than "1" disables the matching menu items. A
        /// missing edit right only renames the update item, so it still opens the record for
        /// viewing.
        /// </summary>
        private void checkrole()
        {
            if (Login.s_jhadd != "1")
            {
                tm_add.Enabled = false;
            }
            if (Login.s_jhupdate != "1")
            {
                tm_update.Text = "查看(E)";
            }
            if (Login.s_jhdel != "1")
            {
                tm_del.Enabled = false;
            }
            if (Login.s_jhexportprint != "1")
            {
                tm_export.Enabled = false;
                tm_print.Enabled = false;
            }
            if (Login.s_jhtally != "1")
            {
                tm_jh.Enabled = false;
            }
            if (Login.s_zdset != "1")
            {
                tm_l.Enabled = false;
                tm_l1.Enabled = false;
                tm_l2.Enabled = false;
            }
        }
        /// <summary>
        /// The ListItem values "1" to "9" are the cases that ddltime_SelectedIndexChanged switches
        /// on; the texts are what the user sees.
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
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = list;
        }
        /// <summary>
        /// The summary columns are emptied while the data source and columns are replaced, then set
        /// to the three money fields once the new columns exist.
        /// </summary>
        private void BindData()
        {
            dv_grid.SummaryColumns = new string[] { };
            key = this.txtkey.Text.Trim();
            DataTable dt = new DataTable();

            //state
            if (rbdd.Checked == true)
            {
                sql4 = " and a.jh_state=2";
            }
            else
            {
                sql4 = " and a.jh_state=1";
            }
            if (Login.Mainnetwork != "0")
            {
                sql2 = " and a.jh_network='"+Login.Mainnetwork+"'";
            }
            else
            {
                sql2 = "";
            }
            // The prompt text counts as no filter, so an untouched box lists everything in range.
            if (key != "" && key != "输入单号/车辆号/驾驶员/备注查询")
            {
                // Doubling single quotes keeps a key such as O'Neil inside the quoted LIKE
                // pattern.
                string safeKey = key.Replace("'", "''");
                // The keyword is matched as a substring of the code, the car code, the remark, or
                // the driver name found through jh_driver.
                sql3 = " and (a.jh_code like '%" + safeKey + "%' or a.jh_carcode like '%" + safeKey + "%'  or a.jh_remark like '%" + safeKey + "%' or (select driver_name from p_driver where driver_id=a.jh_driver)  like '%" + safeKey + "%')";
            }
            else
            {
                sql3 = "";
            }
            // The range runs from 00:00:01 on the begin day to 23:59:59 on the end day, and the
            // newest jh_id comes first.
            this.sql = "select a.*,(select network_name from p_network where network_id=a.jh_network) as network_name,(select driver_name from p_driver where driver_id=a.jh_driver) as driver_name from p_jh a where 1=1 " + this.sql2 + this.sql3 + this.sql4 + " and a.jh_time between '" + this.txtbegintime.Value.ToString("yyyy-MM-dd 00:00:01") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd 23:59:59") + "' order by a.jh_id desc";

            dt = con.getDT(sql);
            // bindingSource1 gets the same DataTable as the grid, so dv_grid_Scroll and
            // dv_grid_SizeChanged can add or remove rows through it.
            this.bindingSource1.DataSource = dt;
            this.dv_grid.DataSource = dt;
            getColumnsText();

            dv_grid.SummaryColumns = new string[] { "jh_money", "jh_xfmoney", "jh_qfmoney" };

            dv_grid.SummaryRowVisible = true;
            // The event args are ignored here, so a null call refreshes the detail grid and the
            // menu state for whatever row is current after the rebind.
            dv_grid_CellClick(null, null);
        }

        /// <summary>
        /// Looks up the stored state by jh_code rather than trusting the grid. A completed record
        /// (state "2") opens only when s_jhedit is "1"; otherwise the user gets a message and
        /// nothing opens.
        /// </summary>
        private void lb_update_LinkClicked(object sender, System.EventArgs e)
        {
            string value;

            if ((this.dv_grid).CurrentCell == null)
            {
                return;
            }
            value = System.Convert.ToString((this.dv_grid).CurrentRow.Cells["jh_code"].Value);
            string sqll = "select jh_state from p_jh where jh_code=?";
            System.Data.DataTable clldt;
            clldt = getParamDT(sqll, value);
            string cllvalue = clldt.Rows[0][0].ToString();
            if (cllvalue == "2" && Login.s_jhedit != "1")
            {
                System.Windows.Forms.MessageBox.Show("已确定接货，无法进行修改！");
                return;
            }
            JHFrm sFrm = new JHFrm(value);
            // When JHFrm raises refreshData, the list is queried again.
            sFrm.refreshData += new System.EventHandler(this.ff_refreshData);
            sFrm.ShowDialog();
        }

        private void ff_refreshData(object sender, System.EventArgs e)
        {
            this.BindData();
        }

        private void txtkey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.txtkey.Text.Trim() == "输入单号/车辆号/驾驶员/备注查询")
            {
                this.txtkey.Text = "";
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            startPosition = Cursor.Position;
        }

        private void dv_grid_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                (this.dv_grid).ClearSelection();
                (this.dv_grid).Rows[e.RowIndex].Selected = true;
                (this.dv_grid).CurrentCell = (this.dv_grid).Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void btn_search_Click(object sender, System.EventArgs e)
        {
            this.BindData();
        }

        private void lb_add_LinkClicked(object sender, System.EventArgs e)
        {
            JHFrm f = new JHFrm("");
            f.refreshData += new System.EventHandler(this.ff_refreshData2);
            f.ShowDialog();
        }
        /// <summary>
        /// After the rebind, dv_grid_Scroll may add a blank row at the bottom, and then the view
        /// scrolls to the last row when there is more than one.
        /// </summary>
        private void ff_refreshData2(object sender, System.EventArgs e)
        {
            this.BindData();
            this.dv_grid_Scroll(null, null);
            if (this.dv_grid.RowCount > 1)
            {
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }
        /// <summary>
        /// The delete runs only when the current row has a non-empty code and the user chooses OK.
        /// </summary>
        private void lb_del_LinkClicked(object sender, System.EventArgs e)
        {
            if ((this.dv_grid).CurrentCell == null)
            {
                return;
            }
            strsql1 = "";
            strsql = "";
            string value = System.Convert.ToString((this.dv_grid).CurrentRow.Cells["jh_code"].Value);
            if (value != "" && System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("确认要删除此数据吗？", "确认删除", System.Windows.Forms.MessageBoxButtons.OKCancel))
            {
                // The writes share one connection and transaction. The lookups through getParamDT
                // open their own connections and are not part of this transaction.
                objConn = new OleDbConnection(con.GetConnectionString());
                OleDbCommand objCmd = new OleDbCommand();
                objCmd.Connection = objConn;
                if (objConn.State != System.Data.ConnectionState.Open)
                {
                    objConn.Open();
                }

                objCmd.Transaction = objConn.BeginTransaction();
                try
                {
                    bool xResult = judgeun(value);
                    if (!xResult)
                    {
                        string xlll;
                        xlll = "select item_chitty from p_jhitem where item_code=?";
                        System.Data.DataTable xdd;
                        xdd = getParamDT(xlll, value);
                        string xxx;
                        xxx = "select count(item_id) from p_jhitem where item_code=?";
                        System.Data.DataTable xdrr;
                        xdrr = getParamDT(xxx, value);
                        // The loop bound comes from a separate count query on the same item_code.
                        // Each linked chitty gets a NULL chitty_jhcode and chitty_state '1'.
                        for (int i = 0; i < int.Parse(xdrr.Rows[0][0].ToString()); i++)
                        {
                            item_chitty = xdd.Rows[i][0].ToString();
                            execParam(objCmd, "update p_ychitty set chitty_jhcode=NULL,chitty_state='1' where chitty_code=?", item_chitty);
                        }
                        execParam(objCmd, "delete from p_jh where jh_code=?", value);
                        execParam(objCmd, "delete from p_jhitem where item_code=?", value);
                        execParam(objCmd, "delete from p_finance where finance_sort='jhxf' and  finance_code=?", value);
                        execParam(objCmd, "delete from p_finance where finance_sort='jhqf' and  finance_code=?", value);

                        objCmd.Transaction.Commit();
                        System.Windows.Forms.MessageBox.Show("操作成功!");
                        this.BindData();
                        // Binditem("") asks for item_code '' and so clears the detail grid before
                        // the new current row is loaded again.
                        Binditem("");
                        this.dv_grid_CellClick(null, null);
                    }
                    else
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                    // Any failure in the statements above is rolled back, so no partial delete is
                    // committed.
                    objCmd.Transaction.Rollback();
                    System.Windows.Forms.MessageBox.Show("操作失败!");
                }
                finally
                {
                    objConn.Close();
                }
            }
        }
        /// <summary>
        /// Blocks the delete when the code has a 'jhxf' or 'jhqf' finance row whose finance_state
        /// is not 1. It returns true in that case, meaning do not delete.
        /// </summary>
        private bool judgeun(string code)
        {
            sql = "select a.jh_code from (p_jh a left join p_finance  b on a.jh_code= b.finance_code) where  b.finance_code=? and (b.finance_sort='jhxf'  or b.finance_sort='jhqf') and b.finance_state!=1";
            DataTable dt = getParamDT(sql, code);
            if (dt.Rows.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show("此接货单已发生收款操作，不能删除！");
                return true;
            }
            return false;
        }
        /// <summary>
        /// Runs a query with a single positional '?' parameter. OleDb binds parameters by position,
        /// so the "?" name does not matter. Fill opens and closes the connection created here.
        /// </summary>
        private DataTable getParamDT(string text, string param)
        {
            DataTable dt = new DataTable();
            using (OleDbConnection conn = new OleDbConnection(con.GetConnectionString()))
            using (OleDbCommand cmd = new OleDbCommand(text, conn))
            {
                cmd.Parameters.AddWithValue("?", param);
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }
        /// <summary>
        /// Reuses the caller's command, and with it the caller's transaction. Clearing the
        /// parameters first leaves exactly one value bound to the single '?'.
        /// </summary>
        private void execParam(OleDbCommand cmd, string text, string param)
        {
            cmd.CommandText = text;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("?", param);
            cmd.ExecuteNonQuery();
        }
        private void lb_export_LinkClicked(object sender, System.EventArgs e)
        {
            Export.ExportTOExcel("接货记录表", dv_grid);
        }
        #region 打印
        /// <summary>
        /// With no printer installed, the method shows a message and returns before any preview is
        /// built.
        /// </summary>
        private void lb_print_LinkClicked(object sender, System.EventArgs e)
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("没找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "接货记录表";     //这里是表头部分的标题眉头
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = (StringFormatFlags.LineLimit | StringFormatFlags.NoClip);
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
            printer.Footer = "";  //这里是表尾部分眉头
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";  //页脚页数显示  X/Y
            printer.PageText = "";
            printer.PrintPreviewDataGridView(dv_grid);
        }
        #endregion

        /// <summary>
        /// Removes the prompt text when the box gets focus, so typing starts from an empty box.
        /// </summary>
        private void txtkey_Enter(object sender, System.EventArgs e)
        {
            if (this.txtkey.Text == "输入单号/车辆号/驾驶员/备注查询")
            {
                this.txtkey.Clear();
            }
        }

        /// <summary>
        /// A double-click takes the same path as the edit menu, including its state and permission
        /// check.
        /// </summary>
        private void dv_grid_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.lb_update_LinkClicked(null, null);
        }

        /// <summary>
        /// Reads the code for the detail grid and the id for the state lookup from the current row.
        /// It then loads the items and sets the completion item's text, which lb_jh_LinkClicked
        /// later uses to pick its action.
        /// </summary>
        private void dv_grid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            string value;
            if ((this.dv_grid).CurrentCell == null)
            {
                return;
            }
            value = System.Convert.ToString((this.dv_grid).CurrentRow.Cells["jh_code"].Value);
            string cllvalue;

            if ((this.dv_grid).CurrentCell == null)
            {
                return;
            }
            string cllvalu = System.Convert.ToString((this.dv_grid).CurrentRow.Cells["jh_id"].Value);
            string cllsql = "select jh_state from p_jh where jh_id=" + cllvalu;
            System.Data.DataTable clldt;
            clldt = con.getDT(cllsql);
            cllvalue = clldt.Rows[0][0].ToString();
            Binditem(value);
            if (cllvalue == "2")
            {
                tm_jh.Text = "取消完成(F)";
                tm_del.Enabled = false;
                sm_del.Enabled = false;
                if (Login.s_jhedit != "1")
                {
                    tm_update.Enabled = false;
                }
            }
            else
            {
                tm_jh.Text = "接货完成(F)";
                tm_del.Enabled = true;
                sm_del.Enabled = true;
                tm_update.Enabled = true;
            }
        }
        /// <summary>
        /// Pulls item rows with their chitty fields through a left join. chittytime is the date and
        /// time strings joined with a space. The results are summed on amount, weight and pieces.
        /// </summary>
        private void Binditem(string code)
        {
            this.dv_grid2.SummaryColumns = new string[] { };
            string scode = code;
            DataTable dt = new DataTable();
            sql = "select a.*,b.*,(b.chitty_date+' '+b.chitty_time) as chittytime,(select pack_name from p_pack where pack_id=b.pro_pack) as pack_name,(select corp_name from p_corp where corp_id=b.chitty_corp) as corp_name,(select area_name from p_area where area_id=b.chitty_toarea) as toarea_name,(select corp_name from p_corp where corp_id=b.chitty_corp2) as corp_name2 from p_jhitem a left join p_ychitty b on b.chitty_code=a.item_chitty where  1=1 and a.item_code =? order by item_id desc";
            dt = getParamDT(sql, scode);
            this.dv_grid2.DataSource = dt;
            dv_grid2.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck" };
            dv_grid2.SummaryRowVisible = true;
        }
        /// <summary>
        /// Each radio button rebinds on its own change; BindData reads rbdd.Checked to pick the
        /// state filter.
        /// </summary>
        private void rbno_CheckedChanged(object sender, System.EventArgs e)
        {
            BindData();
        }

        private void rbyes_CheckedChanged(object sender, System.EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// When the rows overflow the view and the last row has a non-empty first cell, one row is
        /// added through bindingSource1. That row's blank first cell stops further additions.
        /// </summary>
        private void dv_grid_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount || (this.dv_grid).Rows.Count == 0)
            {
                return;
            }
            if ((this.dv_grid).Rows[(this.dv_grid).Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                this.bindingSource1.AddNew();
            }
        }

        /// <summary>
        /// This is the reverse of dv_grid_Scroll: once every row fits in the view, a trailing row
        /// with a blank first cell is removed.
        /// </summary>
        private void dv_grid_SizeChanged(object sender, System.EventArgs e)
        {
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
            {
                if ((this.dv_grid).Rows.Count == 0)
                {
                    return;
                }
                if ((this.dv_grid).Rows[(this.dv_grid).Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    this.bindingSource1.RemoveAt((this.dv_grid).Rows.Count - 1);
                }
            }
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection falls back to "1", which is today.
            stime = this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString();
            DateTime now = DateTime.Now;
            switch (stime)
            {
                case "1":
                    //显示当天
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2":
                    //显示昨日
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3":
                    //显示本周
                    this.txtbegintime.Value = now.AddDays(-((Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7));
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    //显示上周

                    this.txtbegintime.Value = now.AddDays(-((Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    //显示本月
                    this.txtbegintime.Value = now.AddDays(1 - now.Day);
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    //显示上月
                    this.txtbegintime.Value = Convert.ToDateTime(now.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = Convert.ToDateTime(now.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    //显示本年
                    this.txtbegintime.Value = new DateTime(now.Year, 1, 1);
                    this.txtendtime.Value = new DateTime(now.Year, 12, 31);
                    break;
                case "8":
                    //显示去年
                    this.txtbegintime.Value = Convert.ToDateTime(now.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = Convert.ToDateTime(now.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    //显示所有
                    this.txtbegintime.Value =Convert.ToDateTime( now.ToString("1900-01-01"));
                    this.txtendtime.Value =Convert.ToDateTime( System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
            }
            this.BindData();
        }

        /// <summary>
        /// Opens the item column settings. After OK it only reloads the detail rows for the current
        /// record, or for an empty code when there is no current row.
        /// </summary>
        private void cm_coset_Click(object sender, EventArgs e)
        {
            CosetFrm coset = new CosetFrm("jhitem");
            DialogResult result = coset.ShowDialog();
            if (result == DialogResult.OK)
            {
                string value;
                if ((this.dv_grid).CurrentCell == null)
                {
                    value = "";
                }
                else
                {
                    value = System.Convert.ToString((this.dv_grid).CurrentRow.Cells["jh_code"].Value);
                }
                Binditem(value);
            }
        }

        /// <summary>
        /// Uses the completion item's text as the mode. With the complete text it sets state '2'
        /// and today's date as jh_statetime; otherwise it sets state '1' with an empty time. It
        /// then switches the radio button so the list moves to the matching filter.
        /// </summary>
        private void lb_jh_LinkClicked(object sender, EventArgs e)
        {
            if ((this.dv_grid).CurrentCell == null)
            {
                return;
            }
            int value = int.Parse(System.Convert.ToString((this.dv_grid).CurrentRow.Cells["jh_id"].Value));
            string value2 = System.Convert.ToString((this.dv_grid).CurrentRow.Cells["jh_code"].Value);
            string cllvalue;

            string cllsql = "select jh_state from p_jh where jh_id=" + value;
            System.Data.DataTable clldt;
            clldt = con.getDT(cllsql);
            cllvalue = clldt.Rows[0][0].ToString();
            string sql = "";
            string stime = System.DateTime.Now.ToString("yyyy-MM-dd");
            if (tm_jh.Text == "接货完成(F)")
            {
                sql = "update p_jh set jh_state='2',jh_statetime='" + stime + "' where jh_id='" + value + "'";
                con.getExec(sql);
                if (Login.s_jhedit != "1")
                {
                    tm_update.Enabled = false;
                }
                tm_jh.Text = "取消完成(F)";
                rbdd.Checked = true;
            }
            else
            {
                sql = "update p_jh set jh_state='1',jh_statetime='' where jh_id='" + value + "'";
                con.getExec(sql);
                tm_jh.Text = "接货完成(F)";
                rbtz.Checked = true;
                tm_update.Enabled = true;
            }
            MessageBox.Show("操作成功!");
            this.BindData();
        }

        /// <summary>
        /// KeyPreview lets the form see these keys first. Each Ctrl shortcut runs only when its
        /// permission flag is "1", even where the menu item itself is still enabled.
        /// </summary>
        private void Jh_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N && Login.s_jhadd == "1")
            {
                lb_add_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.E && Login.s_jhupdate == "1")
            {
                lb_update_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.D && Login.s_jhdel == "1")
            {
                lb_del_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I && Login.s_jhexportprint == "1")
            {
                lb_export_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P && Login.s_jhexportprint == "1")
            {
                lb_print_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.F && Login.s_jhtally == "1")
            {
                lb_jh_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.L && Login.s_zdset == "1")
            {
                tm_l_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.A && Login.s_zdset == "1")
            {
                tm_l1_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.B && Login.s_zdset == "1")
            {
                tm_l2_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the submenu so Ctrl+L behaves like clicking the item.
        /// </summary>
        private void tm_l_Click(object sender, EventArgs e)
        {
            this.tm_l.ShowDropDown();
        }

        private void tm_l1_Click(object sender, EventArgs e)
        {
            CosetFrm coset = new CosetFrm("jh");
            DialogResult result = coset.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The summary columns are emptied while the columns are rebuilt, then set back to
                // the three money fields, the same as in BindData.
                this.dv_grid.SummaryColumns = new string[] { };
                getColumnsText();
                dv_grid.SummaryColumns = new string[] { "jh_money", "jh_xfmoney", "jh_qfmoney" };
                dv_grid.SummaryRowVisible = true;
            }
        }

        private void tm_l2_Click(object sender, EventArgs e)
        {
            CosetFrm coset = new CosetFrm("jhitem");
            DialogResult result = coset.ShowDialog();
            if (result == DialogResult.OK)
            {
                getColumnsText2();
            }
        }

        /// <summary>
        /// Removes columns from the end until two remain. On the first call that leaves jh_id and
        /// Column1 and drops jh_state. It then adds one column per p_column row for 'jh', in co_xh
        /// order, with co_dataname as the name and the bound field and co_name as the header.
        /// </summary>
        public void getColumnsText()
        {
            sql = "";
            sql = "select * from p_column where co_sort='jh' order by co_xh asc";
            DataTable dt = con.getDT(sql);
            int rowcount = (this.dv_grid).Rows.Count;
            for (int i = this.dv_grid.Columns.Count; i > 2; i--)
            {
                this.dv_grid.Columns.Remove(this.dv_grid.Columns[this.dv_grid.Columns.Count - 1]);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // co_weight and co_yes are parsed with int.Parse, so every p_column row needs
                // integer text in those fields.
                DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, System.Drawing.Color.Empty);
            }
        }
        /// <summary>
        /// Keeps only the hidden chitty_id column and rebuilds the rest from the p_column rows for
        /// 'jhitem'. The header change that follows needs one of those rows to be named pro_weight.
        /// </summary>
        public void getColumnsText2()
        {
            sql = "";
            sql = "select * from p_column where co_sort='jhitem' order by co_xh asc";
            DataTable dt = con.getDT(sql);

            for (int i = this.dv_grid2.Columns.Count; i > 1; i--)
            {
                this.dv_grid2.Columns.Remove(this.dv_grid2.Columns[this.dv_grid2.Columns.Count - 1]);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid2, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, System.Drawing.Color.Empty);
            }
            (this.dv_grid2).Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
        }
    }
}
