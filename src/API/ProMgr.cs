/*
 * Reads and writes rows of the p_pro table by building SQL text and passing it to one shared
 * DataBaseConn. Queries go through getDT, which returns a DataTable, and inserts, updates and
 * deletes go through getExec. String inputs pass through Esc before being placed inside
 * single-quoted literals, while the int id is concatenated directly. Exceptions from the
 * connection are rethrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NORRORIO.API
{
    class ProMgr
    {
        private DataBaseConn con = new DataBaseConn();

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' literal, e.g. O'Neil
        /// becomes O''Neil; null comes back as null, which concatenation then turns into an empty
        /// literal ''.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public DataTable getprolist(string keyword)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string strsql = "select * from p_pro";
            dt = con.getDT(strsql);
            return dt;
        }
        public DataTable getpro(int id)
        {
            DataTable dt = new DataTable();
            // The int is written inside quotes, so the statement compares pro_id against a literal
            // such as '7'.
            string strsql = "select * from p_pro where pro_id='" + id + "'";
            dt = con.getDT(strsql);
            return dt;
        }
        public DataTable getpro2(string code)
        {
            DataTable dt = new DataTable();
            string strsql = "select * from p_pro where pro_code='" + Esc(code) + "'";
            dt = con.getDT(strsql);
            return dt;
        }
        /// <summary>
        /// Runs the caller's statement text exactly as given, so any quoting of values is the
        /// caller's job.
        /// </summary>
        public void addPro(string str_sql)
        {
            try
            {
                con.getExec(str_sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return;
        }
        public void Insertpro(string code, string name,int netwok,string tel,string fax,string mail,string mobile,int paysort,int creadit,string add,string remark)
        {
            // With code A1 and name Oil this builds insert into p_pro(pro_code,pro_name)
            // values('A1','Oil').
            string strsql = "insert into p_pro(pro_code,pro_name) values('" + Esc(code) + "','" + Esc(name) + "')";
            try
            {
                con.getExec(strsql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return;
        }
        public void updatepro(int id, string code, string name)
        {
            string sql = "update  p_pro set pro_code='" + Esc(code) + "',pro_name='" + Esc(name) + "'"
                          + "where pro_id='" + id + "'";
            try
            {
                con.getExec(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return;
        }
        public void deletepro(string code)
        {
            // Removes every row carrying this code, so rows that share a code are all deleted
            // together.
            string strsql = "delete p_pro where pro_code='" + Esc(code) + "'";
            try
            {
                con.getExec(strsql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return;
        }
    }
}
