/*
 * Settles a set of p_finance rows in one update. The caller passes their ids as a comma-separated
 * string, and the user picks a p_bank account, a date and a remark. btn_save_Click then writes
 * them with finance_state '2'. The bank list ends with a '新增...' row of id 0; choosing it opens
 * BankFrm for users with s_bank rights and reloads the list. Saving is refused while ids is empty
 * or the chosen bank id is 0, and a successful save returns DialogResult.OK to the opener.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 确认结账: settles the chosen p_finance rows (ids comma-separated) into an account, at a
    /// date, with a remark; the bill screens' 取消结账 undoes it.
    /// </summary>
    public partial class BillsetFrm : Form
    {
        private string ids;
        DataBaseConn con = new DataBaseConn();

        public BillsetFrm(string ids)
        {
            this.ids = ids;
            InitializeComponent();
        }

        private void BillsetFrm_Load(object sender, EventArgs e)
        {
            Bindbank();
            txttime.Value = DateTime.Now;
        }

        #region    //绑定账户
        private void Bindbank()
        {
            DataSet ds = con.getDS2("select * from p_bank", "bank");
            DataRow rw = ds.Tables["bank"].NewRow();
            // The extra row's id "0" is what save treats as no account chosen.
            rw["bank_id"] = "0";
            rw["bank_name"] = "新增...";
            ddlbank.DataSource = ds.Tables["bank"];
            ddlbank.DisplayMember = "bank_name";
            ddlbank.ValueMember = "bank_id";
            // Items.Count here equals the number of bank rows, so the extra row goes last; with 3
            // banks it lands at index 3.
            ds.Tables["bank"].Rows.InsertAt(rw, ddlbank.Items.Count);
            ddlbank.AutoCompleteSource = AutoCompleteSource.ListItems;
            // After the insert the count is at least 1; with no banks the extra row itself is
            // selected, and save refuses it.
            if (ddlbank.Items.Count > 0)
            {
                ddlbank.SelectedIndex = 0;
            }
        }
        #endregion

        #region   //选择新增账户
        private void ddlbank_DropDownClosed(object sender, EventArgs e)
        {
            if (ddlbank.SelectedIndex < 0)
            {
                return;
            }
            if (ddlbank.SelectedValue.ToString() == "0")
            {
                // Only a Login.s_bank of "1" may add an account from here.
                if (Login.s_bank != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                BankFrm win = new BankFrm(0);
                DialogResult frmresult = win.ShowDialog();
                if (frmresult == DialogResult.OK)
                {
                    Bindbank();
                    // Count - 2 is the last bank row, just above the extra row; with 4 items it
                    // selects index 2.
                    ddlbank.SelectedIndex = ddlbank.Items.Count - 2;
                }
            }
        }
        #endregion

        #region    //保存
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (ids == "")
            {
                MessageBox.Show("请选择要结账的记录!");
                return;
            }
            // No selection counts as id "0".
            string bankid = ddlbank.SelectedValue == null ? "0" : ddlbank.SelectedValue.ToString();
            if (bankid == "0")
            {
                MessageBox.Show("请选择结算账户!");
                return;
            }
            // 结清: the settled amount is the whole amount, as 取消结账 sets it back to 0
            List<object> values = new List<object>();
            values.Add(txttime.Value.ToString("yyyy-MM-dd"));
            values.Add(bankid);
            values.Add(Login.MainUname);
            values.Add(txtremark.Text.Trim());
            string markers = "";
            foreach (string id in ids.Split(','))
            {
                // Each id gets one marker. For example, ids "5,8,9" gives "?,?,?" and values date,
                // bank, user, remark, 5, 8, 9: the SET markers first, then the IN list.
                markers = markers + (markers == "" ? "?" : ",?");
                values.Add(id);
            }
            con.getExec("update p_finance set finance_state='2',finance_cashmoney=finance_money,finance_billtime=?,finance_billbank=?,finance_billman=?,finance_billremark=? where finance_id in (" + markers + ")", values.ToArray());
            MessageBox.Show("操作成功!");
            // Setting DialogResult closes the modal dialog and hands OK back to the opener.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
