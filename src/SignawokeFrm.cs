/*
 * Lists signed shipments (chitty_signstate '2') sent from the logged-in main network in a summary
 * grid, filtered by the notified or not-notified radio choice and an optional search key. BindData
 * rebuilds the query fragments sql3 and sql4 on every call, adds whatever sql2 holds, and rebinds
 * the grid through bindingSource1. The link labels and the Ctrl+F, Ctrl+S and Ctrl+J shortcuts
 * share the same handlers, which open settings or SMS-log dialogs. The grid's scroll and resize
 * handlers add or remove one blank row at the end of the binding source.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NORRORIO.API;
using System.Security.Cryptography;

namespace NORRORIO
{
    public partial class SignawokeFrm : Form
    {
        private string strsql = "";
        /// <summary>
        /// Extra WHERE fragment inserted verbatim between the network filter and sql3; when it is
        /// empty it adds nothing.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
       
        public string snetwork = "0";
        /// <summary>
        /// Overwritten from txtkey on each BindData call.
        /// </summary>
        public string skey = "";
        #region//右健菜单定义

        #region//发送物流信息变量
        //页面传过来的值
        private string mobile;
        private string corpname;
        private string code;
        private string corporder;
        private string pman;
        private string beginarea;
        private string endarea;
        private string time;
        private string amount;
        private string stowagecode;
        private string mbcontent;//模板内容
        private string content;//替换后的内容
        //接口参数
        private string uid;
        private string pwd;
        private string state;
        #endregion
        #endregion

        NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();

        public SignawokeFrm()
        {
            InitializeComponent();
            // Only the designer columns, matched by DataPropertyName, are shown; the other fields
            // that a.* returns stay hidden.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void SignawokeFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }
        #region//数据绑定
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindData()
        {
            skey = txtkey.Text.Trim();
            DataTable dt = new DataTable();
            if (rbno.Checked)
            {
                // Not-notified rows have chitty_signsms '0'; any other choice filters on '2'.
                sql3 = "and a.chitty_signsms='0'";
            }
            else {
                sql3 = "and a.chitty_signsms='2'";
            }
            // The placeholder text counts as an empty key, so no text filter is applied.
            if (skey != "" && skey != "输入单号/客户单号/货号/发货方名称/手机/备注查询")
            {
                // Doubling single quotes keeps a quote typed in the key from ending the SQL
                // literal.
                string likekey = skey.Replace("'", "''");
                // The key is a substring match over code, order code, product code and name,
                // mobile, and the shipper's corp name; for example, "A12" becomes '%A12%' in each.
                sql4 = " and (a.chitty_code like '%" + likekey + "%' or a.chitty_ordercode like '%" + likekey + "%' or a.pro_code like '%" + likekey + "%' or a.pro_name like '%" + likekey + "%' or a.chitty_mobile like '%" + likekey + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp) like '%" + likekey + "%')";
            }
            else
            {
                sql4 = "";
            }

            // Newest shipments come first because rows are sorted by chitty_id descending.
            string sql = "select a.*,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name from p_chitty a  where a.chitty_signstate='2' and a.chitty_fromnetwork='" + Login.Mainnetwork + "'  " + sql2 + sql3 + sql4 + " order by a.chitty_id desc";
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            this.dv_grid.DataSource = bindingSource1;
            // Totals are shown for pieces, weight and volume.
            this.dv_grid.SummaryColumns = new string[3] { "pro_amount", "pro_weight", "pro_buck" };
            this.dv_grid.SummaryRowVisible = true;
        }
        #endregion
        #region//搜索

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        
        #region//MD5加密
        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        private string MD5(string pwd)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] pwds = System.Text.Encoding.Default.GetBytes(pwd);
            byte[] md5data = md5.ComputeHash(pwds);
            md5.Clear();
            string str = "";
            for (int i = 0; i < md5data.Length; i++)
            {
                // "x" gives lowercase hex without padding, so PadLeft turns 0x0a into "0a"; the
                // 16-byte hash becomes 32 characters.
                str = str + md5data[i].ToString("x").PadLeft(2, '0');
            }
            return str;
        }
        #endregion

        #endregion
        #region//短信发送

        private void lb_send_LinkClicked(object sender, EventArgs e)
        {
        }

        private void lb_set_LinkClicked(object sender, EventArgs e)
        {
            SignawokesetFrm report = new SignawokesetFrm();

            report.ShowDialog();
        }

        private void lb_view_LinkClicked(object sender, EventArgs e)
        {
            SMSviewFrm report = new SMSviewFrm(2);

            report.ShowDialog();
        }

        #endregion
        #region//绑定条件
        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on the first focus only; typed text is kept.
            if (txtkey.Text == "输入单号/客户单号/货号/发货方名称/手机/备注查询")
            {
                txtkey.Clear();
            }
        }
        #endregion
        #region//动态加载数据
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Does nothing if every row already fits on screen or the grid is empty.
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount || this.dv_grid.Rows.Count == 0)
            {
                return;
            }
            // A blank row is appended only when the last row's first cell (chitty_id) has a value,
            // so at most one blank trailer exists.
            if (Convert.ToString(this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value) != "")
            {
                bindingSource1.AddNew();
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
            {
                if (this.dv_grid.Rows.Count == 0)
                {
                    return;
                }
                // When all rows fit again, a trailing blank row is removed; the count check keeps
                // the index inside bindingSource1.
                if (Convert.ToString(this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value) == "" && this.dv_grid.Rows.Count - 1 < bindingSource1.Count)
                {
                    bindingSource1.RemoveAt(this.dv_grid.Rows.Count - 1);
                }
            }
        }
        #endregion

        #region//快捷键
        private void SignawokeFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees these keys first because KeyPreview is set, and each shortcut calls
            // its link handler with null arguments.
            if (e.Control && e.KeyCode == Keys.F)
            {
                lb_send_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                lb_set_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.J)
            {
                lb_view_LinkClicked(null, null);
            }
        }
        #endregion
    }
}
