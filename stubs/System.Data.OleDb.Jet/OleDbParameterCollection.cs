// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) behind System.Data.OleDb, which Mono
// does not implement: compiled into the program, it runs the database's SQL on SQLite through
// Mono.Data.Sqlite.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    /// <summary>The parameters of an OleDbCommand, in the order they are bound.</summary>
    internal sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public int Count
        {
            get { return items.Count; }
        }

        public OleDbParameter this[int index]
        {
            get { return items[index]; }
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            items.Add(value);
            return value;
        }
    }
}
