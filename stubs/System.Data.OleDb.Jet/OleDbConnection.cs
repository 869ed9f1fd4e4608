// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) behind System.Data.OleDb, which Mono
// does not implement: compiled into the program, it runs the database's SQL on SQLite through
// Mono.Data.Sqlite.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// A connection to the database file that the connection string's Data Source names. The other
    /// Jet properties (Provider, the database password) do not apply to the SQLite file.
    /// </summary>
    internal sealed class OleDbConnection
    {
        private readonly string connectionString;
        private SqliteConnection connection;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        internal SqliteConnection SqliteConnection
        {
            get { return connection; }
        }

        public void Open()
        {
            if (connection != null)
                throw new InvalidOperationException("The connection is already open.");

            DbConnectionStringBuilder properties = new DbConnectionStringBuilder();
            properties.ConnectionString = connectionString;
            object dataSource;
            properties.TryGetValue("Data Source", out dataSource);
            string path = Convert.ToString(dataSource).Trim();
            if (Path.DirectorySeparatorChar != '\\')
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);

            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = path;
            sqlite.FailIfMissing = true;
            SqliteConnection opened = new SqliteConnection(sqlite.ConnectionString);
            opened.Open();
            connection = opened;
        }

        public void Close()
        {
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
        }
    }
}
