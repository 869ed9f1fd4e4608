// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) behind System.Data.OleDb, which Mono
// does not implement: compiled into the program, it runs the database's SQL on SQLite through
// Mono.Data.Sqlite.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// A SQL statement, or with CommandType.StoredProcedure the name of a query saved in the
    /// database's SavedQueries table. Parameters are positional, as in Jet: the first parameter
    /// fills the first @name in the SQL, and so on. Values come back as Jet types them: whole
    /// numbers as Int32, Yes/No (BIT) columns as Boolean, binary columns as byte[].
    /// </summary>
    internal sealed class OleDbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandType = CommandType.Text;
        }

        public OleDbCommand(string cmdText) : this()
        {
            CommandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText)
        {
            Connection = connection;
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        /// <summary>Runs the command and returns the number of rows it changed.</summary>
        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
                return command.ExecuteNonQuery();
        }

        /// <summary>Returns the first column of the first row, or null when there is no row.</summary>
        public object ExecuteScalar()
        {
            using (SqliteCommand command = CreateSqliteCommand())
                return JetValue(command.ExecuteScalar());
        }

        /// <summary>Runs the query and returns its rows as a table typed the way Jet types them.</summary>
        internal DataTable ExecuteTable()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                DataTable table = new DataTable();
                Type[] types = new Type[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++)
                    types[i] = reader.GetFieldType(i) == typeof(long) ? typeof(int) : reader.GetFieldType(i);

                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                        row[i] = JetValue(reader.GetValue(i));
                    rows.Add(row);
                }

                // A column without a declared type (an expression) takes the type of its values.
                for (int i = 0; i < types.Length; i++)
                {
                    foreach (object[] row in rows)
                    {
                        if (!(row[i] is DBNull))
                        {
                            types[i] = row[i].GetType();
                            break;
                        }
                    }
                    table.Columns.Add(reader.GetName(i), types[i]);
                }
                foreach (object[] row in rows)
                    table.Rows.Add(row);
                return table;
            }
        }

        private SqliteCommand CreateSqliteCommand()
        {
            SqliteConnection connection = Connection == null ? null : Connection.SqliteConnection;
            if (connection == null)
                throw new InvalidOperationException("The command's connection is not open.");

            string sql = CommandType == CommandType.StoredProcedure ? SavedQuery(connection, CommandText) : CommandText;
            SqliteCommand command = new SqliteCommand(sql, connection);
            List<string> names = ParameterNames(sql);
            for (int i = 0; i < names.Count && i < parameters.Count; i++)
                command.Parameters.Add(new SqliteParameter(names[i], parameters[i].Value));
            return command;
        }

        private static string SavedQuery(SqliteConnection connection, string name)
        {
            using (SqliteCommand lookup = new SqliteCommand("SELECT SQL FROM SavedQueries WHERE Name = @Name", connection))
            {
                lookup.Parameters.Add(new SqliteParameter("@Name", name));
                string sql = lookup.ExecuteScalar() as string;
                if (sql == null)
                    throw new InvalidOperationException("The database has no saved query '" + name + "'.");
                return sql;
            }
        }

        /// <summary>The @names of the SQL in the order they first appear, outside quotes and brackets.</summary>
        private static List<string> ParameterNames(string sql)
        {
            List<string> names = new List<string>();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    i = sql.IndexOf(c == '[' ? ']' : c, i + 1);
                    if (i < 0)
                        break;
                }
                else if (c == '@')
                {
                    int end = i + 1;
                    while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_'))
                        end++;
                    string name = sql.Substring(i, end - i);
                    if (name.Length > 1 && !names.Contains(name))
                        names.Add(name);
                    i = end - 1;
                }
            }
            return names;
        }

        private static object JetValue(object value)
        {
            return value is long ? (object)checked((int)(long)value) : value;
        }
    }
}
