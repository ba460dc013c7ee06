// Stellvertreter für System.Data.OleDb.OleDbParameter und OleDbParameterCollection (System.Data.dll, Jet/Access):
// Parameter werden nur nach ihrer Reihenfolge gebunden, Namen sind ohne Bedeutung (wie bei Jet).
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public class OleDbParameter
    {
        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public new OleDbParameter Add(OleDbParameter Para) { base.Add(Para); return Para; }

        public OleDbParameter AddWithValue(string name, object wert) { return Add(new OleDbParameter { ParameterName = name, Value = wert }); }
    }
}
