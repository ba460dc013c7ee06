/*
 * Drives the administration and settings panels of the main window the way its buttons and menu
 * handlers do, then checks the results in the database through clsSQL and in the visible controls.
 * Each test opens a main window with Hauptfenster and releases it in a finally block. Every step
 * that raises message boxes runs inside a Meldungen scope, which is given the answers in order and
 * whose collected titles are asserted afterwards. A step that opens a modal dialog blocks until
 * the dialog closes, so a Dialog<T> created just before that step fills in and closes the dialog
 * from a timer. Handlers are called by name through Rufe, fields are read by name through Feld,
 * and Aendere edits the database file directly to set up states the program itself would not
 * produce.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Die Verwaltung (Menü "Admin" und "Einstellungen") durch die eigenen Methoden der Panels, wie frmBase sie aufruft.
    /// </summary>
    public class AdminTests
    {
        /// <summary>
        /// Looks the panel up by the simple class name of T, so the type argument must be exactly
        /// the panel's class; the cast throws if PanelRef returns an object of another type.
        /// </summary>
        private static T Panel<T>(frmBase Basis) where T : Control => (T)Basis.PanelRef(typeof(T).Name);

        /// <summary>
        /// Reads all columns of Tabelle; Bedingung carries "?" placeholders that are matched to
        /// Werte, and with no Werte an empty list is passed.
        /// </summary>
        private static DataTable Lies(string Tabelle, string Bedingung = "", params MyOleDBParameter[] Werte) =>
            clsSQL.DS_Suchen(Tabelle, "*", Bedingung, Werte.ToList(), null, null, false);

        /// <summary>Bedient jedes neu sichtbare modale Fenster vom Typ T einmal (nach der Anzeige).</summary>
        private sealed class Dialog<T> : IDisposable where T : Form
        {
            /// <summary>
            /// A Windows Forms timer raises Tick on the UI thread through the message loop, and a
            /// modal dialog runs its own message loop, so the action runs while the dialog is open
            /// and the calling step is still blocked.
            /// </summary>
            private readonly Timer Uhr = new Timer { Interval = 60 };
            /// <summary>
            /// Holds the dialogs already handled, so a dialog that stays open over several ticks is
            /// handled only once; a new instance of the same type is handled again.
            /// </summary>
            private readonly HashSet<Form> Erledigt = new HashSet<Form>();
            internal Dialog(Action<T> Aktion)
            {
                Uhr.Tick += (s, e) =>
                {
                    // ToList takes a snapshot because the action may close forms, which would
                    // change OpenForms during enumeration.
                    foreach (Form F in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only visible forms count, so a dialog that is built but not yet shown is
                        // picked up on a later tick; HashSet.Add returns false for a form seen
                        // before.
                        if (F is T D && D.Visible && Erledigt.Add(D)) { Aktion(D); }
                    }
                };
                // The timer starts in the constructor, so the Dialog must exist before the step
                // that opens the dialog, which is why each one wraps that step in a using block.
                Uhr.Start();
            }
            /// <summary>
            /// If no dialog of type T appeared, stopping the timer leaves nothing behind, and this
            /// fails nothing by itself; the assertions after the step must catch that case.
            /// </summary>
            public void Dispose() { Uhr.Stop(); Uhr.Dispose(); }
        }

        /// <summary>
        /// Sets both new-password boxes to the same value so the confirmation matches, then
        /// triggers the dialog's save handler tsiISafe_C.
        /// </summary>
        private static Dialog<frmPasswort> Passwort(string Neu) => new Dialog<frmPasswort>(F =>
        {
            F.txtPWneu1.Text = Neu; F.txtPWneu2.Text = Neu;
            Rufe(F, "tsiISafe_C");
        });

        /// <summary>Admin › Datenbank › Datensätze löschen: den einen Revisionseintrag ankreuzen und verwerfen; gibt das Löschpanel.</summary>
        private static pnlDSAuswahlDel RevisionVerwerfen(frmBase Basis)
        {
            // Opens Admin › Datenbank; Button4_C switches to the data index tab (status
            // admDB_IndDat, as the integrity test asserts), and its message is answered OK.
            Menue(Basis, "Menue_lblAdmin_pnlSub_lblDB_C");
            pnlAdminDB D = Panel<pnlAdminDB>(Basis);
            using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { Basis.Button4_C(); }
            // The delete handler adds the selection panel to SubPanelArray; Single fails if there
            // is none or more than one.
            Rufe(D, "pnlDatIndex_tsiDelDS_Click", null, EventArgs.Empty);
            pnlDSAuswahlDel Del = D.SubPanelArray.OfType<pnlDSAuswahlDel>().Single();
            // In revision mode exactly one row must show, which the calling tests arrange by
            // storing a single entry in tblSpecial.Revision.
            Del.chkRevision.Checked = true;
            Assert.Equal(1, Del.dgvThemen.Rows.Count);
            // Ticks the first cell of that row; Go then raises a question answered Yes and a
            // notice answered OK.
            Del.dgvThemen.Rows[0].Cells[0].Value = true;
            using (new TestUmgebung.Meldungen(cyvolorResult.Yes, cyvolorResult.OK)) { Rufe(Del, "tsiIGo_Click", null, EventArgs.Empty); }
            return Del;
        }

        [Fact]
        public void DatenSuchenDirektAufDemHauptfensterZeigtDenTextDerEinzigenZeile()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                // Gives record A an AccessList of comma-framed group ids, here only the new
                // Vertrieb group, e.g. id 3 gives ",3,".
                int Gruppe = clsSQL.DS_Neu("tblUsergroup", new List<MyOleDBParameter> { new MyOleDBParameter("Gruppe", "Vertrieb") }, Basis);
                int A = MessiNotizenDateienTests.Datensatz(Basis, "Angebot");
                clsSQL.DS_Aendern("tblLoesungen", A, new List<MyOleDBParameter> { new MyOleDBParameter("AccessList", "," + Gruppe + ",") }, Basis);
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblDB_C");
                pnlAdminDB D = Panel<pnlAdminDB>(Basis);
                using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { Basis.Button4_C(); }
                // Datenbankpflege › "Daten suchen": das Unterpanel liegt auf Basisform.pnlBase, nicht in einem Tab
                Rufe(D, "pnlDatIndex_tsiGrpSuche_Click", null, EventArgs.Empty);
                // Single both finds the search panel on pnlBase and proves that exactly one was
                // added there.
                pnlSucheGruppen Suche = Basis.pnlBase.Controls.OfType<pnlSucheGruppen>().Single();
                // Selects the entry whose ToString is Vertrieb; FindIndex gives -1 if no entry
                // matches, which clears the selection and makes the assertion below fail.
                Suche.cboGruppen.SelectedIndex = Suche.cboGruppen.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Vertrieb");
                // Waits so the grid that the selection fills is in place before it is checked.
                Warten();
                Assert.True(GruppenFavoritenTests.ZeigtText(Feld<DataGridView>(Suche, "dgvDaten"), "Angebot"));
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }

        /// <summary>Öffnet das Hauptfenster wie nach einer neuen Anmeldung auf derselben Datenbank.</summary>
        private static frmBase Neustart(int Id)
        {
            // Builds a new main window for the user id from the earlier window; questions raised
            // while it shows are answered No, and Warten(20) waits before the test continues.
            frmBase Basis = new frmBase(Id, null, 0);
            using (new TestUmgebung.Meldungen(cyvolorResult.No)) { Basis.Show(); Warten(20); }
            return Basis;
        }

        [Fact]
        public void BenutzerAnlegenDoppeltenNamenAbweisenBearbeitenGruppePasswortDeaktivierenLoeschen()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblUser_C");
                pnlAdminUser U = Panel<pnlAdminUser>(Basis);
                // Button2 starts a new user, which shows as status admUN.
                Basis.Button2_C();
                Assert.Equal("admUN", Basis.TabcontainerAktiv.Status);
                // ADMIN must be rejected as a duplicate of an existing user name, so saving must
                // not leave the new-user form.
                U.txtUsername.Text = "ADMIN"; U.txtNachname.Text = "Muster"; U.chkUser.Checked = true; U.chkAktiv.Checked = true;
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    Basis.Button1_C();
                    Assert.Contains("Cyvolor! - Duplikat!", M.Titel);
                }
                Assert.Equal("admUN", Basis.TabcontainerAktiv.Status);

                // With a free name, saving opens the password dialog, which Passwort answers with
                // pw1; both scopes must enclose the save call.
                U.txtUsername.Text = "max";
                using (new TestUmgebung.Meldungen(cyvolorResult.OK))
                using (Passwort("pw1")) { Basis.Button1_C(); }
                // After a successful save, the status returns to admU.
                Assert.Equal("admU", Basis.TabcontainerAktiv.Status);
                Assert.True(Basis.Enabled);   // der geschlossene Dialog gibt das Hauptfenster wieder frei
                // Reads the stored row back; the passwort column must hold the MD5 hash from
                // clsHash, not the plain text.
                DataRow Max = Lies("tblBenutzer", "benutzername = ?", new MyOleDBParameter("benutzername", "max")).Rows[0];
                int Id = Convert.ToInt32(Max["id_Benutzer"]);
                Assert.Equal(clsHash.getMd5Hash("pw1"), Max["passwort"].ToString());

                // bearbeiten, neue Benutzergruppe zuweisen, speichern
                U.chkListUser.SelectedIndex = U.chkListUser.Items.Cast<MyComboItem>().ToList().FindIndex(i => i.ID == Id);
                // Waits after selecting max, so the form shows his data before Button1 switches to
                // edit mode.
                Warten();
                Basis.Button1_C();
                // Button1 on a selected user switches to edit mode admUB.
                Assert.Equal("admUB", Basis.TabcontainerAktiv.Status);
                U.txtVorname.Text = "Moritz";
                using (new TestUmgebung.Meldungen(cyvolorResult.OK))
                using (new Dialog<frmUserGroups>(F => { F.txtNeu.Text = "Technik"; Rufe(F, "AddGroup"); Rufe(F, "tsiIGo_Click", null, EventArgs.Empty); }))
                {
                    // pBoxNewGroup opens frmUserGroups; the action types Technik, adds it and
                    // confirms, and the group must end up assigned to max once he is saved.
                    Rufe(U, "pBoxNewGroup_Click", null, EventArgs.Empty);
                }
                Assert.True(Basis.Enabled);
                using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { Basis.Button1_C(); }
                Assert.Equal("admU", Basis.TabcontainerAktiv.Status);
                Max = Lies("tblBenutzer", "id_Benutzer = ?", new MyOleDBParameter("id_Benutzer", Id)).Rows[0];
                Assert.Equal("Moritz", Max["vorname"].ToString());
                // Single asserts the table holds only the new group, so its id is the one expected
                // in UserGroup.
                DataRow Gruppe = Lies("tblUsergroup").Rows.Cast<DataRow>().Single();
                Assert.Equal("Technik", Gruppe["Gruppe"].ToString());
                // UserGroup stores group ids framed by commas, e.g. group id 1 gives ",1,".
                Assert.Equal("," + Gruppe["tblUsergroup_id"] + ",", Max["UserGroup"].ToString());

                // Passwort ändern
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes))
                using (Passwort("pw2")) { Rufe(U, "LlblPasswort_LinkClicked", null, null); Warten(30); }
                // The link handler first asks a question (answered Yes), then the Passwort dialog
                // sets pw2, so the stored hash must change to that of pw2.
                Assert.Equal(clsHash.getMd5Hash("pw2"), Lies("tblBenutzer", "id_Benutzer = ?", new MyOleDBParameter("id_Benutzer", Id)).Rows[0]["passwort"].ToString());

                // deaktivieren
                Basis.Button1_C();
                // Button1 just before put the user back into edit mode; clearing aktiv and saving
                // must store false.
                U.chkAktiv.Checked = false;
                using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { Basis.Button1_C(); }
                Assert.False(Convert.ToBoolean(Lies("tblBenutzer", "id_Benutzer = ?", new MyOleDBParameter("id_Benutzer", Id)).Rows[0]["aktiv"]));

                // "Benutzernamen suchen" sucht im Benutzernamen, nicht im Nachnamen
                ComboBox Opt = Feld<ComboBox>(U, "cboSuchOpt");
                // Chooses the search mode by its displayed text; if the text is missing, IndexOf
                // gives -1 and the selection is cleared.
                Opt.SelectedIndex = Opt.Items.IndexOf("Benutzernamen suchen");
                // Typing ma must leave only max in the list.
                Feld<TextBox>(U, "txtSuche").Text = "ma";
                Assert.Equal(new[] { "max" }, U.chkListUser.Items.Cast<MyComboItem>().Select(i => i.Text));
                // Selects max first, because Button3 deletes the selected user.
                U.chkListUser.SelectedIndex = 0;
                Warten();

                // löschen
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes)) { Basis.Button3_C(); Warten(30); }
                // After the delete (answered Yes) the row is gone and the table is back to a
                // single row.
                Assert.Empty(Lies("tblBenutzer", "id_Benutzer = ?", new MyOleDBParameter("id_Benutzer", Id)).Rows);
                Assert.Single(Lies("tblBenutzer").Rows);
            }
            finally { Basis.Dispose(); }
        }

        [Fact]
        public void BenutzergruppeImVerwaltungsdialogAnlegenUndHauptfensterBleibtBedienbar()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblUser_C");
                pnlAdminUser U = Panel<pnlAdminUser>(Basis);
                // The action enters Vertrieb, adds it with pBoxNew and leaves with tsiIExit; the
                // link handler below stays blocked until then.
                using (new Dialog<frmUserGroupsAdm>(F =>
                {
                    Feld<TextBox>(F, "txtEdit").Text = "Vertrieb";
                    Rufe(F, "pBoxNew_Click", null, EventArgs.Empty);
                    Rufe(F, "tsiIExit_Click", null, EventArgs.Empty);
                }))
                {
                    Rufe(U, "LlblUserGruppen_LinkClicked", null, null);
                }
                // Single proves exactly one group was stored, named Vertrieb.
                Assert.Equal("Vertrieb", Lies("tblUsergroup").Rows.Cast<DataRow>().Single()["Gruppe"].ToString());
                // The main window must be usable again after the dialog closes.
                Assert.True(Basis.Enabled);
            }
            finally { Basis.Dispose(); }
        }

        [Fact]
        public void MessengerFuerDenAngemeldetenBenutzerMeldetSichEinmal()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                // Switches on Messi in row 1 of tblSpecial before the user is edited.
                clsSQL.DS_Aendern("tblSpecial", 1, new List<MyOleDBParameter> { new MyOleDBParameter("Messi", true) }, Basis);
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblUser_C");
                pnlAdminUser U = Panel<pnlAdminUser>(Basis);
                // Selects the logged-in user by Benutzer_ID, so the change applies to the running
                // session.
                U.chkListUser.SelectedIndex = U.chkListUser.Items.Cast<MyComboItem>().ToList().FindIndex(i => i.ID == Basis.Benutzer_ID);
                Warten();
                Basis.Button1_C();
                // Ticking chkMessi for the current user and saving is the change that should raise
                // the activation notice.
                U.chkMessi.Checked = true;
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    Basis.Button1_C();
                    // der Timer des Hauptfensters (alle 30 s) zweimal
                    Rufe(Basis, "frmBase_Timer_Tick", null, EventArgs.Empty);
                    // The second tick must not repeat the notice, so the title may occur exactly
                    // once over both ticks.
                    Rufe(Basis, "frmBase_Timer_Tick", null, EventArgs.Empty);
                    Assert.Single(M.Titel.Where(t => t == "Cyvolor! - Messenger aktiviert"));
                }
            }
            finally { Basis.Dispose(); }
        }

        [Fact]
        public void AbgewieseneAnmeldungWirdProtokolliertAngezeigtUndGeleert()
        {
            // Program.Main protokolliert die abgewiesene Anmeldung; danach meldet sich der Administrator an.
            frmBase Basis = TestUmgebung.Hauptfenster();
            // Keeps the user id so the new window logs in as the same user.
            int Id = Basis.Benutzer_ID;
            // Calls the non-public static Loginfehler of Program by reflection, with no arguments,
            // to write a rejected-login entry.
            typeof(frmBase).Assembly.GetType("Cyvolor.Program").GetMethod("Loginfehler", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Basis.Dispose();
            // The panel is then opened in a new window, which starts from the data as it is after
            // the entry.
            Basis = Neustart(Id);
            try
            {
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblUser_C");
                pnlAdminUser U = Panel<pnlAdminUser>(Basis);
                string Zeile = null;
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes, cyvolorResult.OK))
                using (new Dialog<frmLoginFehler>(F => { Zeile = string.Join("|", F.pnlUser_dgvLF.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "@" + r.Cells[2].Value)); Rufe(F, "pnlUser_tsiDGVLFDel_Click", null, EventArgs.Empty); F.Close(); }))
                {
                    // cmdLoginfehler opens frmLoginFehler; the action joins cells 1 and 2 of each
                    // row as user@machine separated by |, deletes the entries (Yes, then OK) and
                    // closes the dialog.
                    Rufe(U, "cmdLoginfehler_Click", null, EventArgs.Empty);
                }
                // Exactly one entry must have been listed, so the joined text has no separator and
                // equals the current user at this machine.
                Assert.Equal(Environment.UserName + "@" + Environment.MachineName, Zeile);
                Assert.Empty(Lies("tblLoginfehler").Rows);
                Assert.Empty(clsDataSet.Suchen("tblLoginfehler", "", "Datum", Basis));   // auch im Datenbestand des Hauptfensters
                // erneut anzeigen: keine alten Zeilen mehr
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                using (new Dialog<frmLoginFehler>(F => F.Close()))
                {
                    // Opening the list again with no rows must raise the no-entries message.
                    Rufe(U, "cmdLoginfehler_Click", null, EventArgs.Empty);
                    Assert.Contains("Cyvolor! - keine Eintragungen!", M.Titel);
                }
            }
            finally { Basis.Dispose(); }
        }

        [Fact]
        public void ComputerkontoAnlegenDeaktivierenUndWiederAktivieren()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblPCKonten_C");
                pnlAdminPC P = Panel<pnlAdminPC>(Basis);
                Basis.Button2_C();
                Assert.Equal("admPCn", Basis.TabcontainerAktiv.Status);
                // The one-time password is typed twice, once into each field, with the same value.
                P.txtComputername.Text = "Rechner1"; P.txtPW1.Text = "einmal"; P.txtPW2.Text = "einmal";
                Feld<CheckBox>(P, "chkAktiv").Checked = true;
                using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { Basis.Button1_C(); }
                Assert.Equal("admPC", Basis.TabcontainerAktiv.Status);
                // Reloads the grid before the rows are counted.
                P.RefreshTable();
                Assert.Equal(1, P.dgvComputer.Rows.Count);
                DataRow R = Lies("tblComputer").Rows[0];
                // The name is stored in lower case: Rechner1 becomes rechner1.
                Assert.Equal("rechner1", R["Computer"].ToString());

                // First deactivates, then activates again; each round selects the row, enters edit
                // mode admPCb, saves and reads Aktiv back.
                foreach (bool Aktiv in new[] { false, true })
                {
                    P.dgvComputer.Rows[0].Selected = true;
                    Basis.Button1_C();
                    Assert.Equal("admPCb", Basis.TabcontainerAktiv.Status);
                    Feld<CheckBox>(P, "chkAktiv").Checked = Aktiv;
                    using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { Basis.Button1_C(); }
                    Assert.Equal("admPC", Basis.TabcontainerAktiv.Status);
                    Assert.Equal(Aktiv, Convert.ToBoolean(Lies("tblComputer").Rows[0]["Aktiv"]));
                }
            }
            finally { Basis.Dispose(); }
        }

        [Fact]
        public void EinmalpasswortEinesAngemeldetenComputersWirdGeloescht()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                // ein schon angemeldeter Computer (Hash gesetzt), dessen Einmalpasswort noch gespeichert ist
                clsSQL.DS_Neu("tblComputer", new List<MyOleDBParameter> { new MyOleDBParameter("Computer", "rechner1"), new MyOleDBParameter("Einmalpasswort", "einmal"),
                    new MyOleDBParameter("Aktiv", true), new MyOleDBParameter("Kommentar", ""), new MyOleDBParameter("Hash", "abc") }, Basis);
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblPCKonten_C");
                pnlAdminPC P = Panel<pnlAdminPC>(Basis);
                P.dgvComputer.Rows[0].Selected = true;
                Basis.Button1_C();
                // The link marks the one-time password for deletion; saving asks (Yes) and
                // confirms (OK), after which the column must be empty.
                Rufe(P, "LlblZugangsPWdel_Click", null, EventArgs.Empty);
                using (new TestUmgebung.Meldungen(cyvolorResult.Yes, cyvolorResult.OK)) { Basis.Button1_C(); }
                Assert.Equal("admPC", Basis.TabcontainerAktiv.Status);
                Assert.Equal("", Lies("tblComputer").Rows[0]["Einmalpasswort"].ToString());
            }
            finally { Basis.Dispose(); }
        }

        [Fact]
        public void AllgemeineEinstellungenWerdenGespeichertUndNachNeustartGelesen()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            // Keeps the user id so the second window opens as the same user.
            int Id = Basis.Benutzer_ID;
            try
            {
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblDB_C");
                Assert.Equal("admDB_All", Basis.TabcontainerAktiv.Status);
                pnlAdminDB D = Panel<pnlAdminDB>(Basis);
                D.pnlAllgemein_pnlDBZusatz_txtZusatz.Text = "Testbetrieb";
                D.pnlAllgemein_pnlMultiuser_chkNoPCKonten.Checked = true;
                // pnlAllgemein_cmdGo_C saves both settings; the window is then closed so the next
                // one must read them back from the database.
                using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { D.pnlAllgemein_cmdGo_C(); }
            }
            finally { Basis.Dispose(); }

            Basis = Neustart(Id);
            try
            {
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblDB_C");
                pnlAdminDB D = Panel<pnlAdminDB>(Basis);
                Assert.Equal("Testbetrieb", D.pnlAllgemein_pnlDBZusatz_txtZusatz.Text);
                Assert.True(D.pnlAllgemein_pnlMultiuser_chkNoPCKonten.Checked);
            }
            finally { Basis.Dispose(); }
        }

        /// <summary>
        /// Finds the first grid row whose first cell holds a MyTrioItem with that text; cells of
        /// other types are skipped by the as-cast, and First throws if no row matches.
        /// </summary>
        private static DataGridViewRow Zeile(pnlAdminDB D, string Name) =>
            Feld<DataGridView>(D, "pnlKat_dgvKat").Rows.Cast<DataGridViewRow>().First(r => (r.Cells[0].Value as MyTrioItem)?.Text == Name);

        /// <summary>
        /// Adds an entry through the pnlNew input of the grid shown on the current tab.
        /// </summary>
        private static void Neu1(pnlAdminDB D, string Name)
        {
            Rufe(D, "pnlKat_pBoxKat1Neu_Click", null, EventArgs.Empty);
            Feld<TextBox>(D, "pnlKat_dgvKat_pnlNew_txtName").Text = Name;
            D.pnlKat_dgvKat_pnlNew_cmdGo_C();
        }

        /// <summary>
        /// Opens the input for an existing row by a click on column 2 of that row, then saves the
        /// new name through the same input.
        /// </summary>
        private static void Umbenennen1(pnlAdminDB D, string Alt, string Neu)
        {
            Rufe(D, "pnlKat_dgvKat_CellClick", null, new DataGridViewCellEventArgs(2, Zeile(D, Alt).Index));
            Feld<TextBox>(D, "pnlKat_dgvKat_pnlNew_txtName").Text = Neu;
            D.pnlKat_dgvKat_pnlNew_cmdGo_C();
        }

        [Fact]
        public void KategorieUndGruppeAnlegenUndUmbenennenDoppelteGruppeAbgewiesen()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblDB_C");
                pnlAdminDB D = Panel<pnlAdminDB>(Basis);
                // Button2 opens the first category tab (admDB_Kat); Button3 below opens the groups
                // tab (admDB_Grp).
                Basis.Button2_C();
                Assert.Equal("admDB_Kat", Basis.TabcontainerAktiv.Status);
                using (new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    Neu1(D, "Netzwerk");
                    Umbenennen1(D, "Netzwerk", "Netze");
                }
                // Single proves the rename replaced the name instead of adding a second row.
                Assert.Equal("Netze", Lies("tblKategorien1").Rows.Cast<DataRow>().Single()["Kategorie1"].ToString());

                // scheitert das Umbenennen in der Datenbank, endet die Statusanzeige und die Eingabe bleibt offen
                Aendere("CREATE TRIGGER Sperre BEFORE UPDATE ON tblKategorien1 BEGIN SELECT RAISE(ABORT, 'gesperrt'); END");
                // With the trigger in place, SQLite aborts every UPDATE of tblKategorien1, so this
                // rename must fail with a save-error message.
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    Umbenennen1(D, "Netze", "Netz");
                    Assert.Contains("Cyvolor! - Speicherfehler 2008!", M.Titel);
                }
                // After the failure the input stays visible and the main window's info panel is
                // hidden again.
                Assert.True(D.pnlKat_dgvKat_pnlNew.Visible);
                Assert.False(Basis.frmBase_pnlInfo.Visible);
                // Closes the input so the tab change below starts from the plain grid.
                Rufe(D, "pnlKat_dgvKat_pnlNew_cmdExit_Click", null, EventArgs.Empty);

                Basis.Button3_C();
                Assert.Equal("admDB_Grp", Basis.TabcontainerAktiv.Status);
                using (new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    Neu1(D, "Kunden");
                    Neu1(D, "Lieferanten");
                    Umbenennen1(D, "Kunden", "Partner");
                }
                // Ordering makes the comparison independent of the row order.
                Assert.Equal(new[] { "Lieferanten", "Partner" }, Lies("tblGruppen1").Rows.Cast<DataRow>().Select(r => r["Gruppe1"].ToString()).OrderBy(x => x));
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    // Renaming Partner to the existing Lieferanten must be refused, and both names
                    // must stay as they were.
                    Umbenennen1(D, "Partner", "Lieferanten");
                    Assert.Contains("Cyvolor! - Gruppe schon vorhanden!", M.Titel);
                }
                Assert.Equal(new[] { "Lieferanten", "Partner" }, Lies("tblGruppen1").Rows.Cast<DataRow>().Select(r => r["Gruppe1"].ToString()).OrderBy(x => x));
            }
            finally { Basis.Dispose(); }
        }

        /// <summary>Ändert die Datenbankdatei am Programm vorbei (eigene SQLite-Verbindung).</summary>
        private static void Aendere(string Sql)
        {
            // Closes the program's own connection so the separate connection works on the file
            // alone, then reopens it; strConn is used here as a plain file path.
            clsSQL.ConnDBClose();
            // This connection talks to SQLite directly, without the Access SQL translation in
            // OleDbCommand, so Sql must be SQLite syntax.
            using (var C = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + clsSQL.strConn))
            {
                C.Open();
                using (var Cmd = C.CreateCommand()) { Cmd.CommandText = Sql; Cmd.ExecuteNonQuery(); }
            }
            clsSQL.ConnDBOpen();
        }

        private static int Kontakt(string Tabelle, string Name)
        {
            // Creates a row with Name, Vorname X and the empty comma-framed access list ","; it
            // calls DS_Neu without a window argument and returns the new id.
            return clsSQL.DS_Neu(Tabelle, new List<MyOleDBParameter> { new MyOleDBParameter("Name", Name), new MyOleDBParameter("Vorname", "X"), new MyOleDBParameter("AccessList", ",") });
        }

        [Fact]
        public void IntegritaetspruefungMeldetDieGeaenderteZeileUndLoeschtNurDiese()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                int Id = Kontakt("tblNamen", "Anders");
                int IdNeu = Kontakt("tblNamenNeu", "Berta");
                Assert.Equal(Id, IdNeu); // gleiche Nummer: ein Kontakt und ein (fremder) Kontaktvorschlag
                // am Programm vorbei den Namen des Vorschlags ändern (gültig verschlüsselt, Prüfsumme passt nicht mehr)
                Aendere("UPDATE tblNamenNeu SET Name = (SELECT Name FROM tblNamen WHERE tblNamen_id = " + Id + ")");
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblDB_C");
                pnlAdminDB D = Panel<pnlAdminDB>(Basis);
                // Button4 opens the data index tab, status admDB_IndDat, where the integrity check
                // is started.
                using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { Basis.Button4_C(); }
                Assert.Equal("admDB_IndDat", Basis.TabcontainerAktiv.Status);
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.Yes, cyvolorResult.OK))
                {
                    // The check asks whether to delete the mismatching record (Yes) and then
                    // reports its end (OK), exactly these two titles in that order.
                    Rufe(D, "pnlDatIndex_tsiIntegritaet_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "Cyvolor! - Datensatz löschen?", "Cyvolor! Integritätsprüfung beendet!" }, M.Titel);
                }
                // Only the altered suggestion is deleted; the contact with the same id stays.
                Assert.Empty(Lies("tblNamenNeu").Rows);
                Assert.Single(Lies("tblNamen").Rows);
            }
            finally { Basis.Dispose(); }
        }

        [Fact]
        public void AenderungsvorschlagEinesNichtRedakteursWirdVerworfen()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                // Builds the minimum columns for a solution record; "," is an empty comma-framed
                // id list.
                Func<string, List<MyOleDBParameter>> Lsg = T => new List<MyOleDBParameter>
                {
                    new MyOleDBParameter("Stichwort", T), new MyOleDBParameter("Loesung", T),
                    new MyOleDBParameter("Kategorie3_id", ","), new MyOleDBParameter("Links", ","), new MyOleDBParameter("Namen", ","),
                    new MyOleDBParameter("AccessList", ","), new MyOleDBParameter("History", "")
                };
                clsSQL.DS_Neu("tblLoesungen", Lsg("Erster"));
                List<MyOleDBParameter> Zweiter = Lsg("Zweiter");
                // Only the second record is released with Freigabe.
                Zweiter.Add(new MyOleDBParameter("Freigabe", true));
                int LsgId = clsSQL.DS_Neu("tblLoesungen", Zweiter);
                List<MyOleDBParameter> Vorschlag = Lsg("Zweiter, geändert");
                // Ties the suggestion to the second record and marks it as a change with DSTyp.
                Vorschlag.Add(new MyOleDBParameter("tblLoesungen_id", LsgId));
                Vorschlag.Add(new MyOleDBParameter("DSTyp", "Change"));
                int NeuId = clsSQL.DS_Neu("tblLoesungenNeu", Vorschlag);
                // Stores the suggestion id with the suffix -c in the comma-framed Revision list,
                // e.g. id 3 gives ",3-c,".
                clsSQL.DS_Aendern("tblSpecial", 1, new List<MyOleDBParameter> { new MyOleDBParameter("Revision", "," + NeuId + "-c,") });
                // Indexzuordnungen dieses Vorschlags und eines anderen (dessen Nummer gleich der des Datensatzes ist)
                int IndexAdd = clsSQL.DS_Neu("tblIndexAdd", new List<MyOleDBParameter> { new MyOleDBParameter("tblLoesungenNeu_id", NeuId) });
                // Fremd must survive the discard, since it is tied to an id equal to LsgId, not to
                // NeuId.
                int Fremd = clsSQL.DS_Neu("tblIndexAdd", new List<MyOleDBParameter> { new MyOleDBParameter("tblLoesungenNeu_id", LsgId) });
                // The two ids must differ, or the test could not tell the two index entries apart.
                Assert.NotEqual(LsgId, NeuId);
                Assert.Equal("," + NeuId + "-c,", clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, null, false).Rows[0]["Revision"].ToString());

                RevisionVerwerfen(Basis);
                Assert.Empty(Lies("tblLoesungenNeu").Rows);
                // Only Fremd may remain in tblIndexAdd.
                Assert.Equal(new[] { Fremd }, Lies("tblIndexAdd").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["tblIndexAdd_id"])));
                // The discard must leave both stored solutions untouched.
                Assert.Equal(2, Lies("tblLoesungen").Rows.Count);
                // Afterwards Revision must be the empty list ",".
                Assert.Equal(",", clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, null, false).Rows[0]["Revision"].ToString());
            }
            finally { Basis.Dispose(); }
        }

        [Fact]
        public void EigeneEinstellungenWerdenGespeichertUndGeladen()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                Menue(Basis, "Menue_lblConfig_C");
                Assert.Equal("conf", Basis.TabcontainerAktiv.Status);
                pnlConfig C = Panel<pnlConfig>(Basis);
                // optPers selects the start panel that is stored as Person.
                C.optPers.Checked = true;
                C.chkAutostart.Checked = true;
                ComboBox K3 = Feld<ComboBox>(C, "cboKontaktDetails3");
                // Chooses Fax(p) in the third contact detail box by its text; the stored
                // KontaktAnzeige must then end with ",7,".
                K3.Text = "Fax(p)";
                C.chkWebUpdate.Checked = false;   // abgeschaltet, die Erlaubnis des Administrators bleibt
                using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { Basis.Button1_C(); }
                DataRow R = Lies("tblBenutzer", "id_Benutzer = ?", new MyOleDBParameter("id_Benutzer", Basis.Benutzer_ID)).Rows[0];
                // Webupdate in the database stays true although chkWebUpdate was cleared.
                Assert.True(Convert.ToBoolean(R["Webupdate"]));
                Assert.Equal("Person", R["Startpanel"].ToString());
                Assert.EndsWith(",7,", R["KontaktAnzeige"].ToString());
                Assert.True(C.chkAutostart.Checked);

                // reset lädt die gespeicherten Werte wieder
                K3.Text = "";
                // Moves the form away from the saved values, so Button2 must restore them from the
                // database.
                C.optPers.Checked = false;
                Basis.Button2_C();
                Assert.True(C.optPers.Checked);
                Assert.Equal("Fax(p)", K3.Text);
                Assert.True(C.chkAutostart.Checked);
                Assert.True(C.chkWebUpdate.Enabled);
                Assert.Single(K3.Items.Cast<object>(), i => i.ToString() == Basis.ZusatzD);   // reset fügt ZusatzD nicht noch einmal ein
            }
            finally { Basis.Dispose(); }
        }

        [Fact]
        public void GruppenwechselKuerztUngeleseneUndGruppenanzeigeOhneAuswahl()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                int G = clsSQL.DS_Neu("tblUsergroup", new List<MyOleDBParameter> { new MyOleDBParameter("Gruppe", "Technik") }, Basis);
                // L is released but visible only to group G through its AccessList.
                int L = clsSQL.DS_Neu("tblLoesungen", new List<MyOleDBParameter> { new MyOleDBParameter("Stichwort", "Geheim"), new MyOleDBParameter("Freigabe", true),
                    new MyOleDBParameter("AccessList", "," + G + ","), new MyOleDBParameter("Links", ","), new MyOleDBParameter("Namen", ",") }, Basis);
                // max belongs only to G and has L listed as unread, e.g. id 5 gives ",5-n,".
                int Id = clsSQL.DS_Neu("tblBenutzer", new List<MyOleDBParameter> { new MyOleDBParameter("benutzername", "max"), new MyOleDBParameter("nachname", "Muster"),
                    new MyOleDBParameter("passwort", clsHash.getMd5Hash("pw")), new MyOleDBParameter("gruppe", 4), new MyOleDBParameter("aktiv", true),
                    new MyOleDBParameter("ungelesene", "," + L + "-n,"), new MyOleDBParameter("UserGroup", "," + G + ","), new MyOleDBParameter("MessiGroup", ""),
                    new MyOleDBParameter("Startpanel", "Loesung"), new MyOleDBParameter("KontaktAnzeige", "0,0,0,"), new MyOleDBParameter("ChangeDate", DateTime.Now) }, Basis);
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblUser_C");
                pnlAdminUser U = Panel<pnlAdminUser>(Basis);
                U.chkListUser.SelectedIndex = U.chkListUser.Items.Cast<MyComboItem>().ToList().FindIndex(i => i.ID == Id);
                Warten();
                Basis.Button1_C();
                // Removes max's only group row from the grid before saving.
                Feld<DataGridView>(U, "dgvUserGroups").Rows.RemoveAt(0);
                using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { Basis.Button1_C(); }
                DataRow Max = Lies("tblBenutzer", "id_Benutzer = ?", new MyOleDBParameter("id_Benutzer", Id)).Rows[0];
                Assert.Equal(",", Max["UserGroup"].ToString());
                // Losing the group must also clear the unread list down to ",".
                Assert.Equal(",", Max["ungelesene"].ToString());   // der Datensatz ist für ihn nicht mehr sichtbar

                // "Benutzer-Gruppe anzeigen" ohne gewählte Gruppe, dann "nur Interne" hin und zurück
                ComboBox Opt = Feld<ComboBox>(U, "cboSuchOpt");
                // Chooses group display while no group is selected; toggling chkInternOnly there
                // must raise no message and leave the list empty.
                Opt.SelectedIndex = Opt.Items.IndexOf("Benutzer-Gruppe anzeigen");
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    U.chkInternOnly.Checked = true;
                    U.chkInternOnly.Checked = false;
                    Assert.Empty(M.Titel);
                }
                Assert.Equal(0, U.chkListUser.Items.Count);
            }
            finally { Basis.Dispose(); }
        }

        [Fact]
        public void DateilisteZeigtFuerUnlesbareGroesseNichtDieDerVorigenDatei()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                // Creates two link rows; only a.txt gets a Groesse value of 2048, b.txt has none.
                foreach (string Name in new[] { "a.txt", "b.txt" })
                {
                    List<MyOleDBParameter> P = new List<MyOleDBParameter> { new MyOleDBParameter("LinkName", Name), new MyOleDBParameter("LinkDatei", Name),
                        new MyOleDBParameter("Icon", ""), new MyOleDBParameter("Freigabe", true), new MyOleDBParameter("AccessList", ",") };
                    if (Name == "a.txt") P.Add(new MyOleDBParameter("Groesse", 2048));
                    clsSQL.DS_Neu("tblLinks", P, Basis);
                }
                Menue(Basis, "Menue_lblAdmin_pnlSub_lblDB_C");
                pnlAdminDB D = Panel<pnlAdminDB>(Basis);
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
                {
                    Basis.Button4_C();   // "Datei-Index" liest die Dateiliste
                    // Reading the list must report an error, answered Yes.
                    Assert.Contains("Cyvolor! - Fehler 2153!", M.Titel);
                }
                DataGridView G = Feld<DataGridView>(D, "pnlDatIndex_dgvDateien");
                Assert.Equal(2, G.Rows.Count);
                // 2048 bytes are shown as 2,00 KB (2048 / 1024 = 2, with a decimal comma); the
                // second row must not carry the KB text of the row before.
                Assert.EndsWith("2,00 KB", G.Rows[0].Cells[5].Value.ToString());
                Assert.DoesNotContain("KB", G.Rows[1].Cells[5].Value.ToString());
            }
            finally { Basis.Dispose(); }
        }

        [Fact]
        public void LoeschvorschlagWirdVerworfenUndLoeschenEntferntAlleLesezeichen()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                // DelInfo is filled only for Bleibt, which makes it the record with a deletion
                // suggestion.
                Func<string, List<MyOleDBParameter>> Lsg = T => new List<MyOleDBParameter> { new MyOleDBParameter("Stichwort", T), new MyOleDBParameter("Freigabe", true),
                    new MyOleDBParameter("Kategorie3_id", ","), new MyOleDBParameter("Links", ","), new MyOleDBParameter("Namen", ","), new MyOleDBParameter("AccessList", ","),
                    new MyOleDBParameter("History", ""), new MyOleDBParameter("DelInfo", T == "Bleibt" ? "Löschvorschlag: gast" : "") };
                int Bleibt = clsSQL.DS_Neu("tblLoesungen", Lsg("Bleibt"), Basis);
                int Weg = clsSQL.DS_Neu("tblLoesungen", Lsg("Weg"), Basis);
                // The suffix -d in Revision points at Bleibt, e.g. id 4 gives ",4-d,".
                clsSQL.DS_Aendern("tblSpecial", 1, new List<MyOleDBParameter> { new MyOleDBParameter("Revision", "," + Bleibt + "-d,") });
                foreach (int Nr in new[] { 1, 2 })   // zwei Lesezeichen auf denselben Datensatz, wie frmFavorit sie anlegt
                {
                    int F = clsSQL.DS_Neu("tblFavoriten", new List<MyOleDBParameter> { new MyOleDBParameter("Benutzer", Basis.Benutzer_ID), new MyOleDBParameter("Datensatz", Weg),
                        new MyOleDBParameter("Person", -1), new MyOleDBParameter("Gruppe", -1), new MyOleDBParameter("Anzeige", "Weg") }, Basis);
                    // Adds each bookmark to the main window's grid with its id, text and record,
                    // so their removal there can be checked.
                    Basis.SplitRight_dgvLsg.Rows.Add(F, "Weg", Weg);
                }

                pnlDSAuswahlDel Del = RevisionVerwerfen(Basis);
                // Discarding the deletion suggestion must clear DelInfo and record the discard in
                // History.
                DataRow R = Lies("tblLoesungen", "tblLoesungen_id = ?", new MyOleDBParameter("tblLoesungen_id", Bleibt)).Rows[0];
                Assert.Equal("", R["DelInfo"].ToString());
                Assert.Contains("Löschvorschlag verworfen", R["History"].ToString());
                Assert.Equal(",", clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, null, false).Rows[0]["Revision"].ToString());

                // Deletes Weg directly; the call must return true, and any question it raises is
                // answered No.
                using (new TestUmgebung.Meldungen(cyvolorResult.No)) { Assert.True(Del.pnlDSAuswahl_Loeschen(Weg)); }
                Assert.Empty(Lies("tblFavoriten").Rows);
                // Both bookmarks on Weg must be gone from the table and from the grid.
                Assert.Equal(0, Basis.SplitRight_dgvLsg.Rows.Count);
            }
            finally { Basis.Dispose(); }
        }
    }
}
