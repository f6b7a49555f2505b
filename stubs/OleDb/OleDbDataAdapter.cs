// Stands in for System.Data.OleDb, which Mono does not implement; the program's SQL Server
// database is replaced by MariaDB, reached through MySqlConnector.
using MySqlConnector;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        // A closed connection is opened for the fill and closed again, an open one is left open.
        public int Fill(DataTable dataTable)
        {
            using (MySqlDataAdapter da = new MySqlDataAdapter(selectCommand.Prepare()))
                return da.Fill(dataTable);
        }

        public int Fill(DataSet dataSet)
        {
            using (MySqlDataAdapter da = new MySqlDataAdapter(selectCommand.Prepare()))
                return da.Fill(dataSet);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (MySqlDataAdapter da = new MySqlDataAdapter(selectCommand.Prepare()))
                return da.Fill(dataSet, srcTable);
        }

        public void Dispose()
        {
        }
    }
}
