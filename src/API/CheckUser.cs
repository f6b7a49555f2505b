using System.Data;
using System.Data.OleDb;

namespace NORRORIO.API
{
    /// <summary>
    /// The login check: p_logon holds the login name with that password, as LogonFrm stores it.
    /// </summary>
    class CheckUser
    {
        private DataBaseConn con = new DataBaseConn();

        public bool checkUser(string user, string pwd)
        {
            using (OleDbConnection conn = new OleDbConnection(con.GetConnectionString()))
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.CommandText = "select staff_id from p_logon where logonname=? and logonpwd=?";
                cmd.Parameters.AddWithValue("?", user);
                cmd.Parameters.AddWithValue("?", pwd);
                DataTable dt = new DataTable();
                conn.Open();
                new OleDbDataAdapter(cmd).Fill(dt);
                return dt.Rows.Count > 0;
            }
        }
    }
}
