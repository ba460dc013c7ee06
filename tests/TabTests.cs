/*
 * Drives frmBase's tab handling through a real main window from Hauptfenster, which each test
 * opens over a fresh database and closes in finally through Schliessen. The helpers only read or
 * prepare state: Reiter returns the tab headers in screen order, Container looks up a container by
 * its TabName, and NeuerTab opens a tab with a forced status. Modal questions raised while closing
 * or saving are answered by a Meldungen instance, which records each title it answers so the test
 * can check which questions appeared.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Die Tabs des Hauptfensters: frmBase.TabNew, TabChange und TabClose auf TabContainer und
    /// TabControl, die Rückfrage bei ungespeicherten Änderungen und die Seitenknöpfe je Status.
    /// </summary>
    public class TabTests
    {
        /// <summary>
        /// Sorting by Left makes list index equal left-to-right position, so position sequences
        /// such as 150, 265, 380 (a step of 115) can be compared directly.
        /// </summary>
        private static List<TabControl> Reiter(frmBase Basis) =>
            Basis.Tab_pnlBackground.Controls.OfType<TabControl>().OrderBy(t => t.Left).ToList();

        /// <summary>
        /// Returns null once a tab has been closed, which the tests use as proof of removal.
        /// </summary>
        private static TabContainer Container(frmBase Basis, string TabName) =>
            Basis.pnlTabs.Controls.OfType<TabContainer>().FirstOrDefault(c => c.TabName == TabName);

        /// <summary>
        /// Strips the mnemonic ampersand, so a caption like "&amp;speichern" compares as
        /// "speichern".
        /// </summary>
        private static string Text(ToolStripItem Knopf) => Knopf.Text.Replace("&", "");

        private static TabContainer NeuerTab(frmBase Basis, Tabtyp Typ, string Status)
        {
            Assert.True(Basis.TabNew(Typ, out UserControl _));
            // Status is assigned before Toplabel runs, so whatever Toplabel derives from the
            // active container sees the forced status, which the side button check relies on.
            Basis.TabcontainerAktiv.Status = Status;
            Basis.Toplabel(false, Basis.TabcontainerAktiv, true);
            return Basis.TabcontainerAktiv;
        }

        [Fact]
        public void TabsOeffnenWechselnUndSchliessenMitNachbarn()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                // Hauptfenster stores Startpanel "Loesung" for the user, and that start tab shows
                // up here as status "lsgA" with a pnlLsg panel.
                TabContainer Start = Basis.TabcontainerAktiv;
                Assert.Equal("lsgA", Start.Status);
                Assert.NotNull(Start.PanelRef("pnlLsg"));

                TabContainer Pers = NeuerTab(Basis, Tabtyp.Personen, "perS");
                TabContainer Notiz = NeuerTab(Basis, Tabtyp.Notizen, "Notizen");
                // Three tabs produce three headers spaced 115 apart, and the tab opened last
                // becomes active.
                Assert.Equal(new[] { 150, 265, 380 }, Reiter(Basis).Select(t => t.Left));
                Assert.Same(Notiz, Basis.TabcontainerAktiv);

                Basis.TabChange(Start.TabName, true);
                Assert.Same(Start, Basis.TabcontainerAktiv);
                Assert.True(Start.Visible);
                Assert.False(Pers.Visible || Notiz.Visible);
                // Each header's Tag holds a bool marking the active one, so only the first, the
                // start tab, is true.
                Assert.Equal(new[] { true, false, false }, Reiter(Basis).Select(t => (bool)t.Tag));

                // aktiven Tab schließen: der rechte Nachbar wird aktiv, die Reiter rücken nach
                Basis.TabClose(Start.TabName);
                Assert.Null(Container(Basis, Start.TabName));
                Assert.Same(Pers, Basis.TabcontainerAktiv);
                // With the first header gone, the two that remain move to the first two slots.
                Assert.Equal(new[] { 150, 265 }, Reiter(Basis).Select(t => t.Left));

                // ganz rechts: der linke Nachbar wird aktiv
                Basis.TabChange(Notiz.TabName, true);
                Basis.TabClose(Notiz.TabName);
                Assert.Same(Pers, Basis.TabcontainerAktiv);
                Assert.True(Pers.Visible);

                // der letzte Tab: es öffnet ein neuer Starttab
                Basis.TabClose(Pers.TabName);
                // Closing the only tab left still leaves exactly one header: a fresh start tab.
                Assert.Single(Reiter(Basis));
                Assert.Equal("lsgA", Basis.TabcontainerAktiv.Status);
                Assert.NotNull(Basis.TabcontainerAktiv.PanelRef("pnlLsg"));
            }
            finally { Schliessen(Basis); }
        }

        [Fact]
        public void TabMitUngespeichertenAenderungenFragtVorDemSchliessen()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                TabContainer Neu = NeuerTab(Basis, Tabtyp.PersonNeu, "perN");
                Neu.Controls.Find("txtName", true)[0].Text = "Muster";
                // Typing a name into the new person form is enough for TCSpeichernSoll to report
                // unsaved changes.
                Assert.True(Neu.TCSpeichernSoll());

                // Answering No to the discard question keeps the tab, and exactly one question is
                // asked.
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.No))
                {
                    Basis.TabClose(Neu.TabName);
                    Assert.Equal(new[] { "Cyvolor! - Änderungen verwerfen?" }, M.Titel);
                }
                Assert.NotNull(Container(Basis, Neu.TabName));
                Assert.Equal(2, Reiter(Basis).Count);

                // Answering Yes discards the input and removes both the container and its header.
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes)) Basis.TabClose(Neu.TabName);
                Assert.Null(Container(Basis, Neu.TabName));
                Assert.Single(Reiter(Basis));
            }
            finally { Schliessen(Basis); }
        }

        [Fact]
        public void SeitenknoepfeZeigenDenStatusUndFuehrenSeineAktionenAus()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                TabContainer Tab = NeuerTab(Basis, Tabtyp.PersonNeu, "perN");
                // Status "perN" yields the three captions save, reset and close on the side
                // buttons.
                Assert.Equal(new[] { "speichern", "reset", "schließen" },
                    new[] { Text(Basis.msButtons_Button1), Text(Basis.msButtons_Button2), Text(Basis.msButtons_Button3) });

                // speichern: "Anrede fehlt" → trotzdem speichern, "weitere Eingaben?" → nein: zur Kontaktsuche
                Tab.Controls.Find("txtName", true)[0].Text = "Muster";
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes, cyvolorResult.No)) Basis.Button1_C();
                // After saving, the tab switches to the search status, and the new record is the
                // only row in the list.
                Assert.Equal("perS", Tab.Status);
                Assert.Equal("Details", Text(Basis.msButtons_Button1));
                DataGridView Liste = ((pnlPers)Tab.PanelRef("pnlPers")).dgvNamen;
                Assert.Equal(1, Liste.Rows.Count);

                // bearbeiten und zurück
                Liste.Rows[0].Cells[1].Selected = true;
                // In "perS" the second button edits the selected row. A selected cell is therefore
                // required, and the edit panel becomes the container's first control.
                Basis.Button2_C();
                Assert.Equal("perS-perC", Tab.Status);
                Assert.IsType<pnlPersEdit>(Tab.Controls[0]);
                Assert.Equal("zurück", Text(Basis.msButtons_Button2));
                // The same button, now captioned "zurück", restores "perS" and removes the edit
                // panel.
                Basis.Button2_C();
                Assert.Equal("perS", Tab.Status);
                Assert.Null(Tab.PanelRef("pnlPersEdit"));
                Assert.Equal("bearbeiten", Text(Basis.msButtons_Button2));
            }
            finally { Schliessen(Basis); }
        }

        [Fact]
        public void StarttabFolgtDemStartpanelDesBenutzers()
        {
            frmBase Basis = Hauptfenster();
            // Only the user id is kept. The user's Startpanel is changed, and a new frmBase is
            // built directly for the same user and the same database, without creating a new one
            // through Hauptfenster.
            int Id = Basis.Benutzer_ID;
            Schliessen(Basis);
            clsSQL.DS_Aendern("tblBenutzer", Id, new List<MyOleDBParameter> { new MyOleDBParameter("Startpanel", "Person") });
            Basis = new frmBase(Id, null, 0);
            try
            {
                using (new TestUmgebung.Meldungen(cyvolorResult.No)) Basis.Show();
                // With Startpanel "Person", the single start tab opens in person search.
                Assert.Equal("perS", Basis.TabcontainerAktiv.Status);
                Assert.NotNull(Basis.TabcontainerAktiv.PanelRef("pnlPers"));
                Assert.Single(Reiter(Basis));
            }
            finally { Schliessen(Basis); }
        }
    }
}
