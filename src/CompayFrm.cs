/*
 * Shows and edits the single company row (c_id=1) of p_company. Load reads that row into the text
 * boxes and records whether it was found. Save requires a name, then updates the row if it was
 * found or inserts one if not, and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 公司信息: the own company, row c_id=1 of p_company, that MainFrm's title and the printed
    /// documents read.
    /// </summary>
    public partial class CompayFrm : Form
    {
        private DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Set only by Load when the c_id=1 row is found, and read by save to choose update or
        /// insert; it stays false if the row is missing.
        /// </summary>
        private bool exists = false;

        public CompayFrm()
        {
            InitializeComponent();
        }

        private void CompayFrm_Load(object sender, EventArgs e)
        {
            // With no row, the boxes keep their designer text and exists stays false.
            DataTable dt = con.getDT("select * from p_company where c_id=1");
            if (dt.Rows.Count != 0)
            {
                exists = true;
                txtname.Text = dt.Rows[0]["c_name"].ToString();
                txttel.Text = dt.Rows[0]["c_tel"].ToString();
                txtfax.Text = dt.Rows[0]["c_fax"].ToString();
                txtmail.Text = dt.Rows[0]["c_mail"].ToString();
                txtbank.Text = dt.Rows[0]["c_bank"].ToString();
                txtbankcode.Text = dt.Rows[0]["c_bankcode"].ToString();
                txttaxcode.Text = dt.Rows[0]["c_taxcode"].ToString();
                txtadd.Text = dt.Rows[0]["c_add"].ToString();
                txtremark.Text = dt.Rows[0]["c_remark"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty, so nothing is written and focus returns to
            // the name box.
            if (txtname.Text.Trim() == string.Empty)
            {
                MessageBox.Show("公司名称不能为空!");
                txtname.Focus();
                return;
            }
            // Every field is trimmed before it is written, and the update touches only c_id=1.
            if (exists)
            {
                con.getExec("update p_company set c_name=?,c_tel=?,c_fax=?,c_mail=?,c_bank=?,c_bankcode=?,c_taxcode=?,c_add=?,c_remark=? where c_id=1",
                    txtname.Text.Trim(), txttel.Text.Trim(), txtfax.Text.Trim(), txtmail.Text.Trim(), txtbank.Text.Trim(),
                    txtbankcode.Text.Trim(), txttaxcode.Text.Trim(), txtadd.Text.Trim(), txtremark.Text.Trim());
            }
            else
            {
                // The first row of an empty table takes the identity 1.
                con.getExec("insert into p_company(c_name,c_tel,c_fax,c_mail,c_bank,c_bankcode,c_taxcode,c_add,c_remark) values(?,?,?,?,?,?,?,?,?)",
                    txtname.Text.Trim(), txttel.Text.Trim(), txtfax.Text.Trim(), txtmail.Text.Trim(), txtbank.Text.Trim(),
                    txtbankcode.Text.Trim(), txttaxcode.Text.Trim(), txtadd.Text.Trim(), txtremark.Text.Trim());
            }
            // Reached once getExec returns on either branch; the form then closes, so exists is
            // not read again.
            MessageBox.Show("保存数据成功!");
            this.Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
