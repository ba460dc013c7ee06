using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cyvolor;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Kontakte: Kontaktsuche (pnlPers), Kontaktimport (pnlPersImport), Statistik (pnlStatistik),
    /// Gruppenbearbeitung (pnlPersGruppe) und Kontaktbearbeitung (pnlPersEdit).
    /// </summary>
    public class KontakteTests
    {
        /// <summary>
        /// When the caller gives no value, KontaktWerte fills each of these columns with an empty
        /// string, so every insert supplies all of them.
        /// </summary>
        private static readonly string[] Textspalten = { "Anrede", "Titel", "Vorname", "Firma", "Abteilung", "FaPosition", "PLZ", "Ort", "Land", "Strasse",
            "StrasseNr", "Raum", "Homepage", "Fax", "Zusatz1", "StrassePrivat", "StrasseNrPrivat", "ZusatzStrassePrivat", "PLZprivat", "OrtPrivat", "LandPrivat",
            "HomepagePrivat", "Fax2", "Zusatz2", "Foto", "Bemerkung", "Historie", "CreateFrom", "ChangeFrom", "ChangeLog" };
        /// <summary>
        /// List columns default to a single comma, the stored form of an empty list.
        /// </summary>
        private static readonly string[] Listenspalten = { "Mail", "Telefon1", "Mobil", "Mail2", "Telefon2", "MobilPrivat", "LinksP", "AccessList" };

        /// <summary>Kontakt wie ihn pnlPersEdit speichert; Werte als "Spalte=Wert".</summary>
        internal static int Kontakt(frmBase B, string Name, string Gruppen, params string[] Werte)
        {
            // The returned value is used by the tests as the id of the new tblNamen row.
            return clsSQL.DS_Neu("tblNamen", KontaktWerte(Name, Gruppen, Werte), B);
        }

        private static List<MyOleDBParameter> KontaktWerte(string Name, string Gruppen, params string[] Werte)
        {
            // Each entry is split at its first '=' only, so a value may itself contain '='. An
            // entry without '=' makes x[1] throw IndexOutOfRangeException, and a repeated column
            // name makes ToDictionary throw ArgumentException.
            Dictionary<string, string> W = Werte.Select(x => x.Split(new[] { '=' }, 2)).ToDictionary(x => x[0], x => x[1]);
            // Name and Gruppen come from the arguments, the birthday gets a fixed early date, the
            // release flag is true and both timestamps are the current time.
            List<MyOleDBParameter> P = new List<MyOleDBParameter> { new MyOleDBParameter("Name", Name), new MyOleDBParameter("Gruppen", Gruppen),
                new MyOleDBParameter("Geburtstag", new DateTime(1900, 1, 1)), new MyOleDBParameter("Freigabe", true),
                new MyOleDBParameter("CreateDate", DateTime.Now), new MyOleDBParameter("ChangeDate", DateTime.Now) };
            // For example, Werte { "Vorname=X" } gives Vorname "X" and "" for every other text
            // column, while every list column below gets ",".
            foreach (string S in Textspalten) P.Add(new MyOleDBParameter(S, W.ContainsKey(S) ? W[S] : ""));
            foreach (string S in Listenspalten) P.Add(new MyOleDBParameter(S, W.ContainsKey(S) ? W[S] : ","));
            return P;
        }

        /// <summary>Gruppe1 -> Gruppe2 -> Gruppe3; gibt die Id der Gruppe3.</summary>
        internal static int Gruppe(frmBase B, string Name)
        {
            // Every call also creates a new Gruppe1 row and a new Gruppe2 row, so two calls in one
            // test build two separate chains with the same upper names.
            int G1 = clsSQL.DS_Neu("tblGruppen1", new List<MyOleDBParameter> { new MyOleDBParameter("Gruppe1", "Firmen") }, B);
            int G2 = clsSQL.DS_Neu("tblGruppen2", new List<MyOleDBParameter> { new MyOleDBParameter("Gruppe2", "Kunden"), new MyOleDBParameter("Gruppe1_id", G1) }, B);
            // Tests embed the returned Gruppe3 id in a contact's Gruppen as "," + id + ",".
            return clsSQL.DS_Neu("tblGruppen3", new List<MyOleDBParameter> { new MyOleDBParameter("Gruppe3", Name), new MyOleDBParameter("Gruppe2_id", G2) }, B);
        }

        /// <summary>Legt ein Panel wie frmBase in den aktiven Tab und setzt den Status.</summary>
        private static T Panel<T>(frmBase B, T Pnl, string Status) where T : UserControl
        {
            // The tab is cleared first so it hosts only this panel, and the panel fills the tab's
            // client area.
            B.TabcontainerAktiv.RemoveAllPanels();
            Pnl.Location = new System.Drawing.Point(0, 0);
            Pnl.Size = B.TabcontainerAktiv.ClientSize;
            B.TabcontainerAktiv.Controls.Add(Pnl);
            Pnl.Show();
            Pnl.BringToFront();
            // The status is set after the panel is in the tab; some tests later assert that a
            // panel method changed it.
            B.TabcontainerAktiv.Status = Status;
            // Processes pending window messages once before the test uses the panel.
            Application.DoEvents();
            return Pnl;
        }

        /// <summary>Öffnet den Kontakt im Editor wie "bearbeiten" in der Kontaktsuche.</summary>
        private static pnlPersEdit Bearbeiten(frmBase B, int Id)
        {
            // This status string opens the editor for an existing contact. KontaktSuche with a
            // null list loads the row by id. The third argument is true only in the test that
            // opens a tblNamenNeu suggestion.
            pnlPersEdit E = Panel(B, new pnlPersEdit(B, B.TabcontainerAktiv), "perS-perA-perC");
            Assert.True(E.KontaktSuche(null, Id, false, false));
            return E;
        }

        private static string Wert(frmBase B, int Id, string Spalte)
        {
            // Filters the data set by id and returns the column of the first match as text; if no
            // row matches, the [0] index throws.
            return clsDataSet.Suchen("tblNamen", "tblNamen_id = " + Id, "", B)[0][Spalte].ToString();
        }

        [Fact]
        public void KontaktsucheFindetNachNamenUndMeldetLeereSuche()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                // Two contacts, so the search must leave one out; the lowercase fragment must
                // still find the stored name that contains it.
                int Id = Kontakt(B, "Mustermann", ",", "Vorname=Erika");
                Kontakt(B, "Beispiel", ",");
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    pnlPers P = Panel(B, new pnlPers(B, B.TabcontainerAktiv), "perS");
                    P.txtNamen.Text = "muster";
                    Assert.True(P.pnlPers_Suchen());
                    // Returns the ids of the listed rows joined by commas, here just one.
                    Assert.Equal(Id.ToString(), P.pnlPers_IDSammeln());
                    Assert.Equal("Erika", P.dgvNamen.Rows[0].Cells["dgvNamen_colVorname"].Value);

                    // A search without hits returns false, empties the grid and shows exactly one
                    // message, whose title the scope records.
                    P.txtNamen.Text = "xyz";
                    Assert.False(P.pnlPers_Suchen());
                    Assert.Equal(0, P.dgvNamen.RowCount);
                    Assert.Equal(new[] { "Cyvolor! - keine Kontakte!" }, M.Titel);
                }
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void GruppensucheLaedtDieKontakteDerGruppeInDieGruppenbearbeitung()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                int G = Gruppe(B, "Team A");
                int A = Kontakt(B, "Alpha", "," + G + ",", "Firma=Beta AG", "Strasse=Hauptstr");
                int C = Kontakt(B, "Clausen", "," + G + ",", "Firma=Gamma KG");
                // A contact whose Gruppen is the empty list "," belongs to no group and must not
                // appear in the result.
                Kontakt(B, "Außen", ",");
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes))
                {
                    pnlPers P = Panel(B, new pnlPers(B, B.TabcontainerAktiv), "perS");
                    Assert.True(P.pnlPers_GruppeSuchen(G, false));
                    // The group search changes the tab status from perS to grp3S.
                    Assert.Equal("grp3S", B.TabcontainerAktiv.Status);
                    // The expected string is A's id, a comma, then C's id, in that order.
                    Assert.Equal(A + "," + C, P.pnlPers_IDSammeln());

                    // "alle Datensätze bearbeiten" -> pnlPersGruppe; ReLoad wie nach dem Löschen (bgwDel_RunWorkerCompleted)
                    pnlPersGruppe PG = new pnlPersGruppe(B, B.TabcontainerAktiv);
                    PG.pnlPersGruppeLoad(P.dgvNamen);
                    // The first cell of each row holds the contact id.
                    Assert.Equal(new object[] { A, C }, PG.dgvPers.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    // The company combo lists the companies of both loaded contacts, in this
                    // order.
                    Assert.Equal(new object[] { "Beta AG", "Gamma KG" }, Feld<ComboBox>(PG, "pnlTab_pnlD_cboFa").Items.Cast<object>());
                    PG.pnlPersGruppeReLoad();
                    // After ReLoad the street combo holds only the one street set on the first
                    // contact; the second contact's street is empty.
                    Assert.Equal(new object[] { "Hauptstr" }, Feld<ComboBox>(PG, "pnlTab_pnlD_cboStrasse").Items.Cast<object>());
                }
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void ImportSchreibtDieKontakteDerCsvDateiInDieZielgruppe()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            // A unique temporary name keeps repeated runs apart, and the finally block deletes the
            // file.
            string Datei = Path.Combine(Path.GetTempPath(), "Kontakte_" + Guid.NewGuid().ToString("N") + ".csv");
            // Semicolon-separated with a header row. The assertions below show that the (D) mail
            // and phone columns end up in Mail and Telefon1.
            File.WriteAllText(Datei, "Name;Vorname;Firma;Mailadresse(D);Telefon(D)\nAlpha;Anna;Beta AG;anna@example.org;0301\n"
                + "Brause;Bernd;Beta AG;bernd@example.org;0302\nClausen;Clara;Gamma KG;clara@example.org;0303\n");
            try
            {
                int G = Gruppe(B, "Import");
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    pnlPersImport P = Panel(B, new pnlPersImport(B, B.TabcontainerAktiv), "perI");
                    Assert.True(P.DateiLaden(Datei));
                    // Without a target group the import returns -1 and shows the no-target-group
                    // message.
                    Assert.Equal(-1, P.DatenImportStart());     // noch keine Zielgruppe
                    // Both the label text and its Tag are set; the Tag carries the Gruppe3 id of
                    // the target.
                    P.lblGruppen.Text = "Firmen  -> Kunden  -> Import";
                    P.lblGruppen.Tag = G;
                    // The import returns the number of rows it wrote: 3 for the three data lines.
                    Assert.Equal(3, P.DatenImportStart());
                    Assert.Equal(new[] { "Cyvolor! - keine Zielgruppe", "Cyvolor! - Import beendet" }, M.Titel);
                }
                // Imported contacts get exactly "," + G + "," as Gruppen, so this filter finds all
                // three, sorted by name.
                System.Data.DataRow[] Rows = clsDataSet.Suchen("tblNamen", "Gruppen = '," + G + ",'", "Name ASC", B);
                Assert.Equal(new[] { "Alpha", "Brause", "Clausen" }, Rows.Select(r => r["Name"].ToString()));
                // A single imported value is stored in the comma-framed list form.
                Assert.Equal(",clara@example.org,", Rows[2]["Mail"].ToString());
                Assert.Equal(",0303,", Rows[2]["Telefon1"].ToString());
            }
            finally { Schliessen(B); File.Delete(Datei); }
        }

        [Fact]
        public void ExportierteKontakteKommenMitUmlautenZurueck()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            // A unique folder per run, deleted together with its contents in finally.
            string Ordner = Path.Combine(Path.GetTempPath(), "Export_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Ordner);
            try
            {
                int G = Gruppe(B, "Alt");
                // Umlauts in name and first name check that the text survives the trip from
                // exporter to importer.
                Kontakt(B, "Müller", "," + G + ",", "Vorname=Jörg");
                Kontakt(B, "Weiß", "," + G + ",", "Vorname=Ärne");
                // A second chain gives a separate target group, so the re-imported rows can be
                // told apart from the originals.
                int Z = Gruppe(B, "Neu");
                using (new TestUmgebung.Meldungen(cyvolorResult.No))
                {
                    pnlPers P = Panel(B, new pnlPers(B, B.TabcontainerAktiv), "perS");
                    P.pnlPers_GruppeSuchen(G, false);
                    // The export form takes the grid of found contacts, so the group search must
                    // come first.
                    frmPersExport X = new frmPersExport(B, P.dgvNamen);
                    X.Show();
                    // Only name and first name are exported; folder and file name together give
                    // Kontakte.csv, which the import then loads.
                    Feld<CheckBox>(X, "chkName").Checked = true;
                    Feld<CheckBox>(X, "chkVorname").Checked = true;
                    X.txtZiel.Text = Ordner;
                    X.txtZiel2.Text = "Kontakte";
                    // The private start handler is invoked directly with a null sender.
                    X.GetType().GetMethod("tsiGo_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(X, new object[] { null, EventArgs.Empty });

                    pnlPersImport I = Panel(B, new pnlPersImport(B, B.TabcontainerAktiv), "perI");
                    Assert.True(I.DateiLaden(Path.Combine(Ordner, "Kontakte.csv")));
                    I.lblGruppen.Text = "Firmen  -> Kunden  -> Neu";
                    I.lblGruppen.Tag = Z;
                    // Both exported contacts come back into the new group.
                    Assert.Equal(2, I.DatenImportStart());
                }
                System.Data.DataRow[] Rows = clsDataSet.Suchen("tblNamen", "Gruppen = '," + Z + ",'", "Name ASC", B);
                // Rows are sorted by name, so the order is fixed.
                Assert.Equal(new[] { "Müller, Jörg", "Weiß, Ärne" }, Rows.Select(r => r["Name"] + ", " + r["Vorname"]));
            }
            finally { Schliessen(B); Directory.Delete(Ordner, true); }
        }

        [Fact]
        public void ExportNurDesMobiltelefonsOhneEintraegeEndetOhneFehler()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            string Ordner = Path.Combine(Path.GetTempPath(), "Export_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Ordner);
            try
            {
                int G = Gruppe(B, "Alt");
                Kontakt(B, "Müller", "," + G + ",");
                using (var M = new TestUmgebung.Meldungen(cyvolorResult.No))
                {
                    pnlPers P = Panel(B, new pnlPers(B, B.TabcontainerAktiv), "perS");
                    P.pnlPers_GruppeSuchen(G, false);
                    // The grid comes from a group search with one contact that has only empty
                    // lists.
                    frmPersExport X = new frmPersExport(B, P.dgvNamen);
                    X.Show();
                    // nur ein Feld mit mehreren Werten, das kein Kontakt der Liste gefüllt hat
                    Feld<CheckBox>(X, "chkTelMobil_D").Checked = true;
                    X.txtZiel.Text = Ordner;
                    X.txtZiel2.Text = "Kontakte";
                    Rufe(X, "tsiGo_Click", null, EventArgs.Empty);
                    // Exactly one message, the export-finished title, and no other box.
                    Assert.Equal(new[] { "Cyvolor! - Export beendet" }, M.Titel);
                }
                // The file holds exactly two lines, both empty.
                Assert.Equal(new[] { "", "" }, File.ReadAllLines(Path.Combine(Ordner, "Kontakte.csv")));
            }
            finally { Schliessen(B); Directory.Delete(Ordner, true); }
        }

        [Fact]
        public void AlleAuswaehlenKreuztBeimErstenKlickAlleFelderAnUndBeimZweitenKeines()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                pnlPers P = Panel(B, new pnlPers(B, B.TabcontainerAktiv), "perS");
                frmPersExport X = new frmPersExport(B, P.dgvNamen);
                X.Show();
                // The select-all box itself is left out of the list of boxes that must change.
                CheckBox Alle = Feld<CheckBox>(X, "chkAlle");
                // Only direct children of pnlBase are collected; boxes nested deeper would not be
                // found.
                List<CheckBox> Felder = Feld<Panel>(X, "pnlBase").Controls.OfType<CheckBox>().Where(c => c != Alle).ToList();
                Rufe(Alle, "OnClick", EventArgs.Empty);     // wie ein Mausklick: erst der Zustandswechsel, dann Click
                Assert.All(Felder, c => Assert.True(c.Checked));
                // A second click clears every box again.
                Rufe(Alle, "OnClick", EventArgs.Empty);
                Assert.All(Felder, c => Assert.False(c.Checked));
                // The export form is closed before the main window.
                X.Close();
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void StatistikZeigtDieAnzahlDerEintraege()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                Kontakt(B, "Alpha", ",");
                Kontakt(B, "Beta", ",");
                pnlStatistik S = Panel(B, new pnlStatistik(B, B.TabcontainerAktiv), "stat");
                // Suchen fills the grid with one label-and-count row per statistic.
                S.Suchen();
                // Cell 0 holds the label and cell 1 the count as text; a repeated label would make
                // ToDictionary throw.
                Dictionary<string, string> Anzahl = S.dgvStatistik.Rows.Cast<DataGridViewRow>().ToDictionary(r => r.Cells[0].Value.ToString(), r => r.Cells[1].Value.ToString());
                Assert.Equal("2", Anzahl["Kontakte"]);
                // The one user is the signed-in account, and no other records exist yet.
                Assert.Equal("1", Anzahl["Benutzer"]);
                Assert.Equal("0", Anzahl["Datensätze"]);
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void KontaktanzeigeZeigtDiePrivatenFelderDerDrittenSpalte()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                List<MyOleDBParameter> K = new List<MyOleDBParameter> { new MyOleDBParameter("Name", "Alpha"), new MyOleDBParameter("Vorname", "Anna"),
                    new MyOleDBParameter("MobilPrivat", ",0170,"), new MyOleDBParameter("Mail2", ",a@example.org,"), new MyOleDBParameter("Zusatz2", "Z2") };
                // Codes der dritten Spalte wie pnlConfig sie schreibt: 6 Mobil(p), 8 E-Mail(p), 10 Zusatz privat
                B.Benutzer_KontaktAnzeige = "0,0,6,";
                // The display setting is a comma list whose third code picks the bracketed extra
                // field. With code 6 the MobilPrivat value ",0170," is shown without its framing
                // commas, giving "Alpha, Anna (0170)".
                Assert.Equal("Alpha, Anna (0170)", B.KontaktAnzeigeLang(K, -1));
                B.Benutzer_KontaktAnzeige = "0,0,8,";
                // Code 8 takes the first Mail2 entry in the same way.
                Assert.Equal("Alpha, Anna (a@example.org)", B.KontaktAnzeigeLang(K, -1));
                B.Benutzer_KontaktAnzeige = "0,0,10,";
                // Code 10 shows Zusatz2 as it is, because it is a plain text column.
                Assert.Equal("Alpha, Anna (Z2)", B.KontaktAnzeigeLang(K, -1));
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void KontaktAusDerListeZeigtDiePrivateHausnummer()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                using (new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    // The editor gets a parameter list instead of an id, so KontaktSuche works
                    // from these values alone.
                    pnlPersEdit E = Panel(B, new pnlPersEdit(B, B.TabcontainerAktiv), "lsgN-perN");
                    // Each list column is supplied as the empty list ",".
                    List<MyOleDBParameter> K = new List<MyOleDBParameter> { new MyOleDBParameter("Name", "Alpha"), new MyOleDBParameter("StrassePrivat", "Gartenweg"),
                        new MyOleDBParameter("StrasseNrPrivat", "12a"), new MyOleDBParameter("Gruppen", ","), new MyOleDBParameter("LinksP", ","),
                        new MyOleDBParameter("Mail", ","), new MyOleDBParameter("Mail2", ","), new MyOleDBParameter("Telefon1", ","), new MyOleDBParameter("Telefon2", ","),
                        new MyOleDBParameter("Mobil", ","), new MyOleDBParameter("MobilPrivat", ","), new MyOleDBParameter("AccessList", ",") };
                    E.KontaktSuche(K, -1, false, false);
                    // Private street and house number must land in the fields of the private tab.
                    Assert.Equal("Gartenweg", Feld<ComboBox>(E, "pnlTab_pnlP_cboStrasse").Text);
                    Assert.Equal("12a", E.pnlTab_pnlP_txtStrasseNr.Text);
                }
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void BearbeitenUndSpeichernBehaeltMailTelefonUndMobil()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                int G = Gruppe(B, "Team C");
                // Mixes a list with two entries and lists with one entry across the business and
                // private columns.
                int Id = Kontakt(B, "Alpha", "," + G + ",", "Anrede=Herr", "Mail=,a@example.org,b@example.org,", "Telefon1=,0301,", "Mobil=,0170,",
                    "Mail2=,p@example.org,", "Telefon2=,0302,", "MobilPrivat=,0171,");
                using (new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    pnlPersEdit E = Bearbeiten(B, Id);
                    Feld<TextBox>(E, "pnlTab_pnlD_txtPosition").Text = "Leitung";
                    // Only the position is changed; a result of 0 means saved, and every list must
                    // come back unchanged.
                    Assert.Equal(0, E.pnlPersEdit_SpeichernEdit());
                }
                Assert.Equal(new[] { ",a@example.org,b@example.org,", ",0301,", ",0170,", ",p@example.org,", ",0302,", ",0171," },
                    new[] { "Mail", "Telefon1", "Mobil", "Mail2", "Telefon2", "MobilPrivat" }.Select(s => Wert(B, Id, s)));
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void NeuerKontaktAusVorlageBehaeltDieMailadressen()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                int G = Gruppe(B, "Team D");
                int V = Kontakt(B, "Vorlage", "," + G + ",", "Anrede=Frau", "Mail=,a@example.org,b@example.org,");
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes))
                {
                    pnlPersEdit E = Panel(B, new pnlPersEdit(B, B.TabcontainerAktiv), "perN");
                    // Loads the panel for a new contact, including the template combo whose items
                    // carry their contact ID.
                    E.pnlPersEdit_Laden_Start(true);
                    ComboBox Vorlage = Feld<ComboBox>(E, "pnlVorlage_cboVorlage");
                    // First throws if the template contact is missing from the combo.
                    Vorlage.SelectedItem = Vorlage.Items.Cast<clsMultiComboItem>().First(i => i.ID == V);
                    // The private handler of the template button is invoked directly to copy the
                    // template's fields into the editor.
                    E.GetType().GetMethod("pnlVorlage_pBoxVorlage_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(E, new object[] { null, EventArgs.Empty });
                    // Focus and one message pump let the editor finish handling the template
                    // before the name is typed.
                    Feld<TextBox>(E, "txtName").Focus();
                    Application.DoEvents();
                    Feld<TextBox>(E, "txtName").Text = "Neu";
                    // Saving a new contact returns a positive value on success.
                    Assert.True(E.pnlPersEdit_SpeichernNeu() > 0);
                }
                // Both addresses copied from the template must have been written.
                Assert.Equal(",a@example.org,b@example.org,", clsDataSet.Suchen("tblNamen", "Name = 'Neu'", "", B)[0]["Mail"].ToString());
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void InDieListenGetippteWerteZaehlenBeimDirektenSpeichern()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                int G = Gruppe(B, "Team E");
                int Id = Kontakt(B, "Alpha", "," + G + ",", "Anrede=Herr");
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    pnlPersEdit E = Bearbeiten(B, Id);
                    // "+" der Liste, in die neue Zeile tippen (ohne Enter, ohne die Zelle zu verlassen)
                    Func<string, string, string, TextBox> Tippe = (Liste, Neu, Text) =>
                    {
                        DataGridView Dgv = Feld<DataGridView>(E, Liste);
                        Rufe(E, Neu, null, EventArgs.Empty);
                        Dgv.CurrentCell = Dgv.Rows[Dgv.Rows.Count - 1].Cells[0];
                        Dgv.BeginEdit(true);
                        TextBox Tb = (TextBox)Dgv.EditingControl;
                        Tb.Text = Text;
                        return Tb;
                    };
                    // An address with a double @ is refused: save returns -1, and the last message
                    // has the save-aborted title.
                    TextBox Mail = Tippe("dgvMailD", "pnlTab_pnlD_pBoxMailAdd_Click", "max@@beispiel.de");
                    Assert.Equal(-1, E.pnlPersEdit_SpeichernEdit());
                    Assert.Equal("Cyvolor! - Speicherabbruch!", M.Titel.Last());
                    // The still-open editing control is corrected in place, then a number is typed
                    // into the mobile grid the same way.
                    Mail.Text = "max@beispiel.de";
                    Tippe("dgvTelDM", "pnlTab_pnlD_pBoxTelMNeu_Click", "0170 1234");
                    // The second save succeeds, and both uncommitted entries must be stored.
                    Assert.Equal(0, E.pnlPersEdit_SpeichernEdit());
                }
                Assert.Equal(new[] { ",max@beispiel.de,", ",0170 1234," }, new[] { "Mail", "Mobil" }.Select(s => Wert(B, Id, s)));
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void PlusDerMaillisteBehaeltDieVorhandeneAdresse()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                int G = Gruppe(B, "Team F");
                int Id = Kontakt(B, "Alpha", "," + G + ",", "Anrede=Herr", "Mail=,a@example.org,");
                using (new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    pnlPersEdit E = Bearbeiten(B, Id);
                    // "+" und gleich tippen: der Text geht in die Zelle, die das "+" zum Bearbeiten geöffnet hat
                    Rufe(E, "pnlTab_pnlD_pBoxMailAdd_Click", null, EventArgs.Empty);
                    // Pumping messages lets the cell opened by "+" create its editing control.
                    Application.DoEvents();
                    // IsAssignableFrom fails if the editing control is not a TextBox, and
                    // otherwise returns it, so the text goes straight into the open cell.
                    Assert.IsAssignableFrom<TextBox>(Feld<DataGridView>(E, "dgvMailD").EditingControl).Text = "b@example.org";
                    Assert.Equal(0, E.pnlPersEdit_SpeichernEdit());
                }
                // The existing address stays first and the typed one is appended.
                Assert.Equal(",a@example.org,b@example.org,", Wert(B, Id, "Mail"));
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void AbgewieseneMailzeileLaesstSichEntfernenUndDerEditorSchliessen()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                int G = Gruppe(B, "Team G");
                int Id = Kontakt(B, "Alpha", "," + G + ",", "Anrede=Herr", "Mail=,a@example.org,");
                // Two preset results, OK then Yes, for the two messages asserted at the end.
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK, cyvolorResult.Yes))
                {
                    pnlPersEdit E = Bearbeiten(B, Id);
                    Rufe(E, "pnlTab_pnlD_pBoxMailAdd_Click", null, EventArgs.Empty);
                    Application.DoEvents();
                    ((TextBox)Feld<DataGridView>(E, "dgvMailD").EditingControl).Text = "abc-at-x";
                    // The malformed address makes the save fail.
                    Assert.Equal(-1, E.pnlPersEdit_SpeichernEdit());
                    // Löschen der abgewiesenen Zeile: nur die Rückfrage, dann schließt "zurück" den Editor
                    Rufe(E, "pnlTab_pnlD_pBoxMailDel_Click", null, EventArgs.Empty);
                    // After the rejected row is removed, one address remains, shown as a count of
                    // 1 in the label.
                    Assert.Equal("Mail (1):", Feld<Label>(E, "pnlTab_pnlD_lblMail").Text);
                    E.pnlPersEdit_Schliessen();
                    // Closing takes the editor out of its parent.
                    Assert.Null(E.Parent);
                    Assert.Equal(new[] { "Cyvolor! - Speicherabbruch!", "Mailadresse entfernen?" }, M.Titel);
                }
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void RedakteurSpeichertEinenVorschlagOhneDessenDokumenteZuLoeschen()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                int O = Kontakt(B, "Alpha", ",");
                // A real file under DateiPfad plus a tblLinksP row that names it make up the
                // document.
                File.WriteAllText(B.DateiPfad + "doku.dat", "x");
                int L = clsSQL.DS_Neu("tblLinksP", new List<MyOleDBParameter> { new MyOleDBParameter("LinkName", "doku.txt"), new MyOleDBParameter("LinkDatei", "doku.dat"),
                    new MyOleDBParameter("Icon", ""), new MyOleDBParameter("CRC", ""), new MyOleDBParameter("AccessList", ",") }, B);
                // Vorschlag zu O, der ein Dokument hinzufügt
                List<MyOleDBParameter> V = KontaktWerte("Alpha", ",", "LinksP=," + L + ",");
                // The suggestion row in tblNamenNeu points to the original contact through
                // tblNamen_id and adds the document through LinksP.
                V.Add(new MyOleDBParameter("tblNamen_id", O));
                int N = clsSQL.DS_Neu("tblNamenNeu", V, B);
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes))
                {
                    // The Revision status together with the true third argument opens the
                    // suggestion for the reviser.
                    pnlPersEdit E = Panel(B, new pnlPersEdit(B, B.TabcontainerAktiv), "Revision-P-perA-perC");
                    Assert.True(E.KontaktSuche(null, N, true, false));
                    Feld<TextBox>(E, "txtVorname").Text = "Anna";
                    Assert.Equal(0, E.pnlPersEdit_SpeichernEdit());
                }
                // After the save both the link row and the file must still exist.
                Assert.Equal(1, clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id", "tblLinksP_id = " + L).Rows.Count);
                Assert.True(File.Exists(B.DateiPfad + "doku.dat"));
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void GruppenbearbeitungSpeichertAlleUndLoeschtAlleAusDerListe()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                int G = Gruppe(B, "Team B");
                int A = Kontakt(B, "Alpha", "," + G + ",");
                int C = Kontakt(B, "Clausen", "," + G + ",");
                pnlPers P = Panel(B, new pnlPers(B, B.TabcontainerAktiv), "perS");
                // The group search fills P's grid, which the group editor then loads.
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes)) { P.pnlPers_GruppeSuchen(G, false); }
                pnlPersGruppe PG = Panel(B, new pnlPersGruppe(B, B.TabcontainerAktiv), "grp3S-grpC");
                PG.pnlPersGruppeLoad(P.dgvNamen);
                // The homepage text is set, then the private button handler applies it to every
                // loaded contact.
                Feld<ComboBox>(PG, "pnlTab_pnlD_cboHomepage").Text = "www.example.org";
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
                {
                    PG.GetType().GetMethod("pnlTab_pnlD_pBoxHomepage_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(PG, new object[] { null, EventArgs.Empty });
                    // The save finishes asynchronously, so messages are pumped in up to 50 rounds
                    // of 20 ms, about one second, until the finished title appears.
                    for (int i = 0; i < 50 && !M.Titel.Contains("Cyvolor! - Speichern beendet!"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    Assert.Contains("Cyvolor! - Speichern beendet!", M.Titel);
                }
                Assert.Equal("www.example.org", Wert(B, A, "Homepage"));
                Assert.Equal("www.example.org", Wert(B, C, "Homepage"));

                using (new TestUmgebung.Meldungen(cyvolorResult.Yes))
                {
                    // Deleting also completes asynchronously; the loop waits under the same limit
                    // until the grid is empty.
                    PG.Loeschen();
                    for (int i = 0; i < 50 && PG.dgvPers.RowCount > 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                }
                // An empty filter returns every row, and none may remain.
                Assert.Empty(clsDataSet.Suchen("tblNamen", "", "", B));
                Assert.Equal(0, PG.dgvPers.RowCount);
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void FehlenderKontaktUndFehlendesDokumentWerdenSauberGemeldet()
        {
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                List<string> Texte = new List<string>();
                // A Windows Forms timer on the UI thread records the text of each visible message
                // box every 50 ms, answers it Yes and closes it. Without it, the modal boxes
                // opened by the calls below would block the test.
                Timer Uhr = new Timer { Interval = 50 };
                Uhr.Tick += (s, e) =>
                {
                    foreach (frmMessagebox Box in Application.OpenForms.OfType<frmMessagebox>().Where(f => f.Visible).ToList())
                    {
                        Texte.Add(Box.Controls.Find("lblText", true)[0].Text);
                        Box.msgResult = cyvolorResult.Yes;
                        Box.Close();
                    }
                };
                Uhr.Start();
                // Foto eines nicht (mehr) vorhandenen Kontakts: wie pnlGruppen es in pnlBase legt
                pnlKontaktFoto F = new pnlKontaktFoto(B.TabcontainerAktiv, B, 4711, new System.Collections.ArrayList());
                B.pnlBase.Controls.Add(F);
                F.Visible = true;
                // The panel is expected to remove itself, so the loop waits up to 20 rounds of 20
                // ms.
                for (int i = 0; i < 20 && B.pnlBase.Controls.Contains(F); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.False(B.pnlBase.Controls.Contains(F));

                // "alle Dokumente senden" mit einem Dokument, das es in der Datenbank nicht mehr gibt
                pnlPersDetail D = Panel(B, new pnlPersDetail(B, B.TabcontainerAktiv), "perD");
                // A document row whose id the test never inserted; the message must name its file.
                D.dgvDokus.Rows.Add(4712, null, "Vertrag.pdf");
                D.GetType().GetMethod("cmsDateiAktionen_SentAll_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(D, new object[] { null, EventArgs.Empty });
                // The timer is stopped before the assertion so that no box is closed afterwards.
                Uhr.Stop();
                Assert.Contains(Texte, t => t.Contains("\"Vertrag.pdf\" wurde in der Datenbank nicht gefunden"));
            }
            finally { Schliessen(B); }
        }

        [Fact]
        public void KontaktbearbeitungWeistFehlerhafteMailadresseUndUnzulaessigeZeichenAb()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            // The editor is never placed in a tab, because the validation handlers are called
            // directly.
            pnlPersEdit Panel = new pnlPersEdit(Basis, Basis.TabcontainerAktiv);
            // The event arguments are built through Activator with non-public binding, for column
            // 0, row 0 and the given value.
            Func<string, DataGridViewCellValidatingEventArgs> Ereignis = Wert => (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(
                typeof(DataGridViewCellValidatingEventArgs), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new object[] { 0, 0, Wert }, null);

            DataGridViewCellValidatingEventArgs Falsch = Ereignis("max@@beispiel.de");
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Rufe(Panel, "dgv_MailCellValidating", null, Falsch);
                Assert.Equal("Cyvolor! - fehlerhafte Mailadresse!", M.Titel.Single());
            }
            // Cancel set to true keeps the cell in edit mode, so the wrong address cannot be
            // committed.
            Assert.True(Falsch.Cancel);
            DataGridViewCellValidatingEventArgs Richtig = Ereignis("max.muster@beispiel.de");
            Rufe(Panel, "dgv_MailCellValidating", null, Richtig);
            // A valid address passes without a message and leaves Cancel false.
            Assert.False(Richtig.Cancel);

            // clsRegex.SQLEscape: Zeichen, die in den Listenfeldern nicht erlaubt sind
            DataGridViewCellValidatingEventArgs Z = Ereignis("Müller, Hans");
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                // The generic list validator rejects this value with exactly one invalid-input
                // message.
                Rufe(Panel, "dgv_CellValidating", null, Z);
                Assert.Equal("Cyvolor! - unzulässige Eingabe!", M.Titel.Single());
            }
            Assert.True(Z.Cancel);
            // Panel and window are disposed directly instead of through Schliessen.
            Panel.Dispose();
            Basis.Dispose();
        }
    }
}
