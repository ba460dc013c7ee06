/*
 * Drives the database menu of frmBase by calling its handler methods by name, then checks the
 * results on disk, in tblSpecial, in the config and in the titles that TestUmgebung.Meldungen
 * records. Each test gets a main window from Hauptfenster, runs one menu method through Menue,
 * answers the prompts that appear, and asserts on files, rows and titles. frmDBKomprimieren,
 * frmMessagebox and frmAktivierungsstatus are answered differently: a WinForms Timer polls
 * Application.OpenForms while their modal loop runs. Tests whose menu call ends the application
 * call NachExit straight after it, and the constructor calls it again before every test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Menü „Datenbank" des Hauptfensters (komprimieren, sichern, extern sichern, sperren, neu/wechseln, aktuelle
    /// Datenbank), die Sicherungsfrage beim Beenden (frmDBKomprimieren) und die Aktivierung (pnlAktivierung,
    /// Info › Aktivierungsstatus) – jeweils über die Menü-Methoden von frmBase.
    /// </summary>
    public class DatenbankMenueTests
    {
        /// <summary>
        /// Lets the reflection lookups also find non-public instance fields, such as txtActCode and
        /// tsiAktivieren of pnlAktivierung.
        /// </summary>
        private const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public DatenbankMenueTests() { NachExit(); } // auch nach einem vorigen Test, der frmBase geschlossen hat

        /// <summary>
        /// Beantwortet frmDBKomprimieren (kein clsMsg-Dialog) mit „ja"; true, sobald gefragt wurde.
        /// </summary>
        private static Func<bool> SicherungsfrageJa()
        {
            // Captured by the Tick lambda and by the returned Func, so the test can read it after
            // the modal dialog has closed.
            bool Gefragt = false;
            // A Forms timer ticks on the UI thread, so it keeps firing inside the modal loop of
            // frmDBKomprimieren while frmBase.Close is still blocked, and it can click in that
            // dialog.
            Timer Uhr = new Timer { Interval = 100 };
            Uhr.Tick += (s, e) =>
            {
                // Takes a copy of OpenForms first, because clicking may close a form and change
                // the collection while it is being enumerated.
                foreach (Form F in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    // Stops the timer before clicking, so the dialog is answered only once; the
                    // Visible check skips a form that exists but is not shown yet.
                    if (F is frmDBKomprimieren Frage && Frage.Visible) { Gefragt = true; Uhr.Stop(); Frage.tsiYes.PerformClick(); }
                }
            };
            Uhr.Start();
            // Returns a check instead of the bool, because the flag is only set later, in a Tick.
            return () => Gefragt;
        }

        [Fact]
        public void SichernErsetztDieSicherungVomGleichenWochentag()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            string Backup = Path.Combine(Basis.DBVerzeichnis, "Backup");
            // Backup files are named weekday_shortdate_dbname.dbx, with the weekday name taken
            // from the current culture.
            string[] Tage = CultureInfo.CurrentCulture.DateTimeFormat.DayNames;
            // Tomorrow wraps past the end of the week: Saturday (6) plus 1, modulo 7, gives Sunday
            // (0).
            string Heute = Tage[(int)DateTime.Now.DayOfWeek], Morgen = Tage[((int)DateTime.Now.DayOfWeek + 1) % 7];
            // Plants an old backup for today's weekday and one for tomorrow's weekday, so the test
            // can tell a replaced file from one that was left alone.
            File.WriteAllText(Path.Combine(Backup, Heute + "_01.01.2000_Test.dbx"), "alt");
            File.WriteAllText(Path.Combine(Backup, Morgen + "_02.01.2000_Test.dbx"), "alt");
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Menue(Basis, "Menue_lblDB_pnlSub_lblSafe_C");
                Assert.Contains("Cyvolor! - Sicherung erfolgreich!", M.Titel);
            }
            // Saving writes today's file and deletes the old one with the same weekday, but leaves
            // the other weekday alone, so each weekday keeps at most one backup.
            Assert.True(File.Exists(Path.Combine(Backup, Heute + "_" + DateTime.Now.ToShortDateString() + "_Test.dbx")));
            Assert.False(File.Exists(Path.Combine(Backup, Heute + "_01.01.2000_Test.dbx")));
            Assert.True(File.Exists(Path.Combine(Backup, Morgen + "_02.01.2000_Test.dbx")));
            Schliessen(Basis);
        }

        [Fact]
        public void ExternSichernSpiegeltDenDatenbankordner()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            // A fresh GUID makes sure the folder does not exist yet, so the prompt asking to
            // create the missing target appears first.
            string Ziel = Path.Combine(Path.GetTempPath(), "CyvolorExtern_" + Guid.NewGuid().ToString("N"));
            // The file sits in the subfolder Dateien, so the later check shows that subfolders are
            // copied too.
            File.WriteAllText(Path.Combine(Basis.DBVerzeichnis, "Dateien", "anhang.bin"), "x");
            // DasiExt is changed only in the in-memory DataSet; the check on the database row
            // afterwards shows that the external backup writes it to the file.
            Basis.ds.Tables["tblSpecial"].Rows[0]["DasiExt"] = Ziel;
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
            {
                // Ziel fehlt → anlegen? ja; Sicherung starten? ja
                Menue(Basis, "Menue_lblDB_pnlSub_lblSafeExt_C");
                // All three prompts are answered Yes and must appear in exactly this order; the
                // titles are compared as exact strings.
                Assert.Equal(new[] { "Cyvolor!  - Ziel-Verzeichnis existiert nicht!", "Cyvolor! - externe Sicherung starten?", "Cyvolor! - Sicherung beendet!" }, M.Titel);
            }
            Assert.True(File.Exists(Path.Combine(Ziel, "Test.dbx")));
            Assert.True(File.Exists(Path.Combine(Ziel, "Dateien", "anhang.bin")));
            Assert.Equal(Ziel, clsSQL.DS_Suchen("tblSpecial", "DasiExt", "").Rows[0]["DasiExt"]);
            Schliessen(Basis);
        }

        [Fact]
        public void SperrenSetztDieWartungssperreUndBeendet()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
            {
                Menue(Basis, "MenueDatenbank_Blocked_C");
                NachExit();
                // beim Beenden (Application.Exit → OnClosing) keine Datenbankarbeit mehr auf der geschlossenen Verbindung
                Assert.Equal(new[] { "Cyvolor! - Datenbank sperren?", "Cyvolor! - Datenbank gesperrt!" }, M.Titel);
            }
            // The lock ends the application, so the window must be hidden afterwards.
            Assert.False(Basis.Visible);
            // The exit has closed the connection, so it is opened again before reading tblSpecial
            // directly.
            clsSQL.ConnDBOpen();
            DataTable Special = clsSQL.DS_Suchen("tblSpecial", "DBLocked, DBLockedFrom", "", null, null, null, true);
            Assert.True((bool)Special.Rows[0]["DBLocked"]);
            // Besides the lock flag, the name of the user who set the lock is stored; here that is
            // admin.
            Assert.Equal("admin", Special.Rows[0]["DBLockedFrom"]);
        }

        [Fact]
        public void NeuWechselnFragtBeimNaechstenStartNachDerDatenbank()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            // Saves StrCon so that the finally block can put it back; otherwise every later test
            // would start with the value restart.
            object Vorher = clsConfigXML.Suchen("StrCon", null);
            Basis.DBKompSafe = false;
            try
            {
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    Menue(Basis, "Menue_lblDB_pnlSub_lblNew_C");
                    NachExit();
                    Assert.Equal(new[] { "Cyvolor! - Neustart ..." }, M.Titel);
                }
                // The menu writes restart into StrCon, and per the test name the next start then
                // asks which database to use.
                Assert.Equal("restart", clsConfigXML.Suchen("StrCon", null));
                Assert.False(Basis.Visible);
            }
            finally { clsConfigXML.Schreiben("StrCon", Vorher, null); }
        }

        [Fact]
        public void AktuelleDatenbankNenntDieDatei()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            // Filled in by the Tick handler and read after Menue returns, once the message box has
            // been closed.
            string Text = null;
            Timer Uhr = new Timer { Interval = 50 };
            Uhr.Tick += (s, e) =>
            {
                foreach (Form F in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    // lblText sits inside a child control, so Find searches recursively; title and
                    // text are joined with | so that a single assert covers both, and Close ends
                    // the modal loop.
                    if (F is frmMessagebox Box && Box.Visible) { Uhr.Stop(); Text = Box.lblTitel.Text + "|" + F.Controls.Find("lblText", true)[0].Text; Box.Close(); }
                }
            };
            Uhr.Start();
            Menue(Basis, "Menue_DB_DBInfo_C");
            // The message must name exactly the database file path that clsSQL.strConn holds.
            Assert.Equal("Cyvolor! - aktuelle Datenbank|" + clsSQL.strConn, Text);
            Schliessen(Basis);
        }

        [Fact]
        public void BeimBeendenFragtDieTagessicherungUndSichertNachJa()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            // The timer is started before Close, because the backup question comes up while the
            // window is closing.
            Func<bool> Gefragt = SicherungsfrageJa();
            using (new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Basis.Close();
                NachExit();
            }
            Assert.True(Gefragt());
            // Answering yes leaves exactly one backup of Test.dbx in the Backup folder.
            Assert.Single(Directory.GetFiles(Path.Combine(Basis.DBVerzeichnis, "Backup"), "*_Test.dbx"));
            // abgemeldet
            DataTable DT = clsSQL.DS_Suchen("tblBenutzer", "login", "");
            // Closing also logs the user out, so the login flag is false afterwards.
            Assert.False((bool)DT.Rows[0]["login"]);
        }

        [Fact]
        public void UngueltigerAktivierungscodeWirdAbgewiesen()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            Menue(Basis, "Menue_lblDB_pnlSub_lblAktivierung_C");
            // Find searches recursively and takes the first match, which is the activation panel
            // that the menu has just opened.
            pnlAktivierung Panel = (pnlAktivierung)Basis.TabcontainerAktiv.Controls.Find("pnlAktivierung", true)[0];
            ((TextBox)typeof(pnlAktivierung).GetField("txtActCode", Alle).GetValue(Panel)).Text = "1A2B-3C4D-5E6F-7A8B-9C00";
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                ((ToolStripMenuItem)typeof(pnlAktivierung).GetField("tsiAktivieren", Alle).GetValue(Panel)).PerformClick();
                // An invalid code shows this one message and nothing else.
                Assert.Equal(new[] { "Cyvolor! - Aktivierungsschlüssel ungültig!" }, M.Titel);
            }
            // A rejected code stores nothing, so RegID stays empty.
            Assert.Equal("", clsSQL.DS_Suchen("tblSpecial", "RegID", "").Rows[0]["RegID"]);

            // Info › Aktivierungsstatus
            string Status = null;
            Timer Uhr = new Timer { Interval = 100 };
            Uhr.Tick += (s, e) =>
            {
                foreach (Form F in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (F is frmAktivierungsstatus Info && Info.Visible) { Uhr.Stop(); Status = Info.lblAktivierungsstatus.Text; Info.Close(); }
                }
            };
            Uhr.Start();
            Menue(Basis, "Menue_lblInfo_pnlSub_lblAktiv_C");
            // With no valid code stored, the status dialog reports that the database is not
            // activated.
            Assert.Equal("Die Datenbank ist nicht aktiviert!", Status);
            Schliessen(Basis);
        }

        [Fact]
        public void AktivierungsdatenWerdenMitClsKryptoStringVerUndEntschluesselt()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            // The panel is never shown; the test uses only its fields and its non-public methods.
            pnlAktivierung Quelle = new pnlAktivierung(Basis, Basis.TabcontainerAktiv);
            Feld<TextBox>(Quelle, "txtNachname").Text = "Müller"; Feld<TextBox>(Quelle, "txtFirma").Text = "Firma & Co";
            // The returned string is encrypted, so it must not contain the plain surname.
            string RegHash = (string)Rufe(Quelle, "GeneriereDatenstring");
            Assert.DoesNotContain("Müller", RegHash);

            // DatenLaden liest tblSpecial.RegHash aus dem DataSet des Hauptfensters und entschlüsselt mit frmBase.KryptoPasswort
            DataRow Special = Basis.ds.Tables["tblSpecial"].Rows[0];
            Special["RegHash"] = RegHash;
            // A fresh panel starts with empty fields, so any value found in them afterwards can
            // only have come from DatenLaden.
            pnlAktivierung Ziel = new pnlAktivierung(Basis, Basis.TabcontainerAktiv);
            Rufe(Ziel, "DatenLaden");
            Assert.Equal("Müller", Feld<TextBox>(Ziel, "txtNachname").Text);
            Assert.Equal("Firma & Co", Feld<TextBox>(Ziel, "txtFirma").Text);

            // ein unlesbarer Wert wird gemeldet und ergibt leere Felder
            Special["RegHash"] = "kein Base64!";
            Ziel = new pnlAktivierung(Basis, Basis.TabcontainerAktiv);
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Rufe(Ziel, "DatenLaden");
                // Single also proves that exactly one message was shown.
                Assert.Equal("Cyvolor! - Entschlüsselungsfehler!", M.Titel.Single());
            }
            // After a decryption failure the fields stay empty.
            Assert.Equal("", Feld<TextBox>(Ziel, "txtNachname").Text);
            Basis.Dispose();
        }
    }
}
