// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) behind System.Data.OleDb, which Mono
// does not implement: compiled into the program, it runs the database's SQL on SQLite through
// Mono.Data.Sqlite.
namespace System.Data.OleDb
{
    /// <summary>A positional parameter value of an OleDbCommand.</summary>
    internal sealed class OleDbParameter
    {
        public object Value { get; set; }
    }
}
