/*
 * Exercises group editing in pnlLsgGruppe, bookmarks in the right-hand favourites bar, search and
 * replace over a record text, column selection, printing and some layout checks, each on a main
 * window from Hauptfenster that MessiNotizenDateienTests.Ende closes. Modal dialogs are answered
 * by Dialog<T>, which starts a timer before the call that opens the dialog and then acts on the
 * dialog from inside its modal loop. Handlers are called by name with Rufe and private controls
 * read with Feld. Results are then checked in the database through clsSQL.DS_Suchen and in the
 * grids. ZeigtText checks that text was drawn by sampling the pixels of a rendered DataGridView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

namespace Cyvolor.Tests
{
    public class GruppenFavoritenTests
    {
        // Bedient einmal den nächsten modalen Dialog des Typs T, sobald er sichtbar ist.
        internal static Timer Dialog<T>(Action<T> Bedienen) where T : Form
        {
            // Forms timer: its Tick runs on the UI thread, so it still fires while ShowDialog is
            // blocking the test.
            Timer Uhr = new Timer { Interval = 50 };
            Uhr.Tick += (s, e) =>
            {
                // Takes the first open T that is both visible and enabled; a dialog disabled
                // behind a child form of its own is skipped.
                T Dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Enabled);
                if (Dlg == null) return;
                // Stops before acting, so Bedienen runs only once even if it pumps messages or
                // opens further dialogs.
                Uhr.Stop();
                Bedienen(Dlg);
            };
            Uhr.Start();
            return Uhr;
        }

        [Fact]
        public void DreiDatensaetzeBekommenKategorieUndSuchwortInEinerGruppenbearbeitung()
        {
            frmBase Basis = Hauptfenster();
            // The using statement covers the whole try, so Ende in the finally block runs while M
            // still collects messages.
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            try
            {
                // Ids are kept as a comma list with a leading and a trailing comma, such as
                // ,5,6,7, the same form that Suche_NeuErstellte receives and that columns like
                // Kategorie3_id hold.
                string Ids = ",";
                for (int i = 1; i <= 3; i++) Ids += MessiNotizenDateienTests.Datensatz(Basis, "Eintrag " + i) + ",";
                pnlLsg Lsg = (pnlLsg)Basis.PanelRef("pnlLsg");
                Lsg.Suche_NeuErstellte(Ids);
                // The all button of the record search opens pnlLsgGruppe for every record in the
                // list.
                Rufe(Lsg, "lblAlle_Click", null, EventArgs.Empty);
                pnlLsgGruppe Gruppe = (pnlLsgGruppe)Basis.PanelRef("pnlLsgGruppe");
                Assert.Equal(3, Feld<DataGridView>(Gruppe, "dgvDatensaetze").Rows.Count);

                // neue Kategorie im Kategorien-Dialog: erst ohne Namen (abgewiesen), dann mit drei Ebenen
                Dialog<frmKategorien>(K =>
                {
                    K.chkNeu.Checked = true;
                    // The first click comes while all three name boxes are still empty; its
                    // rejection is the first title M records, and it is checked once the dialog
                    // has closed.
                    Rufe(K, "tsiIGo_Click", null, EventArgs.Empty);
                    Feld<TextBox>(K, "txtNeu1").Text = "Technik";
                    Feld<TextBox>(K, "txtNeu2").Text = "Drucker";
                    Feld<TextBox>(K, "txtNeu3").Text = "Papierstau";
                    Rufe(K, "tsiIGo_Click", null, EventArgs.Empty);
                    // Closing the dialog ends its modal loop, so the call that opened it returns.
                    Rufe(K, "frmKategorien_Schliessen");
                });
                Rufe(Gruppe, "pnlTab_pnlKat_pBoxAddNew_Click", null, EventArgs.Empty);
                Assert.Equal("Cyvolor! - fehlende neue Kategorie!", M.Titel.First());
                // Takes the first row of tblKategorien3, which here is the category that was just
                // created.
                int Kat3 = Convert.ToInt32(clsSQL.DS_Suchen("tblKategorien3", "tblKategorien3_id", "").Rows[0][0]);
                // The new category must be listed in the new-entries grid, with its id in the
                // first cell.
                Assert.Equal(Kat3, Convert.ToInt32(Gruppe.pnlTab_pnlKat_dgvNew.Rows[0].Cells[0].Value));
                Rufe(Gruppe, "pnlTab_pnlKat_MS_tsiGo_Click", null, EventArgs.Empty);
                Warten();

                // neues Suchwort über die Indexauswahl
                Rufe(Gruppe, "pnlTab_pnlIndex_pBoxAddNew_Click", null, EventArgs.Empty);
                // Single also proves that exactly one keyword panel was added to pnlBase.
                pnlIndexSuche Index = Basis.pnlBase.Controls.OfType<pnlIndexSuche>().Single();
                Index.cboIndex.Text = "Walze";
                Rufe(Index, "Uebernahme");
                Rufe(Index, "tsiGo_Click", null, EventArgs.Empty);
                Rufe(Gruppe, "pnlTab_pnlIndex_MS_tsiGo_Click", null, EventArgs.Empty);
                Warten();

                // Kategorie und Suchwort stehen bei allen drei Datensätzen
                DataTable Lsgn = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Kategorie3_id", "");
                string IndLsg = clsSQL.DS_Suchen("tblIndex", "Ind_Lsg", "").Rows[0]["Ind_Lsg"].ToString();
                Assert.Equal(3, Lsgn.Rows.Count);
                foreach (DataRow r in Lsgn.Rows)
                {
                    // Every record must carry the new level-3 category as ,id,.
                    Assert.Equal("," + Kat3 + ",", r["Kategorie3_id"].ToString());
                    // Searching with the commas on both sides keeps id 1 from matching inside an
                    // id such as 11 in the keyword's record list.
                    Assert.Contains("," + r["tblLoesungen_id"] + ",", IndLsg);
                }
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }
    
        [Fact]
        public void DatensatzUndKontaktAlsLesezeichenAnlegenUmbenennenOeffnenLoeschen()
        {
            frmBase Basis = Hauptfenster();
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
            try
            {
                int DsId = MessiNotizenDateienTests.Datensatz(Basis, "Druckerhandbuch");
                // The contact gets the columns that a contact row needs, with empty comma lists
                // for its group and link columns.
                int KId = clsSQL.DS_Neu("tblNamen", new List<MyOleDBParameter> { new MyOleDBParameter("Name", "Meier"), new MyOleDBParameter("Vorname", "Eva"),
                    new MyOleDBParameter("Gruppen", ","), new MyOleDBParameter("LinksP", ","), new MyOleDBParameter("AccessList", ","), new MyOleDBParameter("Freigabe", true),
                    new MyOleDBParameter("CreateDate", DateTime.Now), new MyOleDBParameter("ChangeDate", DateTime.Now), new MyOleDBParameter("Historie", "") }, Basis);
                pnlLsg Lsg = (pnlLsg)Basis.PanelRef("pnlLsg");
                Lsg.Suche_DatensatzID(DsId, "");
                Lsg.dgvThemen.Rows[0].Cells[2].Selected = true;

                // anlegen: Datensatz über pnlLsg, Kontakt wie pnlPersDetail
                Dialog<frmFavorit>(F => Rufe(F, "speichern"));
                // The dialog handler is armed before the click, because the click opens frmFavorit
                // modally.
                Rufe(Lsg, "pBoxFavorit_Click", null, EventArgs.Empty);
                // Armed for the second frmFavorit, which is built below by hand for a contact, the
                // same way pnlPersDetail does it, with the contact id in txtText.Tag.
                Dialog<frmFavorit>(F => Rufe(F, "speichern"));
                frmFavorit Neu = new frmFavorit(Basis);
                Neu.pnlTop_lblTop.Text = "neues Kontakt-Lesezeichen";
                Neu.txtText.Tag = KId;
                Neu.txtText.Text = "Eva";
                Neu.ShowDialog();
                // One record bookmark and one contact bookmark.
                Assert.Equal(2, clsSQL.DS_Suchen("tblFavoriten", "tblFavoriten_id", "").Rows.Count);
                // Checks that closing the dialog has enabled the main window again.
                Assert.True(Basis.Enabled);   // der geschlossene Dialog gibt das Hauptfenster wieder frei

                // umbenennen über das Kontextmenü der Favoritenleiste
                foreach (DataGridView Leiste in new[] { Basis.SplitRight_dgvLsg, Basis.SplitRight_dgvPers })
                {
                    Basis.cmsSplitRight.Tag = new FavKoord(Leiste, 0, 1);
                    // Puts neu in front of the current name, so a rename shows up both in the grid
                    // and in tblFavoriten.
                    Dialog<frmFavorit>(F => { F.txtText.Text = "neu " + F.txtText.Text; Rufe(F, "speichern"); });
                    Rufe(Basis, "SplitRight_KontextMenueStrip_Edit_Click", null, EventArgs.Empty);
                    Assert.StartsWith("neu ", Leiste.Rows[0].Cells[1].Value.ToString());
                }
                // Both bookmarks are renamed in the database as well.
                Assert.Equal(2, clsSQL.DS_Suchen("tblFavoriten", "Anzeige", "").Rows.Cast<DataRow>().Count(r => r["Anzeige"].ToString().StartsWith("neu ")));

                // öffnen aus der Favoritenleiste
                Basis.SplitRight_dgvLsg.CurrentCell = Basis.SplitRight_dgvLsg.Rows[0].Cells[1];
                // Sets CurrentCell before calling the CellClick handler, as a real click would.
                Rufe(Basis, "SplitRight_dgvLsg_CellClick", null, new DataGridViewCellEventArgs(1, 0));
                // Opening a record bookmark shows that record in pnlLsg.
                Assert.Equal(DsId, Convert.ToInt32(((pnlLsg)Basis.PanelRef("pnlLsg")).dgvThemen.Rows[0].Cells[0].Value));
                Basis.SplitRight_dgvPers.CurrentCell = Basis.SplitRight_dgvPers.Rows[0].Cells[1];
                Rufe(Basis, "SplitRight_dgvPers_CellClick", null, new DataGridViewCellEventArgs(1, 0));
                // Opening a contact bookmark opens pnlPersDetail.
                Assert.NotNull(Basis.PanelRef("pnlPersDetail"));

                // löschen
                foreach (DataGridView Leiste in new[] { Basis.SplitRight_dgvLsg, Basis.SplitRight_dgvPers })
                {
                    Basis.cmsSplitRight.Tag = new FavKoord(Leiste, 0, 1);
                    Rufe(Basis, "SplitRight_KontextMenueStrip_Del_Click", null, EventArgs.Empty);
                    Assert.Equal(0, Leiste.Rows.Count);
                }
                // Deleting from both bars also removes both rows from tblFavoriten.
                Assert.Equal(0, clsSQL.DS_Suchen("tblFavoriten", "tblFavoriten_id", "").Rows.Count);
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }
    
        [Fact]
        public void LesezeichenOhneAnimationSpeichernLaesstDieLeisteWiederOeffnen()
        {
            frmBase Basis = Hauptfenster();
            using (new TestUmgebung.Meldungen(cyvolorResult.OK))
            try
            {
                // With animation off, opening and closing the bar happens at once.
                Basis.Animation = false;
                // die Leiste ist angedockt (Voreinstellung): lösen, so dass sie über den Lesezeichenknopf aufgeht
                if (!Basis.pBoxLesezeichen.Visible) Rufe(Basis, "SplitRightUnDock");
                int KId = clsSQL.DS_Neu("tblNamen", new List<MyOleDBParameter> { new MyOleDBParameter("Name", "Huber"), new MyOleDBParameter("Vorname", "Eva"),
                    new MyOleDBParameter("Gruppen", ","), new MyOleDBParameter("LinksP", ","), new MyOleDBParameter("AccessList", ","), new MyOleDBParameter("Freigabe", true),
                    new MyOleDBParameter("CreateDate", DateTime.Now), new MyOleDBParameter("ChangeDate", DateTime.Now), new MyOleDBParameter("Historie", "") }, Basis);
                // wie pnlPersDetail.pBoxFavorit_Click
                frmFavorit Neu = new frmFavorit(Basis);
                Neu.pnlTop_lblTop.Text = "neues Kontakt-Lesezeichen";
                Neu.txtText.Tag = KId;
                Neu.txtText.Text = "Eva Huber";
                // Armed before ShowDialog, because ShowDialog blocks until speichern closes the
                // dialog.
                Dialog<frmFavorit>(F => Rufe(F, "speichern"));
                Neu.ShowDialog();
                // nach dem Speichern: Hauptfenster wieder bedienbar, Leiste ganz zu und beim nächsten Öffnen mit Inhalt
                Assert.True(Basis.Enabled);
                // After saving, the bar is fully closed.
                Assert.False(Basis.SplitRight_BasisPanel.Visible);
                // Reopening the bar shows the new contact bookmark.
                Basis.LesezeichenShow();
                Assert.True(Basis.SplitRight.Visible);
                Assert.Equal(1, Basis.SplitRight_dgvPers.Rows.Count);
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        // Suchpanel über dem Text, wie pnlLsg.Suchmaske (Bearbeiten false) bzw. pnlLsgEdit.Suchmaske (true)
        private static pnlSuchen Suchpanel(frmBase Basis, RichTextBox Text, bool Bearbeiten)
        {
            // The text box is placed in pnlBase first, and the search panel is then added over it.
            Basis.pnlBase.Controls.Add(Text);
            pnlSuchen Suche = new pnlSuchen(Basis.TabcontainerAktiv, Basis, new System.Collections.ArrayList(), Text, Bearbeiten);
            Basis.pnlBase.Controls.Add(Suche);
            Suche.Show();
            Warten();
            return Suche;
        }

        [Fact]
        public void TrefferImDatensatztextSindFarbigUndVerschwindenBeimSchliessen()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                // wie pnlLsg.Suchmaske: Suchpanel ohne Ersetzen über dem Text des Datensatzes, ein Wort rot
                RichTextBox Text = new RichTextBox { Text = "Der Drucker meldet Papierstau.", Size = new System.Drawing.Size(400, 100) };
                pnlSuchen Suche = Suchpanel(Basis, Text, false);
                // Index 19, length 10, is Papierstau in "Der Drucker meldet Papierstau.": 4 + 8 +
                // 7 characters come before it.
                Text.Select(19, 10);
                Text.SelectionColor = System.Drawing.Color.Red;
                // Typing the search word runs the search at once; lower-case papier still finds
                // Papier.
                Suche.txtText.Text = "papier";
                // The first 6 characters of the red word, Papier, are the hit and must now be
                // yellow.
                Text.Select(19, 6);
                Assert.Equal(System.Drawing.Color.Yellow.ToArgb(), Text.SelectionColor.ToArgb());
                // Closing the panel removes the highlight and puts back the red colour that was
                // there before, not black.
                Suche.pnlSuchen_Schliessen();
                Text.Select(19, 10);
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), Text.SelectionColor.ToArgb());
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        [Fact]
        public void WortImDatensatztextSuchenUndErsetzen()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                // wie pnlLsgEdit.Suchmaske: Suchpanel im Bearbeitungsmodus über dem Textfeld des Datensatzes
                RichTextBox Text = new RichTextBox { Text = "Der Drucker meldet Papierstau. Papier nachlegen.", Size = new System.Drawing.Size(400, 100) };
                pnlSuchen Suche = Suchpanel(Basis, Text, true);
                // A hit turns the search box PaleGreen and selects the first match in the text.
                Suche.txtText.Text = "papier";
                Assert.Equal(System.Drawing.Color.PaleGreen, Suche.txtText.BackColor);
                Assert.Equal("Papier", Text.SelectedText);
                Suche.txtErsetzen.Text = "Toner";
                // Only the selected first hit is replaced; the second Papier further on stays as
                // it is.
                Rufe(Suche, "tsiErsetzen_Click", null, EventArgs.Empty);
                Assert.Equal("Der Drucker meldet Tonerstau. Papier nachlegen.", Text.Text);
                // A word that is not in the text turns the box MistyRose, and replacing then
                // changes nothing.
                Suche.txtText.Text = "Walze";
                Assert.Equal(System.Drawing.Color.MistyRose, Suche.txtText.BackColor);
                Rufe(Suche, "tsiErsetzen_Click", null, EventArgs.Empty);
                Assert.Equal("Der Drucker meldet Tonerstau. Papier nachlegen.", Text.Text);
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        [Fact]
        public void ErsetzenMitDemSuchwortImErsatzSpringtZumNaechstenTreffer()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                // der Ersatz enthält das Suchwort: das zweite Ersetzen trifft das zweite Wort, nicht den eingefügten Text
                RichTextBox Text = new RichTextBox { Text = "Papier, Papier.", Size = new System.Drawing.Size(400, 100) };
                pnlSuchen Suche = Suchpanel(Basis, Text, true);
                Suche.txtText.Text = "papier";
                Suche.txtErsetzen.Text = "Altpapier";
                Rufe(Suche, "tsiErsetzen_Click", null, EventArgs.Empty);
                // After the first replace the text reads Altpapier, Papier.; a search from the
                // start would find papier inside the inserted word, so the expected result
                // requires it to go on after the replacement.
                Rufe(Suche, "tsiErsetzen_Click", null, EventArgs.Empty);
                Assert.Equal("Altpapier, Altpapier.", Text.Text);
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        [Fact]
        public void AdminsucheNachGruppeListetDieDatensaetzeDerGruppe()
        {
            frmBase Basis = Hauptfenster();
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            try
            {
                // The new user group's id is used as an access list entry below.
                int Gruppe = clsSQL.DS_Neu("tblUsergroup", new List<MyOleDBParameter> { new MyOleDBParameter("Gruppe", "Technik") }, Basis);
                int A = MessiNotizenDateienTests.Datensatz(Basis, "nur Technik"), B = MessiNotizenDateienTests.Datensatz(Basis, "für alle");
                // Record A is restricted to the group through AccessList ,id,; record B keeps its
                // default access.
                clsSQL.DS_Aendern("tblLoesungen", A, new List<MyOleDBParameter> { new MyOleDBParameter("AccessList", "," + Gruppe + ",") }, Basis);
                pnlSucheGruppen Suche = new pnlSucheGruppen(Basis.TabcontainerAktiv, Basis, new System.Collections.ArrayList());
                Basis.pnlBase.Controls.Add(Suche);
                Suche.Show();
                Warten();
                DataGridView Daten = Feld<DataGridView>(Suche, "dgvDaten");
                // Selects the group by its text; if it were not found, FindIndex would return -1.
                Suche.cboGruppen.SelectedIndex = Suche.cboGruppen.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Technik");
                // Only the record restricted to the group is listed.
                Assert.Equal(new[] { A }, Daten.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[0].Value)));
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        [Fact]
        public void DreiDatensaetzeBekommenKontaktDateiUndBerechtigungsgruppeInEinerGruppenbearbeitung()
        {
            frmBase Basis = Hauptfenster();
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
            try
            {
                int KId = clsSQL.DS_Neu("tblNamen", new List<MyOleDBParameter> { new MyOleDBParameter("Name", "Meier"), new MyOleDBParameter("Vorname", "Eva"),
                    new MyOleDBParameter("Gruppen", ","), new MyOleDBParameter("LinksP", ","), new MyOleDBParameter("AccessList", ","), new MyOleDBParameter("Freigabe", true),
                    new MyOleDBParameter("CreateDate", DateTime.Now), new MyOleDBParameter("ChangeDate", DateTime.Now), new MyOleDBParameter("Historie", "") }, Basis);
                // A temporary file is imported as a document; DateiNeuDB returns the id that must
                // then appear in Links.
                string Quelle = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Anleitung.txt");
                System.IO.File.WriteAllText(Quelle, "Walze reinigen");
                int DId = Basis.DateiNeuDB(Quelle, "Anleitung.txt", true, false, true, -1, ",");
                int GId = clsSQL.DS_Neu("tblUsergroup", new List<MyOleDBParameter> { new MyOleDBParameter("Gruppe", "Technik") }, Basis);
                string Ids = ",";
                for (int i = 1; i <= 3; i++) Ids += MessiNotizenDateienTests.Datensatz(Basis, "Eintrag " + i) + ",";
                pnlLsg Lsg = (pnlLsg)Basis.PanelRef("pnlLsg");
                Lsg.Suche_NeuErstellte(Ids);
                Rufe(Lsg, "lblAlle_Click", null, EventArgs.Empty);
                pnlLsgGruppe Gruppe = (pnlLsgGruppe)Basis.PanelRef("pnlLsgGruppe");

                // Kontakt über frmPersAuswahl, Datei über frmDateiAuswahl, Gruppe über frmUserGroups; je Reiter speichern
                Dialog<frmPersAuswahl>(P => { ComboBox Cbo = Feld<ComboBox>(P, "cboKontakte"); Cbo.SelectedIndex = 0; Rufe(P, "Uebernahme"); Rufe(P, "tsiIExit_Click", null, EventArgs.Empty); });
                // The contact picker is answered by the handler armed above; afterwards the main
                // window must be enabled again.
                Rufe(Gruppe, "pnlKontakte_cmsSplitAddPers_Click", null, EventArgs.Empty);
                Assert.True(Basis.Enabled);
                Rufe(Gruppe, "pnlTab_pnlKontakte_MS_tsiGo_Click", null, EventArgs.Empty);
                Warten();
                // Marks the first file both by selecting its row and by ticking the check box
                // cell, then confirms and closes the picker.
                Dialog<frmDateiAuswahl>(D => { DataGridView Dgv = Feld<DataGridView>(D, "dgvDateien"); Dgv.Rows[0].Selected = true; Dgv.Rows[0].Cells[1].Value = true; Rufe(D, "tsiIGo_Click", null, EventArgs.Empty); D.Close(); });
                Rufe(Gruppe, "pnlDateien_cmsSplitAddAlt_Click", null, EventArgs.Empty);
                Rufe(Gruppe, "pnlTab_pnlDateien_MS_tsiGo_Click", null, EventArgs.Empty);
                Warten();
                // Ticks the first group in the list, here the one created above.
                Dialog<frmUserGroups>(G => { G.chkListGroups.SetItemChecked(0, true); Rufe(G, "tsiIGo_Click", null, EventArgs.Empty); });
                Rufe(Gruppe, "pnlTab_pnlACL_pBoxAddNew_Click", null, EventArgs.Empty);
                Rufe(Gruppe, "pnlTab_pnlACL_MS_tsiGo_Click", null, EventArgs.Empty);
                Warten();

                DataTable Lsgn = clsSQL.DS_Suchen("tblLoesungen", "Namen, Links, AccessList", "");
                Assert.Equal(3, Lsgn.Rows.Count);
                foreach (DataRow r in Lsgn.Rows)
                    Assert.Equal(new[] { "," + KId + ",", "," + DId + ",", "," + GId + "," }, new[] { r["Namen"].ToString(), r["Links"].ToString(), r["AccessList"].ToString() });
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        [Fact]
        public void FavoritenleisteAndockenUndLoesen()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                // Klick nur auf der Stecknadel (Handzeiger aus MouseMove) schaltet um
                Label Leiste = Basis.SplitRight_lblFav_Pers;
                Rufe(Basis, "SplitRight_lblFav_Pers_MouseMove", Leiste, new MouseEventArgs(MouseButtons.None, 0, Leiste.Width - 25, 5, 0));
                // Notes the starting state: the bookmark button is visible only while the bar is
                // undocked.
                bool Lose = Basis.pBoxLesezeichen.Visible;
                // angedockt (Voreinstellung): Leiste sichtbar, Kopfzeile schmaler; gelöst: Lesezeichenknopf, Leiste schrumpft weg
                int[] Kopfbreite = new int[2];
                for (int i = 0; i < 2; i++)
                {
                    Rufe(Basis, "SplitRight_lblFav_Pers_Click", Leiste, EventArgs.Empty);
                    bool Angedockt = !Basis.pBoxLesezeichen.Visible;
                    // The first click flips the state and the second flips it back: if the bar
                    // started undocked, the first click docks it.
                    Assert.Equal(i == 0 ? Lose : !Lose, Angedockt);
                    Assert.True(!Angedockt || Basis.SplitRight_BasisPanel.Visible);
                    // Index 0 keeps the header width while docked and index 1 while undocked; the
                    // two clicks fill both, whichever state came first.
                    Kopfbreite[Angedockt ? 0 : 1] = Feld<Panel>(Basis, "pnlTop_pnlLabels").Width;
                }
                // A docked bar takes space, so the header is narrower.
                Assert.True(Kopfbreite[0] < Kopfbreite[1]);
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        [Fact]
        public void SpaltenauswahlBlendetEineKontaktspalteAusUndMerktSieSich()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                UserControl Tab;
                // Opens a contacts tab, which creates the pnlPers panel.
                Basis.TabNew(Tabtyp.Personen, out Tab);
                pnlPers Pers = (pnlPers)Basis.PanelRef("pnlPers");
                string Kopf = "";
                Dialog<frmDGVSpaltenauswahl>(F =>
                {
                    // Takes the first field whose check box (cell 1) is ticked, that is, a visible
                    // column, and remembers its header from cell 2.
                    DataGridViewRow Zeile = Feld<DataGridView>(F, "dgvListFelder").Rows.Cast<DataGridViewRow>().First(r => (bool)r.Cells[1].Value);
                    Kopf = Zeile.Cells[2].Value.ToString();
                    Zeile.Cells[1].Value = false;
                    Rufe(F, "tsiIExit_Click", null, EventArgs.Empty);
                });
                Rufe(Pers, "pBoxSpalten_Click", null, EventArgs.Empty);
                Assert.True(Basis.Enabled);   // der mit Animation geschlossene Dialog gibt das Hauptfenster wieder frei
                // Finds the grid column by that header, which must be unique.
                DataGridViewColumn Spalte = Pers.dgvNamen.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == Kopf);
                Assert.False(Spalte.Visible);
                // The stored layout for the contact list must equal the grid's current
                // serialisation.
                Assert.Equal(Basis.dgvSpaltenSpeichern(Pers.dgvNamen), Basis.Benutzer_pnlPersKontaktliste);
                // Each column is stored as width,visibility,display index; so a hidden column at
                // position 2 and 80 pixels wide gives 80,False,2;.
                Assert.Contains(Spalte.Width + ",False," + Spalte.DisplayIndex + ";", Basis.Benutzer_pnlPersKontaktliste);
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        [Fact]
        public void DatensatzWirdUeberDenDruckdialogGedruckt()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                int DsId = MessiNotizenDateienTests.Datensatz(Basis, "Druckerhandbuch");
                pnlLsg Lsg = (pnlLsg)Basis.PanelRef("pnlLsg");
                Lsg.Suche_DatensatzID(DsId, "");
                Warten();
                // printDocument1 is a non-public field of pnlLsg.
                System.Drawing.Printing.PrintDocument Dokument = Feld<System.Drawing.Printing.PrintDocument>(Lsg, "printDocument1");
                List<bool> Vorschau = new List<bool>();
                // Records for each print run whether it was a preview.
                Dokument.EndPrint += (s, e) => Vorschau.Add(Dokument.PrintController.IsPreview);
                // Vorschau im Dialog, dann "drucken" und im Druckerdialog OK (Standarddrucker)
                Dialog<frmDrucken>(D =>
                {
                    Warten();
                    Timer Uhr = new Timer { Interval = 50 };
                    Uhr.Tick += (s, e) =>
                    {
                        // The printer dialog is taken to be the visible form whose type lives in
                        // System.Windows.Forms, unlike the program's own forms.
                        Form Druckerwahl = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Namespace == "System.Windows.Forms");
                        if (Druckerwahl == null) return;
                        Uhr.Stop();
                        // Clicking its accept button prints to the default printer.
                        Druckerwahl.AcceptButton.PerformClick();
                    };
                    // This inner timer is armed before tsiGo, because tsiGo opens the printer
                    // dialog modally.
                    Uhr.Start();
                    Rufe(D, "tsiGo_Click", null, EventArgs.Empty);
                });
                Rufe(Lsg, "pBoxPrint_Click", null, EventArgs.Empty);
                // First the preview run, then the real print.
                Assert.Equal(new[] { true, false }, Vorschau);
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        [Fact]
        public void VergleichsfensterGibtDenTextAuchBeimSchliessenUeberDieBasisformZurueck()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                int DsId = MessiNotizenDateienTests.Datensatz(Basis, "Druckerhandbuch");
                pnlLsg Lsg = (pnlLsg)Basis.PanelRef("pnlLsg");
                Lsg.Suche_DatensatzID(DsId, "");
                Warten();
                // geänderter Text aus der Revision (wie SetChange), Vergleich färbt den Text im Panel
                Lsg.pBox_ChangeLsg.Tag = new RichTextBox { Text = "Text für Druckerhandbuch" }.Rtf;
                Rufe(Lsg, "pBox_ChangeLsg_Click", null, EventArgs.Empty);
                // A colour table in the RTF shows that the comparison has coloured the text.
                Assert.Contains("colortbl", Lsg.rxtLsg.Rtf);
                // wie pnlPersDetail_Schliessen in einem anderen Tab: Text wieder ohne Farben
                Basis.SubFormClose();
                Assert.DoesNotContain("colortbl", Lsg.rxtLsg.Rtf);
                // The record's own text is back, without the changed text.
                Assert.Equal("Text zu Druckerhandbuch", Lsg.rxtLsg.Text.Trim());
                // beim Zurücksetzen des Panels bleibt es leer
                Rufe(Lsg, "pBox_ChangeLsg_Click", null, EventArgs.Empty);
                Lsg.pnlLsg_Reset(true);
                // After a second comparison, resetting the panel leaves the text empty.
                Assert.Equal("", Lsg.rxtLsg.Text);
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        // Öffnet für einen neuen Datensatz die Sammelzuordnung (pnlLsgGruppe) wie "alle" der Lösungssuche.
        private static pnlLsgGruppe Sammelzuordnung(frmBase Basis, out pnlLsg Lsg)
        {
            // Wraps the single new id in commas, the list form that Suche_NeuErstellte receives.
            string Id = "," + MessiNotizenDateienTests.Datensatz(Basis, "Eintrag") + ",";
            Lsg = (pnlLsg)Basis.PanelRef("pnlLsg");
            Lsg.Suche_NeuErstellte(Id);
            Rufe(Lsg, "lblAlle_Click", null, EventArgs.Empty);
            return (pnlLsgGruppe)Basis.PanelRef("pnlLsgGruppe");
        }

        [Fact]
        public void LeistenDerReiterKontakteDateienUndBerechtigungenStehenImGroesserenFensterUnten()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                // Fenster größer als das Design der Sammelzuordnung (1250x750), bevor sie geöffnet wird
                Basis.Size = new System.Drawing.Size(Basis.Width + 200, Basis.Height + 200);
                Warten();
                pnlLsgGruppe Gruppe = Sammelzuordnung(Basis, out _);
                foreach (string Reiter in new[] { "Kontakte", "Dateien", "ACL" })
                {
                    Rufe(Gruppe, "pnlTab_lblTabreiter" + Reiter + "_Click", null, EventArgs.Empty);
                    // In the larger window, each tab's bottom bar must end exactly at the lower
                    // edge of the panel's client area.
                    Assert.Equal(Gruppe.ClientSize.Height, Feld<Panel>(Gruppe, "pnlTab_pnl" + Reiter + "_pnlBottom").Bottom);
                }
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        [Fact]
        public void SuchwortauswahlDerSammelzuordnungZeigtUebernehmenUndAbbrechen()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                Rufe(Sammelzuordnung(Basis, out pnlLsg Lsg), "pnlTab_pnlIndex_pBoxAddNew_Click", null, EventArgs.Empty);
                Warten(60);
                pnlIndexSuche Index = Basis.pnlBase.Controls.OfType<pnlIndexSuche>().Single();
                // Placement Main means both buttons sit on the strip itself, not in its overflow
                // menu.
                foreach (string Knopf in new[] { "tsiGo", "tsiExit" })
                    Assert.Equal(ToolStripItemPlacement.Main, Feld<ToolStripMenuItem>(Index, Knopf).Placement);
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        [Fact]
        public void GespeichertesSuchwortZaehltImReiterDesAngezeigtenDatensatzes()
        {
            frmBase Basis = Hauptfenster();
            using (new TestUmgebung.Meldungen(cyvolorResult.OK))
            try
            {
                pnlLsgGruppe Gruppe = Sammelzuordnung(Basis, out pnlLsg Lsg);
                Warten();
                Rufe(Gruppe, "pnlTab_pnlIndex_pBoxAddNew_Click", null, EventArgs.Empty);
                pnlIndexSuche Index = Basis.pnlBase.Controls.OfType<pnlIndexSuche>().Single();
                Index.cboIndex.Text = "Walze";
                Rufe(Index, "Uebernahme");
                Rufe(Index, "tsiGo_Click", null, EventArgs.Empty);
                Rufe(Gruppe, "pnlTab_pnlIndex_MS_tsiGo_Click", null, EventArgs.Empty);
                Warten();
                Assert.Equal(1, Lsg.TabPanelKatIndex_dgvIndex.RowCount);
                // The tab caption counts the keywords, so it reads Indizes (1) after one keyword
                // is saved.
                Assert.Equal("Indizes (1)", Lsg.TabreiterIndex.Text);
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        [Fact]
        public void MitgliederlisteEinerGruppeZeigtDenTextIhrerZeilen()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                // A group with one member contact, created through the helpers of KontakteTests.
                int G3 = KontakteTests.Gruppe(Basis, "Hamburg");
                KontakteTests.Kontakt(Basis, "Kaiser", "," + G3 + ",", "Vorname=Hans");

                // wie ein Gruppen-Lesezeichen (SplitRight_dgvPers_CellClick): neuer Tab mit pnlGruppen
                Assert.True(Basis.TabNew(Tabtyp.PersonenGruppe, out UserControl Panel));
                ((pnlGruppen)Panel).pnlGruppen_Suche3(G3);
                Warten();
                // The member's surname must actually be drawn in the group grid.
                Assert.True(ZeigtText(((pnlGruppen)Panel).dgvGruppen, "Kaiser"));
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        /// <summary>
        /// Ob die Zelle der ersten Zeile mit diesem Wert ihren Text zeigt (ein dunkles Pixel in ihrem Feld): Mono zeichnet
        /// den Text einer Zeile, die niedriger als die Zeilenhöhe der Schrift ist, gar nicht.
        /// </summary>
        internal static bool ZeigtText(DataGridView Liste, string Wert)
        {
            // Clears the selection first, because a dark selection background would count as text.
            Liste.ClearSelection();
            // Finds the one cell of the first row whose value equals Wert; Equals is false for a
            // null or non-string value.
            DataGridViewCell Zelle = Liste.Rows[0].Cells.Cast<DataGridViewCell>().Single(z => Wert.Equals(z.Value));
            // With false, the full cell rectangle is returned, not only its visible part.
            System.Drawing.Rectangle Feld = Liste.GetCellDisplayRectangle(Zelle.ColumnIndex, 0, false);
            using (System.Drawing.Bitmap Bild = new System.Drawing.Bitmap(Liste.Width, Liste.Height))
            {
                // Draws the whole grid into a bitmap of the same size, so cell coordinates can be
                // used as pixel coordinates.
                Liste.DrawToBitmap(Bild, new System.Drawing.Rectangle(0, 0, Liste.Width, Liste.Height));
                // Leaves out one pixel on each side of the cell, so dark grid lines are not
                // counted.
                for (int x = Feld.Left + 1; x < Feld.Right - 1; x++)
                    for (int y = Feld.Top + 1; y < Feld.Bottom - 1; y++)
                        if (Bild.GetPixel(x, y).GetBrightness() < 0.5) return true;
                // No pixel darker than half brightness (black is 0, white is 1) means no text was
                // drawn.
                return false;
            }
        }
    }
}
