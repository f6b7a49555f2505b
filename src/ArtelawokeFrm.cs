/*
 * Records a phone notification for one waybill. On load it fills the read-only fields from the
 * p_chitty row and the consignee's p_corp name. On save it writes state '2', the chosen time and
 * the remark back to that row. It then raises refreshData so the caller can reload, and closes the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 电话通知: records that the consignee of an arrived waybill was phoned (time and remark);
    /// the waybill then counts as notified in 到货通知.
    /// </summary>
    public partial class ArtelawokeFrm : Form
    {
        /// <summary>
        /// Holds a single chitty_id, used as the key of both the load query and the update.
        /// </summary>
        private string ids;
        private DataBaseConn con = new DataBaseConn();

        public event EventHandler refreshData;

        public ArtelawokeFrm(string ids)
        {
            this.ids = ids;
            InitializeComponent();
        }

        private void ArtelawokeFrm_Load(object sender, EventArgs e)
        {
            // The notification time starts at the current moment each time the form opens.
            txttime.Value = DateTime.Now;
            DataTable dt = con.getDT("select a.chitty_code,a.chitty_tel2,a.chitty_mobile2,a.chitty_artelawoketime,a.chitty_arremark,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2 from p_chitty a where a.chitty_id=?", ids);
            if (dt.Rows.Count > 0)
            {
                txtcode.Text = dt.Rows[0]["chitty_code"].ToString();
                txtcorpname.Text = dt.Rows[0]["corp_name2"].ToString();
                txttel.Text = dt.Rows[0]["chitty_tel2"].ToString();
                txtmobile.Text = dt.Rows[0]["chitty_mobile2"].ToString();
                txtremark.Text = dt.Rows[0]["chitty_arremark"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The time is stored as text in the picker's minute format, for example 2011-08-14
            // 09:30.
            con.getExec("update p_chitty set chitty_arsmsstate='2',chitty_artelawoketime=?,chitty_arremark=? where chitty_id=?", txttime.Value.ToString("yyyy-MM-dd HH:mm"), txtremark.Text.Trim(), ids);
            MessageBox.Show("操作成功!");
            if (refreshData != null)
            {
                refreshData(this, EventArgs.Empty);
            }
            this.Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
