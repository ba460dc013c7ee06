// Stellvertreter für System.Data.OleDb.OleDbType (System.Data.dll, OLE-DB-Provider von Jet/Access):
// nur die Werte, die der Code benutzt, mit den Zahlen des Originals.
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Empty = 0,
        SmallInt = 2,
        Integer = 3,
        Boolean = 11,
        BigInt = 20,
        DBTimeStamp = 135,
        LongVarChar = 201
    }
}
