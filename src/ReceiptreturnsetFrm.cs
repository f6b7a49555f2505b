/*
 * Edits the return details of one p_chitty row, chosen by the id given to the constructor. On
 * load, getdata fills the form from that row; Save writes the fields back with today's date and
 * closes with OK. A checked box maps to state "2", unchecked to "1".
 */
using System;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    public partial class ReceiptreturnsetFrm : Form
    {
        public ReceiptreturnsetFrm(int id)
        {
            // id is set before InitializeComponent so the later Load query can use it.
            this.id = id;
            InitializeComponent();
        }
        private int id;
        private string code;
        private string time;
        string sql1, sql2, sql3, sql4;
        string strsql;
        DataBaseConn con = new DataBaseConn();
        private void ReceiptreturnsetFrm_Load(object sender, EventArgs e)
        {
            getdata();
        }
        private void getdata()
        {
            strsql = "select chitty_receiptreturnstate,chitty_receiptreturntime,chitty_receiptreturndcom,chitty_receiptreturndcode from p_chitty  where chitty_id='" + id + "'";
            var dt = con.getDT(strsql);

            // With no matching row the text boxes stay empty and the box unchecked.
            if (dt.Rows.Count != 0)
            {
                txtdcom.Text = dt.Rows[0]["chitty_receiptreturndcom"].ToString();
                txtdcode.Text = dt.Rows[0]["chitty_receiptreturndcode"].ToString();
                if (dt.Rows[0]["chitty_receiptreturnstate"].ToString() == "2")
                    rbreturn.Checked = true;
                else
                    rbreturn.Checked = false;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string state;
            if (rbreturn.Checked)
                state = "2";
            else
                state = "1";
            // Only the date part is kept, in year-month-day form.
            time = DateTime.Now.ToString("yyyy-MM-dd");
            // Single quotes in typed text are doubled so they stay inside the SQL string literals.
            sql2 = "update p_chitty set  chitty_receiptreturnstate='" + state + "',chitty_receiptreturntime='" + time + "',chitty_receiptreturndcom='" + txtdcom.Text.Replace("'", "''") + "',chitty_receiptreturndcode='" + txtdcode.Text.Replace("'", "''") + "' where chitty_id='" + id + "'";
            con.getExec(sql2);
            MessageBox.Show("操作成功!");
            this.DialogResult = DialogResult.OK;
        }
    }
}
