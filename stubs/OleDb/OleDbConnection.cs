// Stellvertreter für System.Data.OleDb.OleDbConnection (System.Data.dll) mit dem Provider Microsoft.Jet.OLEDB.4.0:
// die Datei aus "Data Source=" ist hier eine SQLite-Datenbank (Mono.Data.Sqlite); Passwort, Provider und
// Verschlüsselungsangaben der Verbindungszeichenfolge werden übergangen.
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        #region Felder

        internal SqliteConnection Sqlite;
        private readonly string Datei;

        #endregion

        public OleDbConnection(string connectionString)
        {
            Datei = Datenquelle(connectionString);
        }

        #region Voids

        public void Open()
        {
            if (Sqlite != null) { throw new InvalidOperationException("Die Verbindung ist bereits geöffnet."); }
            // Jet legt beim Öffnen keine Datei an
            if (!File.Exists(Datei)) { throw new FileNotFoundException("Die Datei '" + Datei + "' wurde nicht gefunden.", Datei); }
            Sqlite = new SqliteConnection("Data Source=" + Datei + ";Version=3;Default Timeout=30");
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite == null) { return; }
            lock (this)
            {
                Sqlite.Close();
                Sqlite.Dispose();
                Sqlite = null;
            }
        }

        public void Dispose() { Close(); }

        #endregion

        #region Functions

        /// <summary>
        /// Dateipfad aus "Data Source=...;" einer Jet-Verbindungszeichenfolge; "\" wird unter Unix zu "/"
        /// </summary>
        internal static string Datenquelle(string connectionString)
        {
            Match m = Regex.Match(connectionString ?? "", @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            string pfad = m.Success ? m.Groups[1].Value.Trim() : "";
            if (Path.DirectorySeparatorChar == '/') { pfad = pfad.Replace('\\', '/'); }
            return pfad;
        }

        #endregion
    }
}
