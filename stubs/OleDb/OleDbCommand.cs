// Stellvertreter für System.Data.OleDb.OleDbCommand (System.Data.dll) mit dem Provider Microsoft.Jet.OLEDB.4.0:
// führt den Befehl über Mono.Data.Sqlite aus. Übersetzt wird nur das Access-SQL, das SQLite nicht versteht
// (SELECT @@IDENTITY, Delete * from, COUNTER(1,1), die DDL der Datenbankanpassung); "?" und "@name" sind
// Platzhalter, die nach ihrer Reihenfolge gebunden werden. Alle Befehle einer Verbindung laufen nacheinander
// (der Startbildschirm lädt mit vier Threads über eine Verbindung).
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        #region Felder

        private readonly string CommandText;
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        private const RegexOptions RO = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        #endregion

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        #region Functions

        public int ExecuteNonQuery()
        {
            lock (Verbindung())
            {
                using (SqliteCommand cmd = Befehl())
                {
                    return cmd == null ? 0 : cmd.ExecuteNonQuery();
                }
            }
        }

        public object ExecuteScalar()
        {
            OleDbDataReader rd = ExecuteReader();
            return rd.Read() ? rd.GetValue(0) : null;
        }

        public OleDbDataReader ExecuteReader()
        {
            lock (Verbindung())
            {
                using (SqliteCommand cmd = Befehl())
                using (SqliteDataReader rd = cmd.ExecuteReader())
                {
                    return new OleDbDataReader(rd);
                }
            }
        }

        private OleDbConnection Verbindung()
        {
            if (Connection == null || Connection.Sqlite == null) { throw new InvalidOperationException("Die Verbindung ist nicht geöffnet."); }
            return Connection;
        }

        /// <summary>
        /// SQLite-Befehl mit übersetztem SQL und den Parametern in ihrer Reihenfolge; null = nichts zu tun
        /// </summary>
        private SqliteCommand Befehl()
        {
            string sql = Uebersetzen(CommandText.Trim(), Connection.Sqlite);
            if (sql == null) { return null; }
            SqliteCommand cmd = new SqliteCommand(sql, Connection.Sqlite);
            foreach (OleDbParameter Para in Parameters)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = Para.Value ?? DBNull.Value });
            }
            return cmd;
        }

        /// <summary>
        /// Access-SQL nach SQLite; null = unter SQLite ohne Wirkung
        /// </summary>
        private static string Uebersetzen(string sql, SqliteConnection conn)
        {
            Match m;
            // Autowert der letzten Einfügung (Jet: Long = Int32)
            if (Regex.IsMatch(sql, @"^SELECT\s+@@IDENTITY$", RO)) { return "SELECT last_insert_rowid()"; }
            sql = Regex.Replace(sql, @"^DELETE\s+\*\s+FROM\b", "DELETE FROM", RO);
            // Autowert zurücksetzen
            m = Regex.Match(sql, @"^ALTER\s+TABLE\s+(\w+)\s+ALTER\s+COLUMN\s+\w+\s+COUNTER\s*\(\s*1\s*,\s*1\s*\)$", RO);
            if (m.Success) { return "DELETE FROM sqlite_sequence WHERE name = '" + m.Groups[1].Value + "'"; }
            // Memo/DROP DEFAULT: SQLite-Text hat keine Länge, Vorgaben bleiben
            if (Regex.IsMatch(sql, @"^ALTER\s+TABLE\s+\w+\s+ALTER\s+COLUMN\s", RO)) { return null; }
            // Tabelle ohne Spalten: Jet erlaubt sie, SQLite nicht; der Schlüssel <Tabelle>_id kommt gleich mit
            m = Regex.Match(sql, @"^CREATE\s+TABLE\s+(\w+)$", RO);
            if (m.Success) { return "CREATE TABLE " + m.Groups[1].Value + " (" + m.Groups[1].Value + "_id INTEGER PRIMARY KEY AUTOINCREMENT)"; }
            m = Regex.Match(sql, @"^ALTER\s+TABLE\s+(\w+)\s+ADD\s+COLUMN\s+(\w+)\s+(.+)$", RO);
            if (m.Success)
            {
                string typ = m.Groups[3].Value.Trim();
                if (Regex.IsMatch(typ, @"IDENTITY|COUNTER", RO))
                {
                    using (SqliteCommand info = new SqliteCommand("SELECT COUNT(*) FROM pragma_table_info('" + m.Groups[1].Value + "') WHERE name = '" + m.Groups[2].Value + "' AND pk = 1", conn))
                    {
                        if (Convert.ToInt32(info.ExecuteScalar()) > 0) { return null; }
                    }
                }
                if (Regex.IsMatch(typ, @"^(Memo|Text|Char|VarChar)\b", RO)) { typ = "TEXT"; }
                else if (Regex.IsMatch(typ, @"^(Long|Int|Integer)\b", RO)) { typ = "INTEGER"; }
                else if (Regex.IsMatch(typ, @"^(Short|SmallInt)\b", RO)) { typ = "SMALLINT"; }
                else if (Regex.IsMatch(typ, @"^(Date|DateTime)\b", RO)) { typ = "DATETIME"; }
                else if (Regex.IsMatch(typ, @"^(YesNo|Bit|Logical)\b", RO)) { typ = "BIT NOT NULL DEFAULT 0"; }
                return "ALTER TABLE " + m.Groups[1].Value + " ADD COLUMN " + m.Groups[2].Value + " " + typ;
            }
            return Platzhalter(sql);
        }

        /// <summary>
        /// "?" und "@name" außerhalb von Zeichenketten werden zu "?" (Bindung nach Reihenfolge)
        /// </summary>
        private static string Platzhalter(string sql)
        {
            StringBuilder sb = new StringBuilder();
            char quote = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quote != '\0') { if (c == quote) { quote = '\0'; } sb.Append(c); }
                else if (c == '\'' || c == '"') { quote = c; sb.Append(c); }
                else if (c == '@')
                {
                    while (i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_')) { i++; }
                    sb.Append('?');
                }
                else { sb.Append(c); }
            }
            return sb.ToString();
        }

        #endregion
    }
}
