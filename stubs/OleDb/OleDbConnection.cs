// Stands in for System.Data.OleDb, which Mono does not implement; the program's SQL Server
// database is replaced by MariaDB, reached through MySqlConnector.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly MySqlConnection Inner;

        /// <param name="connectionString">
        /// An OLE DB string such as "Provider=SQLOLEDB;Data Source=host;Initial Catalog=db;User ID=u;Password=p".
        /// </param>
        public OleDbConnection(string connectionString)
        {
            Inner = new MySqlConnection(ToMySql(connectionString));
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }

        public void Dispose()
        {
            Inner.Dispose();
        }

        // Provider and unknown keys are ignored; "Data Source" may be "host,port" as for SQL Server.
        internal static string ToMySql(string oleDb)
        {
            DbConnectionStringBuilder source = new DbConnectionStringBuilder { ConnectionString = oleDb };
            MySqlConnectionStringBuilder target = new MySqlConnectionStringBuilder();
            foreach (string key in source.Keys)
            {
                string value = Convert.ToString(source[key]);
                switch (key.ToLowerInvariant())
                {
                    case "data source":
                    case "server":
                        string[] hostPort = value.Split(',');
                        target.Server = hostPort[0].Trim();
                        if (hostPort.Length > 1) target.Port = uint.Parse(hostPort[1].Trim());
                        break;
                    case "initial catalog":
                    case "database":
                        target.Database = value;
                        break;
                    case "user id":
                    case "uid":
                        target.UserID = value;
                        break;
                    case "password":
                    case "pwd":
                        target.Password = value;
                        break;
                }
            }
            target.AllowUserVariables = true;
            target.ConvertZeroDateTime = true;
            target.AllowZeroDateTime = false;
            target.TreatTinyAsBoolean = false;
            target.CharacterSet = "utf8mb4";
            // The server runs with NO_BACKSLASH_ESCAPES: a backslash in a value or literal is text.
            target.NoBackslashEscapes = true;
            return target.ConnectionString;
        }
    }
}
