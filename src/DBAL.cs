/*
 * Static data-access helpers over an OLE DB connection to a database file in the application's
 * startup folder, plus XML persistence for DataTable and DataSet. Add, Update and Delete each run
 * a stored procedure named by a fixed prefix plus the table name. The other query methods run a
 * procedure or SQL text and return a row count, the first result table, or a single value. Every
 * call opens its own connection and closes it before returning. loadXml() records the file path
 * that UpdateXml(DataTable) later writes to, so it must be called first.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;

namespace Bradavan
{
    class DBAL
    {
        /// <summary>
        /// Built from Application.StartupPath when the class is first used, so the database file
        /// must sit beside the executable.
        /// </summary>
        private static string STR_CONNECTION = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
            + Application.StartupPath + "\\ImagesLib.mdb; Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
        /// <summary>
        /// Set only by loadXml(). It stays null until then, and UpdateXml(DataTable) writes to
        /// whatever path it holds.
        /// </summary>
        private static string XML_FILE_NAME;

        /// <summary>
        /// Adds values to a table in the database
        /// </summary>
        /// <param name="arrValues">object that defines the values sent to the stored procedure</param>
        public static void Add(string Table_name, params object[] arrValues)
        {
            OleDbConnection conn = new OleDbConnection(STR_CONNECTION);
            OleDbCommand command = new OleDbCommand();

            int i;
            // The procedure name is "Insert_" plus the table name, so a table named Images runs
            // Insert_Images.
            string strInsert = "Insert_" + Table_name;
            command = new OleDbCommand(strInsert);
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = conn;


            // Parameters are unnamed and bound by position, so arrValues must follow the
            // procedure's parameter order. Nulls become DBNull.Value here, while Update and Delete
            // pass values through unchanged.
            for (i = 0; i < arrValues.Length; i++)
            {
                OleDbParameter param = new OleDbParameter();
                param.Value = arrValues[i] != null ? arrValues[i] : System.DBNull.Value;
                command.Parameters.Add(param);
            }
            // An exception from Open is shown in a message box and not rethrown, and execution
            // continues to the command.
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            command.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Updates values to a table in the database
        /// </summary>
        /// <param name="arrValues">object that defines the values sent to the stored procedure</param>
        public static void Update(string Table_name, params object[] arrValues)
        {
            OleDbConnection conn = new OleDbConnection(STR_CONNECTION);
            OleDbCommand command = new OleDbCommand();

            // Same flow as Add with the prefix "Update_". A null in arrValues goes in as a null
            // parameter value rather than DBNull.
            string strInsert = "Update_" + Table_name;
            command = new OleDbCommand(strInsert);
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = conn;


            for (int i = 0; i < arrValues.Length; i++)
            {
                OleDbParameter param = new OleDbParameter();
                param.Value = arrValues[i];
                command.Parameters.Add(param);
            }
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            command.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Deletes values from a table in the database
        /// </summary>
        /// <param name="arrValues">object that defines the values sent to the stored procedure</param>
        public static void Delete(string Table_name, params object[] arrValues)
        {
            OleDbConnection conn = new OleDbConnection(STR_CONNECTION);
            OleDbCommand command = new OleDbCommand();

            // Same flow as Update with the prefix "Delete_".
            string strInsert = "Delete_" + Table_name;
            command = new OleDbCommand(strInsert);
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = conn;


            for (int i = 0; i < arrValues.Length; i++)
            {
                OleDbParameter param = new OleDbParameter();
                param.Value = arrValues[i];
                command.Parameters.Add(param);
            }
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            command.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Returns a number of rows affected by the SQL statement
        /// </summary>
        public static int ExecuteNonQuery(string statement)
        {
            // Runs SQL text without parameters and returns the provider's affected-row count.
            // Errors from Open or from execution propagate to the caller.
            OleDbConnection conn = new OleDbConnection(STR_CONNECTION);
            OleDbCommand command = new OleDbCommand(statement, conn);
            conn.Open();
            int idx = command.ExecuteNonQuery();
            conn.Close();
            return idx;
        }
        /// <summary>
        /// Runs QueryParam as a stored procedure with positional parameters and returns the first
        /// table that the adapter fills, so the procedure is expected to return a result set.
        /// </summary>
        public static DataTable ExecuteNonQuery(string QueryParam, params object[] arrValues)
        {
            OleDbConnection conn = new OleDbConnection(STR_CONNECTION);
            OleDbCommand command = new OleDbCommand();
            OleDbDataAdapter adap = new OleDbDataAdapter();
            DataSet ds = new DataSet();

            String str = QueryParam.ToString();
            command = new OleDbCommand(str);
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = conn;

            for (int i = 0; i < arrValues.Length; i++)
            {
                OleDbParameter param = new OleDbParameter();
                param.Value = arrValues[i];
                command.Parameters.Add(param);
            }
            adap.SelectCommand = command;

            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // Fill creates one table per result set; only the first one, Tables[0], is returned.
            adap.Fill(ds);
            conn.Close();

            return ds.Tables[0];
        }

        /// <summary>
        /// Returns a datatable for the specified sql statement
        /// </summary>
        public static DataTable ExecuteDatatable(string statement)
        {
            // Fills a new DataSet from plain SQL text and returns its first table. Unlike the
            // parameterised overloads, a failure to open propagates.
            OleDbConnection conn = new OleDbConnection(STR_CONNECTION);
            OleDbCommand command = new OleDbCommand(statement, conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter(command);
            DataSet dataSet = new DataSet();
            conn.Open();
            adapter.Fill(dataSet);
            conn.Close();

            return dataSet.Tables[0];

        }
        /// <summary>
        /// Returns a datatable for the specified sql statement
        /// </summary>
        public static DataTable ExecuteDatatable(string Statement, object[] arrValues)
        {
            OleDbConnection conn = new OleDbConnection(STR_CONNECTION);
            OleDbCommand command = new OleDbCommand();
            OleDbDataAdapter adap = new OleDbDataAdapter();
            DataSet ds = new DataSet();
            command = new OleDbCommand(Statement);
            // A text command, so the statement's ? placeholders are filled by position in
            // arrValues order.
            command.CommandType = CommandType.Text;
            command.Connection = conn;

            for (int i = 0; i < arrValues.Length; i++)
            {
                OleDbParameter param = new OleDbParameter();
                param.Value = arrValues[i];
                command.Parameters.Add(param);
            }
            adap.SelectCommand = command;

            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            adap.Fill(ds);
            conn.Close();

            return ds.Tables[0];
        }

        /// <summary>
        /// Returns the first column of the first row of the result of the specified sql statement
        /// </summary>
        public static object ExecuteScaler(string statement)
        {
            // ExecuteScalar returns the first column of the first row. It gives null when no row
            // comes back and DBNull.Value when that cell is empty.
            OleDbConnection conn = new OleDbConnection(STR_CONNECTION);
            OleDbCommand command = new OleDbCommand(statement, conn);
            conn.Open();

            object o = command.ExecuteScalar();

            conn.Close();
            return o;
        }


        /// <summary>
        /// Updates an Xml file from a DataTable
        /// </summary>
        /// <param name="xmlPath">full path and name of the file</param>
        public static void UpdateXml(DataTable t, string xmlPath)
        {
            // Creates an empty file if it is missing. WriteXml(string) then writes the table's
            // rows without an inline schema.
            if (!File.Exists(xmlPath))
            {
                File.Open(xmlPath, FileMode.Create, FileAccess.Write).Close();
            }
            t.WriteXml(xmlPath);

        }
        /// <summary>
        /// Reads an Xml file into a DataTable
        /// </summary>
        public static DataTable loadXml()
        {
            // Fixes the path used by UpdateXml(DataTable). Returns null when the file does not
            // exist.
            XML_FILE_NAME = Application.StartupPath + "\\UserDefinedData.xml";
            if (File.Exists(XML_FILE_NAME))
            {
                DataTable t;

                t = new DataTable();
                t.ReadXml(XML_FILE_NAME);
                return t;
            }
            else
                return null;
        }
        public static void UpdateXml(DataTable t)
        {
            // Writes with WriteSchema because DataTable.ReadXml cannot infer columns, so loadXml()
            // needs the schema in the file. XML_FILE_NAME must already have been set by loadXml().
            t.WriteXml(XML_FILE_NAME, XmlWriteMode.WriteSchema);

        }

        /// <summary>
        /// Reads an Xml file into a DataSet
        /// </summary>
        /// <param name="FILE_NAME">Wrapped file path and name</param>
        public static DataSet loadXml(string FILE_NAME)
        {
            // Returns null for a missing file. Unlike DataTable, DataSet.ReadXml can infer tables
            // when the file carries no schema.
            if (File.Exists(FILE_NAME))
            {
                DataSet ds;

                ds = new DataSet();
                ds.ReadXml(FILE_NAME);
                return ds;
            }
            else
                return null;
        }
        public static void UpdateXml(DataSet ds, string FILE_NAME)
        {
            // Writes the data and an inline schema, so loadXml(string) restores column types as
            // well as rows.
            ds.WriteXml(FILE_NAME, XmlWriteMode.WriteSchema);
        }

    }

}
