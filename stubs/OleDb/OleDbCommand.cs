// Stands in for System.Data.OleDb, which Mono does not implement; the program's SQL Server
// database is replaced by MariaDB, reached through MySqlConnector.
using System.Collections.Generic;
using MySqlConnector;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : IDisposable
    {
        private readonly MySqlCommand inner = new MySqlCommand();
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            return Prepare().ExecuteNonQuery();
        }

        /// <summary>
        /// The MySqlCommand to run: the text translated from T-SQL, with the parameters' values
        /// bound by position to its "?" markers. A finished transaction counts as none, as in OLE DB.
        /// </summary>
        internal MySqlCommand Prepare()
        {
            inner.CommandText = TSql.Translate(CommandText);
            inner.Parameters.Clear();
            foreach (object value in parameters.Values)
            {
                inner.Parameters.Add(new MySqlParameter { Value = value });
            }
            inner.Connection = Connection == null ? null : Connection.Inner;
            inner.Transaction = Transaction != null && Transaction.Active ? Transaction.Inner : null;
            return inner;
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    /// <summary>Values bound by position to the "?" markers; the names are not used, as in OLE DB.</summary>
    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }

        public void Clear()
        {
            Values.Clear();
        }
    }
}
