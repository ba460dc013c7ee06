/*
 * Checks clsSQL's insert, search, update and delete on tblNotizen against the SQLite file, and
 * reads raw column values with Mono.Data.Sqlite to see what is actually stored. The tests show
 * that text is stored as clsAES Base64, that every write adds a row to tblChangeInfo, that a row
 * whose stored text was changed outside clsSQL is dropped from the results, and that compacting
 * keeps the data but resets change tracking. Each test opens a main window and closes it in
 * finally, then pumps pending messages with DoEvents.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Datenbankzugriff des Programms (clsSQL) über den Stellvertreter von System.Data.OleDb und das Komprimieren
    /// über den JRO-Stellvertreter, auf einer Datenbank aus der Vorlage default.bin.
    /// </summary>
    public class DatenbankTests
    {
        // Rohwert einer Spalte, wie er in der Datei steht (an clsSQL vorbei)
        private static object Roh(string Sql)
        {
            // Opens the database file directly, so no decryption and no checksum check is applied
            // to what it reads.
            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + clsSQL.strConn + ";Version=3"))
            {
                Conn.Open();
                // ExecuteScalar returns the first column of the first row; for an UPDATE its
                // return value is not used.
                using (SqliteCommand Cmd = new SqliteCommand(Sql, Conn)) { return Cmd.ExecuteScalar(); }
            }
        }

        // Änderungsinfo (Loeschen/Neu/Aendern) der Zeilen von tblChangeInfo zu einer Tabelle
        private static List<string> Aenderungen(string Tabelle)
        {
            DataTable DT = clsSQL.DS_Suchen("tblChangeInfo", "Loeschen, Neu, Aendern", "Tabelle = '" + Tabelle + "'");
            // Turns each change row into Loeschen/Neu/Aendern; the column that holds the row id
            // shows the kind of change, so -1/7/-1 is an insert of id 7 and 7/-1/-1 is a delete.
            return DT.Rows.Cast<DataRow>().Select(R => R["Loeschen"] + "/" + R["Neu"] + "/" + R["Aendern"]).ToList();
        }

        private static DataTable Notiz(int Id, frmBase Basis)
        {
            // The single parameter fills the ? placeholder.
            return clsSQL.DS_Suchen("tblNotizen", "*", "tblNotizen_id = ?", new List<MyOleDBParameter> { new MyOleDBParameter("tblNotizen_id", Id) }, null, Basis, true);
        }

        [Fact]
        public void NeuSuchenAendernLoeschenVerschluesseltMitPruefsummeUndAenderungsinfo()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                int Id = clsSQL.DS_Neu("tblNotizen", new List<MyOleDBParameter> { new MyOleDBParameter("NotizUserID", Basis.Benutzer_ID), new MyOleDBParameter("NotizTitel", "Einkauf"), new MyOleDBParameter("NotizText", "Milch") }, Basis);
                // The stored value equals AesEncrytToBase64 of the plain text, so the same input
                // always gives the same ciphertext; the search on encrypted text further down
                // relies on this.
                Assert.Equal(clsAES.AesEncrytToBase64("Einkauf"), Roh("SELECT NotizTitel FROM tblNotizen WHERE tblNotizen_id = " + Id));
                DataTable DT = Notiz(Id, Basis);
                Assert.Equal("Einkauf", DT.Rows[0]["NotizTitel"]);
                Assert.Equal(Basis.Benutzer_ID, DT.Rows[0]["NotizUserID"]);
                Assert.Equal(new[] { "-1/" + Id + "/-1" }, Aenderungen("tblNotizen"));
                // The insert also adds the row to the DataSet of the main window.
                Assert.Single(Basis.ds.Tables["tblNotizen"].Rows);

                // Suche nach verschlüsseltem Text; die Prüfsumme wird mit dem neuen Text neu gebildet
                clsSQL.DS_Aendern("tblNotizen", Id, new List<MyOleDBParameter> { new MyOleDBParameter("NotizText", "Brot") }, Basis);
                // The plain search value is encrypted the same way as the stored text, so the
                // comparison matches the ciphertext in the file.
                DT = clsSQL.DS_Suchen("tblNotizen", "*", "NotizText = ?", new List<MyOleDBParameter> { new MyOleDBParameter("NotizText", "Brot") }, null, Basis, true);
                Assert.Equal(Id, DT.Rows[0]["tblNotizen_id"]);
                Assert.Equal(new[] { "-1/" + Id + "/-1", "-1/-1/" + Id }, Aenderungen("tblNotizen"));
                // intLastChangeID follows the newest change row in tblChangeInfo.
                Assert.Equal(Basis.intLastChangeID, System.Convert.ToInt32(Roh("SELECT MAX(tblChangeInfo_id) FROM tblChangeInfo")));

                // an clsSQL vorbei geänderter Text: die Prüfsumme passt nicht mehr, die Zeile wird nicht ausgegeben
                Roh("UPDATE tblNotizen SET NotizText = '" + clsAES.AesEncrytToBase64("Wurst") + "' WHERE tblNotizen_id = " + Id);
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    // The altered text no longer matches the checksum, so the row is left out and
                    // exactly this message is shown.
                    Assert.Empty(Notiz(Id, Basis).Rows);
                    Assert.Contains("Cyvolor! - Datensatz ungültig!", M.Titel);
                }

                clsSQL.DS_Loeschen("tblNotizen", Id, Basis);
                Assert.Empty(clsSQL.DS_Suchen("tblNotizen", "*", "").Rows);
                // The delete replaces the earlier insert and update records of tblNotizen, leaving
                // only the delete record.
                Assert.Equal(new[] { Id + "/-1/-1" }, Aenderungen("tblNotizen"));
                Assert.Empty(Basis.ds.Tables["tblNotizen"].Rows);
            }
            finally { Basis.Close(); System.Windows.Forms.Application.DoEvents(); }
        }

        [Fact]
        public void KomprimierenBehaeltDieZeilenUndLeertDieAenderungsinfo()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                int Id = clsSQL.DS_Neu("tblNotizen", new List<MyOleDBParameter> { new MyOleDBParameter("NotizUserID", Basis.Benutzer_ID), new MyOleDBParameter("NotizTitel", "bleibt"), new MyOleDBParameter("NotizText", "nach dem Komprimieren") }, Basis);
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    // Menü "Datenbank" → "komprimieren"
                    typeof(frmBase).GetMethod("Menue_lblDB_pnlSub_lblKomp_C", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Basis, null);
                    // Compacting shows only the success message.
                    Assert.Equal(new[] { "Cyvolor! - Komprimierung erfolgreich!" }, M.Titel);
                }
                Assert.Equal("nach dem Komprimieren", Notiz(Id, Basis).Rows[0]["NotizText"]);
                Assert.Single(clsSQL.DS_Suchen("tblBenutzer", "*", "", null, null, Basis, true).Rows);
                DataTable Special = clsSQL.DS_Suchen("tblSpecial", "DBLocked, LastKomp", "", null, null, null, true);
                Assert.False((bool)Special.Rows[0]["DBLocked"]);
                // The compact date is set to today.
                Assert.Equal(System.DateTime.Today, ((System.DateTime)Special.Rows[0]["LastKomp"]).Date);
                // Änderungsverfolgung zurückgesetzt; danach nur die Zeile des Komprimierungsdatums (tblSpecial)
                Assert.Equal(new[] { "-1/-1/1" }, Aenderungen("tblSpecial"));
                Assert.Empty(Aenderungen("tblNotizen"));
                // After the reset the change numbering starts again, so the last change id is 1.
                Assert.Equal(1, Basis.intLastChangeID);
                // The temporary copy tmp.dbx in DateiCache is gone after compacting.
                Assert.False(System.IO.File.Exists(Basis.DateiCache.FullName + "/tmp.dbx"));
            }
            finally { Basis.Close(); System.Windows.Forms.Application.DoEvents(); }
        }
    }
}
