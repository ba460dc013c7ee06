/*
 * Searches contacts and shows the matches in the grid dgvNamen, and switches the tab container's
 * status string between perS, grp2S, grp3S and their suffixed forms. A search works by name plus
 * one optional field, or by a Gruppe2 or Gruppe3 group. Each search builds a filter string for
 * clsDataSet, passes the resulting rows to pnlPers_ListeFuellen, and that method fills one grid
 * row per contact through pnlPers_ZeileSetzen. GruppenID and Gruppenname hold the current group
 * between calls. The SuchfelderLaden flag keeps changes made by code to the combo boxes from
 * starting a search. Row actions open detail, edit, bulk-edit and photo panels on the container.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cyvolor
{
    // ----------------------------------------------------------------------
    // Kontaktsuche (Status perS, Gruppensuche grp2S / grp3S)
    // ======================================================================
    public partial class pnlPers : UserControl
    {
        /// <summary>
        /// Both references come from the constructor and are used by nearly every method, so they
        /// must be set before Load runs.
        /// </summary>
        private frmBase Basisform;
        private TabContainer Tabcontainer;

        /// <summary>
        /// Subpanels opened from this list, such as photo panels. Load inserts the list at the
        /// front of the container's SubPanelArrays, and the photo click searches it to reuse an
        /// open panel.
        /// </summary>
        internal ArrayList SubPanelArray = new ArrayList();

        /// <summary>
        /// The current group while the list shows a group. It is -1 with "" when no group is
        /// active. pnlPers_GruppeSuchen sets it, and a name search or pnlPers_Reset with Liste
        /// clears it.
        /// </summary>
        internal string Gruppenname = "";
        internal int GruppenID = -1;

        #region Felder

        /// <summary>
        /// Stays true until the first Load has finished. It blocks a second setup and keeps
        /// column-width events during setup from overwriting the saved layout.
        /// </summary>
        private bool Initialisieren = true;
        /// <summary>
        /// Guard flag: while it is true, cboGruppe_SelectedIndexChanged returns at once, so
        /// refilling or clearing the combo boxes does not start a group search.
        /// </summary>
        private bool SuchfelderLaden = false;

        // Suchfeld (Text in cboSuchfeld) -> Spalten in tblNamen (dienstlich, privat)
        private static readonly Dictionary<string, string[]> Suchspalten = new Dictionary<string, string[]>
        {
            { "Vorname", new[] { "Vorname" } }, { "Postleitzahl", new[] { "PLZ", "PLZprivat" } },
            { "Ort", new[] { "Ort", "OrtPrivat" } }, { "Land", new[] { "Land", "LandPrivat" } },
            { "Strasse", new[] { "Strasse", "StrassePrivat" } }, { "Mail", new[] { "Mail", "Mail2" } },
            { "Position", new[] { "FaPosition" } }, { "Telefon", new[] { "Telefon1", "Telefon2" } },
            { "Telefon-Mobil", new[] { "Mobil", "MobilPrivat" } }
        };

        #endregion

        /// <summary>
        /// Only stores the two references. All setup that needs the form's data waits for Load.
        /// </summary>
        public pnlPers(frmBase basisform, TabContainer tabcontainer)
        {
            InitializeComponent();
            Basisform = basisform;
            Tabcontainer = tabcontainer;
        } // pnlPers

        private void pnlPers_Load(object sender, EventArgs e)
        {
            // The setup runs only once per instance. Running it again would insert SubPanelArray a
            // second time and add every search field to cboSuchfeld twice.
            if (!Initialisieren) return;

            Tabcontainer.HideTopPanelSubPanels();
            // Inserting at index 0 puts this control's subpanel list ahead of those already
            // registered on the container.
            Tabcontainer.SubPanelArrays.Insert(0, SubPanelArray);

            string fehler = "";
            // If the column setup fails, error 14010 is logged and shown as a warning, but loading
            // goes on with the grid as it is.
            if (!Basisform.dgvSpaltenEinrichten(dgvNamen, Basisform.Benutzer_pnlPersKontaktliste, out fehler))
            {
                clsErrorLog.Fehler(14010, Tabcontainer.Status, "pnlPers_Load (Spalten des Kontakte-DGV einrichten)", fehler, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 14010", "Fehler beim Einrichten der Spalten der Kontakt-Liste!\r\n" + fehler);
            }

            // The two Zusatz labels come from the form and are added last. Their text is also the
            // key that pnlPers_Suchen compares to choose the Zusatz1 or Zusatz2 column.
            cboSuchfeld.Items.AddRange(new object[] { "Vorname", "Postleitzahl", "Ort", "Land", "Strasse", "Mail", "Position", "Telefon", "Telefon-Mobil", Basisform.ZusatzD, Basisform.ZusatzP });
            dgvNamen.Columns["dgvNamen_colZusatz_D"].HeaderText = Basisform.ZusatzD;
            dgvNamen.Columns["dgvNamen_colZusatz_P"].HeaderText = Basisform.ZusatzP;

            // Export nur für Administratoren, wenn die Datenbank ihn erlaubt
            lblExport.Visible = !Basisform.DB_NoExport && Basisform.Benutzer_Gruppe == 1;
            lblAlle.Visible = Basisform.Benutzer_Redakteur;

            // The group lists are filled without keeping a selection. Initialisieren is cleared
            // only after that, so column events raised during setup are not saved.
            pnlPers_SuchfelderLaden(false);
            Initialisieren = false;
        } // pnlPers_Load

        #region Suchmethoden

        /// <summary>
        /// Füllt die Gruppen-Auswahllisten neu; mit Auswahl_behalten bleibt die gewählte Gruppe stehen.
        /// </summary>
        internal void pnlPers_SuchfelderLaden(bool Auswahl_behalten)
        {
            // Set before Items.Clear and the reselection below, which would otherwise raise
            // SelectedIndexChanged and search a group.
            SuchfelderLaden = true;
            foreach (ComboBox cbo in new[] { cboGruppe2, cboGruppe3 })
            {
                // The suffix "2" or "3" picks tblGruppen2 or tblGruppen3 and the matching column
                // names.
                string tab = cbo == cboGruppe2 ? "2" : "3";
                // Remembers the ID of the old selection only when Auswahl_behalten is true;
                // otherwise -1 is used.
                int alt = Auswahl_behalten && cbo.SelectedItem != null ? ((MyComboItem)cbo.SelectedItem).ID : -1;
                cbo.Items.Clear();
                DataRow[] Rows = clsDataSet.Suchen("tblGruppen" + tab, "", "Gruppe" + tab + " ASC", Basisform);
                // A null result leaves this combo box empty, and the loop moves on to the next
                // one.
                if (Rows == null) continue;
                foreach (DataRow r in Rows)
                {
                    MyComboItem item = new MyComboItem(r["Gruppe" + tab].ToString(), Convert.ToInt32(r["tblGruppen" + tab + "_id"]));
                    cbo.Items.Add(item);
                    // Restores the old selection by ID, because the combo items are new objects
                    // after the refill.
                    if (item.ID == alt) cbo.SelectedItem = item;
                }
            }
            SuchfelderLaden = false;
        } // pnlPers_SuchfelderLaden

        // maskiert einen Suchtext für LIKE in DataTable.Select
        private static string Maske(string s)
        {
            // Puts [, ], * and % in brackets so LIKE matches them literally, and doubles single
            // quotes so the text stays inside its literal. Example: 50%'s becomes 50[%]''s.
            return string.Concat(s.Select(c => "[]*%".IndexOf(c) >= 0 ? "[" + c + "]" : c == '\'' ? "''" : c.ToString()));
        }

        /// <summary>
        /// Kontaktsuche über Name und optional ein weiteres Suchfeld.
        /// </summary>
        internal bool pnlPers_Suchen()
        {
            // Every search is limited to released contacts. The other conditions are added with
            // AND.
            string Bedingung = "Freigabe = true";
            // The trimmed name is matched as a substring anywhere in Name.
            if (txtNamen.Text.Trim() != "")
                Bedingung += " AND Name like '%" + Maske(txtNamen.Text.Trim()) + "%'";
            if (txtSuchfeld.Text.Trim() != "" && cboSuchfeld.Text != "")
            {
                // The Zusatz labels are checked before the dictionary, so they win if one has the
                // same text as a fixed field. Unknown text gives an empty array, and the extra
                // field is then ignored. Example: Ort and x add (Ort like '%x%' OR OrtPrivat like
                // '%x%').
                string[] Spalten = cboSuchfeld.Text == Basisform.ZusatzD ? new[] { "Zusatz1" } : cboSuchfeld.Text == Basisform.ZusatzP ? new[] { "Zusatz2" } : Suchspalten.ContainsKey(cboSuchfeld.Text) ? Suchspalten[cboSuchfeld.Text] : new string[0];
                if (Spalten.Length > 0)
                    Bedingung += " AND (" + string.Join(" OR ", Spalten.Select(s => s + " like '%" + Maske(txtSuchfeld.Text.Trim()) + "%'")) + ")";
            }

            // A name search leaves group mode, so the group is cleared and the grid is emptied
            // before the new rows are added.
            GruppenID = -1;
            Gruppenname = "";
            dgvNamen.Rows.Clear();
            pnlPers_ListeFuellen(clsDataSet.Suchen2("tblNamen", Bedingung, "Name ASC", Basisform, false));
            // The status and top label are updated only when the status actually changes.
            if (Tabcontainer.Status != "perS")
            {
                Tabcontainer.Status = "perS";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            // With no match the grid stays empty, an info message is shown, and false is returned
            // to the caller.
            if (dgvNamen.RowCount == 0)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Kontakte!", "Es wurden keine passenden Kontakte gefunden!");
                return false;
            }
            return true;
        } // pnlPers_Suchen

        /// <summary>
        /// Gruppensuche: Gruppe2 (grp2 = true) oder Gruppe3; setzt den Status grp2S / grp3S.
        /// </summary>
        internal bool pnlPers_GruppeSuchen(int ID, bool grp2)
        {
            string tab = grp2 ? "2" : "3";
            // Reads the group row by ID. If it is not found, false is returned before the list,
            // the group fields or the status change.
            DataRow[] Gruppe = clsDataSet.Suchen("tblGruppen" + tab, "tblGruppen" + tab + "_id = " + ID.ToString(), "", Basisform);
            if (Gruppe == null || Gruppe.Length == 0) return false;

            GruppenID = ID;
            Gruppenname = Gruppe[0]["Gruppe" + tab].ToString();
            // The list is refreshed before the status is set, so the RowCount check below sees the
            // contacts of the new group.
            pnlPers_Grp_Aktualisieren(grp2);

            // The status is set on every successful lookup, even when the group turns out to be
            // empty.
            Tabcontainer.Status = grp2 ? "grp2S" : "grp3S";
            Basisform.Toplabel(false, Tabcontainer, true);
            if (dgvNamen.RowCount == 0)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Kontakte!", "Die gesuchte Gruppe enthält keine Kontakte!");
                return false;
            }
            return true;
        } // pnlPers_GruppeSuchen

        /// <summary>
        /// Lädt die Kontakte der aktuellen Gruppe (GruppenID) neu; grp2 = Gruppe2, sonst Gruppe3.
        /// </summary>
        internal void pnlPers_Grp_Aktualisieren(bool grp2)
        {
            // A Gruppe2 is searched through all the Gruppe3 entries under it; a Gruppe3 is
            // searched by its own ID only.
            List<string> ids = new List<string>();
            if (grp2)
            {
                DataRow[] G3 = clsDataSet.Suchen("tblGruppen3", "Gruppe2_id = " + GruppenID.ToString(), "", Basisform);
                if (G3 != null) ids.AddRange(G3.Select(r => r["tblGruppen3_id"].ToString()));
            }
            else ids.Add(GruppenID.ToString());

            dgvNamen.Rows.Clear();
            // A Gruppe2 without Gruppe3 entries leaves the grid empty and runs no query.
            if (ids.Count == 0) return;
            // Gruppen holds the IDs as ",a,b,", so the pattern '%,7,%' matches ID 7 but not 17 or
            // 70. Example: IDs 4 and 9 give (Gruppen like '%,4,%' OR Gruppen like '%,9,%').
            pnlPers_ListeFuellen(clsDataSet.Suchen2("tblNamen", "Freigabe = true AND (" + string.Join(" OR ", ids.Select(i => "Gruppen like '%," + i + ",%'")) + ")", "Name ASC", Basisform, false));
        } // pnlPers_Grp_Aktualisieren

        /// <summary>
        /// KontaktID > -1: nur diesen Kontakt in der Liste auffrischen (grp3: nur solange er in der
        /// Gruppe GruppenID ist); sonst die Kontakte der Id-Liste "1,2,3" anzeigen.
        /// </summary>
        internal void pnlPers_Suchen_Liste(int KontaktID, string idList, bool grp3)
        {
            // Single-contact mode: only the grid row of KontaktID is added, updated or removed.
            // The rest of the list stays as it is.
            if (KontaktID > -1)
            {
                int Zeile = -1;
                // Finds the grid row by the contact ID in column 0. Zeile stays -1 if the contact
                // is not shown.
                foreach (DataGridViewRow r in dgvNamen.Rows)
                    if (Convert.ToInt32(r.Cells[0].Value) == KontaktID) { Zeile = r.Index; break; }
                DataRow[] Row = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + KontaktID.ToString(), "", Basisform);
                // Removes the row if the contact no longer exists, or if in group-3 mode it is no
                // longer in GruppenID. The same ",id," pattern as the group query is used.
                if (Row == null || Row.Length == 0 || (grp3 && !Row[0]["Gruppen"].ToString().Contains("," + GruppenID.ToString() + ",")))
                {
                    if (Zeile > -1) dgvNamen.Rows.RemoveAt(Zeile);
                    return;
                }
                // A contact not yet shown gets a new row, so it appears after the others until the
                // next full search.
                if (Zeile == -1) Zeile = dgvNamen.Rows.Add();
                pnlPers_ZeileSetzen(dgvNamen.Rows[Zeile], Row[0]);
                dgvNamen.ClearSelection();
                // Selects the refreshed row so it stays marked after the change.
                dgvNamen.Rows[Zeile].Selected = true;
                return;
            }

            // Removes empty entries, so ",3,,5," becomes "3,5". An empty result leaves the grid
            // unchanged. The grid is not cleared here, so the found rows are added after those
            // already shown.
            string ids = string.Join(",", idList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            if (ids == "") return;
            pnlPers_ListeFuellen(clsDataSet.Suchen2("tblNamen", "tblNamen_id In (" + ids + ")", "Name ASC", Basisform, false));
        } // pnlPers_Suchen_Liste

        private void pnlPers_ListeFuellen(DataRow[] Rows)
        {
            // A null result adds nothing and skips the progress calls.
            if (Rows == null) return;
            // The progress message is shown only for more than 10 rows, but SEnde is called in
            // every case.
            if (Rows.Length > 10) Basisform.SStart("Suche läuft ...");
            foreach (DataRow r in Rows)
                pnlPers_ZeileSetzen(dgvNamen.Rows[dgvNamen.Rows.Add()], r);
            Basisform.SEnde();
            // Clears the selection so no row looks chosen after filling.
            dgvNamen.ClearSelection();
        } // pnlPers_ListeFuellen

        // erster Eintrag einer Liste ",a,b," (der Standard-Eintrag)
        private static string Erster(object Liste)
        {
            // Returns the first non-empty entry. Example: ",12,34," gives "12"; an empty value or
            // only commas gives "".
            return Liste.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "";
        }

        // Spalten wie pnlGruppen.dgvGruppen
        private void pnlPers_ZeileSetzen(DataGridViewRow Zeile, DataRow r)
        {
            // Trim removes the leading or trailing space when Anrede or Titel is empty.
            string Anrede = (r["Anrede"].ToString() + " " + r["Titel"].ToString()).Trim();
            string Strasse = r["Strasse"].ToString();
            // The house number and room are added only when a street is present. Example: Main, 5
            // and 2.01 give "Main 5; 2.01".
            if (Strasse != "")
            {
                if (r["StrasseNr"].ToString() != "") Strasse += " " + r["StrasseNr"];
                if (r["Raum"].ToString() != "") Strasse += "; " + r["Raum"];
            }
            string StrasseP = r["StrassePrivat"].ToString();
            if (StrasseP != "")
            {
                if (r["StrasseNrPrivat"].ToString() != "") StrasseP += " " + r["StrasseNrPrivat"];
                if (r["ZusatzStrassePrivat"].ToString() != "") StrasseP += "; " + r["ZusatzStrassePrivat"];
            }

            // Gruppen des Kontaktes (Namen der Gruppe3)
            List<string> Gruppen = new List<string>();
            // Each ID in Gruppen is looked up in tblGruppen3, once per group per contact. IDs
            // without a matching group are skipped.
            foreach (string g in r["Gruppen"].ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                DataRow[] G = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + g, "", Basisform);
                if (G != null && G.Length > 0) Gruppen.Add(G[0]["Gruppe3"].ToString());
            }

            bool Foto = r["Foto"].ToString() != "";
            // A birthday is shown only when it is set and after 01.01.1900. Otherwise null leaves
            // the cell empty.
            string Geburtstag = r["Geburtstag"] != DBNull.Value && Convert.ToDateTime(r["Geburtstag"]) > Convert.ToDateTime("01.01.1900") ? Convert.ToDateTime(r["Geburtstag"]).ToShortDateString() : null;

            // The order of the values must match the grid's column order. Other code depends on
            // this: column 0 holds the ID, 2 the photo icon, 12 the work mail and 20 the private
            // mail.
            Zeile.SetValues(Convert.ToInt32(r["tblNamen_id"]), string.Join(", ", Gruppen), Foto ? Cyvolor.Properties.Resources.UserFoto_14 : Cyvolor.Properties.Resources.UserFotoGrey_14, Anrede,
                r["Name"].ToString(), r["Vorname"].ToString(), r["Firma"].ToString(), r["Abteilung"].ToString(), r["FaPosition"].ToString(),
                Erster(r["Telefon1"]), Erster(r["Mobil"]), r["Fax"].ToString(), Erster(r["Mail"]), r["PLZ"].ToString(), r["Ort"].ToString(), Strasse, r["Zusatz1"].ToString(),
                Erster(r["Telefon2"]), Erster(r["MobilPrivat"]), r["Fax2"].ToString(), Erster(r["Mail2"]), r["PLZprivat"].ToString(), r["OrtPrivat"].ToString(), StrasseP, r["Zusatz2"].ToString(), Geburtstag);
            // The Tag stores whether a photo exists. The cell click opens the photo panel only
            // when it is true.
            Zeile.Cells[2].Tag = Foto;
        } // pnlPers_ZeileSetzen

        /// <summary>
        /// Die Ids aller angezeigten Kontakte als "1,2,3".
        /// </summary>
        internal string pnlPers_IDSammeln()
        {
            // The IDs are read from column 0 in grid order. An empty grid gives "".
            return string.Join(",", dgvNamen.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
        } // pnlPers_IDSammeln

        /// <summary>
        /// Setzt die Suche zurück: Liste leeren und / oder Suchfelder leeren.
        /// </summary>
        internal void pnlPers_Reset(bool Liste, bool Suchfelder)
        {
            // Liste clears the rows and the group together, so GruppenID never points at a list
            // that is no longer shown.
            if (Liste)
            {
                dgvNamen.Rows.Clear();
                GruppenID = -1;
                Gruppenname = "";
            }
            if (Suchfelder)
            {
                txtNamen.Clear();
                txtSuchfeld.Clear();
                // The flag keeps clearing the group combo boxes from starting a group search.
                SuchfelderLaden = true;
                cboSuchfeld.SelectedIndex = -1;
                cboGruppe2.SelectedIndex = -1;
                cboGruppe3.SelectedIndex = -1;
                SuchfelderLaden = false;
            }
            txtNamen.Focus();
        } // pnlPers_Reset

        private int pnlPers_AktiveID()
        {
            // Returns -1 when no row is selected or the ID cell is empty. Callers use -1 as their
            // stop signal.
            if (dgvNamen.SelectedRows.Count == 0 || dgvNamen.SelectedRows[0].Cells[0].Value == null) return -1;
            return Convert.ToInt32(dgvNamen.SelectedRows[0].Cells[0].Value);
        }

        /// <summary>
        /// Löscht den gewählten Kontakt (mit Bestätigungsfrage) und nimmt ihn aus der Liste.
        /// </summary>
        internal bool pnlPers_KontaktDelete()
        {
            int KontaktID = pnlPers_AktiveID();
            if (KontaktID == -1) return false;

            string fehler = "";
            // The grid row is removed only when KontaktLoeschen reports success. On false the list
            // stays as it is.
            if (!Basisform.KontaktLoeschen(KontaktID, false, this, true, false, out fehler)) return false;
            dgvNamen.Rows.Remove(dgvNamen.SelectedRows[0]);
            return true;
        } // pnlPers_KontaktDelete

        /// <summary>
        /// Neuer Kontakt in der gesuchten Gruppe3 (Status grp3S -> grp3S-perN).
        /// </summary>
        internal void pnlPers_KontaktNeu()
        {
            // Only allowed in grp3S, because the new contact is tied to GruppenID, which must be a
            // Gruppe3.
            if (Tabcontainer.Status != "grp3S") return;

            pnlPersEdit pnlKontaktEdit = new pnlPersEdit(Basisform, Tabcontainer);
            // The template controls of the edit panel are hidden in this mode.
            pnlKontaktEdit.pnlVorlage_lblVorlage.Visible = false;
            pnlKontaktEdit.pnlVorlage_cboVorlage.Visible = false;
            pnlKontaktEdit.pnlVorlage_pBoxVorlage.Visible = false;
            pnlKontaktEdit.Location = new Point(0, 0);
            pnlKontaktEdit.Size = Tabcontainer.ClientSize;
            Tabcontainer.Controls.Add(pnlKontaktEdit);
            // The group is loaded into the edit panel before it is shown and its loading starts.
            pnlKontaktEdit.pnlPersEdit_LoadGruppe(GruppenID);
            pnlKontaktEdit.Show();
            pnlKontaktEdit.BringToFront();
            pnlKontaktEdit.cboAnrede.Focus();
            pnlKontaktEdit.Refresh();
            pnlKontaktEdit.pnlPersEdit_Laden_Start(true);

            Tabcontainer.Status = "grp3S-perN";
            Basisform.Toplabel(false, Tabcontainer, true);
        } // pnlPers_KontaktNeu

        /// <summary>
        /// Details des gewählten Kontaktes (perS / grp2S / grp3S -> ...-perA).
        /// </summary>
        private void pnlPers_KontaktSuche()
        {
            int KontaktID = pnlPers_AktiveID();
            // Opens details only from the three base states, so a panel is not stacked on an
            // already suffixed state.
            if (KontaktID == -1 || (Tabcontainer.Status != "perS" && Tabcontainer.Status != "grp2S" && Tabcontainer.Status != "grp3S")) return;

            pnlPersDetail pnlKontaktDetail = new pnlPersDetail(Basisform, Tabcontainer);
            pnlKontaktDetail.Location = new Point(0, 0);
            pnlKontaktDetail.Size = Tabcontainer.ClientSize;
            Tabcontainer.Controls.Add(pnlKontaktDetail);
            // If the contact cannot be loaded, the panel is disposed and the status stays the
            // same.
            if (!pnlKontaktDetail.KontaktSuche(null, KontaktID, false, false, false))
            {
                pnlKontaktDetail.Dispose();
                return;
            }
            pnlKontaktDetail.Show();
            pnlKontaktDetail.BringToFront();
            // The suffix records the opened panel. Example: grp3S becomes grp3S-perA.
            Tabcontainer.Status = Tabcontainer.Status + "-perA";
            Basisform.Toplabel(false, Tabcontainer, true);
        } // pnlPers_KontaktSuche

        #endregion

        #region Control-Events

        private void txtSuche_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                pnlPers_Suchen();
                // SuppressKeyPress stops the text box from handling the Enter key as well.
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void lblSuchen_Click(object sender, EventArgs e)
        {
            pnlPers_Suchen();
        }

        private void cboGruppe_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            // Ignores changes made under the flag and cleared selections, so clearing one box does
            // not start a search.
            if (SuchfelderLaden || cbo.SelectedItem == null) return;
            SuchfelderLaden = true;
            (cbo == cboGruppe2 ? cboGruppe3 : cboGruppe2).SelectedIndex = -1;
            SuchfelderLaden = false;
            // Which box raised the event decides between the Gruppe2 and Gruppe3 search.
            pnlPers_GruppeSuchen(((MyComboItem)cbo.SelectedItem).ID, cbo == cboGruppe2);
        }

        private void dgvNamen_DoubleClick(object sender, EventArgs e)
        {
            pnlPers_KontaktSuche();
        }

        private void dgvNamen_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the details of the selected contact, and Delete deletes it.
            if (e.KeyCode == Keys.Return) { pnlPers_KontaktSuche(); e.Handled = true; }
            else if (e.KeyCode == Keys.Delete) { pnlPers_KontaktDelete(); e.Handled = true; }
        }

        private void dgvNamen_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Column 2 is the photo icon. Its Tag from pnlPers_ZeileSetzen tells whether a photo
            // exists.
            if (e.ColumnIndex == 2 && Convert.ToBoolean(dgvNamen.Rows[e.RowIndex].Cells[2].Tag)) // Kontaktfoto anzeigen
            {
                int KontaktID = Convert.ToInt32(dgvNamen.Rows[e.RowIndex].Cells[0].Value);
                // If a photo panel for this contact is already open, it is brought to the front
                // instead of opening a second one.
                foreach (UserControl Panel in SubPanelArray)
                    if (Panel is pnlKontaktFoto && ((pnlKontaktFoto)Panel).KontaktID == KontaktID) { Panel.BringToFront(); return; }

                // The panel gets SubPanelArray, so the search above can find it later.
                pnlKontaktFoto pnlFoto = new pnlKontaktFoto(Tabcontainer, Basisform, KontaktID, SubPanelArray);
                Basisform.pnlBase.Controls.Add(pnlFoto);
                pnlFoto.Location = new Point(350, 300);
                // With animation on, the panel starts at 7×7 and is handed to the container's
                // opening timer; the closing timer is stopped first.
                if (Basisform.Animation)
                {
                    Tabcontainer.ScrollPanel = pnlFoto;
                    pnlFoto.Width = 7;
                    pnlFoto.Height = 7;
                    Tabcontainer.TimerPanelZu.Enabled = false;
                    Tabcontainer.TimerPanelAuf.Enabled = true;
                }
                pnlFoto.Visible = true;
                pnlFoto.BringToFront();
            }
            else if ((e.ColumnIndex == 12 || e.ColumnIndex == 20) && Convert.ToString(dgvNamen.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) != "") // Mail-Spalten
            {
                // Columns 12 and 20 are the work and private mail. The address opens the system's
                // mail handler, and any error is only shown as a message.
                try { Process.Start("mailto: " + dgvNamen.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()); }
                catch (Exception ex) { Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Erstellen der Mail:\r\n\r\n" + ex.Message); }
            }
        }

        private void dgvNamen_RowsChanged(object sender, EventArgs e)
        {
            // Bulk edit and export are enabled only when the grid has more than one row.
            lblAlle.Enabled = lblExport.Enabled = dgvNamen.RowCount > 1;
            lblAnzahl.Text = "Kontakte gesamt: " + dgvNamen.RowCount.ToString();
        }

        private void dgvNamen_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves the column layout to the user settings on every width change, but only after
            // the first Load.
            if (!Initialisieren) Basisform.Benutzer_pnlPersKontaktliste = Basisform.dgvSpaltenSpeichern(dgvNamen);
        }

        private void pBoxSpalten_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            frmDGVSpaltenauswahl frmDGVAuswahl = new frmDGVSpaltenauswahl(dgvNamen, Basisform, false);
            // Centres the dialog on the main form, using its MaximumSize as its size.
            frmDGVAuswahl.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frmDGVAuswahl.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmDGVAuswahl.MaximumSize.Height / 2);
            frmDGVAuswahl.TopMost = Basisform.TopMost;
            frmDGVAuswahl.ShowDialog();
        }

        private void pBoxSpalten_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "Spaltenauswahl", false);

        private void pBoxSpalten_MouseLeave(object sender, EventArgs e) => Basisform.ToolTipStop();

        /// <summary>
        /// alle angezeigten Kontakte bearbeiten -> pnlPersGruppe (perS / grp2S / grp3S -> ...-grpC)
        /// </summary>
        private void lblAlle_Click(object sender, EventArgs e)
        {
            // Allowed only from the three base states. On success the suffix -grpC is appended,
            // for example perS becomes perS-grpC.
            if (Tabcontainer.Status != "perS" && Tabcontainer.Status != "grp2S" && Tabcontainer.Status != "grp3S") return;
            pnlPersGruppe pnlGruppe = new pnlPersGruppe(Basisform, Tabcontainer);
            pnlGruppe.Location = new Point(0, 0);
            pnlGruppe.Size = Tabcontainer.ClientSize;
            // The panel receives the grid itself and loads from it before it is added and shown.
            pnlGruppe.pnlPersGruppeLoad(dgvNamen);
            Tabcontainer.Controls.Add(pnlGruppe);
            pnlGruppe.Show();
            pnlGruppe.BringToFront();
            pnlGruppe.dgvPers.Focus();
            Tabcontainer.Status = Tabcontainer.Status + "-grpC";
            Basisform.Toplabel(false, Tabcontainer, true);
        }

        private void lblExport_Click(object sender, EventArgs e)
        {
            frmPersExport fExport = new frmPersExport(Basisform, dgvNamen);
            fExport.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - fExport.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - fExport.MaximumSize.Height / 2);
            fExport.TopMost = Basisform.TopMost;
            fExport.ShowDialog();
        }

        private void pnlPers_Resize(object sender, EventArgs e)
        {
            // The grid fills the control apart from fixed margins of 125 pixels in height and 112
            // in width.
            dgvNamen.Height = Height - 125;
            dgvNamen.Width = Width - 112;
        }

        #endregion

    } // pnlPers

} // Namespace
