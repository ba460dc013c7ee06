/*
 * Handles the document, search-index and category lists of the solution editor, and saves the
 * edited content as a new tblLoesungen record. The three grids dgvDokus, dgvIndex and
 * dgvKategorien are filled by dialogs and sub-panels, and are edited here by button and Delete
 * key. pnlLsgEdit_NewSafe reads the three grids at save time. It first validates the input and
 * asks the user to confirm. It then stores new contacts and documents, builds comma-delimited ID
 * lists, inserts the record, links it to index entries, and finally notifies users, resets the
 * panel and navigates. ID lists have the form ",a,b," so that a membership test can search for
 * ",id,".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlLsgEdit
    {
        #region -  D A T E I E N  -

        /// <summary>
        /// Opens the file-info dialog for the first selected document row; without a selection
        /// nothing happens. Column 0 holds the document ID. A value of -1 or below marks a file not
        /// yet stored, which opens in Neu_Anzeigen mode. Any other value opens in DB_Anzeigen mode
        /// with the tsiIGo item hidden.
        /// </summary>
        private void pnlDateien_pBoxProperties_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (dgvDokus.SelectedRows.Count > 0)
            {
                int intId = Convert.ToInt32(dgvDokus.SelectedRows[0].Cells[0].Value);
                frmDateiInfo frmDI = null;

                if (intId > -1)
                {
                    frmDI = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen, false, Basisform, Tabcontainer) {tsiIGo = {Visible = false}};
                }
                else
                {
                    frmDI = new frmDateiInfo(frmDateiInfo.Status.Neu_Anzeigen, false, Basisform, Tabcontainer);
                }

                // Both branches above assign frmDI, so this block runs whenever a row was
                // selected.
                if (frmDI != null)
                {
                    frmDI.DateiID = intId;
                    frmDI.DGV = dgvDokus;
                    // Centres the dialog on Basisform using the dialog's MaximumSize, not its
                    // current size. Example: Basisform at X=100 with width 800 and a dialog
                    // MaximumSize width of 400 gives X = 100 + 400 - 200 = 300.
                    frmDI.Location = new Point(Basisform.Location.X + (Basisform.Width / 2) - (frmDI.MaximumSize.Width / 2), Basisform.Location.Y + (Basisform.Height / 2) - (frmDI.MaximumSize.Height / 2));
                    frmDI.TopMost = Basisform.TopMost;
                    // The dialog receives the grid itself through DGV, not a copy of its rows.
                    frmDI.ShowDialog();
                    frmDI.BringToFront();
                }
            }
        }

        /// <summary>
        /// Delete removes only the first selected row from the grid, not from the database. Return
        /// runs pnlDateien_Suchen_Datei. Both keys are ignored when no row is selected.
        /// </summary>
        private void dgvDokus_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvDokus.SelectedRows.Count > 0)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    // pnlLsgEdit_NewSafe builds its Links list from the rows still in the grid, so
                    // a removed row is simply not linked to the new record.
                    dgvDokus.Rows.Remove(dgvDokus.SelectedRows[0]);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    pnlDateien_Suchen_Datei();
                }
            }
        }

        /// <summary>
        /// Accepts a file dropped onto the documents grid. Only the first file of the drop is used.
        /// The drop is refused with an error message when the folder Dateien under
        /// Basisform.DBVerzeichnis does not exist.
        /// </summary>
        private void dgvDokus_DragDrop(object sender, DragEventArgs e)
        {
            DirectoryInfo dir = new DirectoryInfo(Basisform.DBVerzeichnis + @"\Dateien");
            if (!dir.Exists)
            {
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - ungültiges Dokumentenverzeichnis!", "Speichern nicht möglich! Das angegebene Anwendungs-Dokumentenverzeichnis\r\n\r\n\"" + dir + "\"\r\n\r\nexistiert nicht!");
                return;
            }

            try
            {
                // When the drag carries no file list, GetData yields nothing usable and the
                // following calls throw, which leads to the "keine Datei" message in the catch
                // block.
                System.Array objSa = (Array)e.Data.GetData(DataFormats.FileDrop);
                FileInfo file = new FileInfo(objSa.GetValue(0).ToString());

                string strName = file.Name; // der einfache Dateiname
                frmDateiInfo frmDI;

                // Wenn die Datei noch nicht enthalten ist, diese als "neu" eintragen
                if (!Basisform.DateiDuplikatLsg(true, strName, -1, true))
                {
                    // The grid is scanned only when DateiDuplikatLsg reports no duplicate. Unsaved
                    // files appear in column 2 with a "_Neu: " prefix, which is stripped before
                    // comparing; for example "_Neu: plan.pdf" matches a dropped plan.pdf. The
                    // message is informational only: the dialog below still opens.
                    for (int i = 0; i < dgvDokus.Rows.Count; i++)
                    {
                        if (dgvDokus.Rows[i].Cells[2].Value.ToString().Replace("_Neu: ", "") == strName)
                        {
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Liste enthält bereits eine Datei \"" + strName + "\"!\r\nBenennen Sie die neue Datei gegebenenfalls um!");
                        }
                    }
                }

                // Neu_Aufnehmen_DGV mode receives the dropped FileInfo and the grid, and is
                // centred the same way as the properties dialog.
                frmDI = new frmDateiInfo(frmDateiInfo.Status.Neu_Aufnehmen_DGV, false, Basisform, Tabcontainer);
                frmDI.fiDatei = file;
                frmDI.DGV = dgvDokus;
                frmDI.Location = new Point(Basisform.Location.X + (Basisform.Width / 2) - (frmDI.MaximumSize.Width / 2), Basisform.Location.Y + (Basisform.Height / 2) - (frmDI.MaximumSize.Height / 2));
                frmDI.TopMost = Basisform.TopMost;
                frmDI.ShowDialog();
                frmDI.BringToFront();
            }
            catch
            {
                // Every exception raised in the try block ends here, including ones raised while
                // the dialog is open, and each shows this same message.
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Datei!", "Bitte wählen Sie eine Datei aus!");
            }
        }

        /// <summary>
        /// Only file drops get the Copy effect. With None, Windows Forms does not raise DragDrop,
        /// so dgvDokus_DragDrop normally sees file lists only.
        /// </summary>
        private void dgvDokus_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        #endregion

        #region -  I N D E X  -

        /// <summary>
        /// Switches the second tab to the index list. Each tab header's Tag holds whether that tab
        /// is active. The switch runs only when the index tab is not already active; the two Tags
        /// are then swapped and both headers are repainted.
        /// </summary>
        private void pnlTab2_TabreiterIndex_Click(object sender, EventArgs e)
        {
            // Convert.ToBoolean returns false for a null Tag, so a header whose Tag was never set
            // counts as inactive.
            if (!Convert.ToBoolean(pnlTab2_TabreiterIndex.Tag))
            {
                // Mono's anchor layout leaves hidden panels where they were: the shown one takes its counterpart's place.
                pnlIndex.Location = pnlKategorien.Location;
                pnlKategorien.Visible = false;
                pnlIndex.Visible = true;
                pnlTab2_TabreiterIndex.Tag = true;
                pnlTab2_TabreiterKategorien.Tag = false;
                pnlTab2_TabreiterIndex.Invalidate();
                pnlTab2_TabreiterKategorien.Invalidate();
            }
        }

        /// <summary>
        /// Opens the index search sub-panel. SubPanelArray is scanned first so that an open
        /// pnlIndexSuche is only brought to the front and no second one is created. A new panel
        /// receives dgvIndex, loads its index data, and is placed on Basisform.pnlBase at 380,120.
        /// </summary>
        private void pnlIndex_pBoxAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            pnlIndexSuche pnlBC;

            foreach (UserControl objPanel in SubPanelArray)
            {
                if (objPanel is pnlIndexSuche)
                {
                    objPanel.BringToFront();
                    return;
                }
            }

            pnlBC = new pnlIndexSuche(Tabcontainer, Basisform, SubPanelArray, dgvIndex, null);
            pnlBC.IndexLaden();
            Basisform.pnlBase.Controls.Add(pnlBC);
            pnlBC.Location = new Point(380, 120);
            // With animation on, the panel starts at 7x7 pixels and is handed to
            // Tabcontainer.ScrollPanel. TimerPanelAuf is started with TimerPanelZu stopped;
            // without animation, the panel is simply shown.
            if (Basisform.Animation)
            {
                Tabcontainer.ScrollPanel = pnlBC;
                pnlBC.Width = 7;
                pnlBC.Height = 7;
                pnlBC.Visible = true;
                pnlBC.BringToFront();
                Tabcontainer.TimerPanelZu.Enabled = false;
                Tabcontainer.TimerPanelAuf.Enabled = true;
            }
            else
            {
                pnlBC.Visible = true;
                pnlBC.BringToFront();
            }
        }

        /// <summary>
        /// Removes the row holding the current cell from the grid only. The check is on selected
        /// cells, so a single selected cell is enough.
        /// </summary>
        private void pnlIndex_pBoxDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (dgvIndex.SelectedCells.Count > 0)
            {
                dgvIndex.Rows.Remove(dgvIndex.CurrentRow);
            }
        }

        /// <summary>
        /// Needs a fully selected row but removes CurrentRow, the row of the current cell; the
        /// entry leaves the grid only, not the database.
        /// </summary>
        private void dgvIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvIndex.SelectedRows.Count > 0)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    dgvIndex.Rows.Remove(dgvIndex.CurrentRow);
                }
            }
        }

        #endregion

        #region -  K A T E G O R I E N  -

        /// <summary>
        /// Mirror of the index tab switch: the categories panel takes the index panel's position,
        /// and the two Tag flags are set the other way round.
        /// </summary>
        private void pnlTab2_TabreiterKategorien_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(pnlTab2_TabreiterKategorien.Tag))
            {
                pnlKategorien.Location = pnlIndex.Location;
                pnlIndex.Visible = false;
                pnlKategorien.Visible = true;
                pnlTab2_TabreiterIndex.Tag = false;
                pnlTab2_TabreiterKategorien.Tag = true;
                pnlTab2_TabreiterIndex.Invalidate();
                pnlTab2_TabreiterKategorien.Invalidate();
            }
        }

        /// <summary>
        /// Opens the category picker dialog. Eingabeform gives the dialog a reference back to this
        /// panel. The dialog's tree is filled before ShowDialog, and Basisform is refreshed once
        /// the modal dialog has closed.
        /// </summary>
        private void pnlKategorien_pBoxAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            frmKategorien frmK = null;

            // Only Benutzer_Gruppe 1 passes true as the third constructor argument; every other
            // group gets false, and the rest of the setup is identical.
            if (Basisform.Benutzer_Gruppe == 1)
            {
                frmK = new frmKategorien(Basisform, true, true, Tabcontainer);
            }
            else
            {
                frmK = new frmKategorien(Basisform, true, false, Tabcontainer);
            }

            frmK.Eingabeform = this;
            frmK.Location = new Point(Basisform.Location.X + (Basisform.Width / 2) - (frmK.MaximumSize.Width / 2), Basisform.Location.Y + (Basisform.Height / 2) - (frmK.MaximumSize.Height / 2));
            frmK.TopMost = Basisform.TopMost;

            frmK.lblTop.Text = "Cyvolor! - Kategorien wählen:";
            Basisform.TreeViewFill(frmK.trvKat, true); // auch "neue" Kategorie 3 anzeigen
            frmK.ShowDialog();
            frmK.BringToFront();
            Basisform.Refresh();
        }

        /// <summary>
        /// Removes the current category row. A row whose column 2 reads "neu" is a category already
        /// stored in tblKategorien3 during this edit. Such a row is also deleted from the database,
        /// unless some solution already references it. Rows marked otherwise leave the grid only.
        /// </summary>
        private void pnlKategorien_pBoxDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (dgvKategorien.SelectedRows.Count > 0)
            {
                if (dgvKategorien.CurrentRow.Cells[2].Value.ToString() == "neu")
                {
                    // neue Kategorien wurde in der Lösungssuche hinzugefügt, jetzt prüfen, ob der Bezug benutzt wird, wenn nein -> löschen, wenn ja -> Info-Msg.
                    // prüfen, ob der DS benutzt wird
                    string strName = dgvKategorien.CurrentRow.Cells[1].Value.ToString();
                    int intID = Convert.ToInt32(dgvKategorien.CurrentRow.Cells[0].Value);

                    // Loads every tblLoesungen row (empty filter) and searches each Kategorie3_id
                    // list. For ID 7, the list ",3,7,12," contains ",7," and the delete is
                    // refused, while ",17," does not match because the ID is enclosed in commas.
                    DataTable dtbl = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Kategorie3_id", "", null, null, Basisform, false);
                    if (dtbl.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtbl.Rows.Count; i++)
                        {
                            if (dtbl.Rows[i]["Kategorie3_id"].ToString().Contains("," + intID.ToString() + ","))
                            {
                                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neue Kategorie3 \"" + strName + "\" enthält bereits Datensätze und muß über die Datenbankverwaltung gelöscht werden!\r\n");
                                return;
                            }
                        }
                    }

                    try
                    {
                        // The database delete runs before the grid removal. If it throws, the row
                        // stays in the grid and error 9003 is logged and shown.
                        clsSQL.DS_Loeschen("tblKategorien3", intID, Basisform);
                        dgvKategorien.Rows.Remove(dgvKategorien.CurrentRow);
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(9003, Tabcontainer.Status, "pnlKategorien_pBoxDel (neue Kategorie3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9003!", "Fehler beim Löschen der neuen Kategorie3 \"" + strName + "\".\r\nBitte löschen Sie die Kategorie über die Datenbankverwaltung!\r\n" + ex.Message);
                    }
                }
                else
                {
                    dgvKategorien.Rows.Remove(dgvKategorien.CurrentRow);
                }
            }
        }

        /// <summary>
        /// Delete-key twin of pnlKategorien_pBoxDel_Click with the same "neu" check, reference scan
        /// and error 9003. Its log entry names pnlKategorien_pBoxDel, and a change to one handler
        /// has to be repeated in the other.
        /// </summary>
        private void dgvKategorien_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvKategorien.SelectedRows.Count > 0)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    if (dgvKategorien.CurrentRow.Cells[2].Value.ToString() == "neu")
                    {
                        // neue Kategorien wurde in der Lösungssuche hinzugefügt, jetzt prüfen, ob der Bezug benutzt wird, wenn nein -> löschen, wenn ja -> Info-Msg.
                        // prüfen, ob der DS benutzt wird
                        string strName = dgvKategorien.CurrentRow.Cells[1].Value.ToString();
                        int intID = Convert.ToInt32(dgvKategorien.CurrentRow.Cells[0].Value);

                        DataTable dtbl = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Kategorie3_id", "", null, null, Basisform, false);
                        if (dtbl.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtbl.Rows.Count; i++)
                            {
                                if (dtbl.Rows[i]["Kategorie3_id"].ToString().Contains("," + intID.ToString() + ","))
                                {
                                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neue Kategorie3 \"" + strName + "\" enthält bereits Datensätze und muß über die Datenbankverwaltung gelöscht werden!\r\n");
                                    return;
                                }
                            }
                        }

                        try
                        {
                            clsSQL.DS_Loeschen("tblKategorien3", intID, Basisform);
                            dgvKategorien.Rows.Remove(dgvKategorien.CurrentRow);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(9003, Tabcontainer.Status, "pnlKategorien_pBoxDel (neue Kategorie3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9003!", "Fehler beim Löschen der neuen Kategorie3 \"" + strName + "\".\r\nBitte löschen Sie die Kategorie über die Datenbankverwaltung!\r\n" + ex.Message);
                        }
                    }
                    else
                    {
                        dgvKategorien.Rows.Remove(dgvKategorien.CurrentRow);
                    }
                }
            }
        }

        #endregion

        #region -  S P E I C H E R N  -

        /// <summary>
        /// Saves the panel's content as a new solution record. It returns false when a check fails,
        /// the user declines a question, or the main insert throws; it returns true on every path
        /// after a successful insert. A true blnReturn means the user wants to enter another
        /// record, so the panel stays open. Copy suppresses the "further entries?" question and
        /// changes where navigation goes afterwards.
        /// </summary>
        internal bool pnlLsgEdit_NewSafe(bool Copy)
        {
            #region -  P R Ü F E N  -

            bool blnReturn = false;

            #region -  L Ö S U N G    A U F   E I N G E B E T T E T E   G R A F I K E N   P R Ü F E N  -

            // The RTF group "{\pict" marks a picture embedded in the solution text; such a text is
            // refused and focus returns to the editor.
            if (rxtLsg.Rtf.Contains(@"{\pict\"))
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Der Lösungstext enthält eingebettete Grafiken. Eingefügte Grafiken in Lösungstexten sind nicht zulässig. Bitte speichern Sie erläuternde Grafiken als Datensatzanlagen!");
                rxtLsg.Focus();
                return false;
            }

            #endregion

            // With no group checked and item 1 of chkListGroupsADM unchecked, the record later
            // gets AccessList ",-1,", and the user must confirm saving it.
            if (chkListGroups.CheckedItems.Count == 0 && !(chkListGroupsADM.GetItemChecked(1)))
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!", "Mit dem Speichern würde der Datensatz nur für Administratoren zugänglich sein. Datensatz trotzdem speichern?") == cyvolorResult.No)
                {
                    return false;
                }
            }
            else
            {
                // When groups are checked, at least one of their IDs must appear in
                // Basisform.Benutzer_Usergruppen; otherwise the user is warned that the record
                // would be hidden from them.
                if (chkListGroups.CheckedItems.Count > 0)
                {
                    bool blnMemberOfGroup = false;

                    for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                    {
                        if (Basisform.Benutzer_Usergruppen.Contains(((MyComboItem)(chkListGroups.CheckedItems[i])).ID))
                        {
                            blnMemberOfGroup = true;
                            break;
                        }
                    }

                    if (!blnMemberOfGroup)
                    {
                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!", "Mit dem Speichern würde der Datensatz für keine Ihrer Gruppen und damit auch für Sie nicht zugänglich sein. Datensatz trotzdem speichern?") == cyvolorResult.No)
                        {
                            return false;
                        }
                    }
                }
            }

            // strR collects one line per missing required field; it stays empty only when all
            // required fields are filled.
            string strR = "";

            // Pflichtefelder ausgefüllt?
            if (txtThema.Text.Trim() == "") { strR += "\r\n- Thema"; }
            if (rxtLsg.Text.Trim() == "") { strR += "\r\n- Lösungstext"; }
            if (chkTermin.Checked)
            {
                if (!DatumVon()) { strR += "\r\n- Termindatensatz-Startdatum"; }
                // The end date is parsed only when DatumBis succeeds. It counts as invalid when it
                // lies more than three days before today: with today on day 10, an end date of day
                // 6 gives 9 < 10 and is rejected, while day 7 gives 10 and passes.
                if (!DatumBis()) { strR += "\r\n- Termindatensatz-Enddatum"; }
                else if (Convert.ToDateTime(pnlTerminDS_MtxtDatumBis.Text.Trim()).AddDays(3) < DateTime.Now.Date) { strR += "\r\n- Termindatensatz-Enddatum ungültig"; }
                if (txtTerminKurztext.Text.Trim() == "") { strR += "\r\n- Termindatensatz-Kurztext"; }
            }

            // If any required field is missing, the optional index and category hints are appended
            // to the error message and the save aborts. Otherwise the same hints become a yes/no
            // question further down.
            if (strR != "")
            {
                if (dgvIndex.Rows.Count == 0 && dgvKategorien.Rows.Count == 0)
                {
                    strR += "\r\n\r\nAußerdem sind keine Suchwörter und Kategorien für den neuen Datensatz angegeben (optional).";
                }
                else if (dgvIndex.Rows.Count == 0)
                {
                    strR += "\r\n\r\nAußerdem sind keine Suchwörter für den neuen Datensatz angegeben (optional).";
                }
                else if (dgvKategorien.Rows.Count == 0)
                {
                    strR += "\r\n\r\nAußerdem sind keine Kategorien für den neuen Datensatz angegeben (optional).";
                }

                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Der Datensatz kann nicht gespeichert werden, es fehlen noch folgende Pflicht-Details:\r\n" + strR);
                return false;
            }
            else
            {
                if (dgvIndex.Rows.Count == 0 && dgvKategorien.Rows.Count == 0)
                {
                    strR = @"Für den neuen Datensatz sind keine Suchwörter und Kategorien angegeben (optional)." + "\r\n";
                }
                else if (dgvIndex.Rows.Count == 0)
                {
                    strR = @"Für den neuen Datensatz sind keine Suchwörter angegeben (optional).";
                }
                else if (dgvKategorien.Rows.Count == 0)
                {
                    strR = @"Für den neuen Datensatz sind keine Kategorien angegeben (optional).";
                }

                if (strR != "")
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!", strR + "\r\nDatensatz trotzdem speichern?") == cyvolorResult.No)
                    {
                        return false;
                    }
                }
            }

            #endregion

            // Database writes start here. The wait cursor and the SStart status text are reset on
            // the failure path of the main insert and on both success paths.
            Refresh();
            Cursor = Cursors.WaitCursor;

            Basisform.SStart("speichern . . .");

            #region -  K A T E G O R I E N,  P E R S O N E N,  D O K U M E N T E _  S P E I C H E R N  -

            // die hinzugefügten Personen zusammenfassen
            string strPersonen = ",";    // existierende Kontakte
            string strGruppen = ",";    // gefundene Kontaktgruppen
            string strLinks = ",";    // gefundene Datenaquellen
            string strKategorien = ",";    // gefundene KategorienIDs

            int intPerID = -1, intDoku = -1;

            string strIndex = txtThema.Text.Trim(); // Thema für die Revision und Mail

            // Column 0 holds the contact ID. A value of -1 marks a new contact whose parameters
            // are kept in the row's Tag; KontaktNeu stores it and returns its ID. That ID is
            // written back into the cell, so the row no longer counts as new. A returned -1 leaves
            // the contact out.
            for (int i = 0; i < dgvKontakte.Rows.Count; i++)
            {
                if (Convert.ToInt32(dgvKontakte.Rows[i].Cells[0].Value) == -1)    // neuer Kontakt
                {
                    intPerID = Basisform.KontaktNeu((List<MyOleDBParameter>)dgvKontakte.Rows[i].Tag);
                    if (intPerID != -1)  // in String aufnehmen, wenn Datensatz gespeichert ist
                    {
                        strPersonen += intPerID.ToString() + ",";
                        dgvKontakte.Rows[i].Cells[0].Value = intPerID;
                    }
                }
                else
                {
                    // Existing rows are sorted by the icon in column 1. Bitmap comparison with ==
                    // is by reference: imgUsers marks a group and imgUser a person. Rows with any
                    // other image are skipped.
                    if ((Bitmap)dgvKontakte.Rows[i].Cells[1].Value == Basisform.imgUsers)
                    {
                        strGruppen += dgvKontakte.Rows[i].Cells[0].Value.ToString() + ",";
                    }
                    else if ((Bitmap)dgvKontakte.Rows[i].Cells[1].Value == Basisform.imgUser)
                    {
                        strPersonen += dgvKontakte.Rows[i].Cells[0].Value.ToString() + ",";
                    }
                }
            }

            // die hinzugefügten Dokumente zusammenfassen
            for (int i = 0; i < dgvDokus.Rows.Count; i++)
            {
                // For rows with ID -1, column 3 supplies the file name and column 4 the
                // description. Column 2 loses its first six characters, the length of the "_Neu: "
                // prefix. Editors pass true as the third DateiNeuDB argument. Unlike contacts, the
                // new ID is not written back to the grid; only IDs above -1 are added to Links.
                intDoku = Convert.ToInt32(dgvDokus.Rows[i].Cells[0].Value);

                if (intDoku == -1) // neues Dokument
                {
                    string strDateiname = dgvDokus.Rows[i].Cells[3].Value.ToString();
                    string strVerk = dgvDokus.Rows[i].Cells[2].Value.ToString().Remove(0, 6);
                    string strBeschreibung = dgvDokus.Rows[i].Cells[4].Value.ToString();
                    if (Basisform.Benutzer_Redakteur)
                    {
                        intDoku = Basisform.DateiNeuDB(strDateiname, strVerk, true, false, true, -1, strBeschreibung);
                    }
                    else
                    {
                        intDoku = Basisform.DateiNeuDB(strDateiname, strVerk, false, false, true, -1, strBeschreibung);
                    }
                }
                if (intDoku > -1)
                {
                    strLinks += intDoku.ToString() + ",";
                }
            }

            // Every category row is included, whether marked "neu" or not.
            for (int i = 0; i < dgvKategorien.Rows.Count; i++)
            {
                strKategorien += dgvKategorien.Rows[i].Cells[0].Value.ToString() + ",";
            }

            #endregion

            #region -  D A T E N S A T Z  S P E I C H E R N  -

            // tblLoesung speichern
            string strAG = ",-1,";

            // AccessList keeps ",-1," when no group is checked and item 1 is unchecked. It becomes
            // "," when item 1 is checked. Otherwise it lists the checked groups, for example
            // ",2,5," for IDs 2 and 5.
            if (chkListGroupsADM.GetItemChecked(1))
            {
                strAG = ",";
            }
            else if (chkListGroups.CheckedItems.Count > 0)
            {
                int intGruppenID = -1;

                strAG = ",";

                for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                {
                    intGruppenID = ((MyComboItem)(chkListGroups.CheckedItems[i])).ID;
                    strAG = strAG + intGruppenID.ToString() + ",";
                }
            }

            List<MyOleDBParameter> parNeu = new List<MyOleDBParameter>();

            // content
            parNeu.Add(new MyOleDBParameter("AccessList", strAG));
            parNeu.Add(new MyOleDBParameter("Kategorie3_id", strKategorien));
            parNeu.Add(new MyOleDBParameter("Stichwort", txtThema.Text.Trim()));
            parNeu.Add(new MyOleDBParameter("Loesung", rxtLsg.Rtf.Trim()));
            parNeu.Add(new MyOleDBParameter("Namen", strPersonen));
            parNeu.Add(new MyOleDBParameter("Gruppen", strGruppen));
            parNeu.Add(new MyOleDBParameter("Links", strLinks));
            parNeu.Add(new MyOleDBParameter("CreateDate", DateTime.Now));
            parNeu.Add(new MyOleDBParameter("CreateFrom", Basisform.lblLogin.Text));
            parNeu.Add(new MyOleDBParameter("ChangeDate", DateTime.Now));
            parNeu.Add(new MyOleDBParameter("ChangeFrom", Basisform.lblLogin.Text));

            if (chkTermin.Checked)
            {
                parNeu.Add(new MyOleDBParameter("Von", Convert.ToDateTime(pnlTerminDS_MtxtDatumVon.Text)));
                parNeu.Add(new MyOleDBParameter("Bis", Convert.ToDateTime(pnlTerminDS_MtxtDatumBis.Text)));
                parNeu.Add(new MyOleDBParameter("Kurztext", txtTerminKurztext.Text.Trim()));
            }
            else
            {
                // Without an appointment, Von and Bis both get 01.01.1900 and no Kurztext
                // parameter is sent.
                parNeu.Add(new MyOleDBParameter("Von", Convert.ToDateTime("01.01.1900")));
                parNeu.Add(new MyOleDBParameter("Bis", Convert.ToDateTime("01.01.1900")));
            }

            // systemfelder
            if (Basisform.Benutzer_Redakteur)
            {
                // Editors create a released record (Freigabe true) with a "Datensatz erstellt"
                // history entry. Everyone else creates a proposal with Freigabe false, which later
                // goes onto the tblSpecial revision list.
                parNeu.Add(new MyOleDBParameter("History", DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nDatensatz erstellt\r\n---"));
                parNeu.Add(new MyOleDBParameter("Freigabe", true));
            }
            else
            {
                parNeu.Add(new MyOleDBParameter("History", DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nDatensatzvorschlag erstellt\r\n---"));
                parNeu.Add(new MyOleDBParameter("Freigabe", false));
            }

            int intNewPK;

            // Only this insert aborts the save on failure; later index and revision errors are
            // logged and shown, and saving continues. NeueDatensatzIDs collects the IDs of every
            // record saved while the panel stays open, and is later handed to Suche_NeuErstellte.
            try
            {
                intNewPK = clsSQL.DS_Neu("tblLoesungen", parNeu, Basisform);
                NeueDatensatzIDs += intNewPK.ToString() + ",";

                // alle "neu" auf "alt" setzen
                for (int i = 0; i < dgvKategorien.Rows.Count; i++)
                {
                    // Once stored, the categories count as "alt", so removing them from the grid
                    // afterwards no longer deletes them from tblKategorien3.
                    dgvKategorien.Rows[i].Cells[2].Value = "alt";
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.Fehler(9004, Tabcontainer.Status, "pnlLsgEdit_NewSafe (neuen Lösungs-Datensatz speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.SEnde();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9004 - Speicherabbruch!", "Fehler beim Speichern des neuen Datensatzes.\r\n" + ex.Message);

                Cursor = Cursors.Default;
                return false;
            }

            // Index speichern
            if (Basisform.Benutzer_Redakteur)
            {
                // Editors link index entries directly. IndexExist looks up the index text and
                // returns its ID, or -1, plus its current Ind_Lsg list, to which the new key is
                // appended: ",4,9," becomes ",4,9,31," for record 31. An unknown text creates a
                // released tblIndex row with Ind_Lsg ",31,".
                List<MyOleDBParameter> parInd = new List<MyOleDBParameter>();
                ArrayList aryIDs = new ArrayList();
                int intNewIndID = 0;

                for (int i = 0; i < dgvIndex.Rows.Count; i++)
                {
                    parInd.Clear();

                    // existiert der Index bereits?
                    string tagListe = "";
                    int temp = Basisform.IndexExist(dgvIndex.Rows[i].Cells[1].Value.ToString(), out tagListe);
                    if (temp != -1)
                    {
                        tagListe += intNewPK.ToString() + ",";
                        parInd.Add(new MyOleDBParameter("Ind_Lsg", tagListe));
                        try
                        {
                            clsSQL.DS_Aendern("tblIndex", temp, parInd, Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(9005, Tabcontainer.Status, "pnlLsgEdit_NewSafe (neuenDatensatz speichern -> Datensatz zu einem Index hinzufügen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9005!", "Fehler beim Hinzufügen des Datensatzes zu einem Index!");
                        }

                        // For an existing entry, the grid's column 0 ID is collected; for a new
                        // one, it is the ID returned by the insert, which is skipped when the
                        // insert throws. AlloneKeyword runs for each collected ID after the loop.
                        aryIDs.Add(Convert.ToInt32(dgvIndex.Rows[i].Cells[0].Value));
                    }
                    else // der Index wird zum ersten Mal angelegt!
                    {
                        parInd.Add(new MyOleDBParameter("Freigabe", true));
                        parInd.Add(new MyOleDBParameter("IndexText", dgvIndex.Rows[i].Cells[1].Value.ToString()));
                        parInd.Add(new MyOleDBParameter("Ind_Lsg", "," + intNewPK.ToString() + ","));

                        try
                        {
                            intNewIndID = clsSQL.DS_Neu("tblIndex", parInd, Basisform);
                            aryIDs.Add(intNewIndID);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(9006, Tabcontainer.Status, "pnlLsgEdit_NewSafe (neuenDatensatz speichern - neuen Index freigeben)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9006!", "Fehler beim Freigeben eines neuen Indexes!");
                        }
                    }
                }

                for (int i = 0; i < aryIDs.Count; i++)
                {
                    Basisform.AlloneKeyword(Convert.ToInt32(aryIDs[i]));
                }
            }
            else // bei Nicht-Redakteuren: zusammenhang temporär speichern
            {
                // Non-editors only queue links in tblIndexAdd, each carrying the new record's key.
                // A known index is referenced by its ID, while an unknown one gets tblIndex_id -1
                // together with its text.
                List<MyOleDBParameter> parInd = new List<MyOleDBParameter>();

                for (int i = 0; i < dgvIndex.Rows.Count; i++)
                {
                    parInd.Clear();

                    // existiert der Index bereits?
                    string tagListe = "";
                    int temp = Basisform.IndexExist(dgvIndex.Rows[i].Cells[1].Value.ToString(), out tagListe);
                    if (temp != -1)
                    {
                        parInd.Add(new MyOleDBParameter("tblIndex_id", temp));
                        parInd.Add(new MyOleDBParameter("tblLoesungenNeu_id", intNewPK));

                        try
                        {
                            clsSQL.DS_Neu("tblIndexAdd", parInd, Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(9007, Tabcontainer.Status, "pnlLsgEdit_NewSafe (neuenDatensatz speichern -> neuenDatensatz speichern - vorhandenen Index in tblIndexAdd speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9007!", "Fehler beim Hinzufügen des Datensatzes zu einem Index!");
                        }
                    }
                    else
                    {
                        parInd.Add(new MyOleDBParameter("tblIndex_id", -1));
                        parInd.Add(new MyOleDBParameter("tblLoesungenNeu_id", intNewPK));
                        parInd.Add(new MyOleDBParameter("IndexText", dgvIndex.Rows[i].Cells[1].Value.ToString()));

                        try
                        {
                            clsSQL.DS_Neu("tblIndexAdd", parInd, Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(9008, Tabcontainer.Status, "pnlLsgEdit_NewSafe (neuenDatensatz speichern - neuen Index in tblIndexAdd speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9008!", "Fehler beim Freigeben eines neuen Indexes!");
                        }
                    }
                }
            }

            #endregion

            Basisform.SEnde();

            // NoAll is the default, so the mail at the end is sent only when the user explicitly
            // answers YesAll.
            cyvolorResult objR = cyvolorResult.NoAll;

            if (Basisform.Benutzer_Redakteur)
            {
                // Users are asked about notification only when Basisform.SingleUser is off and
                // DSChangeInfo is on. When DSChangeMailInfo is set, a three-way dialog with the
                // "Mail-Info verschicken" option is offered. Yes or YesAll adds "<key>-n" to the
                // unread list together with the AccessList.
                if (!Basisform.SingleUser && Basisform.DSChangeInfo)  // nicht im AlleinBetrieb + Ungelesene aktiv ???
                {
                    if (Basisform.DSChangeMailInfo)
                    {
                        objR = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAlle, "Cyvolor! - Datensatz gespeichert!", "Sollen  die Datenbank-Benutzer von dem neuen Datensatz informiert werden?", "Mail-Info verschicken", true);
                    }
                    else
                    {
                        objR = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz gespeichert!", "Sollen  die Datenbank-Benutzer von dem neuen Datensatz informiert werden?");
                    }

                    if (objR == cyvolorResult.Yes || objR == cyvolorResult.YesAll)
                    {
                        Basisform.Ungelesene_Add(intNewPK + "-n", strAG);
                    }

                    Refresh();
                }
                else
                {
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Datensatz gespeichert!", "Der neue Datensatz wurde gespeichert!");
                }

                Cursor = Cursors.Default;

                pnlLsgEdit_Reset();
                Basisform.User_NeuRevision(false);

                // With Copy, the question is skipped, blnReturn stays false, and the panel closes
                // below.
                if (!Copy)
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - weitere Eingaben?", "Sollen weitere Datensätze eingegeben werden?") == cyvolorResult.Yes)
                    {
                        blnReturn = true;
                    }
                }

                Refresh();
            }
            else
            {
                // Non-editors append "<key>-n," to the Revision text of tblSpecial: "12-n,"
                // becomes "12-n,31-n," for record 31. The value is read from the first returned
                // row and written to row ID 1. A failure, error 9009, leaves the saved record in
                // place.
                List<MyOleDBParameter> parRev = new List<MyOleDBParameter>();
                string strRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString();
                strRev = strRev + intNewPK.ToString() + "-n,";
                parRev.Add(new MyOleDBParameter("Revision", strRev));

                try
                {
                    clsSQL.DS_Aendern("tblSpecial", 1, parRev, Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(9009, Tabcontainer.Status, "pnlLsgEdit_NewSafe (neuenDatensatz speichern -> DS in die Revisionsliste aufnehmen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9009!", "Fehler beim Aufnehmen des neuen Datensatzes in die Revisionsliste!\r\n" + ex.Message);
                }

                pnlLsgEdit_Reset();
                Basisform.SEnde();

                Cursor = Cursors.Default;

                // The proposal notice is always shown to non-editors: inside the question when not
                // copying, or on its own after a "no" answer or a copy.
                if (!Copy)
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - weitere Eingaben?", "Der neue Datensatz wurde gespeichert, ist aber noch von einem Redakteur freizugeben!\r\n\r\nSollen weitere Datensätze eingegeben werden?") == cyvolorResult.Yes)
                    {
                        blnReturn = true;
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Datensatz gespeichert!", "Der neue Datensatz wurde gespeichert, ist aber noch von einem Redakteur freizugeben!");
                    }
                }
                else
                {
                    Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Datensatz gespeichert!", "Der neue Datensatz wurde gespeichert, ist aber noch von einem Redakteur freizugeben!");
                }

                Basisform.User_NeuRevision(false);
                Refresh();
            }

            // Navigation runs only when no further entry is wanted. Editors either get a new
            // full-size pnlLsg listing the new records, or, when copying, the existing pnlLsg from
            // PanelRef is reset and reused. Non-editors either return to status "lsgA" after a
            // copy or have the tab closed.
            if (!blnReturn)
            {
                pnlLsgEdit_Schliessen();

                if (Basisform.Benutzer_Redakteur)
                {
                    if (!Copy)
                    {
                        pnlLsg pnlL = new pnlLsg(Basisform, Tabcontainer)
                        {
                            Location = new Point(0, 0),
                            Size = Tabcontainer.ClientSize
                        };
                        Tabcontainer.Controls.Add(pnlL);
                        pnlL.Show();
                        pnlL.BringToFront();

                        pnlL.Suche_NeuErstellte(NeueDatensatzIDs);
                    }
                    else
                    {
                        pnlLsg pnlL = (pnlLsg)Tabcontainer.PanelRef("pnlLsg");
                        pnlL.pnlLsg_Reset(true);
                        pnlL.Suche_NeuErstellte(NeueDatensatzIDs);
                    }
                }
                else
                {
                    if (Copy)
                    {
                        Tabcontainer.Status = "lsgA";
                        Basisform.Toplabel(false, Tabcontainer, true);
                    }
                    else
                    {
                        Basisform.TabClose(Tabcontainer.TabName);
                    }
                }
            }

            // The mail runs last, after the panel has closed. It uses strIndex, which was read
            // from txtThema before pnlLsgEdit_Reset ran.
            if (objR == cyvolorResult.YesAll)
            {
                Basisform.MailInfo(strIndex, 0, intNewPK, strAG);
            }

            // True is returned here even when an index link or the revision entry failed, because
            // those errors were only logged and shown.
            return true;
        }

        #endregion
    }
}
