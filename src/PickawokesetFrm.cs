/*
 * Edits one SMS template stored in table p_smsmb. On load it reads the row whose smsmb_id is 2
 * into txtcontent, each field button appends a $name$ placeholder to the end of the text, and Save
 * writes the trimmed text back to the same row. After a successful save, and again whenever the
 * form closes, it raises refreshData so a subscriber can reload.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using ComponentFactory.Krypton.Toolkit;//窗体特效命名空间
using NORRORIO.API;
using FastReport;


namespace NORRORIO
{
    public partial class PickawokesetFrm : Form
    {
        /// <summary>
        /// Only scratch space for the button handlers; each one reads the current text into it
        /// before appending.
        /// </summary>
        private string content;

        /// <summary>
        /// 刷新数据
        /// </summary>
        public event EventHandler refreshData;

        private NORRORIO.API.DataBaseConn con = new DataBaseConn();
        private NORRORIO.API.DataQuery dp = new DataQuery();
        private DataTable dt1 = new DataTable();

        public PickawokesetFrm()
        {
            InitializeComponent();
        }

        //加载界面事件
        private void PickawokesetFrm_Load(object sender, EventArgs e)
        {
            BandData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BandData()
        {
            string sql = "select * from p_smsmb where smsmb_id=2";
            DataTable dt = con.getDT(sql);
            // With no matching row, the box keeps its designer-set empty text.
            if (dt.Rows.Count != 0)
            {
                txtcontent.Text = dt.Rows[0]["smsmb_content"].ToString();
            }
        }

        private void btn_corp_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            // Placeholders go at the end of the text, not at the caret; for example, "Hi " becomes
            // "Hi $发货人$".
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

        private void picktime_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$提货时间$";
            
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only an exactly empty box is rejected; whitespace-only text passes here and is saved
            // as an empty string after Trim.
            if (txtcontent.Text == "")
            {
                MessageBox.Show("短信内容不能为空!");
                return;
            }
            try
            {
                // Single quotes are doubled so a quote inside the template stays part of the SQL
                // string literal; for example, it's becomes it''s.
                string sql = "update p_smsmb set smsmb_content='" + txtcontent.Text.Trim().Replace("'", "''") + "'where smsmb_id=2";
                con.getExec(sql);
                MessageBox.Show("操作成功!");
                // This runs inside the try, so an exception from a refreshData subscriber also
                // ends in the failure message.
                OnRefreshData();
            }
            catch
            {
                MessageBox.Show("操作失败!");
                return;
            }


        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        ///  刷新界面
        /// </summary>
        public void OnRefreshData()
        {

            // The delegate is null when nobody has subscribed; the check avoids invoking a null
            // delegate.
            if (refreshData != null)
            {
                refreshData(this, EventArgs.Empty);
            }
        }

        //窗体关闭时候就刷新提货短信方式
        private void PickawokesetFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Subscribers are notified on every close, even without a save, so a save followed by
            // closing raises the event twice.
            this.OnRefreshData();
        }
    }
}
