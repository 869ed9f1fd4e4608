// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) behind System.Data.OleDb, which Mono
// does not implement: compiled into the program, it runs the database's SQL on SQLite through
// Mono.Data.Sqlite.
namespace System.Data.OleDb
{
    /// <summary>Fills a DataSet from the rows of its SelectCommand.</summary>
    internal sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>
        /// Adds the query's rows to dataSet as the table "Table" and returns how many there are. A
        /// closed connection is opened for the query and closed again.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool openedHere = connection != null && connection.SqliteConnection == null;
            if (openedHere)
                connection.Open();
            try
            {
                DataTable table = SelectCommand.ExecuteTable();
                table.TableName = "Table";
                dataSet.Tables.Add(table);
                return table.Rows.Count;
            }
            finally
            {
                if (openedHere)
                    connection.Close();
            }
        }
    }
}
