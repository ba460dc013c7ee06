/*
 * Drives the start and login dialogs as xUnit tests: each form is shown modally and fed scripted
 * actions from a WinForms timer. The shared helper Bedienen runs one step per tick inside the
 * dialog's own message loop. It reports whether every step ran and the dialog then closed by
 * itself. Message boxes are answered through TestUmgebung.Meldungen, and the tests compare the box
 * titles it collects with the expected warnings. Most tests start from a fresh database and then
 * check the stored rows through clsSQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Start und Anmeldung: Datenbankwahl (frmDBSuche), erster Benutzer und Anmeldung (frmLogin), Kennwort ändern
    /// (frmPasswort), Konvertierung 9 → 10 (frmKonvertDB). Program.Main selbst ist im Testprozess nicht erreichbar: es vergleicht die
    /// Datenbankversion mit der Dateiversion von Application.ExecutablePath (hier der Test-Runner).
    /// </summary>
    public class StartLoginTests
    {
        /// <summary>
        /// Zeigt den Dialog modal; Schritte laufen nacheinander in seiner Nachrichtenschleife (je ein Tick).
        /// Bleibt der Dialog danach offen, wird er nach 5 s geschlossen und das Ergebnis ist false.
        /// </summary>
        private static bool Bedienen(Form Dialog, params Action[] Schritte)
        {
            // Nr indexes the next step to run, Warten counts idle ticks after the last step, and
            // Offen records that the helper had to close the dialog itself.
            int Nr = 0, Warten = 0;
            bool Offen = false;
            Timer Uhr = new Timer { Interval = 150 };
            // After the last step, 34 idle ticks of 150 ms (about 5.1 s) pass before the dialog is
            // forced shut.
            Uhr.Tick += (s, e) =>
            {
                // Ticks that arrive before the dialog is visible, or while no form is open, do
                // nothing, so a step never acts on a form that is not yet shown.
                if (!Dialog.Visible || Application.OpenForms.Count == 0) { return; }
                // The timer is stopped around each step. A step that opens a modal message box
                // runs that box's message loop, and without the stop, later ticks would fire the
                // next steps inside that loop while the dialog still counts as visible.
                if (Nr < Schritte.Length) { Uhr.Stop(); Schritte[Nr++](); Uhr.Start(); }
                else if (++Warten > 33) { Offen = true; Uhr.Stop(); Dialog.Close(); }
            };
            Uhr.Start();
            // Blocks until the dialog closes; every step runs inside this call.
            Dialog.ShowDialog();
            Uhr.Stop();
            // A dialog that closes before all steps ran leaves Nr short, and one closed by the
            // timeout sets Offen; either case gives false.
            return !Offen && Nr == Schritte.Length;
        }

        /// <summary>
        /// xUnit creates a new instance for each test, so NachExit runs before every test.
        /// </summary>
        public StartLoginTests() { NachExit(); }

        [Fact]
        public void DatenbankWirdErstelltUndGewaehlt()
        {
            // A unique folder that does not exist yet, so the dialog has to ask whether to create
            // it.
            string Ordner = Path.Combine(Path.GetTempPath(), "CyvolorNeu_" + Guid.NewGuid().ToString("N"));
            string Datei = Path.Combine(Ordner, "Wissen.dbx");
            // „erstellen" kopiert die Vorlage neben der laufenden exe, hier dem Test-Runner: für die Dauer des Tests dorthin legen
            string Vorlage = Path.Combine(Application.StartupPath, "default.bin");
            // Only a copy placed by the test is deleted afterwards; a default.bin that was already
            // there stays.
            bool VorlageGelegt = !File.Exists(Vorlage);
            if (VorlageGelegt) { File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.bin"), Vorlage); }
            frmDBSuche Dialog = new frmDBSuche(null);
            // Answers the dialog's questions with Yes and collects their titles for the assertion
            // below.
            TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.Yes);
            bool Fertig;
            try
            {
                Fertig = Bedienen(Dialog,
                    () =>
                    {
                        Rufe(Dialog, "pnlDBSuche_lblOpt_Click", Dialog, EventArgs.Empty);
                        Dialog.pnlDBNeu_txtZiel.Text = Ordner;
                        Dialog.pnlDBNeu_txtFilename.Text = "Wissen";
                        Dialog.tsiGo.PerformClick();
                    });
            }
            finally { M.Dispose(); if (VorlageGelegt) { File.Delete(Vorlage); } }
            // Ordner fehlt → anlegen? ja; danach zeigt explorer.exe (stubs/Explorer, über PATH) den Ordner und der Dialog schließt
            Assert.Equal(new[] { "Cyvolor! - ungültiger Ordner!" }, M.Titel);
            Assert.True(Fertig);
            Assert.True(File.Exists(Datei));
            foreach (string Sub in new[] { "Backup", "Dateien", "Updates" }) { Assert.True(Directory.Exists(Path.Combine(Ordner, Sub))); }

            // wie Program.Main: die gewählte Datei (mit "\" gebaut, gilt unter MONO_IOMAP)
            clsSQL.strConn = Dialog.strConn;
            // Opens the connection string chosen by the dialog; version 10 shows that the created
            // file is a current database.
            clsSQL.ConnDBOpen();
            Assert.Equal(10, Convert.ToInt32(clsSQL.DS_Suchen("tblSpecial", "Version", "").Rows[0]["Version"]));
        }

        [Fact]
        public void MeldungIstHochGenugFuerIhreUmbrocheneFrage()
        {
            frmDBSuche Dialog = new frmDBSuche(null);
            int Hoehe = 0, Noetig = 0;
            Timer Uhr = new Timer { Interval = 50 };
            Uhr.Tick += (s, e) =>
            {
                // Iterates over a copy because closing the box changes Application.OpenForms
                // during the loop.
                foreach (Form F in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (F is frmMessagebox Box && Box.Visible)
                    {
                        Uhr.Stop();
                        Label Text = Feld<Label>(Box, "lblText");
                        Hoehe = Text.Height;
                        // A proposed height of 0 gives the height the wrapped text needs at the
                        // label's current width.
                        Noetig = Text.GetPreferredSize(new System.Drawing.Size(Text.Width, 0)).Height;
                        // Answering No leaves the folder uncreated, so the dialog stays open and
                        // the second step closes it.
                        Box.msgResult = cyvolorResult.No;
                        Box.Close();
                    }
                }
            };
            Uhr.Start();
            // „Der Zielordner exisitiert nicht, soll er erstellt werden?“ bricht im 310 px breiten Meldungstext um
            Assert.True(Bedienen(Dialog,
                () =>
                {
                    Rufe(Dialog, "pnlDBSuche_lblOpt_Click", Dialog, EventArgs.Empty);
                    Dialog.pnlDBNeu_txtZiel.Text = Path.Combine(Path.GetTempPath(), "CyvolorFehlt_" + Guid.NewGuid().ToString("N"));
                    Dialog.pnlDBNeu_txtFilename.Text = "Wissen";
                    Dialog.tsiGo.PerformClick();
                },
                () => Dialog.Close()));
            Uhr.Stop();
            // Requires a measured height above 20 px and a label at least that tall; on failure,
            // the message shows both numbers.
            Assert.True(Noetig > 20 && Hoehe >= Noetig, Hoehe + " < " + Noetig);
        }

        [Fact]
        public void ErsterBenutzerBrauchtDieKennwortbestaetigung()
        {
            TestUmgebung.NeueDatenbank();
            // An empty user table is the precondition for creating the first user.
            Assert.Empty(clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer", "").Rows);
            frmLogin Dialog = new frmLogin(true, null);
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Assert.True(Bedienen(Dialog,
                    () =>
                    {
                        Dialog.pnlLogin_txtUserName.Text = "chef";
                        Dialog.pnlLogin_txtPasswort.Text = "geheim";
                        // The mismatched confirmation should produce exactly one warning and leave
                        // Benutzername empty, which the second step checks before retrying.
                        Dialog.pnlLogin_txtPasswort2.Text = "geheimX";
                        Dialog.tsiGo.PerformClick();
                    },
                    () =>
                    {
                        Assert.Equal("", Dialog.Benutzername);
                        Dialog.pnlLogin_txtPasswort.Text = "geheim";
                        Dialog.pnlLogin_txtPasswort2.Text = "geheim";
                        Dialog.tsiGo.PerformClick();
                    }));
                Assert.Equal(new[] { "Cyvolor! - Passwortbestätigung falsch!" }, M.Titel);
            }
            Assert.Equal("chef", Dialog.Benutzername);
            Assert.Equal("geheim", Dialog.Kennwort);
        }

        [Fact]
        public void PasswortSpeichernLiefertDenGespeichertenSchluessel()
        {
            TestUmgebung.NeueDatenbank();
            frmLogin Dialog = new frmLogin(false, null);
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Assert.True(Bedienen(Dialog, () =>
                {
                    Dialog.pnlLogin_txtUserName.Text = "hans";
                    Dialog.pnlLogin_txtPasswort.Text = "hans1";
                    // Saving the password is expected to show one notice box and to set SafePW.
                    Dialog.pnlLogin_chkSafe.Checked = true;
                    Dialog.tsiGo.PerformClick();
                }));
                Assert.Equal(new[] { "Cyvolor! - Hinweis!" }, M.Titel);
            }
            Assert.True(Dialog.SafePW);
            Assert.Equal("hans1", Dialog.Kennwort);
        }

        [Fact]
        public void PasswortAendernPrueftDasBisherigeUndSpeichertDasNeue()
        {
            frmBase Basis = TestUmgebung.Hauptfenster("admin", "geheim");
            frmPasswort Dialog = new frmPasswort(Basis, Basis.Benutzer_ID);
            ToolStripMenuItem Speichern = Feld<ToolStripMenuItem>(Dialog, "tsiISafe");
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Assert.True(Bedienen(Dialog,
                    () =>
                    {
                        // A wrong old password must produce one warning and leave SafeOK false.
                        Dialog.txtPWalt.Text = "falsch";
                        Dialog.txtPWneu1.Text = "neu123";
                        Dialog.txtPWneu2.Text = "neu123";
                        Speichern.PerformClick();
                    },
                    () =>
                    {
                        Assert.False(Dialog.SafeOK);
                        Dialog.txtPWalt.Text = "geheim";
                        // txtPWneu1 still holds the new password from the first step.
                        Dialog.txtPWneu2.Text = "neu123";
                        Speichern.PerformClick();
                    }));
                Assert.Equal(new[] { "Cyvolor! - falsches Passwort" }, M.Titel);
            }
            Assert.True(Dialog.SafeOK);
            DataTable DT = clsSQL.DS_Suchen("tblBenutzer", "passwort", "id_Benutzer = ?", new List<MyOleDBParameter> { new MyOleDBParameter("id_Benutzer", Basis.Benutzer_ID) }, null, null, true);
            // The stored value is the MD5 hash of the new password, not the plain text.
            Assert.Equal(clsHash.getMd5Hash("neu123"), DT.Rows[0]["passwort"]);
            // This fixed pair checks that getMd5Hash returns the MD5 digest as lowercase
            // hexadecimal.
            Assert.Equal("e10adc3949ba59abbe56e057f20f883e", clsHash.getMd5Hash("123456"));
            Schliessen(Basis);
        }

        [Fact]
        public void DatenbankDerVersion9WirdKonvertiertUndOeffnetDann()
        {
            string Datei = TestUmgebung.NeueDatenbank();
            // The clsSQL connection is closed so that the script can rewrite the file through a
            // separate SQLite connection.
            clsSQL.ConnDBClose();
            string Skript = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output directory until a folder containing db/version9.sql is
            // found.
            while (!File.Exists(Path.Combine(Skript, "db", "version9.sql"))) { Skript = Path.GetDirectoryName(Skript); }
            using (Mono.Data.Sqlite.SqliteConnection Verbindung = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Datei))
            {
                Verbindung.Open();
                new Mono.Data.Sqlite.SqliteCommand(File.ReadAllText(Path.Combine(Skript, "db", "version9.sql")), Verbindung).ExecuteNonQuery();
            }
            clsSQL.ConnDBOpen();
            // The version 9 row proves the script replaced the fresh database's contents.
            Assert.Equal(9, Convert.ToInt32(clsSQL.DS_Suchen("tblSpecial", "Version", "").Rows[0]["Version"]));

            // wie Program.Main nach der Anmeldung eines Administrators
            FileInfo FI = new FileInfo(Datei);
            Cyvolor.Forms.frmKonvertDB Konvert = new Cyvolor.Forms.frmKonvertDB { DBFolderCurr = FI.DirectoryName, DBFolderBackup = FI.DirectoryName + "_V9", DBName = FI.Name };
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Konvert.ShowDialog();
                // A successful conversion shows no message box.
                Assert.Empty(M.Titel);
            }
            Assert.True(Konvert.KonvertOk);
            Assert.True(File.Exists(Path.Combine(FI.DirectoryName + "_V9", FI.Name)));

            // danach öffnet sie wie eine Datenbank der Version 10: Prüfsummen stimmen, Texte sind verschlüsselt
            Assert.Equal(10, Convert.ToInt32(clsSQL.DS_Suchen("tblSpecial", "Version", "").Rows[0]["Version"]));
            Assert.Single(clsSQL.DS_Suchen("tblSpecial", "DBLocked, DBLockedFrom, DBFolder", "", null, null, null, true).Rows);
            DataTable Benutzer = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, passwort, aktiv", "benutzername = ?",
                new List<MyOleDBParameter> { new MyOleDBParameter("benutzername", "admin") }, null, null, true);
            Assert.Equal(clsHash.getMd5Hash("geheim"), Benutzer.Rows[0]["passwort"]);
            // The main window opens for the converted admin user; its questions are answered with
            // No.
            frmBase Basis = new frmBase(Convert.ToInt32(Benutzer.Rows[0]["id_Benutzer"]), null, 0);
            using (new TestUmgebung.Meldungen(cyvolorResult.No))
            {
                Basis.Show();
                // About 400 ms of message pumping lets the loading started by Show finish before
                // the data is read.
                for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            }
            Assert.Equal("Muster", Basis.ds.Tables["tblNamen"].Rows[0]["Name"]);
            // Readable RTF in the loaded solution shows that the converted texts decrypt
            // correctly.
            Assert.StartsWith(@"{\rtf1", Basis.ds.Tables["tblLoesungen"].Rows[0]["Loesung"].ToString());
            Schliessen(Basis);
        }

        [Fact]
        public void KonvertierungBehaeltDenAnhangWennEntschluesselnScheitert()
        {
            string Datei = TestUmgebung.NeueDatenbank();
            clsSQL.ConnDBClose();
            string Skript = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Skript, "db", "version9.sql"))) { Skript = Path.GetDirectoryName(Skript); }
            using (Mono.Data.Sqlite.SqliteConnection Verbindung = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Datei))
            {
                Verbindung.Open();
                // The version 9 layout is applied first so that the following insert hits the old
                // tblLinks columns.
                new Mono.Data.Sqlite.SqliteCommand(File.ReadAllText(Path.Combine(Skript, "db", "version9.sql")), Verbindung).ExecuteNonQuery();
                // Anhang mit passender CRC-32 ("123456789"), aber kein gültiges 3DES
                new Mono.Data.Sqlite.SqliteCommand("INSERT INTO tblLinks (LinkName, LinkDatei, CRC) VALUES ('Anhang.txt', 'Anhang.bin', '3421780262')", Verbindung).ExecuteNonQuery();
            }
            FileInfo FI = new FileInfo(Datei);
            string Anhang = Path.Combine(FI.DirectoryName, "Dateien", "Anhang.bin");
            // This content matches the CRC stored in the row, so the checksum passes and only
            // decryption fails.
            File.WriteAllText(Anhang, "123456789");
            clsSQL.ConnDBOpen();

            Cyvolor.Forms.frmKonvertDB Konvert = new Cyvolor.Forms.frmKonvertDB { DBFolderCurr = FI.DirectoryName, DBFolderBackup = FI.DirectoryName + "_V9", DBName = FI.Name };
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Konvert.ShowDialog();
                // Only requires that the file error is among the collected titles.
                Assert.Contains("Cyvolor! - Dateifehler!", M.Titel);
            }
            // die einzige Kopie im Datenbankordner bleibt, die Konvertierung bricht ab
            Assert.True(File.Exists(Anhang));
            // A failed attachment makes the whole conversion report failure.
            Assert.False(Konvert.KonvertOk);
        }
    }
}
