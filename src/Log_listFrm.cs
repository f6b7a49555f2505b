/*
 * Shows the p_log rows in the grid, newest first by l_id, optionally filtered by a key. Load, the
 * search button and Enter in the key box all go through BindData, which rereads the key each time
 * and replaces the grid's data source. Text equal to the prompt counts as no key. The export and
 * print links hand over the grid as it currently shows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORRORIO.API;
namespace NORRORIO
{
    /// <summary>
    /// 登录日志: the rows of p_log that Login writes at every login attempt, newest first.
    /// </summary>
    public partial class Log_listFrm : Form
    {
        public Log_listFrm()
        {
            InitializeComponent();
            // Only the designer's columns show, so the extra p_log columns from select a.* stay
            // hidden.
            dv_grid.AutoGenerateColumns = false;
        }
        string key = "";
        DataBaseConn con = new DataBaseConn();
        private void Log_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }
        private void BindData()
        {
            key = txtkey.Text.Trim();
            DataTable dt;
            // An empty key or the prompt text lists every row. Otherwise the key matches anywhere
            // in either column: "pc" becomes "%pc%" for both placeholders.
            if (key != "" && key != "请输入登录名/计算机名查询")
            {
                dt = con.getDT("select a.* from p_log a where a.l_loginname like ? or a.l_loginmach like ? order by a.l_id desc", "%" + key + "%", "%" + key + "%");
            }
            else
            {
                dt = con.getDT("select a.* from p_log a order by a.l_id desc");
            }
            dv_grid.DataSource = dt;
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            txtkey.Focus();
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the key handled stops the text box from processing the carriage return
                // itself.
                e.Handled = true;
                BindData();
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the prompt on focus so typing starts from an empty box.
            if (txtkey.Text == "请输入登录名/计算机名查询")
            {
                txtkey.Text = "";
            }
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            Export.ExportTOExcel("登录日志", this.dv_grid);
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Opens the print preview only when at least one printer is installed.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "登录日志";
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
}
