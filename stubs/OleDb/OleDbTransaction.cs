// Stands in for System.Data.OleDb, which Mono does not implement; the program's SQL Server
// database is replaced by MariaDB, reached through MySqlConnector.
using MySqlConnector;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : IDisposable
    {
        internal readonly MySqlTransaction Inner;

        internal OleDbTransaction(MySqlTransaction inner)
        {
            Inner = inner;
        }

        // Committed or rolled back transactions have no connection left.
        internal bool Active
        {
            get { return Inner.Connection != null; }
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }
}
