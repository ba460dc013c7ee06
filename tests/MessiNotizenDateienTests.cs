/*
 * Runs end-to-end UI tests of the messenger, notes, file storage and mail features with the real
 * forms, panels and database helpers. Each test creates its rows directly through clsSQL (users,
 * records, file entries) and opens one or two main windows. Private handlers are passed by name as
 * strings to Rufe, and the tests check both the visible controls and the stored rows. Message
 * boxes are answered by a Meldungen scope or by the Bearbeiter timer, and both collect the titles
 * shown, so many tests end by comparing that title list exactly. GruppenFavoritenTests.Dialog is
 * always called before the call that shows the matching dialog, and every test releases its
 * windows through Ende in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Tests that need two logged-in users reset the database with NeueDatenbank and switch the
    /// messenger on in row 1 of tblSpecial. The other tests take their window from Hauptfenster.
    /// </summary>
    public class MessiNotizenDateienTests
    {
        // Legt in der offenen Datenbank einen Benutzer mit Messenger an (wie pnlAdminUser) und gibt seine id zurück.
        private static int Benutzer(string Name, string MessiGruppe = "")
        {
            // Returns the id that DS_Neu gives the new row. The list fields ungelesene and
            // UserGroup start as "," because stored id lists are comma-bracketed throughout, for
            // example ",3,". With the default empty MessiGruppe the user is in no messenger group.
            // The broadcast test relies on this: clara in "Lager" is outside the group that anna
            // and bernd share.
            return clsSQL.DS_Neu("tblBenutzer", new List<MyOleDBParameter>
            {
                new MyOleDBParameter("benutzername", Name), new MyOleDBParameter("passwort", clsHash.getMd5Hash("geheim")),
                new MyOleDBParameter("gruppe", 1), new MyOleDBParameter("aktiv", true), new MyOleDBParameter("PCKonto", false),
                new MyOleDBParameter("login", true), new MyOleDBParameter("lastlogout", DateTime.Now), new MyOleDBParameter("lastlogin", DateTime.Now),
                new MyOleDBParameter("FrontendVersion", "10.0.0.0"), new MyOleDBParameter("mailinfo", false), new MyOleDBParameter("ungelesene", ","),
                new MyOleDBParameter("ChangeDate", DateTime.Now), new MyOleDBParameter("ChangeFrom", Name), new MyOleDBParameter("Webupdate", true),
                new MyOleDBParameter("mailinfoconfig", true), new MyOleDBParameter("Splitter", 180), new MyOleDBParameter("Startpanel", "Loesung"),
                new MyOleDBParameter("StartToTray", false), new MyOleDBParameter("MinToTray", false), new MyOleDBParameter("KreuzToMin", false),
                new MyOleDBParameter("KontaktAnzeige", "0,1,1,3,"), new MyOleDBParameter("Suche", 0), new MyOleDBParameter("KontaktDetailsPrivat", false),
                new MyOleDBParameter("useOhamail", true), new MyOleDBParameter("UserGroup", ","), new MyOleDBParameter("Messi", true), new MyOleDBParameter("MessiGroup", MessiGruppe)
            });
        }

        /// <summary>
        /// Opens and shows a main window for the user with this id. The Warten call stays inside
        /// the Meldungen scope, so any message box raised while the window starts is still answered
        /// with No.
        /// </summary>
        private static frmBase Anmelden(int Id)
        {
            frmBase Basis = new frmBase(Id, null, 0);
            using (new TestUmgebung.Meldungen(cyvolorResult.No))
            {
                Basis.Show();
                Warten();
            }
            return Basis;
        }

        // Gibt das Hauptfenster frei, ohne es zu schließen: OnClosing ruft Application.Exit, danach endet unter Mono
        // jede weitere modale Schleife (der Splash des nächsten Tests) sofort.
        internal static void Ende(frmBase Basis)
        {
            Basis.Dispose();
        }

        [Fact]
        public void NachrichtKommtNachDemAbgleichBeimAnderenAnUndWirdGelesen()
        {
            // Each user needs a fresh database because the ids and the per-user read lists checked
            // below must start empty.
            TestUmgebung.NeueDatenbank();
            clsSQL.DS_Aendern("tblSpecial", 1, new List<MyOleDBParameter> { new MyOleDBParameter("Messi", true) });
            int Id1 = Benutzer("anna"), Id2 = Benutzer("bernd");
            // Both windows run in the same process against the same database, so bernd only sees
            // anna's message once his window runs a sync.
            frmBase A = Anmelden(Id1), B = Anmelden(Id2);
            // The Meldungen scope wraps the try, so Ende has already run for both windows by the
            // time the scope is disposed.
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
            try
            {
                pnlMessi MA = A.MessiPanel;
                // Brings the messenger tab to the front so that its online grid is filled.
                A.TabChange(MA.Tabcontainer.TabName, true);
                // Column 0 of the online grid holds the user id. Single fails the test if bernd is
                // listed zero times or more than once.
                DataGridViewRow Zeile = MA.dgvOnline.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == Id2);
                // Ticking column 1 picks bernd as the only recipient of the next message.
                Zeile.Cells[1].Value = true;
                MA.rtxtEingabe.Text = "Hallo Bernd";
                MA.SentMessage();
                // The sender's own panel must show the message as an outgoing bubble right after
                // sending, before any sync.
                Assert.Contains(MA.pnlMessages.Controls.Cast<Control>(), c => c is msgOut);

                // Abgleich beim Empfänger wie alle 30 s
                Rufe(B, "frmBase_Timer_Tick", null, EventArgs.Empty);
                // After a single timer tick, bernd's panel must hold exactly one incoming bubble.
                msgIn Eingang = B.MessiPanel.pnlMessages.Controls.OfType<msgIn>().Single();
                Assert.Contains("Hallo Bernd", Eingang.txtMsg.Text);
                Assert.True(B.MessiAlarm);

                // Acknowledging the bubble must write bernd's id into the message's read list and
                // clear his alarm flag.
                Rufe(Eingang, "pBoxQuit_Click", null, EventArgs.Empty);
                DataTable Msg = clsSQL.DS_Suchen("tblMessi", "gelesen", "tblMessi_id = " + Eingang.MsgID);
                // The read list holds only the reader's id in comma-bracketed form. For example,
                // with Id2 = 3 the stored value is ",3,".
                Assert.Equal("," + Id2 + ",", Msg.Rows[0]["gelesen"].ToString());
                Assert.False(B.MessiAlarm);

                // ein Datensatz-Verweis in der Nachricht öffnet den Datensatz
                int Ds = Datensatz(B, "Verweisziel");
                // The link text is a record reference with the record id appended. Raising
                // LinkClicked with it must open that record in bernd's window.
                Rufe(Eingang, "txtMsg_LinkClicked", null, new LinkClickedEventArgs(@"\\Cyvolor!-Datensatz_Nr." + Ds));
                // The opened record shows up as the first row of dgvThemen in the pnlLsg of
                // bernd's active tab.
                Assert.Equal(Ds, Convert.ToInt32(((pnlLsg)B.TabcontainerAktiv.PanelRef("pnlLsg")).dgvThemen.Rows[0].Cells[0].Value));
                // Answering Yes was only a fallback: no message box may appear anywhere in this
                // test.
                Assert.Empty(M.Titel);
            }
            finally { Ende(A); Ende(B); }
        }

        [Fact]
        public void GesendeteUndEmpfangeneNachrichtZeigenKopfzeileUndGanzenText()
        {
            TestUmgebung.NeueDatenbank();
            clsSQL.DS_Aendern("tblSpecial", 1, new List<MyOleDBParameter> { new MyOleDBParameter("Messi", true) });
            int Id1 = Benutzer("anna"), Id2 = Benutzer("bernd");
            frmBase A = Anmelden(Id1), B = Anmelden(Id2);
            // This test has no Meldungen scope, so it assumes no message box appears.
            try
            {
                pnlMessi MA = A.MessiPanel;
                A.TabChange(MA.Tabcontainer.TabName, true);
                MA.dgvOnline.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == Id2).Cells[1].Value = true;
                // The text has one explicit line break. The check below expects exactly two visual
                // lines, so the first line must not wrap.
                MA.rtxtEingabe.Text = "Test ohne Zeilenumbruch\nzweite Zeile";
                MA.SentMessage();
                Rufe(B, "frmBase_Timer_Tick", null, EventArgs.Empty);
                msgOut Aus = MA.pnlMessages.Controls.OfType<msgOut>().Single();
                msgIn Ein = B.MessiPanel.pnlMessages.Controls.OfType<msgIn>().Single();

                // Checks the same layout for both the sent bubble and the received bubble. Each
                // pair is a header box and a text box.
                foreach (RichTextBox[] Blase in new[] { new[] { Aus.txtDatumKl, Aus.txtMsg }, new[] { Ein.txtDatumKl, Ein.txtMsg } })
                {
                    // Kopf: Datum und Empfänger in zwei Zeilen; Text: zwei Zeilen, die erste nicht umgebrochen, beide in der Höhe
                    Assert.True(Blase[0].Height >= 2 * Blase[0].Font.Height, "Kopfzeile " + Blase[0].Height);
                    // The vertical distance from the first to the last character. With a font
                    // height of 15, two lines give about 15 and pass. A wrapped first line gives
                    // about 30, and text on a single line gives 0; both fail the range check.
                    int Abstand = Blase[1].GetPositionFromCharIndex(Blase[1].TextLength - 1).Y - Blase[1].GetPositionFromCharIndex(0).Y;
                    Assert.InRange(Abstand, 1, Blase[1].Font.Height);
                    // The box must be tall enough to show the last line in full below the first,
                    // so no text is cut off.
                    Assert.True(Blase[1].Height >= Abstand + Blase[1].Font.Height, "Text " + Blase[1].Height);
                }
            }
            finally { Ende(A); Ende(B); }
        }

        [Fact]
        public void KlickAufDatensatzVerweisInEmpfangenerNachrichtOeffnetDenDatensatz()
        {
            TestUmgebung.NeueDatenbank();
            clsSQL.DS_Aendern("tblSpecial", 1, new List<MyOleDBParameter> { new MyOleDBParameter("Messi", true) });
            int Id1 = Benutzer("anna"), Id2 = Benutzer("bernd");
            frmBase A = Anmelden(Id1), B = Anmelden(Id2);
            // Message boxes are answered with OK. The final check still requires that none
            // appeared.
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            try
            {
                // The record is created through bernd's window before anna sends the message that
                // refers to it.
                int Ds = Datensatz(B, "Verweisziel");
                pnlMessi MA = A.MessiPanel;
                A.TabChange(MA.Tabcontainer.TabName, true);
                MA.dgvOnline.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == Id2).Cells[1].Value = true;
                // The reference sits in the middle of other words, so a click must hit the linked
                // part of the text and not the text around it.
                MA.rtxtEingabe.Text = @"Siehe \\Cyvolor!-Datensatz_Nr." + Ds + " bitte";
                MA.SentMessage();
                Rufe(B, "frmBase_Timer_Tick", null, EventArgs.Empty);
                RichTextBox Text = B.MessiPanel.pnlMessages.Controls.OfType<msgIn>().Single().txtMsg;

                // Mausklick mitten in den Verweis
                System.Drawing.Point Punkt = Text.GetPositionFromCharIndex(Text.Text.IndexOf("Datensatz"));
                // OnMouseClick is raised with this position instead of LinkClicked. The record
                // must therefore open from a plain click, not only from the LinkClicked route used
                // in the first test.
                Rufe(Text, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, Punkt.X + 3, Punkt.Y + 5, 0));
                Assert.Equal(Ds, Convert.ToInt32(((pnlLsg)B.TabcontainerAktiv.PanelRef("pnlLsg")).dgvThemen.Rows[0].Cells[0].Value));
                Assert.Empty(M.Titel);
            }
            finally { Ende(A); Ende(B); }
        }
    
        [Fact]
        public void NotizWirdAngelegtVerschobenUndGeloescht()
        {
            frmBase Basis = Hauptfenster();
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
            try
            {
                // Opens the notes tab through the same handler the menu entry uses.
                Rufe(Basis, "Menue_Notizen_Click", null, EventArgs.Empty);
                pnlNotizen Tafel = (pnlNotizen)Basis.PanelRef("pnlNotizen");
                Tafel.NeueNotiz();
                // Single requires that NeueNotiz added exactly one note to the container.
                pnlNotiz Notiz = Tafel.pnlNotizcontainer.Controls.OfType<pnlNotiz>().Single();
                Warten();
                // The note is moved only after Warten, so the new position is the last change
                // before the tab closes.
                Notiz.Location = new System.Drawing.Point(40, 30);
                // Schließen des Tabs speichert Lage und Größe
                Basis.TabClose(Basis.TabcontainerAktiv.TabName);
                // Reads back the note's stored position by its id to confirm that closing the tab
                // saved it.
                DataTable Zeile = clsSQL.DS_Suchen("tblNotizen", "NotizX, NotizY, NotizTitel", "tblNotizen_id = " + Notiz.pnlNotizID);
                Assert.Equal(40, Convert.ToInt32(Zeile.Rows[0]["NotizX"]));
                Assert.Equal(30, Convert.ToInt32(Zeile.Rows[0]["NotizY"]));

                // Reopening the tab loads the notes again from the database. The new note control
                // must come back at 40,30.
                Rufe(Basis, "Menue_Notizen_Click", null, EventArgs.Empty);
                Tafel = (pnlNotizen)Basis.PanelRef("pnlNotizen");
                Notiz = Tafel.pnlNotizcontainer.Controls.OfType<pnlNotiz>().Single();
                Assert.Equal(new System.Drawing.Point(40, 30), Notiz.Location);
                // The close button asks for confirmation, which is answered Yes. It then removes
                // both the control and the database row.
                Rufe(Notiz, "pBoxClose_Click", null, EventArgs.Empty);
                Assert.Empty(Tafel.pnlNotizcontainer.Controls.OfType<pnlNotiz>());
                Assert.Equal(0, clsSQL.DS_Suchen("tblNotizen", "tblNotizen_id", "tblNotizen_id = " + Notiz.pnlNotizID).Rows.Count);
                // The delete confirmation must be the only message box in the whole test.
                Assert.Equal(new[] { "Cyvolor! - Notiz löschen?" }, M.Titel);
            }
            finally { Ende(Basis); }
        }
    
        // Legt einen Datensatz an, wie ihn pnlLsgEdit speichert (Texte, Listen, Freigabe).
        internal static int Datensatz(frmBase Basis, string Stichwort, string Links = ",")
        {
            // Links is a comma-bracketed list of file ids, such as ",7,". The default "," means no
            // attached files. Von and Bis are both set to 1 January 1900, and the new record's id
            // is returned.
            return clsSQL.DS_Neu("tblLoesungen", new List<MyOleDBParameter>
            {
                new MyOleDBParameter("Stichwort", Stichwort), new MyOleDBParameter("Loesung", "Text zu " + Stichwort), new MyOleDBParameter("Kategorie3_id", ","),
                new MyOleDBParameter("Namen", ","), new MyOleDBParameter("Gruppen", ","), new MyOleDBParameter("Links", Links), new MyOleDBParameter("AccessList", ","),
                new MyOleDBParameter("History", ""), new MyOleDBParameter("Kurztext", ""), new MyOleDBParameter("Freigabe", true),
                new MyOleDBParameter("CreateDate", DateTime.Now), new MyOleDBParameter("CreateFrom", "admin"), new MyOleDBParameter("ChangeDate", DateTime.Now),
                new MyOleDBParameter("ChangeFrom", "admin"), new MyOleDBParameter("Von", new DateTime(1900, 1, 1)), new MyOleDBParameter("Bis", new DateTime(1900, 1, 1))
            }, Basis);
        }

        // Beantwortet Meldungen wie TestUmgebung.Meldungen, führt aber vor der Antwort auf die Dateiüberwachung
        // die Bearbeitung des Benutzers aus.
        private static Timer Bearbeiter(Action Bearbeiten, List<string> Titel)
        {
            // Polls every 50 ms for open message boxes, because a box is modal and the test thread
            // waits inside the code that shows it.
            Timer Uhr = new Timer { Interval = 50 };
            Uhr.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing a box while enumerating
                // Application.OpenForms would change the collection during the loop.
                foreach (frmMessagebox Box in Application.OpenForms.OfType<frmMessagebox>().Where(f => f.Visible).ToList())
                {
                    // The title and the private lblText label are joined with no separator.
                    // Callers therefore match entries with StartsWith or Contains, not with
                    // equality.
                    Titel.Add(Box.lblTitel.Text + ((Label)typeof(frmMessagebox).GetField("lblText", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Box)).Text);
                    // Only a file-watch box triggers the user edit, and the edit runs before that
                    // box gets its answer.
                    if (Box.lblTitel.Text.Contains("Dateiüberwachung")) Bearbeiten();
                    // Every box is answered Yes, including the file-watch box after the edit.
                    Box.msgResult = cyvolorResult.Yes;
                    Box.Close();
                }
            };
            Uhr.Start();
            // The timer keeps running after it is returned, so the caller must stop it, as the
            // test does in its finally block.
            return Uhr;
        }

        [Fact]
        public void DateiWirdAngehaengtGeoeffnetGeaendertExportiertUndGeloescht()
        {
            frmBase Basis = Hauptfenster();
            List<string> Titel = new List<string>();
            // When the file-watch box appears, " geändert" is appended to the copy in the file
            // cache. This simulates the user saving an edit.
            Timer Uhr = Bearbeiter(() => File.AppendAllText(Path.Combine(Basis.DateiCache.FullName, "Notiz.txt"), " geändert"), Titel);
            try
            {
                string Quelle = Path.Combine(Path.GetTempPath(), "Notiz.txt");
                File.WriteAllText(Quelle, "erste Fassung");
                // Stores the source file and returns the id of its new tblLinks row.
                int DateiId = Basis.DateiNeuDB(Quelle, "Notiz.txt", true, false, true, -1, ",");
                int DsId = Datensatz(Basis, "Dateitest", "," + DateiId + ",");
                DataRow Alt = clsSQL.DS_Suchen("tblLinks", "CRC, LinkDatei, ChangeDate", "tblLinks_id = " + DateiId).Rows[0];
                string CrcAlt = Alt["CRC"].ToString(), Gespeichert = Basis.DateiPfad + Alt["LinkDatei"];
                // The stored copy must differ byte for byte from the source, so the file is not
                // kept in plain form.
                Assert.NotEqual(File.ReadAllBytes(Quelle), File.ReadAllBytes(Gespeichert));

                // öffnen: entschlüsselt in den Datei-Cache. Die Übergabe an das System (Process.Start mit
                // ShellExecute) scheitert unter Mono hier; die Überwachung übernimmt danach, was der Worker ihr übergibt.
                Basis.DateiOeffnen(DateiId, true, true);
                Warten();
                string Kopie = Path.Combine(Basis.DateiCache.FullName, "Notiz.txt");
                Assert.Equal("erste Fassung", File.ReadAllText(Kopie));
                // These keys are the worker's result as the completed handler reads it. The old
                // ChangeDate lets the handler tell whether the stored file changed in the
                // meantime.
                var Rueckgabe = new System.Collections.Hashtable { { "LsgDoku", true }, { "sZiel", Kopie }, { "sQuelle", Gespeichert },
                    { "sDateiname", "Notiz.txt" }, { "intDateiID", DateiId }, { "dateSpeicherDatumAlt", Alt["ChangeDate"] } };
                Rufe(Basis, "frmBase_bgwFileOpen_RunWorkerCompleted", Basis.frmBase_bgwFileOpen, new System.ComponentModel.RunWorkerCompletedEventArgs(Rueckgabe, null, false));
                // Titel holds title and text joined, so StartsWith on the title is used. On
                // failure, all collected entries are printed.
                Assert.True(Titel.Any(t => t.StartsWith("Cyvolor! - Datei aktualisiert!")), string.Join("|", Titel));
                DataTable Neu = clsSQL.DS_Suchen("tblLinks", "CRC, History", "tblLinks_id = " + DateiId);
                // After the edit the CRC must change and must match the newly written stored file.
                Assert.NotEqual(CrcAlt, Neu.Rows[0]["CRC"].ToString());
                Assert.Equal(Basis.DateiCRCstring(Gespeichert), Neu.Rows[0]["CRC"].ToString());
                // The file's history must record the edit.
                Assert.Contains("Datei editiert", Neu.Rows[0]["History"].ToString());

                // in einen Ordner speichern
                Rufe(Basis, "frmBase_Timer_Tick", null, EventArgs.Empty);
                string Ordner = Path.Combine(Path.GetTempPath(), "CyvolorExport_" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Ordner);
                // Saving to a folder must decrypt the stored file, so the export holds the edited
                // plain text.
                Basis.DateiSpeichern(new System.Collections.Hashtable { { "strQuelle", Gespeichert }, { "strZiel", Path.Combine(Ordner, "Notiz.txt") } });
                Warten();
                Assert.Equal("erste Fassung geändert", File.ReadAllText(Path.Combine(Ordner, "Notiz.txt")));

                // löschen mit der Zeile des Datei-Index (wie pnlAdminDB)
                DataGridView Liste = new DataGridView { AllowUserToAddRows = false };
                Liste.Columns.Add("id", "id");
                Liste.Rows.Add(DateiId);
                // A frmSpeichern is assigned before the worker starts. ShowDialog then blocks the
                // test until that form is closed.
                Basis.frmBaseSpeicherform = new frmSpeichern(Basis);
                Basis.frmBase_bgwFileDel.RunWorkerAsync(new System.Collections.Hashtable { { "int32FileID", DateiId }, { "dgvRow", Liste.Rows[0] } });
                Basis.frmBaseSpeicherform.ShowDialog();
                Warten();
                // After the delete, the grid row, the stored file and the tblLinks row must all be
                // gone.
                Assert.Equal(0, Liste.Rows.Count);
                Assert.False(File.Exists(Gespeichert));
                Assert.Equal(0, clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "tblLinks_id = " + DateiId).Rows.Count);
                // The record's link list loses the file id and falls back to ",".
                Assert.Equal(",", clsSQL.DS_Suchen("tblLoesungen", "Links", "tblLoesungen_id = " + DsId).Rows[0]["Links"].ToString());
            }
            finally { Uhr.Stop(); Ende(Basis); }
        }

        [Fact]
        public void VeraenderteGespeicherteDateiWirdVonDerCRCPruefungAbgewiesen()
        {
            frmBase Basis = Hauptfenster();
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            try
            {
                string Quelle = Path.Combine(Path.GetTempPath(), "Brief.txt");
                File.WriteAllText(Quelle, "Inhalt");
                int DateiId = Basis.DateiNeuDB(Quelle, "Brief.txt", true, false, true, -1, ",");
                // The stored id must be positive. If it is not, the collected message titles are
                // shown to explain why the store failed.
                Assert.True(DateiId > 0, string.Join("|", M.Titel));
                Rufe(Basis, "frmBase_Timer_Tick", null, EventArgs.Empty);
                string Gespeichert = Basis.DateiPfad + clsSQL.DS_Suchen("tblLinks", "LinkDatei", "tblLinks_id = " + DateiId).Rows[0]["LinkDatei"];
                // Appending one byte to the stored file makes its CRC no longer match the stored
                // value.
                File.AppendAllText(Gespeichert, "x");
                Basis.DateiOeffnen(DateiId, false, true);
                Warten();
                // Opening the changed file must show exactly one file-error box and nothing else.
                Assert.Equal(new[] { "Cyvolor! - Dateifehler!" }, M.Titel);
                Assert.False(File.Exists(Path.Combine(Basis.DateiCache.FullName, "Brief.txt")));
                // und lässt sich nicht entschlüsseln: kein halbes Ziel bleibt liegen
                Assert.False(clsKryptoFile.DecryptFile_AES(Gespeichert, Path.Combine(Basis.DateiCache.FullName, "Brief.txt"), Basis, false));
                Assert.False(File.Exists(Path.Combine(Basis.DateiCache.FullName, "Brief.txt")));
            }
            finally { Ende(Basis); }
        }
    
        [Fact]
        public void MailAnDieAdressenDesDialogsUndOhneAdresseWirdMitAnhangGeschrieben()
        {
            frmBase Basis = Hauptfenster();
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            try
            {
                string Anhang = Path.Combine(Path.GetTempPath(), "Angebot.txt");
                File.WriteAllText(Anhang, "Angebot");
                string Ablage = Path.Combine(Path.GetTempPath(), "Cyvolor!Mail");
                // Lists the .eml files in the mail folder under the temp path, and returns an
                // empty array while that folder does not exist.
                Func<string[]> Mails = () => Directory.Exists(Ablage) ? Directory.GetFiles(Ablage, "*.eml", SearchOption.AllDirectories) : new string[0];
                // Mails left over from earlier runs are recorded first, so only files written by
                // this test are counted.
                string[] Vorher = Mails();

                // Empfänger im Dialog: erst eine fehlerhafte Adresse (abgewiesen), dann drei gültige
                GruppenFavoritenTests.Dialog<frmMailversandt>(F =>
                {
                    F.dgvAdressaten.Rows.Add("CC", Properties.Resources.dgvCombobox, "Bernd (bernd@example.org)");
                    F.dgvAdressaten.Rows.Add("An", Properties.Resources.dgvCombobox, "anna@");
                    F.dgvAdressaten.Rows.Add("BCC", Properties.Resources.dgvCombobox, "clara@example.org");
                    Rufe(F, "tsiISend_Click", null, EventArgs.Empty);
                    F.dgvAdressaten.Rows[1].Cells[2].Value = "anna@example.org";
                    Rufe(F, "tsiISend_Click", null, EventArgs.Empty);
                });
                // ShowDialog blocks until the handler registered above has closed the dialog.
                frmMailversandt Dlg = new frmMailversandt(Basis, Basis.CyvolorMailadressen());
                Dlg.ShowDialog();
                Assert.False(Dlg.Abbruch);
                Assert.True(Basis.Enabled);   // der geschlossene Dialog gibt das Hauptfenster wieder frei
                // The rejected first send must produce the invalid-address box as the first title.
                Assert.Equal("Cyvolor! - fehlerhafte Mailadresse!", M.Titel[0]);
                Assert.Equal(new[] { "bernd@example.org" }, Dlg.AdresslisteCC.Cast<string>());   // die Abweisung hat die Listen geleert

                // wie pnlLsg (Datei senden): Adressen aus dem Dialog, die Datei als Anhang; dann ohne Dialog (keine Adresse)
                clsMail Mail = new clsMail();
                foreach (string a in Dlg.AdresslisteTo) Mail.AddTo(a);
                foreach (string a in Dlg.AdresslisteCC) Mail.AddCC(a);
                foreach (string a in Dlg.AdresslisteBCC) Mail.AddBCC(a);
                Mail.AddAttachment(Anhang);
                // A unique marker in the body tells this test's mails apart from any other .eml
                // files in the folder.
                string Kennung = Guid.NewGuid().ToString("N");
                Mail.SendMailPopup("Angebot", "siehe Anhang " + Kennung, Basis);
                clsMail Leer = new clsMail();
                Leer.AddAttachment(Anhang);
                // Without a dialog and without any address, a mail with the attachment must still
                // be written.
                Leer.SendMailPopup("ohne Adresse", "siehe Anhang " + Kennung, Basis);

                // New files are found by set difference with the earlier list and then filtered by
                // the marker.
                string[] Neu = Mails().Except(Vorher).Select(File.ReadAllText).Where(t => t.Contains(Kennung)).ToArray();
                Assert.Equal(2, Neu.Length);
                // Only the dialog mail contains anna's address. It must carry To, Cc and Bcc
                // exactly as entered in the dialog.
                string MitAdressen = Neu.Single(t => t.Contains("anna@example.org"));
                Assert.Contains("To: anna@example.org", MitAdressen);
                Assert.Contains("Cc: bernd@example.org", MitAdressen);
                Assert.Contains("Bcc: clara@example.org", MitAdressen);
                Assert.Contains("Subject: Angebot", MitAdressen);
                // Both mails, with and without addresses, must name the attachment.
                Assert.All(Neu, t => Assert.Contains("Angebot.txt", t));
            }
            finally { Ende(Basis); }
        }
        [Fact]
        public void DateiUeberDasDateimenueRechtsPerMailAnZweiKontakteSenden()
        {
            frmBase Basis = Hauptfenster();
            using (new TestUmgebung.Meldungen(cyvolorResult.OK))
            try
            {
                // Animation is turned off before the menu and grid steps below.
                Basis.Animation = false;
                string Anhang = Path.Combine(Path.GetTempPath(), "Preisliste.txt");
                File.WriteAllText(Anhang, "Preise");
                int DateiId = Basis.DateiNeuDB(Anhang, "Preisliste.txt", true, false, true, -1, ",");
                int DsId = Datensatz(Basis, "Preise", "," + DateiId + ",");
                Rufe(Basis, "frmBase_Timer_Tick", null, EventArgs.Empty);
                pnlLsg Lsg = (pnlLsg)Basis.PanelRef("pnlLsg");
                // Shows the record by id in pnlLsg so that its file list holds the attached file.
                Lsg.Suche_DatensatzID(DsId, "");
                Warten();
                string Ablage = Path.Combine(Path.GetTempPath(), "Cyvolor!Mail");
                Func<string[]> Mails = () => Directory.Exists(Ablage) ? Directory.GetFiles(Ablage, "*.eml", SearchOption.AllDirectories) : new string[0];
                string[] Vorher = Mails();

                // Dateimenü über die Aktionsspalte öffnen, Maus auf den rechten Teil von "Datei per Mail senden"; Mono meldet
                // e.Location relativ zur ganzen Leiste
                Lsg.dgvDateien.CurrentCell = Lsg.dgvDateien.Rows[0].Cells[3];
                Rufe(Lsg, "dgvDateien_CellClick", Lsg.dgvDateien, new DataGridViewCellEventArgs(3, 0));
                Warten();
                ToolStripMenuItem Senden = Lsg.cmsDateiAktionen_Sent;
                // A point 10 px left of the item's right edge at half its height. For an item with
                // Left 0, Width 200, Top 20 and Height 22, this gives (190, 31).
                System.Drawing.Point Rechts = new System.Drawing.Point(Senden.Bounds.Left + Senden.Width - 10, Senden.Bounds.Top + Senden.Height / 2);
                // The screen cursor is moved to the same point, so the mouse event position and
                // the real cursor both point at the item's right part.
                Cursor.Position = Lsg.cmsDateiAktionen.PointToScreen(Rechts);
                Rufe(Lsg, "cmsDateiAktionen_MouseMove", Senden, new MouseEventArgs(MouseButtons.None, 0, Rechts.X, Rechts.Y, 0));
                // The flag shows that the send action really opened the address dialog.
                bool Dialog = false;
                GruppenFavoritenTests.Dialog<frmMailversandt>(F =>
                {
                    Dialog = true;
                    // Each row holds a display name with the address in brackets. The mail must
                    // contain only the bare addresses.
                    F.dgvAdressaten.Rows.Add("An", Properties.Resources.dgvCombobox, "Eva Huber (eva@example.org)");
                    F.dgvAdressaten.Rows.Add("An", Properties.Resources.dgvCombobox, "Bernd Meier (bernd@example.org)");
                    Rufe(F, "tsiISend_Click", null, EventArgs.Empty);
                });
                Rufe(Lsg, "cmsDateiAktionen_Sent_Click", Senden, EventArgs.Empty);

                Assert.True(Dialog);
                Assert.True(Basis.Enabled);
                string Mail = Mails().Except(Vorher).Select(File.ReadAllText).Single(t => t.Contains("Preisliste.txt"));
                // Both recipients appear on one To line, comma separated, in the order they were
                // entered.
                Assert.Contains("To: eva@example.org, bernd@example.org", Mail);
            }
            finally { Ende(Basis); }
        }

            [Fact]
        public void RundsendungAnGruppeUndAlleWirdGelesenUndGeloescht()
        {
            TestUmgebung.NeueDatenbank();
            clsSQL.DS_Aendern("tblSpecial", 1, new List<MyOleDBParameter> { new MyOleDBParameter("Messi", true) });
            // clara gets her own messenger group and never logs in, so she is neither online nor
            // in the group that anna and bernd share.
            int Id1 = Benutzer("anna"), Id2 = Benutzer("bernd"), Id3 = Benutzer("clara", "Lager");
            frmBase A = Anmelden(Id1), B = Anmelden(Id2);
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
            try
            {
                pnlMessi MA = A.MessiPanel;
                A.TabChange(MA.Tabcontainer.TabName, true);
                // wer ist online (wie TimerMessi alle 30 s): bernd (angemeldet), clara nicht. Die Zeiten sind ganze Sekunden
                // und bernd übernimmt nur eine neuere: annas Meldung erst eine Sekunde nach dem Start beider Fenster
                System.Threading.Thread.Sleep(1000);
                MA.OnlineRefresh();
                // A user counts as online only if their row exists and is visible.
                Func<int, bool> Online = Id => MA.dgvOnline.Rows.Cast<DataGridViewRow>().Any(r => r.Visible && Convert.ToInt32(r.Cells[0].Value) == Id);
                Assert.True(Online(Id2));
                Assert.False(Online(Id3));
                // "Alle online" zählt die angezeigten Benutzer (anna, bernd), nicht die ausgeblendete clara
                B.MessiPanel.OnlineRefresh();
                Assert.Equal("Alle online (2)", B.MessiPanel.Controls.Find("chkAlle", true)[0].Text);
                // an die eigene Messenger-Gruppe, dann an alle Benutzer der Datenbank
                MA.rtxtEingabe.Text = "an die Gruppe";
                // The broadcast box sends to anna's messenger group without ticking recipients.
                MA.chkRundsendung.Checked = true;
                MA.SentMessage();
                // The second send widens the broadcast to all users in the database. The broadcast
                // box is ticked again before it.
                MA.chkAlleUser.Checked = true;
                MA.rtxtEingabe.Text = "an alle";
                MA.chkRundsendung.Checked = true;
                MA.SentMessage();
                // Rows are ordered by id, so row 0 is the group message and row 1 is the message
                // to all.
                DataTable An = clsSQL.DS_Suchen("tblMessi", "an", "", null, "tblMessi_id", null);
                // The group message reaches bernd but not clara. The message to all includes clara
                // even though she is offline.
                Assert.Contains("," + Id2 + ",", An.Rows[0]["an"].ToString());
                Assert.DoesNotContain("," + Id3 + ",", An.Rows[0]["an"].ToString());
                Assert.Contains("," + Id3 + ",", An.Rows[1]["an"].ToString());

                Rufe(B, "frmBase_Timer_Tick", null, EventArgs.Empty);
                pnlMessi MB = B.MessiPanel;
                // One sync must deliver both broadcasts to bernd.
                Assert.Equal(2, MB.pnlMessages.Controls.OfType<msgIn>().Count());
                MB.AlleGelesen();
                // Marking all as read leaves exactly bernd's id in the read list of every message.
                Assert.All(clsSQL.DS_Suchen("tblMessi", "gelesen", "").Rows.Cast<DataRow>(), r => Assert.Equal("," + Id2 + ",", r["gelesen"].ToString()));
                MB.AlleLoeschen();
                // Deleting all removes every bubble from bernd's panel.
                Assert.Empty(MB.pnlMessages.Controls);
                // Assert.All passes on an empty table, so this check also holds if the delete
                // removed the rows entirely.
                Assert.All(clsSQL.DS_Suchen("tblMessi", "geloescht", "").Rows.Cast<DataRow>(), r => Assert.DoesNotContain("," + Id2 + ",", r["geloescht"].ToString()));
                Assert.Contains("Cyvolor! - Nachrichten gelöscht!", M.Titel);
            }
            finally { Ende(A); Ende(B); }
        }

        [Fact]
        public void KontaktBekommtEineDateiUndDieInfoZeigtSie()
        {
            frmBase Basis = Hauptfenster();
            using (new TestUmgebung.Meldungen(cyvolorResult.Yes))
            try
            {
                string Quelle = Path.Combine(Path.GetTempPath(), "vertrag_klein.txt");
                File.WriteAllText(Quelle, "Vertrag");
                // neuer Kontakt in der Kontaktbearbeitung, mit einer Datei in der Dokumentenliste
                Basis.TabcontainerAktiv.RemoveAllPanels();
                pnlPersEdit E = new pnlPersEdit(Basis, Basis.TabcontainerAktiv);
                Basis.TabcontainerAktiv.Controls.Add(E);
                Basis.TabcontainerAktiv.Status = "lsgN-perN";
                Warten();
                ((TextBox)E.Controls.Find("txtName", true)[0]).Text = "Huber";
                // die Datei nimmt wie pBoxDocNew_Click der Dialog frmDateiInfo in die Dokumentenliste auf
                frmDateiInfo Neu = new frmDateiInfo(frmDateiInfo.Status.Neu_Aufnehmen_DGV, true, Basis, Basis.TabcontainerAktiv) { fiDatei = new FileInfo(Quelle), DGV = E.dgvDokus, KontaktID = E.KontaktID };
                // The registered handler clicks Go as soon as the dialog shows.
                GruppenFavoritenTests.Dialog<frmDateiInfo>(F => Rufe(F, "tsiIGo_Click", null, EventArgs.Empty));
                Neu.ShowDialog();
                // Saving the new contact returns its id. Its LinksP column then holds the stored
                // file id.
                int Kontakt = E.pnlPersEdit_SpeichernNeu();
                string LinksP = clsSQL.DS_Suchen("tblNamen", "LinksP", "tblNamen_id = " + Kontakt).Rows[0]["LinksP"].ToString();
                // Trimming the commas works only because exactly one file was attached. Two ids
                // would not parse as one number.
                int DateiId = Convert.ToInt32(LinksP.Trim(','));
                DataRow Zeile = clsSQL.DS_Suchen("tblLinksP", "LinkName, LinkDatei, CRC", "tblLinksP_id = " + DateiId).Rows[0];
                Assert.Equal("vertrag_klein.txt", Zeile["LinkName"].ToString());
                // The stored CRC must match the encrypted copy in the file store.
                Assert.Equal(Basis.DateiCRCstring(Basis.DateiPfad + Zeile["LinkDatei"]), Zeile["CRC"].ToString());

                Rufe(Basis, "frmBase_Timer_Tick", null, EventArgs.Empty);
                // In display mode the dialog loads the entry by id. The handler waits for it to
                // load and then closes it.
                frmDateiInfo Info = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen, true, Basis, Basis.TabcontainerAktiv) { DateiID = DateiId };
                GruppenFavoritenTests.Dialog<frmDateiInfo>(F => { Warten(); F.Close(); });
                Info.ShowDialog();
                // The name field shows the file name without its extension.
                Assert.Equal("vertrag_klein", Info.pnlAllg_txtDateiname.Text);
                Assert.Contains("Datei erstellt", Info.txtLog.Text);
            }
            finally { Ende(Basis); }
        }

        // Öffnet den Datei-Index der Datenbank-Verwaltung (wie Menü Datenbank und Reiter DB-Pflege).
        private static pnlAdminDB DateiIndex(frmBase Basis)
        {
            Rufe(Basis, "Menue_lblAdmin_pnlSub_lblDB_C");
            Warten();
            pnlAdminDB D = (pnlAdminDB)Basis.PanelRef("pnlAdminDB");
            // Button4_C is called once the admin panel is open. The panel reference is taken
            // before this call.
            Basis.Button4_C();
            Warten();
            return D;
        }

        /// <summary>
        /// Column 4 of the file index holds the file name. Single fails if the name is missing or
        /// listed twice, which is why a check that a name is absent uses DoesNotContain instead.
        /// </summary>
        private static DataGridViewRow IndexZeile(pnlAdminDB D, string Name) =>
            D.pnlDatIndex_dgvDateien.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[4].Value.ToString() == Name);

        [Fact]
        public void OrdnerWirdImportiertUndDieInfoZeigtErstellungUndHistorie()
        {
            frmBase Basis = Hauptfenster();
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            try
            {
                string Ordner = Path.Combine(Path.GetTempPath(), "CyvolorImport_" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Ordner);
                File.WriteAllText(Path.Combine(Ordner, "Eins.txt"), "eins");
                File.WriteAllText(Path.Combine(Ordner, "Zwei.txt"), "zwei");
                pnlAdminDB D = DateiIndex(Basis);
                GruppenFavoritenTests.Dialog<frmDateiExport>(F =>
                {
                    F.pnlStart_txtDokuPfad.Text = Ordner;
                    Rufe(F, "pnlStart_tsiIStart_Click", null, EventArgs.Empty);
                    // Waits for up to 250 short pauses until the exit button reads "&OK". The loop
                    // stops early once copying has finished.
                    for (int i = 0; i < 250 && F.pnlCopy_cmdExit.Text != "&OK"; i++) Warten(1);
                    Rufe(F, "pnlCopy_cmdExit_Click", null, EventArgs.Empty);
                });
                // Clicking import shows the folder dialog that the handler above is waiting for.
                Rufe(D, "pnlDatIndex_tsiDatImport_Click", null, EventArgs.Empty);
                // Looks the imported file up by name with a parameter, not by id, because the
                // import returns no id to the test.
                DataRow Zeile = clsSQL.DS_Suchen("tblLinks", "*", "LinkName = ?", new List<MyOleDBParameter> { new MyOleDBParameter("LinkName", "Zwei.txt") }, null, null).Rows[0];
                // An imported file starts with an empty access list.
                Assert.Equal(",", Zeile["AccessList"].ToString());
                Assert.Equal(Basis.DateiCRCstring(Basis.DateiPfad + Zeile["LinkDatei"]), Zeile["CRC"].ToString());

                // Info aus dem Datei-Index: Erstellung und Historie der importierten Datei
                int Einkauf = clsSQL.DS_Neu("tblUsergroup", new List<MyOleDBParameter> { new MyOleDBParameter("Gruppe", "Einkauf") }, Basis);
                clsSQL.DS_Neu("tblUsergroup", new List<MyOleDBParameter> { new MyOleDBParameter("Gruppe", "Technik") }, Basis);
                clsSQL.DS_Aendern("tblLinks", Convert.ToInt32(Zeile["tblLinks_id"]), new List<MyOleDBParameter> { new MyOleDBParameter("AccessList", "," + Einkauf + ",") }, Basis);
                Rufe(Basis, "frmBase_Timer_Tick", null, EventArgs.Empty);
                DataGridViewRow Reihe = IndexZeile(D, "Zwei.txt");
                D.pnlDatIndex_dgvDateien.CurrentCell = Reihe.Cells[4];
                frmDateiInfo Info = null;
                bool[] Gruppen = null;
                GruppenFavoritenTests.Dialog<frmDateiInfo>(F =>
                {
                    Info = F; Warten();
                    // bearbeiten, "Technik" ankreuzen, abbrechen: die gespeicherte Berechtigung gilt wieder
                    Rufe(F, "tsiIGo_Click", null, EventArgs.Empty);
                    F.chkListGroups.SetItemChecked(1, true);
                    Rufe(F, "tsiIExit_Click", null, EventArgs.Empty);
                    Gruppen = new[] { F.chkListGroups.GetItemChecked(0), F.chkListGroups.GetItemChecked(1) };
                    F.Close();
                });
                // Clicking column 7 of the file's row opens the info dialog handled above.
                Rufe(D, "pnlDatIndex_dgvDateien_CellClick", D.pnlDatIndex_dgvDateien, new DataGridViewCellEventArgs(7, Reihe.Index));
                Assert.Equal(DateTime.Now.ToShortDateString(), Info.pnlAllg_lblErstellt.Text);
                Assert.Contains("Datei erstellt", Info.txtLog.Text);
                // After the cancel, Einkauf must still be ticked and Technik must not, matching
                // the saved access list.
                Assert.Equal(new[] { true, false }, Gruppen);
                Assert.Equal(new[] { "Cyvolor! - keine Daten!" }, M.Titel); // nur der noch leere Datei-Index
            }
            finally { Ende(Basis); }
        }

        [Fact]
        public void DateiWirdErsetztUndMehrereWerdenExportiert()
        {
            frmBase Basis = Hauptfenster();
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
            try
            {
                string Ordner = Path.Combine(Path.GetTempPath(), "CyvolorDateien_" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Ordner);
                // Writes a file with the given text into the test folder and returns its path.
                Func<string, string, string> Datei = (Name, Text) => { string p = Path.Combine(Ordner, Name); File.WriteAllText(p, Text); return p; };
                int Alt = Basis.DateiNeuDB(Datei("Plan.txt", "alt"), "Plan.txt", true, false, true, -1, ",");
                Basis.DateiNeuDB(Datei("Liste.txt", "Liste"), "Liste.txt", true, false, true, -1, ",");
                // The record links to the old file, so replacing it must move the record's link to
                // the new id.
                int Ds = Datensatz(Basis, "Plantest", "," + Alt + ",");
                Rufe(Basis, "frmBase_Timer_Tick", null, EventArgs.Empty);
                pnlAdminDB D = DateiIndex(Basis);

                // ersetzen wie Spalte 8 des Datei-Index nach der Dateiwahl
                DataGridViewRow Reihe = IndexZeile(D, "Plan.txt");
                D.pnlDatIndex_dgvDateien.CurrentCell = Reihe.Cells[4];
                // In replace mode the dialog gets the new file, the index grid and panel, and the
                // id of the file being replaced.
                frmDateiInfo Tausch = new frmDateiInfo(frmDateiInfo.Status.Neu_Aufnehmen_AdmDB, false, Basis, Basis.TabcontainerAktiv)
                { fiDatei = new FileInfo(Datei("Plan2.txt", "neu")), DGV = D.pnlDatIndex_dgvDateien, AdminPanel = D, DateiID = Alt };
                GruppenFavoritenTests.Dialog<frmDateiInfo>(F => { Warten(); Rufe(F, "tsiIGo_Click", null, EventArgs.Empty); });
                Tausch.ShowDialog();
                Warten();
                // The old file's row is gone, and the record's link list now holds only the new
                // file's id.
                Assert.Equal(0, clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "tblLinks_id = " + Alt).Rows.Count);
                int Neu = Convert.ToInt32(IndexZeile(D, "Plan2.txt").Cells[0].Value);
                Assert.Equal("," + Neu + ",", clsSQL.DS_Suchen("tblLoesungen", "Links", "tblLoesungen_id = " + Ds).Rows[0]["Links"].ToString());

                // beide ausgewählten Dateien in einen neuen Ordner exportieren
                string Ziel = Path.Combine(Ordner, "Export");
                // Column 2 is the selection box. Both files are ticked for export.
                foreach (DataGridViewRow r in D.pnlDatIndex_dgvDateien.Rows) r.Cells[2].Value = true;
                GruppenFavoritenTests.Dialog<frmDateiExport>(F =>
                {
                    F.pnlStart_txtDokuPfad.Text = Ziel;
                    Rufe(F, "pnlStart_tsiIStart_Click", null, EventArgs.Empty);
                    // Waits until the exit button reads "&nein" before closing the export dialog.
                    for (int i = 0; i < 250 && F.pnlCopy_cmdExit.Text != "&nein"; i++) Warten(1);
                    Rufe(F, "pnlCopy_cmdExit_Click", null, EventArgs.Empty);
                });
                Rufe(D, "pnlDatIndex_tsiDatExport_Click", null, EventArgs.Empty);
                Assert.Equal("neu", File.ReadAllText(Path.Combine(Ziel, "Plan2.txt")));
                Assert.Equal("Liste", File.ReadAllText(Path.Combine(Ziel, "Liste.txt")));
                // The message boxes must be exactly these three, in this order: the replace
                // question, the replace success and the invalid folder box.
                Assert.Equal(new[] { "Cyvolor! - Datei ersetzen?", "Cyvolor! - Ersetzen erfolgreich!", "Cyvolor! - ungültiger Ordner!" }, M.Titel);
            }
            finally { Ende(Basis); }
        }

        [Fact]
        public void DateiauswahlAlleKreuztBeimErstenKlickAlleDateienAn()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                string Quelle = Path.Combine(Path.GetTempPath(), "Handbuch.txt");
                File.WriteAllText(Quelle, "Seite 1");
                // The same source file is stored twice under two names, giving two index entries.
                foreach (string Name in new[] { "Handbuch.txt", "Anhang.txt" }) Basis.DateiNeuDB(Quelle, Name, true, false, true, -1, ",");
                // The dialog gets an empty grid as its target. Only its own list is checked here.
                frmDateiAuswahl D = new frmDateiAuswahl(Basis.TabcontainerAktiv, new DataGridView(), Basis, null);
                D.Show();
                Rufe(Feld<CheckBox>(D, "chkAlle"), "OnClick", EventArgs.Empty);     // wie ein Mausklick: erst der Zustandswechsel, dann Click
                // After one click, column 1 of every row must be ticked.
                Assert.Equal(new[] { true, true }, Feld<DataGridView>(D, "dgvDateien").Rows.Cast<DataGridViewRow>().Select(r => (bool)r.Cells[1].Value));
                D.Close();
            }
            finally { Ende(Basis); }
        }

        [Fact]
        public void DateiauswahlUebernimmtDieUeberAlleAngekreuztenDateienOhneMarkierteZeile()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                string Quelle = Path.Combine(Path.GetTempPath(), "Handbuch.txt");
                File.WriteAllText(Quelle, "Seite 1");
                foreach (string Name in new[] { "Handbuch.txt", "Anhang.txt" }) Basis.DateiNeuDB(Quelle, Name, true, false, true, -1, ",");
                DataGridView Liste = new DataGridView { AllowUserToAddRows = false };
                // Four columns match the target grid the dialog fills. Column 2 receives the file
                // name.
                foreach (string Spalte in new[] { "id", "Symbol", "Name", "Leer" }) Liste.Columns.Add(Spalte, Spalte);
                frmDateiAuswahl D = new frmDateiAuswahl(Basis.TabcontainerAktiv, Liste, Basis, null);
                D.Show();
                Rufe(Feld<CheckBox>(D, "chkAlle"), "OnClick", EventArgs.Empty);
                // No row is selected, so taking over the files must work from the ticked boxes
                // alone.
                Assert.Empty(Feld<DataGridView>(D, "dgvDateien").SelectedRows);
                Rufe(D, "tsiIGo_Click", null, EventArgs.Empty);
                // Both files arrive in the target grid, Anhang.txt before Handbuch.txt.
                Assert.Equal(new[] { "Anhang.txt", "Handbuch.txt" }, Liste.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
                D.Close();
            }
            finally { Ende(Basis); }
        }

        [Fact]
        public void KlickInDieErsetzenZelleErsetztDieDateiDieserZeile()
        {
            frmBase Basis = Hauptfenster();
            using (new TestUmgebung.Meldungen(cyvolorResult.Yes))
            try
            {
                // Writes a temp file whose content is its own name and returns its path.
                Func<string, string> Datei = Name => { string p = Path.Combine(Path.GetTempPath(), Name); File.WriteAllText(p, Name); return p; };
                Basis.DateiNeuDB(Datei("Eins.txt"), "Eins.txt", true, false, true, -1, ",");
                Basis.DateiNeuDB(Datei("Zwei.txt"), "Zwei.txt", true, false, true, -1, ",");
                // The replacement file has a unique name, so its index row cannot clash with rows
                // from earlier runs.
                string Neu = Datei("Zwei_neu_" + Guid.NewGuid().ToString("N") + ".txt");
                Rufe(Basis, "frmBase_Timer_Tick", null, EventArgs.Empty);
                pnlAdminDB D = DateiIndex(Basis);

                // Mausklick in die Ersetzen-Zelle von "Zwei.txt", Dateiwahl im Dialog von Mono, dann "übernehmen"
                Timer Wahl = new Timer { Interval = 50 };
                Wahl.Tick += (s, e) =>
                {
                    Form F = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "\"Zwei.txt\" ersetzen mit:");
                    if (F == null) return;
                    // The timer stops on the first match so the file name is entered only once.
                    Wahl.Stop();
                    // Takes the top plain ComboBox of the dialog as the file name field.
                    F.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = Neu; // "File name:"
                    F.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                };
                Wahl.Start();
                GruppenFavoritenTests.Dialog<frmDateiInfo>(F => { Warten(); Rufe(F, "tsiIGo_Click", null, EventArgs.Empty); });
                // Column 8 is the replace cell. The mouse down and up land 5 px inside it.
                System.Drawing.Rectangle Zelle = D.pnlDatIndex_dgvDateien.GetCellDisplayRectangle(8, IndexZeile(D, "Zwei.txt").Index, false);
                MouseEventArgs Maus = new MouseEventArgs(MouseButtons.Left, 1, Zelle.X + 5, Zelle.Y + 5, 0);
                Rufe(D.pnlDatIndex_dgvDateien, "OnMouseDown", Maus);
                Rufe(D.pnlDatIndex_dgvDateien, "OnMouseUp", Maus);
                Warten();

                // Only the clicked row is replaced: Eins.txt stays, Zwei.txt is gone and the new
                // file is listed.
                Assert.NotNull(IndexZeile(D, "Eins.txt"));
                Assert.DoesNotContain(D.pnlDatIndex_dgvDateien.Rows.Cast<DataGridViewRow>(), r => r.Cells[4].Value.ToString() == "Zwei.txt");
                Assert.NotNull(IndexZeile(D, Path.GetFileName(Neu)));
            }
            finally { Ende(Basis); }
        }

        [Fact]
        public void ErsetzenEndetAuchNachEinemAbfragefehlerMitErgebnis()
        {
            frmBase Basis = Hauptfenster();
            using (new TestUmgebung.Meldungen(cyvolorResult.OK))
            try
            {
                Func<string, string> Datei = Name => { string p = Path.Combine(Path.GetTempPath(), Name); File.WriteAllText(p, Name); return p; };
                int Alt = Basis.DateiNeuDB(Datei("Alt.txt"), "Alt.txt", true, false, true, -1, ",");
                frmDateiInfo Info = new frmDateiInfo(frmDateiInfo.Status.Neu_Aufnehmen_AdmDB, false, Basis, Basis.TabcontainerAktiv);
                // A frmSpeichern is assigned before the replace worker is run directly.
                Basis.frmBaseSpeicherform = new frmSpeichern(Basis);
                // The arguments the replace worker reads. The grid row is null because no index
                // grid takes part.
                var Arg = new System.ComponentModel.DoWorkEventArgs(new System.Collections.Hashtable { { "DateiAltID", Alt }, { "DateiAltName", "Alt.txt" },
                    { "dgvRow", null }, { "DateiNeuPfad", Datei("Neu.txt") }, { "DateiNeuName", "Neu.txt" }, { "ACL", "," }, { "DateiInfoForm", Info } });
                // die Abfrage der alten Datei im Datenbestand scheitert (clsDataSet.Suchen meldet und gibt null)
                Basis.ds.Tables["tblLinks"].Columns["tblLinks_id"].ColumnName = "tblLinks_idX";
                // DoWork runs synchronously on the test thread, so Arg.Result is set when the call
                // returns.
                Rufe(Info, "bgwFileReplace_DoWork", null, Arg);
                // The worker must still return its Hashtable result, with bolDelOldFile false. If
                // Result were null, the null-conditional yields null and the check fails.
                Assert.Equal(false, ((System.Collections.Hashtable)Arg.Result)?["bolDelOldFile"]);
            }
            finally { Ende(Basis); }
        }
    }
}
