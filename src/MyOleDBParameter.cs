/*
 * Bundles a column name, a value and the OleDbType to bind it with, so one object describes one
 * OLE DB parameter. Which constructor runs depends on the argument's static type, and that choice
 * fixes Typ. For example, an int variable gives Integer, a short gives SmallInt, and a long gives
 * BigInt.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Cyvolor
{
    public class MyOleDBParameter
    {
        public string Spalte;
        public object Wert;
        public OleDbType Typ;

        public MyOleDBParameter(string spalte, DateTime Zeit)
        {
            Spalte = spalte;
            // The DateTime is not stored as given: it is passed through clsSQL.MyOleDBDatetime,
            // and the result is tagged DBTimeStamp.
            Wert = clsSQL.MyOleDBDatetime(Zeit);
            Typ = OleDbType.DBTimeStamp;
        }
        public MyOleDBParameter(string spalte, bool TrueFalse)
        {
            Spalte = spalte;
            Wert = TrueFalse;
            Typ = OleDbType.Boolean;
        }
        public MyOleDBParameter(string spalte, Int16 Zahl16)
        {
            Spalte = spalte;
            Wert = Zahl16;
            Typ = OleDbType.SmallInt;
        }
        public MyOleDBParameter(string spalte, int Zahl32)
        {
            Spalte = spalte;
            Wert = Zahl32;
            Typ = OleDbType.Integer;
        }
        public MyOleDBParameter(string spalte, Int64 Zahl64)
        {
            Spalte = spalte;
            Wert = Zahl64;
            Typ = OleDbType.BigInt;
        }
        public MyOleDBParameter(string spalte, string Text)
        {
            Spalte = spalte;
            Wert = Text;
            // Any string, however short, is tagged LongVarChar rather than a fixed-length text
            // type.
            Typ = OleDbType.LongVarChar;
        }
        public MyOleDBParameter(string spalte, System.Collections.ArrayList arrDateien)
        {
            Spalte = spalte;
            Wert = arrDateien;
            // The list is stored as is and marked OleDbType.Empty instead of a column type.
            Typ = OleDbType.Empty;
        }
    }
}
