/*
 * Lists every p_bank row in a grid ordered by bank_id and hands changes to BankFrm: 0 opens an
 * empty form for adding, while the selected row's hidden id opens that row for renaming. BankFrm's
 * refreshData event rebinds the grid after each save. Deletion asks for confirmation, then refuses
 * if any income or settled bill still names the account. Ctrl+N, Ctrl+E and Ctrl+D reach the same
 * handlers because the designer sets KeyPreview.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 包装类型: the p_bank rows, added, renamed and deleted through BankFrm.
    /// </summary>
    public partial class Bank_listFrm : Form
    {
        private DataBaseConn con = new DataBaseConn();

        public Bank_listFrm()
        {
            InitializeComponent();
            // Column 0 is the hidden bank_id that edit and delete read.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void Bank_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        //刷新数据
        private void BindData()
        {
            // Re-queries the whole table on each call, so every add, rename or delete shows up by
            // replacing the data source.
            dv_grid.DataSource = con.getDT("select * from p_bank order by bank_id asc");
        }

        //添加 修改 删除
        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            BankFrm s = new BankFrm(0);
            // BankFrm raises refreshData on every save, and with its checkbox ticked one dialog
            // can save several times, so this may run more than once.
            s.refreshData += new EventHandler(this.ff_refreshData2);
            s.ShowDialog();
        }

        private void ff_refreshData2(object sender, EventArgs e)
        {
            this.BindData();
            // With one row or none there is nothing to scroll to.
            if (this.dv_grid.RowCount > 1)
            {
                // The newest row has the highest id and shows last.
                this.dv_grid.FirstDisplayedScrollingRowIndex = this.dv_grid.RowCount - 1;
            }
        }

        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            // An empty grid has no current cell, so edit quietly does nothing; double-click and
            // Ctrl+E land here too.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // Hidden column value 3 becomes "3", then 3, and BankFrm(3) renames row 3.
            int ids = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
            BankFrm s = new BankFrm(ids);
            s.refreshData += new EventHandler(this.ff_refreshData);
            s.ShowDialog();
        }

        private void ff_refreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void lb_del_LinkClicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // Only OK goes on; Cancel or closing the box leaves the row alone.
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                string ids = Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value);
                // An account that an income (p_income.income_bank) or a settled bill
                // (p_finance.finance_billbank) names is kept.
                if (con.getDT("select income_id from p_income where income_bank=?", ids).Rows.Count > 0
                    || con.getDT("select finance_id from p_finance where finance_billbank=?", ids).Rows.Count > 0)
                {
                    MessageBox.Show("此结算账户已发生相关业务，不能删除！");
                    return;
                }
                // Reached only when both reference queries came back empty.
                con.getExec("delete from p_bank where bank_id=?", ids);
                MessageBox.Show("删除成功!");
                this.BindData();
            }
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            lb_update_LinkClicked(null, null);
        }

        private void Bank_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close, including the window's X, reports OK.
            this.DialogResult = DialogResult.OK;
        }

        private void Bank_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                lb_add_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                lb_update_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.D)
            {
                lb_del_LinkClicked(null, null);
            }
        }
    }
}
