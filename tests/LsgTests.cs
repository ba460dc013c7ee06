/*
 * Runs xUnit tests against a live main window: the search panel pnlLsg, the edit panel pnlLsgEdit
 * and the revision flow. Each test opens the window through TestUmgebung.Hauptfenster and creates
 * its own rows with clsSQL.DS_Neu through the Eintrag and Index helpers. It then calls panel
 * methods directly, reaching private ones by reflection, and checks grid rows, table contents or
 * control layout. A Meldungen scope supplies the answers for the dialogs those calls raise. Every
 * test closes the window in a finally block and calls Warten after closing and around steps that
 * depend on the UI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cyvolor;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Lösungen: die Suchen von pnlLsg, Speichern eines Nicht-Redakteurs als Revision und deren Freigabe.
    /// </summary>
    public class LsgTests
    {
        /// <summary>Öffnet den Datensatz wie "bearbeiten" der Lösungssuche im Bearbeitungspanel.</summary>
        private static pnlLsgEdit Bearbeiten(frmBase B, int Id)
        {
            pnlLsg Lsg = (pnlLsg)B.TabcontainerAktiv.PanelRef("pnlLsg");
            // Dialogs raised while the record is looked up and copied into the edit panel are
            // answered with Yes.
            using (new TestUmgebung.Meldungen(cyvolorResult.Yes))
            {
                Assert.True(Lsg.Suche_DatensatzID(Id, ""));
                Warten();
                Lsg.CopyDStoEdit(false);
            }
            // The edit panel is read from the active tab container only after CopyDStoEdit has
            // run, because that call is what brings it up.
            return (pnlLsgEdit)B.TabcontainerAktiv.PanelRef("pnlLsgEdit");
        }

        /// <summary>Legt einen Datensatz an wie pnlLsgEdit_NewSafe eines Redakteurs (DS_Neu mit Dataset-Nachtrag).</summary>
        private static int Eintrag(frmBase B, string Thema, string Text, string Kat3 = ",", string Links = ",", string Von = "admin")
        {
            // Loesung is stored as RTF, so the plain text goes through a RichTextBox first; the
            // stored value still contains the words, which later Contains checks rely on.
            string Rtf;
            using (RichTextBox R = new RichTextBox { Text = Text }) { Rtf = R.Rtf.Trim(); }
            // List columns use comma-wrapped ids, so "," is an empty list and ",5,6," holds 5 and
            // 6; the value returned is the new row's id, which callers pass to the searches.
            return clsSQL.DS_Neu("tblLoesungen", new List<MyOleDBParameter>
            {
                new MyOleDBParameter("AccessList", ","), new MyOleDBParameter("Kategorie3_id", Kat3), new MyOleDBParameter("Stichwort", Thema),
                new MyOleDBParameter("Loesung", Rtf), new MyOleDBParameter("Namen", ","), new MyOleDBParameter("Gruppen", ","),
                new MyOleDBParameter("Links", Links), new MyOleDBParameter("CreateDate", DateTime.Now), new MyOleDBParameter("CreateFrom", Von),
                new MyOleDBParameter("ChangeDate", DateTime.Now), new MyOleDBParameter("ChangeFrom", Von),
                new MyOleDBParameter("Von", Convert.ToDateTime("01.01.1900")), new MyOleDBParameter("Bis", Convert.ToDateTime("01.01.1900")),
                new MyOleDBParameter("History", "erstellt\r\n---"), new MyOleDBParameter("Freigabe", true)
            }, B);
        }

        /// <summary>
        /// Creates a released keyword whose Ind_Lsg lists the given record ids, for example ids 3
        /// and 7 give ",3,7,".
        /// </summary>
        private static int Index(frmBase B, string Text, params int[] Ids)
        {
            return clsSQL.DS_Neu("tblIndex", new List<MyOleDBParameter>
            {
                new MyOleDBParameter("Freigabe", true), new MyOleDBParameter("IndexText", Text), new MyOleDBParameter("Ind_Lsg", "," + string.Join(",", Ids) + ",")
            }, B);
        }

        /// <summary>
        /// Collects the id in the first cell of every row of the results grid.
        /// </summary>
        private static List<int> Treffer(pnlLsg Lsg)
        {
            List<int> Ids = new List<int>();
            foreach (DataGridViewRow Zeile in Lsg.dgvThemen.Rows) { Ids.Add(Convert.ToInt32(Zeile.Cells[0].Value)); }
            // Sorting makes the comparisons independent of the order in which the grid lists its
            // rows.
            Ids.Sort();
            return Ids;
        }

        [Fact]
        public void JedeSucheListetDieRichtigenDatensaetze()
        {
            Warten();
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                pnlLsg Lsg = (pnlLsg)B.TabcontainerAktiv.PanelRef("pnlLsg");
                // Fixture: a in category 5; b in categories 5 and 6, with link 9 and author bert;
                // c in no category.
                int a = Eintrag(B, "Drucker", "Der Drucker druckt nicht", Kat3: ",5,");
                int b = Eintrag(B, "Netzwerk", "Kabel prüfen", Kat3: ",5,6,", Links: ",9,", Von: "bert");
                int c = Eintrag(B, "Mail", "Postfach voll");
                // Keyword Hardware points to a and b, keyword Kabel points to b and c.
                int i1 = Index(B, "Hardware", a, b);
                int i2 = Index(B, "Kabel", b, c);
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    // Volltext ("exakt") über den RTF-Text
                    Lsg.pnlSuche_Volltext_txtVolltext.Text = "druckt";
                    Feld<ComboBox>(Lsg, "pnlSuche_Volltext_cboSuchOpt").Text = "exakt";
                    // Suche_Volltext is private, so it is called by reflection after its two
                    // inputs are set.
                    typeof(pnlLsg).GetMethod("Suche_Volltext", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Lsg, null);
                    // Only a's text contains "druckt".
                    Assert.Equal(new List<int> { a }, Treffer(Lsg));

                    // Index: erster Begriff füllt Feld 2 mit den übrigen Indizes, zweiter schneidet
                    Assert.True(Lsg.Suche_Index(i1, -1, true));
                    Assert.Equal(new List<int> { a, b }, Treffer(Lsg));
                    Assert.Equal("Kabel", Assert.Single(Feld<DataTable>(Lsg, "dtIndex2").Rows.Cast<DataRow>())[0]);
                    // Feld 2 zeigt beim Betreten die Liste, die der erste Begriff füllt
                    Assert.Equal("Kabel", Assert.Single(Feld<ListBox>(Lsg, "pnlSuche_Index_lstIndex2").Items.Cast<object>()).ToString());
                    // The second keyword intersects the sets: {a,b} with {b,c} leaves b.
                    Assert.True(Lsg.Suche_Index(i1, i2, false));
                    Assert.Equal(new List<int> { b }, Treffer(Lsg));

                    // Only b lists category 6.
                    Lsg.Kat3_SuchID = 6;
                    Assert.True(Lsg.Suche_Kategorien());
                    Assert.Equal(new List<int> { b }, Treffer(Lsg));

                    Assert.True(Lsg.Suche_DatensatzID(c, ""));
                    Assert.Equal(new List<int> { c }, Treffer(Lsg));
                    // A successful ID search sets the tab container's status to "lsgA".
                    Assert.Equal("lsgA", B.TabcontainerAktiv.Status);
                    // No record has id 999, so the search returns false and the grid is empty.
                    Assert.False(Lsg.Suche_DatensatzID(999, ""));
                    Assert.Empty(Treffer(Lsg));

                    // UserListe fills the author list before "bert" is chosen in it.
                    Lsg.UserListe();
                    Feld<ComboBox>(Lsg, "pnlSuche_DatumAutor_cboAutoren").Text = "bert";
                    Assert.True(Lsg.Suche_Autoren());
                    Assert.Equal(new List<int> { b }, Treffer(Lsg));

                    // b is the only record whose Links list contains 9.
                    Assert.True(Lsg.Suche_Dateien("Plan.pdf", 9));
                    Assert.Equal(new List<int> { b }, Treffer(Lsg));

                    // "neue Datensätze": die Ungelesenen des Benutzers
                    clsSQL.DS_Aendern("tblBenutzer", B.Benutzer_ID, new List<MyOleDBParameter> { new MyOleDBParameter("ungelesene", "," + a + "-n," + c + "-c,") }, B);
                    Assert.True(Lsg.Suche_NeueDS());
                    Assert.Equal(new List<int> { a, c }, Treffer(Lsg));
                    // Exactly one dialog was recorded across this whole scope, the no-result one;
                    // all other searches found rows.
                    Assert.Equal(new List<string> { "Cyvolor! - kein Suchergebnis!" }, M.Titel);
                }
            }
            finally { B.Close(); Warten(); }
        }

        [Fact]
        public void AenderungEinesNichtRedakteursWirdRevisionUndNachFreigabeUebernommen()
        {
            Warten();
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                pnlLsg Lsg = (pnlLsg)B.TabcontainerAktiv.PanelRef("pnlLsg");
                int a = Eintrag(B, "Drucker", "alter Text");
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes))
                {
                    Assert.True(Lsg.Suche_DatensatzID(a, ""));
                    Warten();
                    // Clearing the editor flag before CopyDStoEdit makes the following save take
                    // the non-editor path.
                    B.Benutzer_Redakteur = false;
                    Lsg.CopyDStoEdit(false);
                    pnlLsgEdit Edit = (pnlLsgEdit)B.TabcontainerAktiv.PanelRef("pnlLsgEdit");
                    Edit.rxtLsg.Text = "neuer Text";
                    // The save reports success although the original row is left untouched.
                    Assert.True(Edit.pnlLsgEdit_ChangeSafe());
                }
                // Vorschlag in tblLoesungenNeu und ",id-c," in der Revisionsliste; das Original bleibt
                string Revision = clsDataSet.Suchen("tblSpecial", "", "", B)[0]["Revision"].ToString();
                // The revision list in tblSpecial holds exactly one entry of the form ",id-c,".
                Assert.Matches("^,[0-9]+-c,$", Revision);
                Assert.Contains("alter Text", clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id = " + a, "", B)[0]["Loesung"].ToString());
                // ein Vorschlag mit leerem Termindatum behält bei der Freigabe seine Berechtigung
                int G = clsSQL.DS_Neu("tblUsergroup", new List<MyOleDBParameter> { new MyOleDBParameter("Gruppe", "Technik") }, B);
                // The proposal row in tblLoesungenNeu is found by the id of the record it changes.
                int Neu = Convert.ToInt32(clsDataSet.Suchen("tblLoesungenNeu", "tblLoesungen_id = " + a, "", B)[0]["tblLoesungenNeu_id"]);
                B.SetUsergroups("," + G + ",");
                // Wert is overwritten with DBNull, so Von is stored as empty rather than
                // DateTime.MinValue; AccessList restricts the proposal to group G.
                clsSQL.DS_Aendern("tblLoesungenNeu", Neu, new List<MyOleDBParameter> { new MyOleDBParameter("Von", DateTime.MinValue) { Wert = DBNull.Value }, new MyOleDBParameter("AccessList", "," + G + ",") }, B);

                B.Benutzer_Redakteur = true;
                // The revision dialogs are answered Yes first, then No.
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes, cyvolorResult.No))
                {
                    B.RevisionenAnzeigen();
                    Warten();
                    pnlLsg Rev = (pnlLsg)B.TabcontainerAktiv.PanelRef("pnlLsg");
                    // The revision view reuses pnlLsg with status "Revision-C-lsgA".
                    Assert.Equal("Revision-C-lsgA", B.TabcontainerAktiv.Status);
                    Rev.Rev_Lsg_AenderungAnnehmen();
                }
                DataRow Freigegeben = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id = " + a, "", B)[0];
                Assert.Contains("neuer Text", Freigegeben["Loesung"].ToString());
                // Released with an empty Von, the proposal's access list still reaches the
                // original record.
                Assert.Equal("," + G + ",", Freigegeben["AccessList"].ToString());
                // After acceptance the revision list is back to the empty ",".
                Assert.Equal(",", clsDataSet.Suchen("tblSpecial", "", "", B)[0]["Revision"].ToString());
            }
            finally { B.Close(); Warten(); }
        }
    
        [Fact]
        public void EinDatensatzLinkImTextOeffnetDenDatensatz()
        {
            Warten();
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                pnlLsg Lsg = (pnlLsg)B.TabcontainerAktiv.PanelRef("pnlLsg");
                int c = Eintrag(B, "Mail", "Postfach voll");
                // The C# literal yields two backslashes before "Cyvolor!-Datensatz_Nr.", followed
                // by c's id.
                int a = Eintrag(B, "Drucker", "Siehe \\\\Cyvolor!-Datensatz_Nr." + c + " bitte");
                Assert.True(Lsg.Suche_DatensatzID(a, ""));
                Warten();
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    // Mausklick mitten in den Verweis (Mono meldet ihn nicht als Link)
                    System.Drawing.Point Punkt = Lsg.rxtLsg.GetPositionFromCharIndex(Lsg.rxtLsg.Text.IndexOf("Datensatz"));
                    // OnMouseClick is raised on the RichTextBox through Rufe.
                    Rufe(Lsg.rxtLsg, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, Punkt.X + 3, Punkt.Y + 5, 0));
                    // Following the reference raises no dialog.
                    Assert.Empty(M.Titel);
                }
                pnlLsg Neu = (pnlLsg)B.TabcontainerAktiv.PanelRef("pnlLsg");
                // Following the reference opens a new pnlLsg in the active tab container instead
                // of reusing the old one, and that panel lists c.
                Assert.NotSame(Lsg, Neu);
                Assert.Equal(new List<int> { c }, Treffer(Neu));
            }
            finally { B.Close(); Warten(); }
        }

        [Fact]
        public void EinEntferntesKeywortOderKontaktWirdNurAlsEntferntProtokolliert()
        {
            Warten();
            frmBase B = TestUmgebung.Hauptfenster();
            // The using statement's body is the whole try/finally, so the three Yes answers stay
            // active until after B.Close has run.
            using (new TestUmgebung.Meldungen(cyvolorResult.Yes, cyvolorResult.Yes, cyvolorResult.Yes))
            try
            {
                pnlLsg Lsg = (pnlLsg)B.TabcontainerAktiv.PanelRef("pnlLsg");
                int a = Eintrag(B, "Drucker", "Text");
                int i1 = Index(B, "Hardware", a), i2 = Index(B, "Kabel", a);
                // Two released contacts are created; K holds their ids in order.
                int[] K = new[] { "Maier", "Huber" }.Select(N => clsSQL.DS_Neu("tblNamen", new List<MyOleDBParameter> { new MyOleDBParameter("Name", N), new MyOleDBParameter("AccessList", ","), new MyOleDBParameter("Freigabe", true) }, B)).ToArray();
                // Both contacts are attached to a through its Namen list.
                clsSQL.DS_Aendern("tblLoesungen", a, new List<MyOleDBParameter> { new MyOleDBParameter("Namen", "," + K[0] + "," + K[1] + ",") }, B);
                Assert.True(Lsg.Suche_DatensatzID(a, ""));
                Warten();
                Lsg.CopyDStoEdit(false);
                pnlLsgEdit Edit = (pnlLsgEdit)B.TabcontainerAktiv.PanelRef("pnlLsgEdit");
                // One keyword row (i1) and one contact row (K[0]) are removed from the edit grids;
                // i2 and K[1] stay.
                Edit.dgvIndex.Rows.Remove(Edit.dgvIndex.Rows.Cast<DataGridViewRow>().First(Z => Convert.ToInt32(Z.Cells[0].Value) == i1));
                Edit.dgvKontakte.Rows.Remove(Edit.dgvKontakte.Rows.Cast<DataGridViewRow>().First(Z => Convert.ToInt32(Z.Cells[0].Value) == K[0]));
                // das übrige Keywort i2 und der übrige Kontakt zählen nicht als hinzugefügt
                string Log = (string)typeof(pnlLsgEdit).GetMethod("pnlLsgEdit_DatensatzLog", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Edit, null);
                Assert.Contains("Keywörter entfernt", Log);
                Assert.DoesNotContain("Keywörter hinzugefügt", Log);
                Assert.Contains("Kontakt(e) entfernt", Log);
                Assert.DoesNotContain("Kontakt(e) hinzugefügt", Log);
            }
            finally { B.Close(); Warten(); }
        }

        [Fact]
        public void BeimLoeschenVerschwindenAlleLesezeichenDesDatensatzes()
        {
            Warten();
            frmBase B = TestUmgebung.Hauptfenster();
            using (new TestUmgebung.Meldungen(cyvolorResult.Yes, cyvolorResult.OK, cyvolorResult.OK))
            try
            {
                pnlLsg Lsg = (pnlLsg)B.TabcontainerAktiv.PanelRef("pnlLsg");
                int a = Eintrag(B, "Drucker", "Text");
                // zwei Lesezeichen auf denselben Datensatz, wie frmFavorit sie anlegt
                for (int i = 0; i < 2; i++)
                    B.SplitRight_dgvLsg.Rows.Add(clsSQL.DS_Neu("tblFavoriten", new List<MyOleDBParameter> { new MyOleDBParameter("Benutzer", B.Benutzer_ID),
                        new MyOleDBParameter("Datensatz", a), new MyOleDBParameter("Person", -1), new MyOleDBParameter("Gruppe", -1), new MyOleDBParameter("Anzeige", "Drucker") }, B), "Drucker", a);
                Assert.True(Lsg.Suche_DatensatzID(a, ""));
                Warten();
                // CurrentCell must be a visible cell, so the first visible one of the first row is
                // chosen; this selects a for deletion.
                Lsg.dgvThemen.CurrentCell = Lsg.dgvThemen.Rows[0].Cells.Cast<DataGridViewCell>().First(Z => Z.Visible);
                Lsg.DatensatzLoeschen(false);
                // Deletion removes both favorite rows from the side grid and from tblFavoriten.
                Assert.Equal(0, B.SplitRight_dgvLsg.Rows.Count);
                Assert.Empty(clsDataSet.Suchen("tblFavoriten", "Datensatz = " + a, "", B));
            }
            finally { B.Close(); Warten(); }
        }

        [Fact]
        public void NachDemLoeschvorschlagEinesNichtRedakteursLaeuftDerTimerWieder()
        {
            Warten();
            frmBase B = TestUmgebung.Hauptfenster();
            using (new TestUmgebung.Meldungen(cyvolorResult.Yes, cyvolorResult.OK))
            try
            {
                pnlLsg Lsg = (pnlLsg)B.TabcontainerAktiv.PanelRef("pnlLsg");
                int a = Eintrag(B, "Drucker", "Text");
                Assert.True(Lsg.Suche_DatensatzID(a, ""));
                Warten();
                Lsg.dgvThemen.CurrentCell = Lsg.dgvThemen.Rows[0].Cells.Cast<DataGridViewCell>().First(Z => Z.Visible);
                // As a non-editor, deletion only records a proposal.
                B.Benutzer_Redakteur = false;
                Lsg.DatensatzLoeschen(false);
                // der Vorschlag steht in der Revisionsliste, der Timer ist wieder an
                Assert.Equal("," + a + "-d,", clsSQL.DS_Suchen("tblSpecial", "Revision", "").Rows[0][0].ToString());
                // The main timer must be running again once the proposal has been stored.
                Assert.True(B.frmBase_Timer.Enabled);
            }
            finally { B.Close(); Warten(); }
        }

        [Fact]
        public void KategorienUndKontakteErscheinenImGroesserenFensterWoIndexUndDateienStehen()
        {
            Warten();
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                int a = Eintrag(B, "Drucker", "Text");
                // Fenster größer als das Design des Bearbeitungspanels (1250x750), bevor der Datensatz geöffnet wird
                B.Size = new System.Drawing.Size(B.Width + 200, B.Height + 200);
                Warten();
                pnlLsgEdit Edit = Bearbeiten(B, a);
                // Remembers where the index and file panels sit in the enlarged layout.
                System.Drawing.Point Index = Feld<Panel>(Edit, "pnlIndex").Location, Dateien = Feld<Panel>(Edit, "pnlDateien").Location;
                // The tab click handlers are private and are invoked with a null sender.
                foreach (string Reiter in new[] { "pnlTab2_TabreiterKategorien_Click", "pnlTab1_TabreiterKontakte_Click" })
                    typeof(pnlLsgEdit).GetMethod(Reiter, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Edit, new object[] { null, EventArgs.Empty });
                // Categories must appear where the index panel was, and contacts where the file
                // panel was.
                Assert.Equal(Index, Feld<Panel>(Edit, "pnlKategorien").Location);
                Assert.Equal(Dateien, Feld<Panel>(Edit, "pnlKontakte").Location);
            }
            finally { B.Close(); Warten(); }
        }

        [Fact]
        public void DasKontakteMenueAmUnterenBildschirmrandBleibtImArbeitsbereich()
        {
            Warten();
            // The cursor position is saved so the finally block can restore it.
            System.Drawing.Point Maus = Cursor.Position;
            frmBase B = TestUmgebung.Hauptfenster();
            try
            {
                pnlLsgEdit Edit = Bearbeiten(B, Eintrag(B, "Drucker", "Text"));
                // Maus kurz über dem unteren Rand; das Menü klappt mit Animation (Vorgabe) auf
                System.Drawing.Rectangle Bereich = Screen.PrimaryScreen.WorkingArea;
                // The cursor is placed 5 pixels above the bottom of the working area.
                Cursor.Position = new System.Drawing.Point(Bereich.Left + 100, Bereich.Bottom - 5);
                Warten(2);
                Rufe(Edit, "pnlKontakte_pBoxAdd_Click", null, EventArgs.Empty);
                // Waits for at most 100 steps while TimerCMSAuf, which runs the opening animation,
                // is still enabled.
                for (int i = 0; i < 100 && B.TimerCMSAuf.Enabled; i++) Warten(1);
                ContextMenuStrip Menue = Edit.pnlKontakte_cmsSplitAdd;
                // A height equal to MaximumSize.Height means the animation reached its full size.
                Assert.Equal(Menue.MaximumSize.Height, Menue.Height);
                // At full size the menu must still lie wholly inside the working area.
                Assert.True(Bereich.Contains(Menue.Bounds), Menue.Bounds + " liegt nicht in " + Bereich);
                Menue.Close();
            }
            // die Maus zurück: spätere Tests öffnen Menüs ohne Animation an ihr
            finally { Cursor.Position = Maus; B.Close(); Warten(); }
        }
    }
}
