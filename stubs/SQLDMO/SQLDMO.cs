// Stands in for SQLDMO (SQL-DMO, SQL Server's COM management objects), with which DatabackupFrm backs
// the database up and Data_RestoreFrm restores it. The database is MariaDB here: Connect logs in as
// the OleDb stand-in connects (MySqlConnector), SQLBackup writes the database to the file with
// mariadb-dump and SQLRestore reads such a file back with the mariadb client. A tool that is
// missing or fails throws.
// A backup file holds one dump: the tables with their rows. SQL Server appends a backup set to the
// file when Initialize is false; here a backup always replaces the file, so FileNumber has only the
// one set to name. LoginSecure (Windows authentication) has no counterpart: the login and password
// given to Connect are used. The program's user may not read the definitions of the functions
// f_str and f_packstr, so they are not in the dump; a restore over the database keeps its own.
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using MySqlConnector;

namespace SQLDMO
{
    public enum SQLDMO_BACKUP_TYPE { SQLDMOBackup_Database }

    public enum SQLDMO_RESTORE_TYPE { SQLDMORestore_Database }

    public interface SQLServer
    {
        bool LoginSecure { get; set; }
        void Connect(object ServerName, object Login, object Password);
        void DisConnect();
    }

    public class SQLServerClass : SQLServer
    {
        // The server and login of the connection, null while not connected.
        private MySqlConnectionStringBuilder login;

        public bool LoginSecure { get; set; }

        /// <param name="ServerName">The host, or "host,port" as for SQL Server.</param>
        public void Connect(object ServerName, object Login, object Password)
        {
            DbConnectionStringBuilder source = new DbConnectionStringBuilder();
            source["Data Source"] = Convert.ToString(ServerName);
            source["User ID"] = Convert.ToString(Login);
            source["Password"] = Convert.ToString(Password);
            using (OleDbConnection conn = new OleDbConnection(source.ConnectionString))
            {
                conn.Open();
            }
            login = new MySqlConnectionStringBuilder(OleDbConnection.ToMySql(source.ConnectionString));
        }

        public void DisConnect()
        {
            login = null;
        }

        /// <summary>
        /// Runs a MariaDB client tool against the connected server, the inputs one after the other
        /// as its standard input; a non-zero exit throws with what the tool wrote to its error output.
        /// </summary>
        internal void Run(string tool, string arguments, params Stream[] input)
        {
            if (login == null)
            {
                throw new InvalidOperationException("未连接服务器");
            }
            ProcessStartInfo psi = new ProcessStartInfo(tool, "--host=" + Quote(login.Server) + " --port=" + login.Port
                + " --user=" + Quote(login.UserID) + " --default-character-set=utf8mb4 " + arguments);
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            psi.RedirectStandardInput = input.Length > 0;
            psi.EnvironmentVariables["MYSQL_PWD"] = login.Password;
            using (Process p = Process.Start(psi))
            {
                Task<string> error = p.StandardError.ReadToEndAsync();
                if (input.Length > 0)
                {
                    try
                    {
                        foreach (Stream s in input)
                        {
                            s.CopyTo(p.StandardInput.BaseStream);
                        }
                        p.StandardInput.Close();
                    }
                    catch (IOException)
                    {
                        // The tool stopped reading: its exit code and error output tell why.
                    }
                }
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new InvalidOperationException(tool + ": " + error.Result.Trim());
                }
            }
        }

        internal static string Quote(string value)
        {
            return "\"" + value.Replace("\"", "\\\"") + "\"";
        }
    }

    public interface Backup
    {
        SQLDMO_BACKUP_TYPE Action { get; set; }
        string Database { get; set; }
        string Files { get; set; }
        string BackupSetName { get; set; }
        string BackupSetDescription { get; set; }
        bool Initialize { get; set; }
        void SQLBackup(SQLServer s);
    }

    public class BackupClass : Backup
    {
        public SQLDMO_BACKUP_TYPE Action { get; set; }
        public string Database { get; set; }
        public string Files { get; set; }
        public string BackupSetName { get; set; }
        public string BackupSetDescription { get; set; }
        public bool Initialize { get; set; }

        public void SQLBackup(SQLServer s)
        {
            // One transaction gives a consistent dump without locking the tables others write to.
            ((SQLServerClass)s).Run("mariadb-dump", "--single-transaction --result-file=" + SQLServerClass.Quote(Files)
                + " " + SQLServerClass.Quote(Database));
        }
    }

    public interface Restore
    {
        SQLDMO_RESTORE_TYPE Action { get; set; }
        string Database { get; set; }
        string Files { get; set; }
        int FileNumber { get; set; }
        bool ReplaceDatabase { get; set; }
        void SQLRestore(SQLServer s);
    }

    public class RestoreClass : Restore
    {
        public SQLDMO_RESTORE_TYPE Action { get; set; }
        public string Database { get; set; }
        public string Files { get; set; }
        public int FileNumber { get; set; }
        public bool ReplaceDatabase { get; set; }

        public void SQLRestore(SQLServer s)
        {
            // As SQL Server does, the restore creates the database when it is missing; the dump drops
            // and creates again each table it holds.
            string name = "`" + Database.Replace("`", "``") + "`";
            byte[] use = Encoding.UTF8.GetBytes("CREATE DATABASE IF NOT EXISTS " + name + ";\nUSE " + name + ";\n");
            using (MemoryStream head = new MemoryStream(use))
            using (FileStream file = File.OpenRead(Files))
            {
                ((SQLServerClass)s).Run("mariadb", "--batch", head, file);
            }
        }
    }
}
