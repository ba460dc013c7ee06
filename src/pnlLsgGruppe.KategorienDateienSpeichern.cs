/*
 * Applies pending category and file-attachment changes to every record checked in dgvDatensaetze,
 * and handles the file panel where those pending changes are collected. The click handlers fill
 * two pending grids per panel, a "new" grid and a "delete" grid, which hold IDs. Each background
 * worker reads every checked record's comma-delimited ID list from tblLoesungen. It removes the
 * "delete" IDs first, then appends the "new" IDs, and writes the list back together with an
 * appended History entry. DoWork stops Basisform.frmBase_Timer and RunWorkerCompleted starts it
 * again. DoWork advances the save form's progress bar; RunWorkerCompleted clears the pending
 * grids, reloads the panel and rebuilds the matching list in Loesungspanel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Cyvolor
{
    /// <summary>
    /// pnlLsgGruppe:
    /// Speichern von Kategorien und Dateianhängen der ausgewählten Datensätze, Dateipanel und Indexpanel
    /// </summary>
    /// 
    public partial class pnlLsgGruppe : UserControl
    {
        #region "BackGroundWorker Safe Kategorien"

        /// <summary>
        /// Kategorien der ausgewählten Datensätze speichern
        /// </summary>
        private void bgwSafeKategorien_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Stops the main form's timer for the whole save run; RunWorkerCompleted restarts it
            // on both the success and the error path.
            Basisform.frmBase_Timer.Stop();

            int dblLsgID = -1;      // Tabellen-ID des Datensatzes
            int dblZaehlerAuswahl = 0;      // Anzahl der ausgewählten Datensätze
            int dblZaehlerAenderung = 0;   // Anzahl der geänderten Datensätze
            System.Data.DataTable dtblKat = null;
            String strTemp = string.Empty;
            String strRC = "";
            Boolean blHistoryAdd = true;

            // First pass only counts checked rows (column 1 is the check column) so the result
            // string can report "changed of selected", for example "3 von 5".
            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                { dblZaehlerAuswahl++; }
            }

            // Second pass processes each checked row; column 0 holds the tblLoesungen ID used as
            // the key for the read and the update.
            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                {
                    String strChanges = "";
                    dblLsgID = Convert.ToInt32(dgvDatensaetze.Rows[i].Cells[0].Value);

                    List<MyOleDBParameter> tmpList = new List<MyOleDBParameter>();
                    tmpList.Add(new MyOleDBParameter("tblLoesungen_id", dblLsgID));
                    // Reads the stored category list and history for this one record through a
                    // parameterised query; the category list is kept as IDs framed by commas, such
                    // as ",3,7,", and "," stands for an empty list.
                    dtblKat = clsSQL.DS_Suchen("tblLoesungen", "Kategorie3_id, History", "tblLoesungen_id  = ?", tmpList, null, Basisform, true);

                    // A record that is no longer found is skipped without a write, but it still
                    // advances the progress bar below.
                    if (dtblKat.Rows.Count > 0)
                    {
                        Boolean blSafe = false;
                        // strTemp is reset from the database for every record, so changes built up
                        // for one record never carry over to the next.
                        strTemp = dtblKat.Rows[0]["Kategorie3_id"].ToString();

                        #region "Erst Kategorien ggf. löschen"

                        Boolean blEins = false;
                        for (int j = 0; j < pnlTab_pnlKat_dgvDel.Rows.Count; j++)
                        {
                            // Searching with commas on both sides matches whole IDs only: ",3,"
                            // matches in ",3,7," but not in ",13,7,".
                            if (strTemp.Contains(',' + pnlTab_pnlKat_dgvDel.Rows[j].Cells[0].Value.ToString() + ','))
                            {
                                // Replacing ",3," with a single comma keeps the framing intact:
                                // ",3,7," becomes ",7,".
                                strTemp = strTemp.Replace(',' + pnlTab_pnlKat_dgvDel.Rows[j].Cells[0].Value.ToString() + ',', ",");
                                blEins = true; blSafe = true;
                            }
                        }
                        // Assignment here and += below build the change text in a fixed order:
                        // removals first, then additions.
                        if (blEins) { strChanges = "\r\n- Kategorie(n) entfernt"; }

                        #endregion
                        #region "Danach Kategorien ggf. hinzufügen"

                        Boolean blZwei = false;
                        for (int j = 0; j < pnlTab_pnlKat_dgvNew.Rows.Count; j++)
                        {
                            // An ID is appended only if it is not already present, so a duplicate
                            // entry in the "new" grid or an existing category adds nothing.
                            if (!strTemp.Contains(',' + pnlTab_pnlKat_dgvNew.Rows[j].Cells[0].Value.ToString() + ','))
                            {
                                // Because the list already ends with a comma, appending "ID,"
                                // keeps the framing: ",7," plus 9 gives ",7,9,".
                                strTemp = strTemp + pnlTab_pnlKat_dgvNew.Rows[j].Cells[0].Value.ToString() + ',';
                                blZwei = true; blSafe = true;
                            }
                        }
                        if (blZwei) { strChanges += "\r\n- Kategorie(n) hinzugefügt"; }

                        #endregion

                        #region "Daten in Tabelle sichern"

                        // Only records whose list actually changed are written and counted; a
                        // selected record that needs no change counts toward the selection but not
                        // toward the changes.
                        if (blSafe)
                        {
                            List<MyOleDBParameter> tmpChange = new List<MyOleDBParameter>();
                            tmpChange.Add(new MyOleDBParameter("Kategorie3_id", strTemp));

                            // The new entry is appended after a blank line when history already
                            // exists, and the old history text is kept unchanged in front of it.
                            String strHistory = dtblKat.Rows[0]["History"].ToString();
                            if (strHistory != "") { strHistory = strHistory + "\r\n\r\n"; }

                            // The entry consists of the short date, the time and the logged-in
                            // name shown in lblLogin, then "Datensatz geändert:" with the change
                            // lines, closed by "---".
                            String strHistoryNew = strHistory + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n" +
                                                   "Datensatz geändert:" + strChanges + "\r\n" + "---";

                            tmpChange.Add(new MyOleDBParameter("History", strHistoryNew));

                            try
                            {
                                // The counter rises only after the update call returns, so a
                                // failing record is not counted.
                                clsSQL.DS_Aendern("tblLoesungen", dblLsgID, tmpChange, Basisform);
                                dblZaehlerAenderung++;
                            }
                            catch (Exception ex)
                            {
                                // On the first failed write the run is aborted: the error is
                                // logged under code 10006 and shown, and records written before it
                                // stay changed.
                                clsErrorLog.Fehler(10006, Tabcontainer.Status, "bgwSafeKategorien_DoWork (LsgGruppe bearbeiten -> Kategorien der Datensätze ändern)", ex.Message,
                                                    Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10006!", "Fehler beim Speichern eines Datensatzes!\r\n" + ex.Message);
                                // The partial result still reports progress, for example "2 von 5"
                                // when the third of five selected records fails after two
                                // successful writes.
                                strRC = dblZaehlerAenderung.ToString() + " von " + dblZaehlerAuswahl.ToString();
                                e.Result = strRC;
                                Basisform.bgwStop(bgwSafeKategorien);
                                return;
                            }

                            #region "erst nach dem ersten positiven Speichern die Hinzufuegenliste clearen"

                            // The blHistoryAdd flag makes this reset run once, right after the
                            // first successful write: every ticked cell in column 2 of the
                            // new-category grid is cleared.
                            if (blHistoryAdd)
                            {
                                for (int l = 0; l < pnlTab_pnlKat_dgvNew.Rows.Count; l++)
                                {
                                    if (Convert.ToBoolean(pnlTab_pnlKat_dgvNew.Rows[l].Cells[2].Value))
                                    { pnlTab_pnlKat_dgvNew.Rows[l].Cells[2].Value = false; }
                                }
                                blHistoryAdd = false;
                            }

                            #endregion
                        }

                        #endregion

                    }


                    // One step per checked record, whether or not it was changed or found, so the
                    // bar matches the count of selected rows.
                    Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
                }
            }

            // Normal end of the run; the existing comment in RunWorkerCompleted says that closing
            // the save form otherwise rests on the end of this method.
            strRC = dblZaehlerAenderung.ToString() + " von " + dblZaehlerAuswahl.ToString();
            e.Result = strRC;
            Basisform.bgwStop(bgwSafeKategorien);
        }

        /// <summary>
        /// Erfolgreiches Tabellenspeichern
        /// </summary>
        private void bgwSafeKategorien_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Restarts the timer first, so that even the early-return paths below leave it running
            // again.
            Basisform.frmBase_Timer.Start();
            if (e.Error != null)
            {
                // Das Speicherformular schließt sonst nur das Ende der Arbeitsmethode
                Basisform.SpeicherformClose();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Speichern der Datensätze!\r\n" + e.Error.Message);
            }
            // When the worker failed or returned an empty result, the pending grids are left as
            // they are, so the user can retry the same changes.
            if (e.Error != null || e.Result.ToString() == "")
            {
                this.Cursor = Cursors.Default; this.Refresh(); return;
            }

            // After a successful run both pending category grids and the change marker are
            // cleared, and the current-category grid is emptied before the reload fills it again.
            pnlTab_pnlKat_dgvDel.Rows.Clear();
            pnlTab_pnlKat_dgvNew.Rows.Clear();
            pBoxKatChanged.Visible = false;
            pnlTab_pnlKat_dgvCurr.Rows.Clear();

            // Reloads the panel data with only the first flag set, which is the flag this handler
            // uses for the category part.
            pnlLsgGruppe_DatenLoad(true, false, false, false, false);

            #region "Kategorienauswahl im Themenpanel updaten"

            // Takes the record currently selected in the topic panel's grid, so the category tab
            // shown there reflects the saved state.
            Int32 intLsgID = Convert.ToInt32(Loesungspanel.dgvThemen.Rows[Loesungspanel.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
            System.Data.DataRow[] drSuchen = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id  = " + intLsgID, "", Basisform);

            if (drSuchen != null)
            {
                if (drSuchen.Length > 0)
                {
                    Loesungspanel.TabPanelKatIndex_dgvKat.Rows.Clear();
                    // A stored value of "," means no categories; the grid then stays empty and the
                    // tab header shows a count of zero.
                    if (drSuchen[0]["Kategorie3_id"].ToString() != ",")
                    {
                        String strTemp = drSuchen[0]["Kategorie3_id"].ToString();
                        // The two Substring calls strip the leading and trailing comma so the list
                        // can be used inside an In (...) filter: ",3,7," gives "3,7," and then
                        // "3,7".
                        strTemp = strTemp.Substring(1, strTemp.Length - 1);
                        strTemp = strTemp.Substring(0, strTemp.Length - 1);

                        // Looks up all third-level categories of the record in one filter, ordered
                        // by name.
                        System.Data.DataRow[] drKat = clsDataSet.Suchen("tblKategorien3", "tblKategorien3_id In (" + strTemp + ")", "Kategorie3 ASC", Basisform);
                        if (drKat != null)
                        {
                            if (drKat.Length > 0)
                            {
                                String strGefunden = "";

                                for (int i = 0; i < drKat.Length; i++)
                                {
                                    strGefunden = drKat[i]["Kategorie3"].ToString();
                                    // Builds the display path bottom-up through the parent IDs; if
                                    // a parent row is missing, the path stays shorter, for example
                                    // "Sub > Leaf" instead of "Top > Sub > Leaf".
                                    System.Data.DataRow[] drKat2 = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " +
                                                                                      Convert.ToInt32(drKat[i]["Kategorie2_id"]).ToString(), "", Basisform);
                                    if (drKat2 != null)
                                    {
                                        if (drKat2.Length > 0)
                                        {
                                            // Each found level is put in front of the text built
                                            // so far, so the final form is "Kategorie1 >
                                            // Kategorie2 > Kategorie3".
                                            strGefunden = drKat2[0]["Kategorie2"].ToString() + " > " + strGefunden;
                                            System.Data.DataRow[] drKat1 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " +
                                                                                              Convert.ToInt32(drKat2[0]["Kategorie1_id"]).ToString(), "", Basisform);
                                            if (drKat1 != null)
                                            {
                                                if (drKat1.Length > 0)
                                                {
                                                    strGefunden = drKat1[0]["Kategorie1"].ToString() + " > " + strGefunden;
                                                }
                                            }
                                        }
                                    }

                                    // Column 0 keeps the level-3 ID and column 1 the full path;
                                    // the tooltip repeats the path for entries too long to show.
                                    Loesungspanel.TabPanelKatIndex_dgvKat.Rows.Add(new object[] { Convert.ToInt32(drKat[i]["tblKategorien3_id"]), strGefunden });
                                    Loesungspanel.TabPanelKatIndex_dgvKat.Rows[Loesungspanel.TabPanelKatIndex_dgvKat.RowCount - 1].Cells[1].ToolTipText = strGefunden;
                                }
                                // Sorts by the full path text, which groups entries by their
                                // top-level category rather than by the order of the lookup.
                                Loesungspanel.TabPanelKatIndex_dgvKat.Sort(Loesungspanel.TabPanelKatIndex_dgvKat.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                            }
                        }
                    }
                    // The tab header count is taken from the rebuilt grid, so it counts only
                    // categories whose level-3 row was found.
                    Loesungspanel.TabreiterKategorien.Text = "Kategorien (" + Loesungspanel.TabPanelKatIndex_dgvKat.RowCount.ToString() + ")";
                }
            }
            #endregion

            // Refreshes the selection state before the success message, which quotes the worker's
            // "changed of selected" result.
            SelectionCheck();
            this.Cursor = Cursors.Default;
            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Datensätze gespeichert!", "Es wurden folgende Datensätze geändert: " + e.Result.ToString());
        }

        #endregion



        #region "pnlTab_pnlDateien"

        /// <summary>
        /// Controls aktivieren/deaktivieren
        /// </summary>
        private void pnlTab_pnlDateien_VisibleChanged(object sender, EventArgs e)
        {
            // Both menu items of the file panel are usable only while that panel is visible.
            pnlTab_pnlDateien_MS_tsiReset.Enabled = pnlTab_pnlDateien.Visible;
            pnlTab_pnlDateien_MS_tsiGo.Enabled = pnlTab_pnlDateien.Visible;
        }

        /// <summary>
        /// Änderungen abarbeiten
        /// </summary>
        private void pnlTab_pnlDateien_MS_tsiGo_Click(object sender, EventArgs e)
        {
            // SpeichernSoll gates the whole save; without pending changes the user gets an info
            // message and nothing starts.
            if (!SpeichernSoll)
            { Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Datensatzdetails zu speichern!"); return; }

            int intZahlAuswahl = 0;
            int intZahlAkt = 0;
            frmSpeichern frmSpeichern;


            // Counts the checked records; with none checked a warning is shown and no save form or
            // worker is started.
            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                { intZahlAuswahl++; }
            }
            if (intZahlAuswahl == 0)
            { Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Auswahl!", "Es sind keine Datensätze zur Änderung ausgewählt!"); return; }

            #region "Maximum Infoprogressbar"

            intZahlAkt = 0;
            // The progress maximum adds ten percent by integer division: 250 new files give
            // 250/100*10 = 20, so the maximum is 270, while 40 rows give 40/100 = 0 and a maximum
            // of exactly 40.
            if (pnlTab_pnlDateien_dgvNew.Rows.Count > 0)
            { int z = pnlTab_pnlDateien_dgvNew.Rows.Count / 100 * 10; intZahlAkt = pnlTab_pnlDateien_dgvNew.Rows.Count + z; }
            else
            { int z = intZahlAuswahl / 100 * 10; intZahlAkt = intZahlAuswahl + z; }

            #endregion

            frmSpeichern = new frmSpeichern(Basisform);

            // Registering the form on Basisform lets the worker drive the label and progress bar
            // through frmBaseSpeicherform while the dialog is open.
            Basisform.frmBaseSpeicherform = frmSpeichern;

            // With the main window minimized, a center-parent position would not be visible, so
            // the dialog is centred on the screen and kept on top.
            if (Basisform.WindowState == FormWindowState.Minimized)
            { frmSpeichern.StartPosition = FormStartPosition.CenterScreen; frmSpeichern.TopMost = true; }
            else
            { frmSpeichern.TopMost = Basisform.TopMost; frmSpeichern.StartPosition = FormStartPosition.CenterParent; }

            if(pnlTab_pnlDateien_dgvNew.Rows.Count > 0)
            { Basisform.frmBaseSpeicherform.SetInfoLabelText("neue Dateien speichern ..."); }
            else
            { Basisform.frmBaseSpeicherform.SetInfoLabelText("Datensätze aktualisieren ..."); }

            Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(true, intZahlAkt);

            // The worker has to be started before ShowDialog, because ShowDialog blocks this
            // handler until the save form closes.
            bgwSafeDateien.RunWorkerAsync();
            frmSpeichern.ShowDialog();
        }

        /// <summary>
        /// Änderungen zurücksetzen
        /// </summary>
        private void pnlTab_pnlDateien_MS_tsiReset_Click(object sender, EventArgs e)
        {
            // Discards both pending file lists without touching the database.
            pnlTab_pnlDateien_dgvDel.Rows.Clear();
            pnlTab_pnlDateien_dgvNew.Rows.Clear();
            pBoxDateienChanged.Visible = false;
        }

        /// <summary>
        /// pnlTab_pnlDateien - Datei: zu entfernende aufnehmen
        /// </summary>
        private void pnlTab_pnlDateien_pBoxDelAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // The ID comes from the current row; a click with no selected cell does nothing.
            if (pnlTab_pnlDateien_dgvCurr.SelectedCells.Count > 0)
            {
                Int32 intDateiID = Convert.ToInt32(pnlTab_pnlDateien_dgvCurr.CurrentRow.Cells[0].Value);

                #region "Zeile überspringen, wenn Datei bereits in Lösch-Liste ist"
                // Leaves at once if the file is already in the delete list, so the list never
                // holds the same ID twice.
                for (int i = 0; i < pnlTab_pnlDateien_dgvDel.Rows.Count; i++)
                { if (Convert.ToInt32(pnlTab_pnlDateien_dgvDel.Rows[i].Cells[0].Value) == intDateiID) { return; } }
                #endregion

                #region "Datei aus der Liste 'Neue Dateien' löschen, wenn vorhanden"
                // Removes the same ID from the "new" list, so one file is never both added and
                // removed in the same run.
                for (int i = 0; i < pnlTab_pnlDateien_dgvNew.Rows.Count; i++)
                { if (Convert.ToInt32(pnlTab_pnlDateien_dgvNew.Rows[i].Cells[0].Value) == intDateiID) { pnlTab_pnlDateien_dgvNew.Rows.RemoveAt(i); } }
                #endregion

                // Copies the ID, column 1 and the name in column 2 from the selected row into the
                // delete list.
                pnlTab_pnlDateien_dgvDel.Rows.Add(new object[] { pnlTab_pnlDateien_dgvCurr.SelectedRows[0].Cells[0].Value,
                                                                     pnlTab_pnlDateien_dgvCurr.SelectedRows[0].Cells[1].Value,
                                                                     pnlTab_pnlDateien_dgvCurr.SelectedRows[0].Cells[2].Value });
                pnlTab_pnlDateien_dgvCurr.ClearSelection();
                pnlTab_pnlDateien_dgvDel.ClearSelection();
                // Keeps the delete list sorted by name after each insertion.
                pnlTab_pnlDateien_dgvDel.Sort(pnlTab_pnlDateien_dgvDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// pnlTab_pnlDateien - Datei: zu entfernende löschen
        /// </summary>
        private void pnlTab_pnlDateien_pBoxDelDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Drops only the current row from the delete list; the file is not touched.
            if (pnlTab_pnlDateien_dgvDel.SelectedCells.Count > 0)
            { pnlTab_pnlDateien_dgvDel.Rows.Remove(pnlTab_pnlDateien_dgvDel.CurrentRow); }
        }

        /// <summary>
        /// pnlTab_pnlDateien - Datei: Liste vorhandener Dateien aufnehmen
        /// </summary>
        private void pnlTab_pnlDateien_pBoxAddAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Mirror of the delete-list handler: the "new" list takes the file, and the delete
            // list loses it.
            if (pnlTab_pnlDateien_dgvCurr.SelectedCells.Count > 0)
            {
                Int32 intDateiID = Convert.ToInt32(pnlTab_pnlDateien_dgvCurr.CurrentRow.Cells[0].Value);

                #region "Zeile überspringen, wenn Datei bereits in Add-Liste ist"
                // An ID already in the "new" list ends the handler, which prevents duplicate rows.
                for (int i = 0; i < pnlTab_pnlDateien_dgvNew.Rows.Count; i++)
                { if (Convert.ToInt32(pnlTab_pnlDateien_dgvNew.Rows[i].Cells[0].Value) == intDateiID) { return; } }
                #endregion

                #region "Datei aus der Liste 'Zu entfernende Dateien' löschen, wenn vorhanden"
                // Taking the ID out of the delete list keeps the two pending lists disjoint for
                // this file.
                for (int i = 0; i < pnlTab_pnlDateien_dgvDel.Rows.Count; i++)
                { if (Convert.ToInt32(pnlTab_pnlDateien_dgvDel.Rows[i].Cells[0].Value) == intDateiID) { pnlTab_pnlDateien_dgvDel.Rows.RemoveAt(i); } }
                #endregion

                // Existing files enter the "new" list with their real ID, unlike new files, which
                // carry -1 until the worker stores them.
                pnlTab_pnlDateien_dgvNew.Rows.Add(new object[] { pnlTab_pnlDateien_dgvCurr.SelectedRows[0].Cells[0].Value,
                                                                 pnlTab_pnlDateien_dgvCurr.SelectedRows[0].Cells[1].Value,
                                                                 pnlTab_pnlDateien_dgvCurr.SelectedRows[0].Cells[2].Value });

                pnlTab_pnlDateien_dgvCurr.ClearSelection();
                pnlTab_pnlDateien_dgvNew.ClearSelection();
                pnlTab_pnlDateien_dgvNew.Sort(pnlTab_pnlDateien_dgvNew.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// pnlTab_pnlDateien - Datei: neue Liste löschen
        /// </summary>
        private void pnlTab_pnlDateien_pBoxAddDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Removing a row here only discards the pending addition.
            if (pnlTab_pnlDateien_dgvNew.SelectedCells.Count > 0)
            { pnlTab_pnlDateien_dgvNew.Rows.Remove(pnlTab_pnlDateien_dgvNew.CurrentRow); }
        }

        /// <summary>
        /// pnlTab_pnlDateien - Datei: Neueintrag oder Datei hinzufügen ...
        /// </summary>
        private void pnlTab_pnlDateien_pBoxAddNew_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            // Sizes the context menu before it is shown; with animation on, CMSAufStart opens it,
            // otherwise it is shown at full size with every item set to the submenu item height.
            Basisform.ToolstripSize(pnlDateien_cmsSplitAdd, 2, 20);
            if (Basisform.Animation)
            { Basisform.CMSAufStart(pnlDateien_cmsSplitAdd, 2); }
            else
            {
                pnlDateien_cmsSplitAdd.Size = pnlDateien_cmsSplitAdd.MaximumSize;
                foreach (ToolStripMenuItem item in pnlDateien_cmsSplitAdd.Items)
                { item.Height = Basisform.SubmenueItemHeihgt; }
                pnlDateien_cmsSplitAdd.Show();
                pnlDateien_cmsSplitAdd.BringToFront();
            }

            // The menu is placed at the mouse position in screen coordinates after it has been
            // opened.
            pnlDateien_cmsSplitAdd.Left = System.Windows.Forms.Control.MousePosition.X;
            pnlDateien_cmsSplitAdd.Top = System.Windows.Forms.Control.MousePosition.Y;
        }

        /// <summary>
        /// Menüpunkt SplitAdd: Datei aus vorhandenen Directory hinzufuegen
        /// </summary>
        private void pnlDateien_cmsSplitAddAlt_Click(object sender, EventArgs e)
        {
            // The selection dialog receives the "new" grid so it can add the chosen existing files
            // to it directly.
            frmDateiAuswahl frmDateiAuswahl = new frmDateiAuswahl(Tabcontainer, pnlTab_pnlDateien_dgvNew, Basisform, this);
            // Centres the dialog on the main window, using its MaximumSize as the size it will
            // take.
            frmDateiAuswahl.Location = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - frmDateiAuswahl.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmDateiAuswahl.MaximumSize.Height / 2);
            frmDateiAuswahl.TopMost = Basisform.TopMost;
            frmDateiAuswahl.ShowDialog(); frmDateiAuswahl.BringToFront();
        }

        /// <summary>
        /// Menüpunkt SplitAdd: neue Datei im Anwendungs-Dokumentenverzeichnis speichern und hinzufuegen
        /// </summary>
        private void pnlDateien_cmsSplitAddNeu_Click(object sender, EventArgs e)
        {
            #region "Datenbankverzeichnis (DBVerzeichnis) exitent?"

            // New files are stored below DBVerzeichnis in the Dateien folder; without that folder
            // the handler stops before any file is chosen.
            DirectoryInfo diAnwDoku = new DirectoryInfo(Basisform.DBVerzeichnis + "\\Dateien");
            if (!diAnwDoku.Exists)
            {
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - ungültiges Dokumentenverzeichnis!", "Speichern nicht möglich! Das angegebene " +
                                                                            "Anwendungs-Dokumentenverzeichnis\r\n\r\n" + "\"" + diAnwDoku.ToString() + "\"\r\n\r\nexistiert nicht!");
                return;
            }
            #endregion

            // Resets the shared open-file dialog on every use, starting in the user's documents
            // folder with a single selection and an empty file name.
            Basisform.frmBase_openFileDialog1.Filter = "Alle Dateien (*.*)|*.*";
            Basisform.frmBase_openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(
                                         System.Environment.SpecialFolder.Personal).ToString();
            Basisform.frmBase_openFileDialog1.Title = "Datei auswählen ...";
            Basisform.frmBase_openFileDialog1.Multiselect = false;
            Basisform.frmBase_openFileDialog1.FileName = "";

            if (Basisform.frmBase_openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileInfo NeueDatei = new System.IO.FileInfo(Basisform.frmBase_openFileDialog1.FileName);
                String strFilename = NeueDatei.Name;

                // DateiDuplikatLsg is asked first; only when it returns false are the pending
                // "new" rows compared by name.
                if (!Basisform.DateiDuplikatLsg(true, strFilename, -1, true))
                {
                    #region "In der Eintragsliste schon enthalten?"

                    for (int i = 0; i < pnlTab_pnlDateien_dgvNew.Rows.Count; i++)
                    {
                        // Pending new files show the prefix "_Neu: " in column 2, so the prefix is
                        // removed before the comparison with the plain file name.
                        if (pnlTab_pnlDateien_dgvNew.Rows[i].Cells[2].Value.ToString().Replace("_Neu: ", "") == strFilename)
                        {
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Liste enthält bereits eine Datei \"" + strFilename + "\"!\r\n" +
                                                                                   "Benennen Sie die neue Datei gegebenenfalls um!");
                        }
                    }

                    #endregion
                }

                // frmDateiInfo in Neu_Aufnehmen_DGV mode gets the chosen file and the "new" grid
                // as target, so the entry is added to that grid, not yet stored.
                frmDateiInfo frmDateiInfo = new frmDateiInfo(frmDateiInfo.Status.Neu_Aufnehmen_DGV, false, Basisform, Tabcontainer);
                frmDateiInfo.fiDatei = NeueDatei;
                frmDateiInfo.DGV = pnlTab_pnlDateien_dgvNew;
                frmDateiInfo.Location = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - frmDateiInfo.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmDateiInfo.MaximumSize.Height / 2);
                frmDateiInfo.TopMost = Basisform.TopMost;
                frmDateiInfo.ShowDialog(); frmDateiInfo.BringToFront();
            }
        }

        /// <summary>
        /// pnlTab_pnlDateien - Datei: Dateiinfo zeigen
        /// </summary>
        private void pnlTab_pnlDateien_pBoxProperties_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Works on the selected row of the "new" list; without a selection nothing opens.
            if (pnlTab_pnlDateien_dgvNew.SelectedRows.Count > 0)
            {
                Int32 intDateiID = Convert.ToInt32(pnlTab_pnlDateien_dgvNew.SelectedRows[0].Cells[0].Value);
                frmDateiInfo frmDateiInfo = null;

                // An ID above -1 is a stored file and is shown in DB_Anzeigen mode with tsiIGo
                // hidden; -1 marks a pending new file, shown in Neu_Anzeigen mode.
                if (intDateiID > -1)
                {
                    frmDateiInfo = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen, false, Basisform, Tabcontainer);
                    frmDateiInfo.tsiIGo.Visible = false;
                }
                else { frmDateiInfo = new frmDateiInfo(frmDateiInfo.Status.Neu_Anzeigen, false, Basisform, Tabcontainer); }

                if (frmDateiInfo != null)
                {
                    frmDateiInfo.DateiID = intDateiID;
                    frmDateiInfo.DGV = pnlTab_pnlDateien_dgvNew;
                    frmDateiInfo.Location = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - frmDateiInfo.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmDateiInfo.MaximumSize.Height / 2);
                    frmDateiInfo.TopMost = Basisform.TopMost;
                    frmDateiInfo.ShowDialog(); frmDateiInfo.BringToFront();
                }
            }
        }

        /// <summary>
        /// Datei-DragnDrop
        /// </summary>
        private void pnlTab_pnlDateien_dgvNew_DragDrop(object sender, DragEventArgs e)
        {
            #region "Datenbankverzeichnis (DBVerzeichnis) exitent?"

            // Same folder check as for the menu entry, so a drop is rejected before any file is
            // read when the document folder is missing.
            DirectoryInfo diAnwDoku = new DirectoryInfo(Basisform.DBVerzeichnis + "\\Dateien");
            if (!diAnwDoku.Exists)
            {
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - ungültiges Dokumentenverzeichnis!", "Speichern nicht möglich! Das angegebene " +
                                                                            "Anwendungs-Dokumentenverzeichnis\r\n\r\n" + "\"" + diAnwDoku.ToString() + "\"\r\n\r\nexistiert nicht!");
                return;
            }
            #endregion

            try
            {
                // Only the first dropped path is used; if the drop holds no file list, the access
                // throws and the catch below answers.
                System.IO.FileInfo NeueDatei = new System.IO.FileInfo(((System.Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString());
                String strFilename = NeueDatei.Name;

                // Duplicate handling matches the menu path: DateiDuplikatLsg first, then a name
                // comparison against the pending rows without the "_Neu: " prefix.
                if (!Basisform.DateiDuplikatLsg(true, strFilename, -1, true))
                {
                    #region "In der Eintragsliste schon enthalten?"

                    for (int i = 0; i < pnlTab_pnlDateien_dgvNew.Rows.Count; i++)
                    {
                        if (pnlTab_pnlDateien_dgvNew.Rows[i].Cells[2].Value.ToString().Replace("_Neu: ", "") == strFilename)
                        {
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Liste enthält bereits eine Datei \"" + strFilename + "\"!\r\n" +
                                                                                   "Benennen Sie die neue Datei gegebenenfalls um!");
                        }
                    }

                    #endregion
                }

                frmDateiInfo frmDateiInfo = new frmDateiInfo(frmDateiInfo.Status.Neu_Aufnehmen_DGV, false, Basisform, Tabcontainer);
                frmDateiInfo.fiDatei = NeueDatei;
                frmDateiInfo.DGV = pnlTab_pnlDateien_dgvNew;
                frmDateiInfo.Location = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - frmDateiInfo.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmDateiInfo.MaximumSize.Height / 2);
                frmDateiInfo.TopMost = Basisform.TopMost;
                frmDateiInfo.ShowDialog(); frmDateiInfo.BringToFront();
            }
            catch
            {
                // Every exception in the block, from reading the drop data or from the info
                // dialog, ends with the same hint to choose a file.
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Datei!", "Bitte wählen Sie eine Datei aus!"); return;
            }
        }

        #endregion

        #region "BackGroundWorker Safe Dateien"

        /// <summary>
        /// Dateien der Lösungen automatisch abarbeiten
        /// </summary>
        private void bgwSafeDateien_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The file save runs in three phases: store new files, then update the link list of
            // every checked record, then hand each removed file ID to AlloneFile.
            Basisform.frmBase_Timer.Stop();

            int dblZaehlerAuswahl = 0;      // Anzahl der ausgewählten Datensätze
            int dblZaehlerAenderung = 0;   // Anzahl der geänderten Datensätze
            String strRC = "";
            System.Data.DataTable dtblKat = null;
            String strTemp = string.Empty;
            Int32 intID = -1;

            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                { dblZaehlerAuswahl++; }
            }

            // Phase one walks the "new" list, whose length was the progress maximum when any new
            // files were pending.
            for (int i = 0; i < pnlTab_pnlDateien_dgvNew.Rows.Count; i++)
            {
                intID = Convert.ToInt32(pnlTab_pnlDateien_dgvNew.Rows[i].Cells[0].Value);
                // ID -1 marks a file that is not yet stored; rows with a real ID are existing
                // files and only advance the bar.
                if (intID == -1)
                {
                    #region "Neue Datei aufnehmen"

                    String strStrukt = pnlTab_pnlDateien_dgvNew.Rows[i].Cells[3].Value.ToString();
                    // Remove(0, 6) drops the six-character "_Neu: " prefix from the displayed name
                    // to get the real file name.
                    String strFilename = pnlTab_pnlDateien_dgvNew.Rows[i].Cells[2].Value.ToString().Remove(0, 6);
                    String strComment = pnlTab_pnlDateien_dgvNew.Rows[i].Cells[4].Value.ToString();


                    // The structure text in column 3 and the comment in column 4 are passed to
                    // DateiNeuDB along with the file name.
                    intID = Basisform.DateiNeuDB(strStrukt, strFilename,true, false, true, -1, strComment);
                    // A stored file gets its new ID written back into column 0, so phase two adds
                    // it to the records; a row still at -1 is skipped there.
                    if (intID > -1)
                    { pnlTab_pnlDateien_dgvNew.Rows[i].Cells[0].Value = intID; }

                    #endregion
                }
                Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
            }

            // Rescales the bar for phase two with the same ten-percent rule as the click handler:
            // 120 selected records give 120/100*10 = 10, so the maximum is 130.
            int intZahlAkt = dblZaehlerAuswahl / 100 * 10;
            int intZahlMax = dblZaehlerAuswahl + intZahlAkt;

            Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(true, intZahlMax);
            Basisform.frmBaseSpeicherform.SetInfoLabelText("Datensätze aktualisieren ...");

            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                {
                    String strChanges = "";
                    intID = Convert.ToInt32(dgvDatensaetze.Rows[i].Cells[0].Value);

                    List<MyOleDBParameter> tmpList = new List<MyOleDBParameter>();
                    tmpList.Add(new MyOleDBParameter("tblLoesungen_id", intID));
                    dtblKat = clsSQL.DS_Suchen("tblLoesungen", "Links, History", "tblLoesungen_id  = ?", tmpList, null, Basisform, true);

                    if (dtblKat.Rows.Count > 0)
                    {
                        Boolean blSafe = false;
                        // The Links column uses the same comma-framed ID format as the category
                        // list, such as ",5,12,".
                        strTemp = dtblKat.Rows[0]["Links"].ToString();

                        #region "Erst Dateien ggf. löschen"

                        Boolean blEins = false;
                        for (int j = 0; j < pnlTab_pnlDateien_dgvDel.Rows.Count; j++)
                        {
                            // Whole-ID matching through the surrounding commas, then replacement
                            // by one comma, for example ",5,12," minus 5 gives ",12,".
                            if (strTemp.Contains(',' + pnlTab_pnlDateien_dgvDel.Rows[j].Cells[0].Value.ToString() + ','))
                            {
                                strTemp = strTemp.Replace(',' + pnlTab_pnlDateien_dgvDel.Rows[j].Cells[0].Value.ToString() + ',', ",");
                                blEins = true; blSafe = true;
                            }
                        }
                        if (blEins) { strChanges += "\r\n- Datei(en) entfernt"; }

                        #endregion
                        #region "Danach Dateien ggf. hinzufügen"

                        Boolean blZwei = false;
                        for (int j = 0; j < pnlTab_pnlDateien_dgvNew.Rows.Count; j++)
                        {
                            // Skips new files that failed to store in phase one, so a -1 never
                            // enters a record's list.
                            if (Convert.ToInt32(pnlTab_pnlDateien_dgvNew.Rows[j].Cells[0].Value) != -1)
                            {
                                // Existing IDs are not added twice, and appending "ID," keeps the
                                // trailing comma of the list.
                                if (!strTemp.Contains(',' + pnlTab_pnlDateien_dgvNew.Rows[j].Cells[0].Value.ToString() + ','))
                                {
                                    strTemp = strTemp + pnlTab_pnlDateien_dgvNew.Rows[j].Cells[0].Value.ToString() + ',';
                                    blZwei = true; blSafe = true;
                                }
                            }
                        }
                        if (blZwei) { strChanges += "\r\n- Datei(en) hinzugefügt"; }

                        #endregion

                        #region "Daten in Tabelle sichern"

                        // As in the category worker, only changed records are written and counted,
                        // with a history entry listing removals before additions.
                        if (blSafe)
                        {
                            List<MyOleDBParameter> tmpChange = new List<MyOleDBParameter>();
                            tmpChange.Add(new MyOleDBParameter("Links", strTemp));

                            String strHistory = dtblKat.Rows[0]["History"].ToString();
                            if (strHistory != "") { strHistory = strHistory + "\r\n\r\n"; }

                            String strHistoryNew = strHistory + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n" +
                                                   "Datensatz geändert:" + strChanges + "\r\n" + "---";

                            tmpChange.Add(new MyOleDBParameter("History", strHistoryNew));

                            try
                            {
                                // A failure aborts the remaining records; files stored in phase
                                // one and records written before it stay as they are.
                                clsSQL.DS_Aendern("tblLoesungen", intID, tmpChange, Basisform);
                                dblZaehlerAenderung++;
                            }
                            catch (Exception ex)
                            {
                                // Logs under code 10011 and returns a partial result, for example
                                // "4 von 10".
                                clsErrorLog.Fehler(10011, Tabcontainer.Status, "bgwSafeDateien_DoWork (LsgGruppe bearbeiten -> Dateianlagen eines Datensatzes ändern)", 
                                                                                                ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10011!", "Fehler beim Speichern eines Datensatzes!\r\n" + ex.Message);
                                strRC = dblZaehlerAenderung.ToString() + " von " + dblZaehlerAuswahl.ToString();
                                e.Result = strRC;
                                Basisform.bgwStop(bgwSafeDateien);
                                return;
                            }
                        }

                        #endregion

                    }

                    Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
                }
            }

            // The third phase runs only when Benutzer_NoAlloneFile is false and files were marked
            // for removal; the bar is hidden and the label changes for this step.
            if (!Basisform.Benutzer_NoAlloneFile)
            {
                if (pnlTab_pnlDateien_dgvDel.RowCount > 0)
                {
                    Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(false, 0);
                    Basisform.frmBaseSpeicherform.SetInfoLabelText("Dateien überprüfen ...");
                    // Passes each removed file ID to AlloneFile, one call per row of the delete
                    // list.
                    for (int i = 0; i < pnlTab_pnlDateien_dgvDel.Rows.Count; i++)
                    { Basisform.AlloneFile(pnlTab_pnlDateien_dgvDel.Rows[i].Cells[0].Value.ToString(), this, true, false, true); }
                }
            }

            // Normal end of the run, which sets the same "changed of selected" result as the error
            // path.
            strRC = dblZaehlerAenderung.ToString() + " von " + dblZaehlerAuswahl.ToString();
            e.Result = strRC;
            Basisform.bgwStop(bgwSafeDateien);
        }

        /// <summary>
        /// Erfolgreiches Tabellenspeichern
        /// </summary>
        private void bgwSafeDateien_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Restarts the timer before any early return, so it runs again even after a failed
            // save.
            Basisform.frmBase_Timer.Start();
            if (e.Error != null)
            {
                // Das Speicherformular schließt sonst nur das Ende der Arbeitsmethode
                Basisform.SpeicherformClose();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Speichern der Datensätze!\r\n" + e.Error.Message);
            }
            // On an error or an empty result the pending lists are kept, so the changes can be
            // retried.
            if (e.Error != null || e.Result.ToString() == "")
            {
                this.Cursor = Cursors.Default; this.Refresh(); return;
            }

            // The delete list is cleared in full, while the "new" list loses only rows that now
            // have a real ID.
            pnlTab_pnlDateien_dgvDel.Rows.Clear();
            // Walks backwards so that RemoveAt does not shift rows that are not yet checked; rows
            // still at -1 stay pending.
            for (int i = pnlTab_pnlDateien_dgvNew.Rows.Count - 1; i > -1; i--)
            {
                if (Convert.ToInt32(pnlTab_pnlDateien_dgvNew.Rows[i].Cells[0].Value) != -1)
                { pnlTab_pnlDateien_dgvNew.Rows.RemoveAt(i); }
            }
            pBoxDateienChanged.Visible = false;
            pnlTab_pnlDateien_dgvCurr.Rows.Clear();

            // Reloads the panel with only the fourth flag set, which is the flag this handler uses
            // for the file part.
            pnlLsgGruppe_DatenLoad(false, false, false, true, false);

            #region "Dateiauswahl im Themenpanel updaten"

            // Refreshes the file list of the record selected in the topic panel from the stored
            // Links value.
            Int32 intLsgID = Convert.ToInt32(Loesungspanel.dgvThemen.Rows[Loesungspanel.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
            System.Data.DataRow[] drSuchen = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id  = " + intLsgID, "", Basisform);

            if (drSuchen != null)
            {
                if (drSuchen.Length > 0)
                {
                    String strTemp = drSuchen[0]["Links"].ToString();
                    int dblZaehler = 0;
                    String strLinks = "";
                    DataGridView dgvDateien = Loesungspanel.dgvDateien;
                    dgvDateien.Rows.Clear();

                    // "," stands for no attachments; the list is then empty, the count is zero and
                    // DateiListe becomes ",".
                    if (strTemp != ",")
                    {
                        // Strips the framing commas for the In (...) filter: ",5,12," gives
                        // "5,12".
                        strTemp = strTemp.Substring(1, strTemp.Length - 1);
                        strTemp = strTemp.Substring(0, strTemp.Length - 1);

                        // Only links with Freigabe set to true are listed, so the count shown
                        // reflects released files.
                        System.Data.DataRow[] drDateien = clsDataSet.Suchen("tblLinks", "tblLinks_id In (" + strTemp + ") AND Freigabe = true", "", Basisform);
                        if (drDateien != null)
                        {
                            dblZaehler = drDateien.Length;
                            if (drDateien.Length != 0)
                            {
                                strLinks = "";
                                String strTMP = "";

                                #region "Dateinamen auswerten und im Datei-DGV listen"

                                // Collects the IDs into strLinks, finds an icon for each entry and
                                // adds ID, icon and name to the grid.
                                for (int j = 0; j < drDateien.Length; j++)
                                {
                                    strLinks = strLinks + drDateien[j]["tblLinks_id"].ToString() + ",";
                                    System.Drawing.Bitmap ico = Basisform.IconFind(drDateien[j]["LinkName"].ToString(), drDateien[j]["Icon"].ToString());
                                    strTMP = drDateien[j]["LinkName"].ToString();
                                    // A link that is not released is shown with the same "_Neu: "
                                    // prefix the pending grids use.
                                    if (!Convert.ToBoolean(drDateien[j]["Freigabe"]))
                                    { strTMP = "_Neu: " + strTMP; }
                                    dgvDateien.Rows.Add(new object[] { Convert.ToInt32(drDateien[j]["tblLinks_id"]), ico, strTMP });
                                }
                                // Removes the final comma, so DateiListe holds the form "5,12",
                                // without framing commas.
                                strLinks = strLinks.Substring(0, strLinks.Length - 1);
                                #endregion
                            }
                            else
                            { strLinks = ","; }
                        }
                        else
                        { strLinks = ","; }
                    }
                    else
                    { strLinks = ","; }

                    // The count shows how many rows the filter returned, zero when the lookup
                    // returned nothing.
                    Loesungspanel.lblDoc.Text = "(" + dblZaehler.ToString() + ")";
                    Loesungspanel.DateiListe = strLinks;
                }
            }

            #endregion

            SelectionCheck();
            this.Cursor = Cursors.Default;
            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Dateianhänge gespeichert!", "Es wurden folgende Datensätze geändert: " + e.Result.ToString());      
        }

        #endregion



        #region "pnlTab_pnlIndex"

        /// <summary>
        /// Controls aktivieren/deaktivieren
        /// </summary>
        private void pnlTab_pnlIndex_VisibleChanged(object sender, EventArgs e)
        {
            // Both index menu items are enabled only while the index panel is visible.
            pnlTab_pnlIndex_MS_tsiGo.Enabled = pnlTab_pnlIndex.Visible;
            pnlTab_pnlIndex_MS_tsiReset.Enabled = pnlTab_pnlIndex.Visible;
        }

        #endregion
    }
}
