/*
 * Imports contacts from a delimited CSV or TXT file into `tblNamen`. `DateiLaden` reads the header
 * row, and each file column gets a row in `dgvZuordnung`, pre-mapped by name to a contact field
 * that the user can change. A target group in `lblGruppen.Tag` and the access list `strACL`
 * complete the settings. `DatenImportStart` then checks these and writes one `tblNamen` row per
 * data line. For users without the editor flag, it also appends the new IDs to the revision list.
 * `pnlPersImport_Reset` clears file, mapping, group and access settings; the constructor calls it
 * last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cyvolor
{
    // ----------------------------------------------------------------------
    // Kontakte importieren (Status perI): CSV/TXT-Datei -> tblNamen, in eine Gruppe3
    // ======================================================================
    public class pnlPersImport : UserControl
    {
        private frmBase Basisform;
        private TabContainer Tabcontainer;

        /// <summary>
        /// Written into `AccessList` of every imported contact. `pnlPersImport_Reset` sets it back
        /// to ",".
        /// </summary>
        internal string strACL = ",";

        #region Felder

        /// <summary>
        /// An empty path means no file has been loaded, and `DatenImportStart` then refuses to
        /// start.
        /// </summary>
        private string Dateipfad = "";
        /// <summary>
        /// Overwritten by the delimiter that `CSVHeaderLesen` reports, and then used to split every
        /// data line.
        /// </summary>
        private char Trennzeichen = ';';

        // Kontaktfelder: Spalte in tblNamen, Anzeige (= Spaltenname des Kontakt-Exports)
        private static readonly string[,] Felder = {
            { "Anrede", "Anrede" }, { "Titel", "Titel" }, { "Name", "Name" }, { "Vorname", "Vorname" }, { "Geburtstag", "Geburtstag" },
            { "Firma", "Firma" }, { "Abteilung", "Abteilung" }, { "FaPosition", "Position" },
            { "Strasse", "Straße(D)" }, { "StrasseNr", "Straße-Nr_(D)" }, { "Raum", "Straße-Zusatz(D)" },
            { "PLZ", "Postleitzahl(D)" }, { "Ort", "Ort(D)" }, { "Land", "Land(D)" }, { "Telefon1", "Telefon(D)" },
            { "Mobil", "Mobiltelefon(D)" }, { "Fax", "Fax(D)" }, { "Mail", "Mailadresse(D)" }, { "Homepage", "Homepage(D)" }, { "Zusatz1", "Zusatz(D)" },
            { "StrassePrivat", "Straße(P)" }, { "StrasseNrPrivat", "Straße-Nr_(P)" }, { "ZusatzStrassePrivat", "Straße-Zusatz(P)" },
            { "PLZprivat", "Postleitzahl(P)" }, { "OrtPrivat", "Ort(P)" }, { "LandPrivat", "Land(P)" }, { "Telefon2", "Telefon(P)" },
            { "MobilPrivat", "Mobiltelefon(P)" }, { "Fax2", "Fax(P)" }, { "Mail2", "Mailadresse(P)" }, { "HomepagePrivat", "Homepage(P)" },
            { "Zusatz2", "Zusatz(P)" }, { "Bemerkung", "Bemerkung" } };

        // Felder mit mehreren Einträgen im Format ",a,b,"
        private static readonly string[] Listenfelder = { "Telefon1", "Telefon2", "Mobil", "MobilPrivat", "Mail", "Mail2" };

        /// <summary>
        /// The first combo entry. It has no row in `Felder`, so a column mapped to it keeps a null
        /// target and is skipped.
        /// </summary>
        private const string NichtImportieren = "(nicht importieren)";

        #endregion

        #region Controls

        private Label lblDatei = new Label();
        private TextBox txtDatei = new TextBox();
        private PictureBox pBoxDatei = new PictureBox();
        private Label lblZiel = new Label();
        internal Label lblGruppen = new Label();
        private PictureBox pBoxGruppen = new PictureBox();
        internal PictureBox pBoxGruppenDel = new PictureBox();
        internal PictureBox pBox_Secure = new PictureBox();
        private Label lblAnzahl = new Label();
        private DataGridView dgvZuordnung = new DataGridView();

        #endregion

        /// <summary>
        /// Builds the layout in code. The three labels sit 40 px apart at y = 13, 53 and 93, and
        /// only `lblAnzahl` is 700 px wide.
        /// </summary>
        public pnlPersImport(frmBase basisform, TabContainer tabcontainer)
        {
            Basisform = basisform;
            Tabcontainer = tabcontainer;

            SuspendLayout();
            int y = 13;
            foreach (Label lbl in new[] { lblDatei, lblZiel, lblAnzahl })
            {
                lbl.Location = new Point(40, y);
                lbl.Size = new Size(lbl == lblAnzahl ? 700 : 100, 30);
                lbl.TextAlign = ContentAlignment.MiddleLeft;
                y += 40;
            }
            lblDatei.Text = "Datei:";
            lblZiel.Text = "Zielgruppe:";
            txtDatei.Location = new Point(140, 15);
            txtDatei.Size = new Size(560, 26);
            txtDatei.ReadOnly = true;
            lblGruppen.Location = new Point(140, 53);
            lblGruppen.Size = new Size(560, 30);
            lblGruppen.TextAlign = ContentAlignment.MiddleLeft;
            lblGruppen.BorderStyle = BorderStyle.FixedSingle;
            lblGruppen.BackColor = Color.White;

            // Schaltflächen: Datei wählen, Gruppe wählen, Gruppe entfernen, Zugriffsrechte
            PictureBox[] pBoxen = { pBoxDatei, pBoxGruppen, pBoxGruppenDel, pBox_Secure };
            Image[] Bilder = { Properties.Resources.Open_24, Properties.Resources.GruppeNeu, Properties.Resources.GruppeDel, Properties.Resources.Safe_24_Grey };
            Point[] Orte = { new Point(710, 13), new Point(710, 53), new Point(745, 53), new Point(790, 53) };
            string[] Tipps = { "Datei wählen", "Zielgruppe wählen", "Zielgruppe entfernen", "Zugriffsrechte" };
            for (int i = 0; i < pBoxen.Length; i++)
            {
                // Each closure captures its own `tipp`. Capturing the shared loop variable `i`
                // would read `Tipps[4]` at hover time, outside the array.
                string tipp = Tipps[i];
                pBoxen[i].Image = Bilder[i];
                pBoxen[i].Location = Orte[i];
                pBoxen[i].Size = new Size(32, 32);
                pBoxen[i].SizeMode = PictureBoxSizeMode.CenterImage;
                pBoxen[i].Cursor = Cursors.Hand;
                pBoxen[i].MouseEnter += delegate (object s, EventArgs e) { Basisform.ToolTipShow(s, tipp, false); };
                pBoxen[i].MouseLeave += delegate { Basisform.ToolTipStop(); };
            }
            pBoxDatei.Click += pBoxDatei_Click;
            pBoxGruppen.Click += pBoxGruppen_Click;
            pBoxGruppenDel.Click += delegate { Basisform.ToolTipStop(); lblGruppenReset(); };
            pBox_Secure.Click += pBox_Secure_Click;

            // Zuordnung: Spalte der Datei -> Kontaktfeld
            dgvZuordnung.AllowUserToAddRows = false;
            dgvZuordnung.AllowUserToDeleteRows = false;
            dgvZuordnung.AllowUserToResizeRows = false;
            dgvZuordnung.BackgroundColor = Color.LightSteelBlue;
            dgvZuordnung.ColumnHeadersDefaultCellStyle.BackColor = Color.Gainsboro;
            dgvZuordnung.EnableHeadersVisualStyles = false;
            dgvZuordnung.RowHeadersVisible = false;
            dgvZuordnung.Location = new Point(40, 133);
            dgvZuordnung.Size = new Size(660, 560);
            dgvZuordnung.Name = "dgvZuordnung";
            dgvZuordnung.Columns.Add(new DataGridViewTextBoxColumn { Name = "dgvZuordnung_colSpalte", HeaderText = "Spalte der Datei", ReadOnly = true, Width = 300 });
            // The combo lists `NichtImportieren` followed by the display names in `Felder` order.
            // Every value in column 1 must be one of these strings.
            DataGridViewComboBoxColumn colFeld = new DataGridViewComboBoxColumn { Name = "dgvZuordnung_colFeld", HeaderText = "Kontaktfeld", Width = 330, FlatStyle = FlatStyle.Flat };
            colFeld.Items.Add(NichtImportieren);
            for (int i = 0; i < Felder.GetLength(0); i++) colFeld.Items.Add(Felder[i, 1]);
            dgvZuordnung.Columns.Add(colFeld);

            Controls.AddRange(new Control[] { lblDatei, txtDatei, pBoxDatei, lblZiel, lblGruppen, pBoxGruppen, pBoxGruppenDel, pBox_Secure, lblAnzahl, dgvZuordnung });
            BackColor = Color.LightSteelBlue;
            Font = new Font("Calibri", 11.25F);
            ForeColor = Color.Navy;
            Name = "pnlPersImport";
            Size = new Size(1250, 750);
            ResumeLayout(false);

            // Runs after all controls exist. `lblGruppen.Tag` is still null here, which converts
            // to 0, so `lblGruppenReset` skips the delete prompt.
            pnlPersImport_Reset();
        } // pnlPersImport

        #region Gruppe, Zugriffsrechte, Datei

        /// <summary>
        /// Entfernt die Zielgruppe; eine hier neu angelegte, noch leere Gruppe3 darf gelöscht werden.
        /// </summary>
        internal void lblGruppenReset()
        {
            // Only when `pBoxGruppenDel.Tag` is true and the ID is above 0 does it look for
            // contacts whose `Gruppen` holds ",id,". The group is deleted only if the search
            // returns an empty array and the user answers yes; a failure is just logged as 13060.
            // The label, its `Tag` and the flag are cleared in every case.
            int id = Convert.ToInt32(lblGruppen.Tag);
            if (Convert.ToBoolean(pBoxGruppenDel.Tag) && id > 0)
            {
                DataRow[] Rows = clsDataSet.Suchen("tblNamen", "Gruppen like '%," + id.ToString() + ",%'", "", Basisform);
                if (Rows != null && Rows.Length == 0 && Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Gruppe löschen?", "Soll die neue Gruppe3 \"" + lblGruppen.Text + "\" gelöscht werden?") == cyvolorResult.Yes)
                {
                    try { clsSQL.DS_Loeschen("tblGruppen3", id, Basisform); }
                    catch (Exception ex) { clsErrorLog.Fehler(13060, Tabcontainer.Status, "lblGruppenReset (neue Gruppe3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform); }
                }
            }
            lblGruppen.Text = "";
            lblGruppen.Tag = -1;
            pBoxGruppenDel.Tag = false;
        } // lblGruppenReset

        private void pBoxGruppen_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Opens modally with `Importform` set to this panel. The third argument is true only
            // for `Benutzer_Gruppe` 1.
            frmKategorien frmKat = new frmKategorien(Basisform, false, Basisform.Benutzer_Gruppe == 1, Tabcontainer);
            frmKat.Importform = this;
            frmKat.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frmKat.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmKat.MaximumSize.Height / 2);
            frmKat.TopMost = Basisform.TopMost;
            frmKat.lblTop.Text = "Cyvolor! - Kontakte-Zielgruppe:";
            Basisform.TreeViewFill(frmKat.trvKat, false);
            frmKat.ShowDialog();
            Basisform.Refresh();
        } // pBoxGruppen_Click

        private void pBox_Secure_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Opens the access-rights dialog modally in `PersImport` mode, with this panel passed
            // as `PersImportPanel`.
            frmDateiInfo frmACL = new frmDateiInfo(frmDateiInfo.Status.PersImport, true, Basisform, Tabcontainer);
            frmACL.PersImportPanel = this;
            frmACL.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frmACL.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmACL.MaximumSize.Height / 2);
            frmACL.TopMost = Basisform.TopMost;
            frmACL.ShowDialog();
        } // pBox_Secure_Click

        private void pBoxDatei_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            using (OpenFileDialog ofd = new OpenFileDialog { Filter = "Import-Dateien (*.csv;*.txt)|*.csv;*.txt", Title = "Cyvolor! - Kontakte importieren" })
            {
                // The result of `DateiLaden` is not checked; on failure it leaves the panel
                // cleared.
                if (ofd.ShowDialog() == DialogResult.OK) DateiLaden(ofd.FileName);
            }
        } // pBoxDatei_Click

        /// <summary>
        /// Liest die Kopfzeile der Datei und ordnet ihre Spalten nach dem Namen den Kontaktfeldern zu.
        /// </summary>
        internal bool DateiLaden(string pfad)
        {
            // Clears everything first, so a header that cannot be read leaves an empty panel and
            // returns false.
            dgvZuordnung.Rows.Clear();
            Dateipfad = "";
            txtDatei.Text = "";
            lblAnzahl.Text = "";
            string[] Header = clsCsvLesen.CSVHeaderLesen(pfad, out Trennzeichen, Basisform);
            if (Header == null) return false;

            foreach (string spalte in Header)
            {
                // "Telefon(D)_2" usw. (weitere Einträge des Exports) gehören zum Feld "Telefon(D)"
                string name = spalte.Trim().Trim('"', '\'', '\uFEFF');
                // Removes a trailing "_digits". For example, "Telefon(D)_2" becomes "Telefon(D)".
                string basis = System.Text.RegularExpressions.Regex.Replace(name, @"_\d+$", "");
                string feld = NichtImportieren;
                for (int i = 0; i < Felder.GetLength(0); i++)
                {
                    // die Zusatzfelder heißen im Export wie in der Datenbank eingestellt
                    string alias = Felder[i, 0] == "Zusatz1" ? Basisform.ZusatzD : Felder[i, 0] == "Zusatz2" ? Basisform.ZusatzP : null;
                    // The first field whose display name, column name or Zusatz alias equals the
                    // header wins. The base name without "_n" counts only for list fields. For
                    // example, "Mailadresse(D)_3" maps to Mail, while "Name_2" stays unmapped
                    // because Name is not a list field.
                    if (string.Equals(name, Felder[i, 1], StringComparison.OrdinalIgnoreCase) || string.Equals(name, Felder[i, 0], StringComparison.OrdinalIgnoreCase) || string.Equals(name, alias, StringComparison.OrdinalIgnoreCase)
                        || (Listenfelder.Contains(Felder[i, 0]) && string.Equals(basis, Felder[i, 1], StringComparison.OrdinalIgnoreCase)))
                    { feld = Felder[i, 1]; break; }
                }
                dgvZuordnung.Rows.Add(name, feld);
            }
            Dateipfad = pfad;
            txtDatei.Text = pfad;
            List<string> Zeilen = clsCsvLesen.CSVlesen(pfad, Basisform);
            // Counts non-blank lines after the header. If reading fails, it shows 0.
            lblAnzahl.Text = "Kontakte in der Datei: " + (Zeilen == null ? 0 : Zeilen.Skip(1).Count(z => z.Trim() != "")).ToString();
            return true;
        } // DateiLaden

        #endregion

        #region Import

        /// <summary>
        /// Schreibt die Kontakte der Datei nach tblNamen (in die Zielgruppe, mit den gewählten Zugriffsrechten).
        /// Gibt die Anzahl der importierten Kontakte zurück, -1 bei Abbruch.
        /// </summary>
        internal int DatenImportStart()
        {
            // The group ID comes from the label's `Tag`. Values below 1 mean no group has been
            // chosen.
            int Gruppe = Convert.ToInt32(lblGruppen.Tag);
            if (Dateipfad == "")
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Datei", "Bitte wählen Sie zuerst eine Import-Datei!");
                return -1;
            }
            if (Gruppe < 1)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Zielgruppe", "Bitte wählen Sie zuerst eine Zielgruppe!");
                return -1;
            }

            // Spalte der Datei -> Spalte in tblNamen
            string[] Zuordnung = new string[dgvZuordnung.Rows.Count];
            for (int i = 0; i < Zuordnung.Length; i++)
            {
                string feld = Convert.ToString(dgvZuordnung.Rows[i].Cells[1].Value);
                for (int f = 0; f < Felder.GetLength(0); f++) if (Felder[f, 1] == feld) Zuordnung[i] = Felder[f, 0];
            }
            // At least one column must map to Name, because lines without a name are skipped
            // below.
            if (!Zuordnung.Contains("Name"))
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Feld Name fehlt", "Einer Spalte der Datei muß das Kontaktfeld \"Name\" zugeordnet sein!");
                return -1;
            }

            List<string> Zeilen = clsCsvLesen.CSVlesen(Dateipfad, Basisform);
            if (Zeilen == null) return -1;

            Cursor = Cursors.WaitCursor;
            Basisform.SStart("Import läuft ...");
            int Anzahl = 0;
            string Revision = "";
            foreach (string Zeile in Zeilen.Skip(1))
            {
                if (Zeile.Trim() == "") continue;
                // Each data line is split on `Trennzeichen` only.
                string[] Werte = Zeile.Split(Trennzeichen);

                Dictionary<string, string> Kontakt = new Dictionary<string, string>();
                // Every field is preset, so each insert sets all columns: list fields start as ","
                // and the others as "". Values are then appended or set. For example, "0123" and
                // "0456" mapped to Telefon1 give ",0123,0456,". Commas inside a value become
                // spaces so the list format holds. For other fields the last non-empty column
                // wins.
                for (int f = 0; f < Felder.GetLength(0); f++) Kontakt[Felder[f, 0]] = Listenfelder.Contains(Felder[f, 0]) ? "," : "";
                for (int i = 0; i < Werte.Length && i < Zuordnung.Length; i++)
                {
                    string w = Werte[i].Trim();
                    if (Zuordnung[i] == null || w == "") continue;
                    if (Listenfelder.Contains(Zuordnung[i])) Kontakt[Zuordnung[i]] += w.Replace(",", " ") + ",";
                    else Kontakt[Zuordnung[i]] = w;
                }
                // Lines with no name are skipped and not counted.
                if (Kontakt["Name"] == "") continue;

                DateTime Geburtstag;
                // A value that cannot be parsed gets the fixed default date. The entry is then
                // removed so Geburtstag is added once, as a `DateTime`.
                if (!DateTime.TryParse(Kontakt["Geburtstag"], out Geburtstag)) Geburtstag = Convert.ToDateTime("01.01.1900");
                Kontakt.Remove("Geburtstag");

                List<MyOleDBParameter> Parameter = Kontakt.Select(k => new MyOleDBParameter(k.Key, k.Value)).ToList();
                Parameter.Add(new MyOleDBParameter("Geburtstag", Geburtstag));
                Parameter.Add(new MyOleDBParameter("Freigabe", Basisform.Benutzer_Redakteur));
                Parameter.Add(new MyOleDBParameter("Gruppen", "," + Gruppe.ToString() + ","));
                Parameter.Add(new MyOleDBParameter("AccessList", strACL));
                Parameter.Add(new MyOleDBParameter("LinksP", ","));
                Parameter.Add(new MyOleDBParameter("Foto", ""));
                Parameter.Add(new MyOleDBParameter("Historie", ""));
                Parameter.Add(new MyOleDBParameter("CreateDate", DateTime.Now));
                Parameter.Add(new MyOleDBParameter("CreateFrom", Basisform.lblLogin.Text));
                Parameter.Add(new MyOleDBParameter("ChangeDate", DateTime.Now));
                Parameter.Add(new MyOleDBParameter("ChangeFrom", Basisform.lblLogin.Text));
                Parameter.Add(new MyOleDBParameter("ChangeLog", DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n" + (Basisform.Benutzer_Redakteur ? "Datensatz" : "Datensatzvorschlag") + " erstellt (Import)\r\n---"));

                try
                {
                    // Each new ID is collected as "id-y,". On a failed insert, the method logs
                    // 13061 and returns the count so far; rows already written stay, and the
                    // revision step below is not reached.
                    int id = clsSQL.DS_Neu("tblNamen", Parameter, Basisform);
                    Revision += id.ToString() + "-y,";
                    Anzahl++;
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(13061, Tabcontainer.Status, "DatenImportStart (Kontakt importieren)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    Cursor = Cursors.Default;
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Import-Fehler", "Fehler beim Speichern des Kontaktes \"" + Kontakt["Name"] + "\"! Bisher importiert: " + Anzahl.ToString() + "\r\n" + ex.Message);
                    return Anzahl;
                }
            }

            // Kontakte von Nicht-Redakteuren in die Revisionsliste eintragen (wie pnlPersEdit)
            if (!Basisform.Benutzer_Redakteur && Revision != "")
            {
                try
                {
                    DataTable tbl = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                    clsSQL.DS_Aendern("tblSpecial", 1, new List<MyOleDBParameter> { new MyOleDBParameter("Revision", tbl.Rows[0]["Revision"].ToString() + Revision) }, Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(13062, Tabcontainer.Status, "DatenImportStart (Revisionsliste)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                }
            }

            Basisform.SEnde();
            Cursor = Cursors.Default;
            pBoxGruppenDel.Tag = false; // die Gruppe enthält jetzt Kontakte
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Import beendet", Anzahl.ToString() + " Kontakte wurden in die Gruppe \"" + lblGruppen.Text + "\" importiert.");
            return Anzahl;
        } // DatenImportStart

        /// <summary>
        /// Formular zurücksetzen: Datei, Zuordnung, Zielgruppe und Zugriffsrechte (frei für alle).
        /// </summary>
        internal void pnlPersImport_Reset()
        {
            // `lblGruppenReset` runs before the access reset and may still ask whether to delete a
            // new, empty group.
            Dateipfad = "";
            txtDatei.Text = "";
            lblAnzahl.Text = "";
            dgvZuordnung.Rows.Clear();
            lblGruppenReset();
            strACL = ",";
            pBox_Secure.Image = Properties.Resources.Safe_24_Grey;
            pBox_Secure.Tag = false;
        } // pnlPersImport_Reset

        #endregion

    } // pnlPersImport

} // Namespace
