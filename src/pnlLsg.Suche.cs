/*
 * Runs the searches of the solution list panel. Records can be found by one or two index terms, by
 * category, by record number, by date range and author, or by linked file, and the panel can also
 * list unread, newly created and calendar records. Every search method follows the same order. It
 * resets the panel, reads the user's unread list through Suche_Ungelesene and stops on null, then
 * queries released rows of tblLoesungen with clsDataSet.Suchen2. Suche_Treffer reports an empty
 * result, and Suche_Liste fills dgvThemen and sets the search name, status and labels. ID lists
 * stored in the database are comma-framed strings, so membership is tested by looking for ",id,".
 * Suche_NeueDS checks for an empty result itself, because it adds deletion notes to the grid
 * before the hits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlLsg
    {
        #region Suche nach Index
        /// <summary>
        /// Listet die freigegebenen Datensätze zum Index id1 (bei id2 > -1 zusätzlich zu id2).
        /// first kennzeichnet die Suche nach dem ersten Begriff: nur dann wird dtIndex2 aus den
        /// übrigen Indizes der Treffer neu aufgebaut, damit die Liste von Feld 2 erhalten bleibt.
        /// </summary>
        internal bool Suche_Index(int id1, int id2, bool first)
        {
            // Every search starts with the reset, before any row is added to dgvThemen, and before
            // the wait cursor is set by Suche_Ungelesene.
            pnlLsg_Reset(true);
            // The unread string is needed later by Suche_Liste to choose the icon and type of each
            // row, so it is fetched before the actual query.
            string ungelesene = Suche_Ungelesene();
            // On null the user row could not be read, and Suche_Ungelesene has already reset the
            // cursor and shown any message, so the search just returns false.
            if (ungelesene == null) return false;
            // Both a null result and an empty array lead to the "index not found" message, because
            // the index may have been deleted since the list was shown.
            DataRow[] rowsI1 = clsDataSet.Suchen("tblIndex", "tblIndex_id = " + id1, "", Basisform);
            if (rowsI1 == null || rowsI1.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Index nicht gefunden!", "Der Index wurde in der Datenbank nicht mehr gefunden!");
                return false;
            }
            // Bezug is the quoted index text that appears in the no-hit message and in the search
            // name; a second term is appended with " und ".
            string Bezug = "\"" + rowsI1[0]["IndexText"].ToString() + "\"";
            // Ind_Lsg hält die verknüpften Datensätze als ",3,17,"
            List<string> ids = new List<string>(IdListe(rowsI1[0]["Ind_Lsg"].ToString()).Split(','));
            // A second index narrows the hits to the intersection of both Ind_Lsg lists. For
            // example, an id 3 from the first list is dropped when the second Ind_Lsg is
            // ",17,40,", because ",3," does not occur in it.
            if (id2 > -1)
            {
                DataRow[] rowsI2 = clsDataSet.Suchen("tblIndex", "tblIndex_id = " + id2, "", Basisform);
                // If the second index no longer exists, Ind_Lsg2 becomes "," and every id is
                // removed, so the search then reports no hits.
                string Ind_Lsg2 = (rowsI2 != null && rowsI2.Length != 0) ? rowsI2[0]["Ind_Lsg"].ToString() : ",";
                if (rowsI2 != null && rowsI2.Length != 0) Bezug += " und \"" + rowsI2[0]["IndexText"].ToString() + "\"";
                ids.RemoveAll(id => !Ind_Lsg2.Contains("," + id + ","));
            }
            // Only released records (Freigabe = true) are returned. Suche_Treffer treats the null
            // and empty results of this call differently.
            DataRow[] dr = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id In (" + IdListe(string.Join(",", ids)) + ") AND Freigabe = true", "", Basisform, true);
            // Only the search for the first term rebuilds the field 2 list; a search with both
            // terms keeps the list that field 2 already offers.
            if (first)
            {
                // Feld 2 bietet nur die übrigen Indizes der gefundenen Datensätze an.
                dtIndex2.Rows.Clear();
                // When nothing was found (dr null), no index rows are read, and the field 2 list
                // stays empty. The index that was just searched (id1) is excluded from the list.
                DataRow[] rowsIndex = dr == null ? null : clsDataSet.Suchen("tblIndex", "Freigabe = true AND tblIndex_id <> " + id1, "", Basisform);
                // Each released index is added at most once: the inner loop breaks at the first
                // found record whose id occurs as ",id," in that index's Ind_Lsg.
                if (rowsIndex != null)
                    foreach (DataRow rowIndex in rowsIndex)
                        foreach (DataRow row in dr)
                            if (rowIndex["Ind_Lsg"].ToString().Contains("," + row["tblLoesungen_id"].ToString() + ","))
                            {
                                dtIndex2.Rows.Add(rowIndex["IndexText"].ToString(), Convert.ToInt32(rowIndex["tblIndex_id"]));
                                break;
                            }
                // Feld 2 zeigt seine Liste beim Betreten (txtIndex2_Enter) nur, wenn sie schon Einträge hat
                pnlSuche_Index_lstIndex2.Items.Clear();
                // Items are sorted by IndexText, and each MyComboItem carries the index id, so a
                // later call can pass it as id2.
                foreach (DataRow row in dtIndex2.Select("", "IndexText ASC")) pnlSuche_Index_lstIndex2.Items.Add(new MyComboItem(row["IndexText"].ToString(), Convert.ToInt32(row["IndexID"])));
                // The list is one row taller than its items and is capped at 20 item rows. For
                // example, with ItemHeight 15, five items give 6 × 15 = 90 pixels, and thirty
                // items give 21 × 15 = 315.
                pnlSuche_Index_lstIndex2.Height = pnlSuche_Index_lstIndex2.ItemHeight * (Math.Min(pnlSuche_Index_lstIndex2.Items.Count, 20) + 1);
            }
            // The hit check runs only after the field 2 list was rebuilt, so the list is emptied
            // even when the search finds nothing.
            if (!Suche_Treffer(dr, "Zum Index " + Bezug)) return false;
            return Suche_Liste(dr, ungelesene, "- zum Index " + Bezug + " gefundene Datensätze -", "- Indexsuche  >>");
        }
        #endregion Suche nach Index

        #region Suche nach Kategorien
        /// <summary>
        /// Listet die freigegebenen Datensätze der Kategorie3 Kat3_SuchID, bei -1 aller Kategorien3
        /// unter der Kategorie2 Kat2_SuchID (Kategorie3_id enthält ",3,17,").
        /// </summary>
        internal bool Suche_Kategorien()
        {
            // Same start sequence as the other searches: reset the panel, set the wait cursor, and
            // read the unread list.
            pnlLsg_Reset(true);
            string ungelesene = Suche_Ungelesene();
            if (ungelesene == null) return false;
            List<string> Bedingungen = new List<string>();
            // A chosen Kategorie3 gives a single LIKE condition. Because the ID is framed by
            // commas, a search for 5 does not match ",15,".
            if (Kat3_SuchID > -1)
                Bedingungen.Add("Kategorie3_id like '%," + Kat3_SuchID + ",%'");
            else
            {
                // Without a Kategorie3, every Kategorie3 under Kat2_SuchID becomes one condition,
                // and the conditions are joined with OR below.
                DataRow[] rowsK3 = clsDataSet.Suchen("tblKategorien3", "Kategorie2_id = " + Kat2_SuchID, "", Basisform);
                if (rowsK3 != null)
                    foreach (DataRow row in rowsK3)
                        Bedingungen.Add("Kategorie3_id like '%," + row["tblKategorien3_id"].ToString() + ",%'");
            }
            // The search name uses the text shown in the category box, not the IDs.
            string Bezug = "\"" + pnlSuche_Kat_txtKat.Text.Trim() + "\"";
            // When no condition could be built (no Kategorie3 rows), dr stays null, and
            // Suche_Treffer reports that no records were found.
            DataRow[] dr = Bedingungen.Count == 0 ? null
                : clsDataSet.Suchen2("tblLoesungen", "(" + string.Join(" OR ", Bedingungen) + ") AND Freigabe = true", "", Basisform, true);
            if (!Suche_Treffer(dr, "Zur Kategorie " + Bezug)) return false;
            return Suche_Liste(dr, ungelesene, "- zur Kategorie " + Bezug + " gefundene Datensätze -", "- Kategoriesuche  >>");
        }
        #endregion Suche nach Kategorien

        #region Suche nach Datensatznummer, Datum und Autor
        /// <summary>
        /// Zeigt den Datensatz mit der Nummer id. Kontaktname (aus der Datensatzliste eines Kontakts)
        /// kommt in den Suchnamen.
        /// </summary>
        internal bool Suche_DatensatzID(int id, string Kontaktname)
        {
            pnlLsg_Reset(true);
            string ungelesene = Suche_Ungelesene();
            if (ungelesene == null) return false;
            // The lookup is by primary key, so dr holds at most one row; it is empty or null when
            // the record is not released.
            DataRow[] dr = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + id + " AND Freigabe = true", "", Basisform, true);
            if (!Suche_Treffer(dr, "Zur Datensatznummer " + id)) return false;
            // The contact name is added only when it is not blank after trimming. For example, id
            // 42 with an empty name gives "- Datensatz Nr. 42 -".
            string sName = Kontaktname.Trim() == "" ? "- Datensatz Nr. " + id + " -" : "- Datensatz Nr. " + id + " zu \"" + Kontaktname.Trim() + "\" -";
            return Suche_Liste(dr, ungelesene, sName, "- Datensatznummer  >>");
        }

        /// <summary>
        /// Listet die freigegebenen Datensätze, die im Datumsbereich (beide Enden eingeschlossen) und,
        /// falls gewählt, vom Autor erstellt (CreateDate/CreateFrom) oder geändert (ChangeDate/ChangeFrom) wurden.
        /// </summary>
        internal bool Suche_Autoren()
        {
            pnlLsg_Reset(true);
            string ungelesene = Suche_Ungelesene();
            if (ungelesene == null) return false;
            // Erstellt and Geaendert collect the same criteria for the create fields and the
            // change fields. Each part starts with " AND ", and Bezug collects the readable text.
            string Bezug = "";
            string Erstellt = "";
            string Geaendert = "";
            // The date text is converted only when DatumVon() returns true. The value is written
            // as an invariant MM/dd/yyyy literal between # signs for the filter expression.
            if (DatumVon())
            {
                DateTime von = Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumVon.Text.Trim()).Date;
                Erstellt += " AND CreateDate >= #" + von.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                Geaendert += " AND ChangeDate >= #" + von.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                Bezug += " vom " + von.ToShortDateString();
            }
            if (DatumBis())
            {
                DateTime bis = Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumBis.Text.Trim()).Date;
                // The upper bound is midnight of the following day with "<", so a record changed
                // in the evening of the end day is still matched.
                Erstellt += " AND CreateDate < #" + bis.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                Geaendert += " AND ChangeDate < #" + bis.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                Bezug += " bis " + bis.ToShortDateString();
            }
            // An author is optional. The same name is matched against CreateFrom and against
            // ChangeFrom.
            if (pnlSuche_DatumAutor_cboAutoren.Text.Trim() != "")
            {
                // Hochkommas im Namen werden für den Select-Ausdruck verdoppelt.
                string Autor = pnlSuche_DatumAutor_cboAutoren.Text.Trim().Replace("'", "''");
                Erstellt += " AND CreateFrom = '" + Autor + "'";
                Geaendert += " AND ChangeFrom = '" + Autor + "'";
                // The readable Bezug keeps the name without the doubled quotes.
                Bezug += " von \"" + pnlSuche_DatumAutor_cboAutoren.Text.Trim() + "\"";
            }
            // With no date and no author, Bezug stays empty, and the search stops with a hint
            // instead of listing all records.
            if (Bezug == "")
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchbegriff!", "Bitte ein Datum oder einen Autor angeben!");
                return false;
            }
            // Substring(5) removes the leading " AND " (five characters) from each clause. For
            // example, " AND CreateFrom = 'X'" becomes "CreateFrom = 'X'". A record matches if it
            // was created or changed within the criteria.
            DataRow[] dr = clsDataSet.Suchen2("tblLoesungen", "((" + Erstellt.Substring(5) + ") OR (" + Geaendert.Substring(5) + ")) AND Freigabe = true", "", Basisform, true);
            if (!Suche_Treffer(dr, "Zu Datensätzen" + Bezug)) return false;
            return Suche_Liste(dr, ungelesene, "- Datensätze" + Bezug + " -", "- Datum-/Autorensuche  >>");
        }
        #endregion Suche nach Datensatznummer, Datum und Autor

        #region Suche nach Dateien
        /// <summary>
        /// Listet die freigegebenen Datensätze, die die Datei linkId verknüpfen (Links enthält ",3,17,").
        /// </summary>
        internal bool Suche_Dateien(string name, int linkId)
        {
            pnlLsg_Reset(true);
            string ungelesene = Suche_Ungelesene();
            if (ungelesene == null) return false;
            // Links holds comma-framed file IDs, so '%,linkId,%' matches only the exact ID.
            DataRow[] dr = clsDataSet.Suchen2("tblLoesungen", "Links like '%," + linkId + ",%' AND Freigabe = true", "", Basisform, true);
            if (!Suche_Treffer(dr, "Zur Datei \"" + name + "\"")) return false;
            return Suche_Liste(dr, ungelesene, "- zur Datei \"" + name + "\" gefundene Datensätze -", "- Dateisuche  >>");
        }
        #endregion Suche nach Dateien

        #region neue, neu erstellte und aktuelle Datensätze
        /// <summary>
        /// Listet die ungelesenen Datensätze des Benutzers: ",id-n," und ",id-c," sind IDs aus
        /// tblLoesungen, ",id-d," Löschhinweise in tblLoesungenNeu (Typ "d"). Den kurzen Suchnamen
        /// sucht lblNeueDS, um diesen Tab wiederzuverwenden.
        /// </summary>
        internal bool Suche_NeueDS()
        {
            pnlLsg_Reset(true);
            string ungelesene = Suche_Ungelesene();
            if (ungelesene == null) return false;
            // Both lists start with "," so that each collected ID ends up framed by commas.
            string idsLsg = ",";
            string idsDel = ",";
            // Entries have the form "id-type". For example, ",12-n,7-d," gives idsLsg ",12," and
            // idsDel ",7,". Entries with any other suffix are ignored.
            foreach (string eintrag in ungelesene.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                if (eintrag.EndsWith("-n") || eintrag.EndsWith("-c")) idsLsg += eintrag.Substring(0, eintrag.Length - 2) + ",";
                else if (eintrag.EndsWith("-d")) idsDel += eintrag.Substring(0, eintrag.Length - 2) + ",";
            }
            // Deletion notes come from tblLoesungenNeu and are added to the grid before the
            // remaining hits.
            DataRow[] drDel = clsDataSet.Suchen2("tblLoesungenNeu", "tblLoesungenNeu_id In (" + IdListe(idsDel) + ")", "", Basisform, false);
            if (drDel != null)
                foreach (DataRow row in drDel)
                {
                    // Deletion rows carry the type "d" in both status columns and the delete icon.
                    // Suche_Liste later sorts them together with the other rows.
                    int zeile = dgvThemen.Rows.Add(new object[] { Convert.ToInt32(row["tblLoesungenNeu_id"]), Cyvolor.Properties.Resources.FileDelete_14, row["Stichwort"].ToString(), "d", "d" });
                    dgvThemen.Rows[zeile].Cells[2].ToolTipText = "gelöschter Datensatz";
                    dgvThemen.Rows[zeile].Cells[2].Style.Font = Basisform.F_Standard_Fett;
                }
            // These are the new and changed records that are still released. Unlike most searches
            // here, this call passes false as its last argument.
            DataRow[] dr = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id In (" + IdListe(idsLsg) + ") AND Freigabe = true", "", Basisform, false);
            // The search counts as empty only if there are no deletion rows and no record rows, so
            // deletion notes alone still produce a list.
            if (dgvThemen.Rows.Count == 0 && (dr == null || dr.Length == 0))
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es liegen keine neuen Datensätze mehr vor!");
                return false;
            }
            // An empty array replaces null, because Suche_Liste iterates over dr.
            return Suche_Liste(dr ?? new DataRow[0], ungelesene, "- neue und geänderte Datensätze -", "Revisions-Datensätze  >>");
        }

        /// <summary>
        /// Listet die im Editor neu erstellten Datensätze; ids ist ",12,13,".
        /// </summary>
        internal bool Suche_NeuErstellte(string ids)
        {
            pnlLsg_Reset(true);
            string ungelesene = Suche_Ungelesene();
            if (ungelesene == null) return false;
            // ids is the comma-framed list from the editor. Only the records that are released
            // appear.
            DataRow[] dr = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id In (" + IdListe(ids) + ") AND Freigabe = true", "", Basisform, true);
            if (!Suche_Treffer(dr, "Zu den neu erstellten Datensätzen")) return false;
            return Suche_Liste(dr, ungelesene, "- neu erstellte Datensätze -", "- neue Datensätze  >>");
        }

        /// <summary>
        /// Zeigt den in der Liste "Aktuelles" gewählten Termin-Datensatz id; sein Kurztext kommt
        /// in den Suchnamen.
        /// </summary>
        internal bool Suche_DS_Aktuelle(int id, string Kurztext)
        {
            pnlLsg_Reset(true);
            string ungelesene = Suche_Ungelesene();
            if (ungelesene == null) return false;
            // Like the record-number search, this is a primary-key lookup, but its messages name
            // the calendar short text.
            DataRow[] dr = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + id + " AND Freigabe = true", "", Basisform, true);
            if (!Suche_Treffer(dr, "Zum Termin \"" + Kurztext + "\"")) return false;
            return Suche_Liste(dr, ungelesene, "- Aktuelles \"" + Kurztext + "\" -", "- Aktuelles  >>");
        }
        #endregion neue, neu erstellte und aktuelle Datensätze

        #region gemeinsame Teile der Suchen
        /// <summary>
        /// Liefert die Ungelesenen des Benutzers (",id-n,id-c,id-d,"), null wenn der Benutzer nicht
        /// gelesen werden kann.
        /// </summary>
        private string Suche_Ungelesene()
        {
            // The wait cursor stays set on success. Every later exit of the search resets it
            // through Suche_Treffer, Suche_Liste or its own message branch.
            Basisform.Cursor = Cursors.WaitCursor;
            // The unread list is read fresh from tblBenutzer on every search, so markers set by
            // other users are included.
            DataRow[] rowsBe = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + Basisform.Benutzer_ID, "", Basisform);
            if (rowsBe != null && rowsBe.Length != 0) return rowsBe[0]["ungelesene"].ToString();
            Basisform.Cursor = Cursors.Default;
            // The message appears only when the lookup returned an empty array. A null result
            // returns null without a message here.
            if (rowsBe != null)
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Benutzer nicht mehr gefunden!", "Ihr Benutzerkonto wurde in der Datenbank nicht mehr gefunden! Möglicherweise wurde er gelöscht.");
            return null;
        }

        /// <summary>
        /// True, wenn Suchen2 (TriState) Zeilen fand. Sonst Meldung: null = kein freigegebener
        /// Datensatz vorhanden, leer = keiner für die Gruppe(n) des Benutzers freigegeben.
        /// </summary>
        private bool Suche_Treffer(DataRow[] dr, string Bezug)
        {
            // Any non-empty array counts as a hit, whatever the reason it was returned.
            if (dr != null && dr.Length != 0) return true;
            Basisform.Cursor = Cursors.Default;
            // The text distinguishes null (nothing found) from an empty array (found, but not
            // released for the user's groups).
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", Bezug + "\r\n" + (dr == null ? "wurden keine Datensätze gefunden." : "wurden keine Datensätze gefunden, die für Ihre Gruppe(n) freigegeben sind."));
            return false;
        }

        /// <summary>
        /// Trägt die Datensätze wie Suche_Volltext in dgvThemen ein (neu/geändert fett mit eigenem
        /// Icon, FileTime-Icon bei "Von" nach 1900), sortiert und setzt Suchname, Status und Labels.
        /// </summary>
        private bool Suche_Liste(DataRow[] dr, string ungelesene, string sName, string sNameKurz)
        {
            // Scrollbars are switched off while rows are added and turned back on afterwards.
            dgvThemen.ScrollBars = ScrollBars.None;
            foreach (DataRow row in dr)
            {
                string id = row["tblLoesungen_id"].ToString();
                // Von marks a calendar record. A date after 01.01.1900 selects the clock icon, and
                // the save code writes 01.01.1900 when there is no date.
                bool gueltigeLösung = false;
                try
                {
                    // A value that cannot be converted, such as DBNull, is caught and leaves
                    // gueltigeLösung false, so the row gets the plain icon.
                    if (Convert.ToDateTime(row["Von"]) > Convert.ToDateTime("01.01.1900")) { gueltigeLösung = true; }
                }
                catch { }
                // "n" wins over "c", and anything else is "s". For example, with unread
                // ",12-n,7-c," record 7 becomes "c": it gets the edit icon, a bold topic and the
                // tooltip "geänderter Datensatz".
                string Typ = ungelesene.Contains("," + id + "-n,") ? "n" : ungelesene.Contains("," + id + "-c,") ? "c" : "s";
                Image Icon = Typ == "n" ? Cyvolor.Properties.Resources.FileNew_16 : Typ == "c" ? Cyvolor.Properties.Resources.FileEdit_16
                    : gueltigeLösung ? Cyvolor.Properties.Resources.FileTime_16 : Cyvolor.Properties.Resources.File_16;
                // Columns are: id, icon, topic, and the type twice. The two status columns start
                // out equal.
                int zeile = dgvThemen.Rows.Add(new object[] { Convert.ToInt32(id), Icon, row["Stichwort"].ToString(), Typ, Typ });
                dgvThemen.Rows[zeile].Cells[2].ToolTipText = Typ == "n" ? "neuer Datensatz" : Typ == "c" ? "geänderter Datensatz" : "Datensatz Nr. " + id;
                if (Typ != "s") dgvThemen.Rows[zeile].Cells[2].Style.Font = Basisform.F_Standard_Fett;
            }
            dgvThemen.ScrollBars = ScrollBars.Vertical;
            // Sorting by the topic column also sorts rows that were added before this call, such
            // as the deletion notes from Suche_NeueDS.
            dgvThemen.Sort(pnlLsg_dgvThemen_col2, ListSortDirection.Ascending);
            Suchname = sName;
            SuchnameKurz = sNameKurz;
            // Ein ausgewählter Löschhinweis ("d") hat beim Anzeigen schon "lsgD" gesetzt.
            if (Tabcontainer.Status != "lsgD") Tabcontainer.Status = "lsgA";
            Basisform.Toplabel(false, Tabcontainer, true);
            // The count includes every grid row, deletion notes too.
            lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
            // "Alle" nur für Redakteure und nur bei mehr als einem Treffer
            if (dgvThemen.RowCount > 1 && Basisform.Benutzer_Redakteur)
            {
                lblAlle.Visible = true;
            }
            Basisform.Cursor = Cursors.Default;
            // The grid gets the focus so the keyboard can move through the hits right away.
            dgvThemen.Select();
            return true;
        }
        #endregion gemeinsame Teile der Suchen
    }
}
