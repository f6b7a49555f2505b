/*
 * Edits one p_oilsort name in a dialog. Load shows the row for id; save requires a non-empty,
 * unique, trimmed name, writes it and tells listeners. It then closes, or clears the form for
 * another entry when the checkbox is ticked. Any close ends with DialogResult OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 燃油种类: id 0 adds a p_oilsort row, another id renames that row. It raises refreshData
    /// after each save.
    /// </summary>
    public partial class OilsortFrm : Form
    {
        public event EventHandler refreshData;
        private DataBaseConn con = new DataBaseConn();
        private int id;

        public OilsortFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void OilsortFrm_Load(object sender, EventArgs e)
        {
            getdata();
        }

        private void getdata()
        {
            // If no row matches (as when adding), the box stays empty; only the first row's name
            // is shown.
            DataTable dt = con.getDT("select * from p_oilsort where oilsort_id=?", id);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["oilsort_name"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txtname.Text.Trim() == string.Empty)
            {
                MessageBox.Show("燃油种类不能为空!");
                txtname.Focus();
                return;
            }
            string name = txtname.Text.Trim();
            //验证是否存在同名的燃油种类
            DataTable temp = con.getDT("select oilsort_name from p_oilsort where oilsort_name=? and oilsort_id<>0 and oilsort_id<>?", name, id);
            // The query skips the row being edited (oilsort_id<>id), so saving a row under its own
            // name passes; with id 0 it checks every row except oilsort_id 0.
            if (temp.Rows.Count > 0)
            {
                MessageBox.Show("此燃油种类已经存在!");
                txtname.Focus();
                return;
            }
            if (id == 0)
            {
                con.getExec("insert into p_oilsort(oilsort_name) values(?)", name);
            }
            else
            {
                con.getExec("update p_oilsort set oilsort_name=? where oilsort_id=?", name, id);
            }
            MessageBox.Show("保存数据成功!");
            //刷新
            OnRefreshData();
            if (cb.Checked)
            {
                // Setting id to 0 makes the next save insert a new row rather than update the one
                // just saved.
                id = 0;
                txtname.Text = string.Empty;
                return;
            }
            this.Close();
        }

        public void OnRefreshData()
        {
            // The event is null when nothing has subscribed, so it is only raised when there is a
            // listener.
            if (refreshData != null) refreshData(this, EventArgs.Empty);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This also replaces the Cancel result set on btn_exit.
        /// </summary>
        private void OilsortFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OilFrm reloads its list when the dialog returns OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
