using System;
using System.Data.OleDb;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 系统初始化: clears the business data (reservations, pickups, waybills, loads, deliveries,
    /// transfers, tracking, income, fuel and repair records, SMS log and the ledger) so that the
    /// system starts afresh. Base data, logins, settings, the company and the login log stay, and
    /// so do the opening balances of customers, transfer carriers and freight sources in p_finance.
    /// </summary>
    public partial class DatabeginFrm : Form
    {
        private DataBaseConn con = new DataBaseConn();

        /// <summary>
        /// Items before their documents; every table emptied in one transaction.
        /// </summary>
        private static readonly string[] tables = {
            "p_jhitem", "p_jh", "p_ychitty",
            "p_stowageitem", "p_stowage", "p_fstowageitem", "p_fstowage",
            "p_deliveritem", "p_deliver", "p_zzysitem", "p_zzys",
            "p_chittyitem", "p_chitty", "p_ordertrance",
            "p_payitem", "p_income", "p_oil", "p_repair", "p_sms" };

        public DatabeginFrm()
        {
            InitializeComponent();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK != MessageBox.Show("系统初始化将删除全部业务数据，且不能恢复，确定要初始化吗？", "确认初始化", MessageBoxButtons.OKCancel))
            {
                return;
            }
            using (OleDbConnection objConn = new OleDbConnection(con.GetConnectionString()))
            {
                objConn.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = objConn;
                cmd.Transaction = objConn.BeginTransaction();   //启动事务
                try
                {
                    foreach (string table in tables)
                    {
                        cmd.CommandText = "delete from " + table;
                        cmd.ExecuteNonQuery();
                    }
                    // 期初应收/期初应付 belong to the customers and carriers, which stay.
                    cmd.CommandText = "delete from p_finance where finance_sort not in ('corp','zcorp','ycorp')";
                    cmd.ExecuteNonQuery();
                    cmd.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    cmd.Transaction.Rollback();
                    MessageBox.Show("系统初始化失败!\n\n" + ex.Message);
                    return;
                }
            }
            MessageBox.Show("系统初始化成功!");
            this.Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
