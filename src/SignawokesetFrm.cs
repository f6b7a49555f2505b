/*
 * Loads the message template stored in row 3 of p_smsmb into a multiline box, lets the user add
 * $-delimited placeholder tokens with the buttons, and writes the trimmed text back to that row on
 * save. Load fills the box first. Each token button reads the current box text and appends its
 * token at the end, wherever the caret is. Save then updates the row and raises refreshData so
 * that a subscriber can reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 签收短信提醒设置: edits the sign-off text-message template (p_smsmb id 3) that SignFrm
    /// sends to the shipper.
    /// </summary>
    public partial class SignawokesetFrm : Form
    {
        /// <summary>
        /// Holds only the text read just before the latest token was appended; each token button
        /// overwrites it and no other method reads it.
        /// </summary>
        private string content;
        private DataBaseConn con = new DataBaseConn();

        /// <summary>
        /// Raised after each save that passes the empty check; nothing happens unless the opener
        /// attaches a handler.
        /// </summary>
        public event EventHandler refreshData;

        public SignawokesetFrm()
        {
            InitializeComponent();
        }

        private void SignawokesetFrm_Load(object sender, EventArgs e)
        {
            BandData();
        }

        /// <summary>
        /// 加载模板
        /// </summary>
        private void BandData()
        {
            // When no row has smsmb_id 3, the box is left empty.
            DataTable dt = con.getDT("select * from p_smsmb where smsmb_id=3");
            if (dt.Rows.Count != 0)
            {
                txtcontent.Text = dt.Rows[0]["smsmb_content"].ToString();
            }
        }

        private void btn_corp_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            // Tokens always go at the end of the text: with "您的货物" in the box, this click gives
            // "您的货物$发货人$".
            txtcontent.Text = content + "$发货人$";
        }

        private void btn_code_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$托运单号$";
        }

        private void btn_corporder_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货号$";
        }

        private void btn_proname_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货物名称$";
        }

        private void btn_amount_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货物数量$";
        }

        private void btn_beginarea_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$始发地$";
        }

        private void btn_endarea_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$目的地$";
        }

        private void btn_endnetwork_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$到货网点$";
        }

        private void btn_networktel_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$网点电话$";
        }

        private void btn_signtime_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$签收时间$";
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, so the warning appears and nothing is written.
            if (txtcontent.Text.Trim() == "")
            {
                MessageBox.Show("短信内容不能为空!");
                return;
            }
            // The trimmed text is bound to the single ? parameter, so leading and trailing spaces
            // and line breaks are not stored.
            con.getExec("update p_smsmb set smsmb_content=? where smsmb_id=3", txtcontent.Text.Trim());
            MessageBox.Show("操作成功!");
            // Runs only after the update call returns. The form stays open, so the user can edit
            // and save again.
            OnRefreshData();
        }

        /// <summary>
        /// 刷新页面数据
        /// </summary>
        private void OnRefreshData()
        {
            if (refreshData != null)
            {
                refreshData(this, new EventArgs());
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
