// Stellvertreter für die COM-Bibliothek JRO (Microsoft Jet and Replication Objects, Interop.JRO):
// JetEngine.CompactDatabase schreibt die komprimierte Kopie der Quelldatenbank in die Zieldatei, hier mit
// SQLites "VACUUM INTO" (Passwort- und Verschlüsselungsangaben der Verbindungszeichenfolgen werden übergangen).
using System;
using System.IO;
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace JRO
{
    public interface JetEngine
    {
        void CompactDatabase(string SourceConnection, string Destconnection);
    }

    public class JetEngineClass : JetEngine
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            string quelle = OleDbConnection.Datenquelle(SourceConnection);
            string ziel = OleDbConnection.Datenquelle(Destconnection);
            if (!File.Exists(quelle)) { throw new FileNotFoundException("Die Datei '" + quelle + "' wurde nicht gefunden.", quelle); }
            // wie Jet: das Ziel darf noch nicht bestehen
            if (File.Exists(ziel)) { throw new IOException("Die Datenbank '" + ziel + "' ist bereits vorhanden."); }
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + quelle + ";Version=3"))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand("VACUUM INTO ?", conn))
                {
                    cmd.Parameters.Add(new SqliteParameter { Value = ziel });
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
