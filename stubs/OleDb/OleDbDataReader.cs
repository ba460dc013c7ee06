// Stellvertreter für System.Data.OleDb.OleDbDataReader (System.Data.dll, Jet/Access): hält das Ergebnis einer
// SQLite-Abfrage vollständig im Speicher (die Verbindung ist danach gleich wieder frei) und liefert die Werte mit
// Jets CLR-Typen nach dem im Schema vereinbarten Spaltentyp: TEXT/MEMO -> String, SMALLINT -> Int16,
// BIT/YESNO -> Boolean, DATETIME -> DateTime, INTEGER/LONG -> Int32; Ausdrücke (COUNT, MAX) nach ihrem Wert.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader : DbDataReader
    {
        #region Felder

        private readonly string[] Namen;
        private readonly Type[] Typen;
        private readonly List<object[]> Zeilen = new List<object[]>();
        private int Zeile = -1;
        private bool Geschlossen;

        #endregion

        /// <summary>
        /// Reads the whole SQLite result into Zeilen before returning, whereas the real reader
        /// fetches rows from the provider as Read advances.
        /// </summary>
        internal OleDbDataReader(SqliteDataReader rd)
        {
            int n = rd.FieldCount;
            Namen = new string[n];
            Typen = new Type[n];
            for (int i = 0; i < n; i++)
            {
                Namen[i] = rd.GetName(i);
                Typen[i] = JetTyp(rd.GetDataTypeName(i));
            }
            while (rd.Read())
            {
                object[] werte = new object[n];
                for (int i = 0; i < n; i++)
                {
                    werte[i] = rd.IsDBNull(i) ? DBNull.Value : rd.GetValue(i);
                }
                Zeilen.Add(werte);
            }
            for (int i = 0; i < n; i++)
            {
                // Ausdruck ohne vereinbarten Typ: nach dem ersten Wert (ganze Zahlen wie Jet als Int32)
                if (Typen[i] == null)
                {
                    object w = Zeilen.Find(z => z[i] != DBNull.Value)?[i];
                    Typen[i] = w == null || w is long ? typeof(int) : w.GetType();
                }
                foreach (object[] z in Zeilen) { if (z[i] != DBNull.Value) { z[i] = Wandeln(z[i], Typen[i]); } }
            }
        }

        #region Functions

        private static Type JetTyp(string decl)
        {
            decl = (decl ?? "").ToUpperInvariant();
            if (decl == "") { return null; }
            if (decl.Contains("CHAR") || decl.Contains("TEXT") || decl.Contains("MEMO") || decl.Contains("CLOB")) { return typeof(string); }
            if (decl.Contains("SMALLINT") || decl == "SHORT") { return typeof(short); }
            if (decl.Contains("BIT") || decl.Contains("BOOL") || decl.Contains("YESNO")) { return typeof(bool); }
            if (decl.Contains("DATE") || decl.Contains("TIME")) { return typeof(DateTime); }
            if (decl.Contains("INT") || decl == "LONG" || decl == "COUNTER") { return typeof(int); }
            return null;
        }

        private static object Wandeln(object w, Type typ)
        {
            if (typ == typeof(string)) { return Convert.ToString(w, CultureInfo.InvariantCulture); }
            if (typ == typeof(int)) { return unchecked((int)Convert.ToInt64(w, CultureInfo.InvariantCulture)); }
            if (typ == typeof(short)) { return Convert.ToInt16(w, CultureInfo.InvariantCulture); }
            if (typ == typeof(bool)) { return w is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "-1") : Convert.ToInt64(w) != 0; }
            if (typ == typeof(DateTime)) { return w is string d ? DateTime.Parse(d, CultureInfo.InvariantCulture) : Convert.ToDateTime(w, CultureInfo.InvariantCulture); }
            return w;
        }

        /// <summary>
        /// Only five schema columns here, with ColumnSize fixed at -1 and AllowDBNull always true;
        /// the real OleDb schema table has many more columns and carries the provider's sizes, keys
        /// and nullability.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schema = new DataTable("SchemaTable");
            schema.Columns.Add("ColumnName", typeof(string));
            schema.Columns.Add("ColumnOrdinal", typeof(int));
            schema.Columns.Add("ColumnSize", typeof(int));
            schema.Columns.Add("DataType", typeof(Type));
            schema.Columns.Add("AllowDBNull", typeof(bool));
            for (int i = 0; i < Namen.Length; i++) { schema.Rows.Add(Namen[i], i, -1, Typen[i], true); }
            return schema;
        }

        public override bool Read() { return !Geschlossen && ++Zeile < Zeilen.Count; }
        public override bool NextResult() { return false; }
        public override void Close() { Geschlossen = true; }
        public override bool IsClosed => Geschlossen;
        public override bool HasRows => Zeilen.Count > 0;
        public override int FieldCount => Namen.Length;
        public override int Depth => 0;
        public override int RecordsAffected => -1;
        public override object this[int i] => GetValue(i);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override string GetName(int i) { return Namen[i]; }
        /// <summary>
        /// An unknown name gives -1 here, unlike the real reader, which throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override int GetOrdinal(string name) { return Array.FindIndex(Namen, x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase)); }
        public override Type GetFieldType(int i) { return Typen[i]; }
        public override string GetDataTypeName(int i) { return Typen[i].Name; }
        public override object GetValue(int i) { return Zeilen[Zeile][i]; }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, Namen.Length);
            Array.Copy(Zeilen[Zeile], values, n);
            return n;
        }
        public override bool IsDBNull(int i) { return GetValue(i) == DBNull.Value; }
        public override bool GetBoolean(int i) { return (bool)GetValue(i); }
        public override byte GetByte(int i) { return Convert.ToByte(GetValue(i)); }
        public override char GetChar(int i) { return Convert.ToChar(GetValue(i)); }
        public override DateTime GetDateTime(int i) { return (DateTime)GetValue(i); }
        public override decimal GetDecimal(int i) { return Convert.ToDecimal(GetValue(i)); }
        public override double GetDouble(int i) { return Convert.ToDouble(GetValue(i)); }
        public override float GetFloat(int i) { return Convert.ToSingle(GetValue(i)); }
        public override Guid GetGuid(int i) { return (Guid)GetValue(i); }
        public override short GetInt16(int i) { return Convert.ToInt16(GetValue(i)); }
        public override int GetInt32(int i) { return Convert.ToInt32(GetValue(i)); }
        public override long GetInt64(int i) { return Convert.ToInt64(GetValue(i)); }
        public override string GetString(int i) { return (string)GetValue(i); }
        /// <summary>
        /// Both throw here, while the real reader copies binary or character data into the buffer.
        /// </summary>
        public override long GetBytes(int i, long off, byte[] buffer, int bufOff, int len) { throw new NotSupportedException(); }
        public override long GetChars(int i, long off, char[] buffer, int bufOff, int len) { throw new NotSupportedException(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        #endregion
    }
}
