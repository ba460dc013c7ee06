/*
 * Runs the admin panel for stored files and their index texts. Clicks in the file grid toggle a
 * status, open a file, show its info, replace it or delete it, mostly by handing off to Basisform
 * and frmDateiInfo. Deletion runs on Basisform's background worker while a modal status form
 * waits. Index texts are found by prefix search, checked against the database for duplicates
 * before a rename, then patched in the list without a reload. A separate subpanel for deleting
 * records is opened once and reused.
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

    /// <summary>
    /// User Control AdminPanel für die StatusStripButtons
    ///     - pnlDatIndex      - Index
    ///     - pnlDatIndex      - Datei DB
    /// </summary>
    public partial class pnlAdminDB : UserControl
    {
        #region " pnlDatIndex - Index und Datei "

        #region " pnlDatIndex - DGV "

        // Datei - in DB
        private void pnlDatIndex_dgvDateien_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored. The actions are chosen by
            // fixed column positions, and every action reads the file ID from cell 0 of the row.
            if (e.RowIndex > -1)
            {
                // Spalte Status
                if (e.ColumnIndex == 2)
                {
                    // Convert.ToBoolean turns a null cell value into false, so an empty status
                    // cell becomes true on its first click. Setting Value raises CellValueChanged,
                    // which updates the statistics for this column.
                    if (Convert.ToBoolean(pnlDatIndex_dgvDateien.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                    {
                        pnlDatIndex_dgvDateien.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    }
                    else
                    {
                        pnlDatIndex_dgvDateien.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                    }
                }
                // Spalte Pfad/Dateiname
                else if (e.ColumnIndex == 4)
                {
                    // Datei-File Öffnen im Programm
                    int intDateiID = Convert.ToInt32(pnlDatIndex_dgvDateien.Rows[e.RowIndex].Cells[0].Value);
                    // Opens the file by the ID from cell 0, with the two flags passed as they
                    // stand.
                    Basisform.DateiOeffnen(intDateiID, false, true);
                }
                // Spalte Info
                else if (e.ColumnIndex == 7)
                {
                    // The ID here is read from CurrentRow, not from the row at e.RowIndex as in
                    // the other columns.
                    int intDateiID = Convert.ToInt32(pnlDatIndex_dgvDateien.CurrentRow.Cells[0].Value);
                    frmDateiInfo frmDI = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen, false, Basisform, Tabcontainer);

                    // Felder zum Füllen
                    frmDI.DGV = pnlDatIndex_dgvDateien;
                    frmDI.DateiID = intDateiID;
                    frmDI.AdminPanel = this;

                    // Position Formular
                    frmDI.Location = new Point((Basisform.Location.X + (Basisform.Width / 2)) - (frmDI.MaximumSize.Width / 2),
                                               (Basisform.Location.Y + (Basisform.Height / 2)) - (frmDI.MaximumSize.Height / 2));
                    // The dialog takes Basisform's TopMost so a topmost main window does not hide
                    // the modal dialog.
                    frmDI.TopMost = Basisform.TopMost;
                    frmDI.ShowDialog();
                    frmDI.BringToFront();
                }
                // Spalte Ersetzen
                else if (e.ColumnIndex == 8)
                {
                    // File-Pfad zuweisen, FileDlg (statt Folder) initialisieren
                    Basisform.frmBase_openFileDialog1.Filter = "Alle Dateien (*.*)|*.*";
                    // The shared dialog starts in the user's documents folder, and its title
                    // quotes the file name from cell 4.
                    Basisform.frmBase_openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString();
                    Basisform.frmBase_openFileDialog1.Title = "\"" + pnlDatIndex_dgvDateien.Rows[e.RowIndex].Cells[4].Value.ToString() + "\" ersetzen mit:";

                    // Auswahl nur einer Datei
                    Basisform.frmBase_openFileDialog1.Multiselect = false;
                    // Clearing FileName keeps a name from an earlier use of the shared dialog from
                    // being preselected.
                    Basisform.frmBase_openFileDialog1.FileName = "";

                    // Cancelling the file dialog leaves the row and the database untouched.
                    if (Basisform.frmBase_openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Lösche Daten des Duplikats - extern aufrufen
                        int intFileID = Convert.ToInt32(pnlDatIndex_dgvDateien.Rows[e.RowIndex].Cells[0].Value);
                        // FileInfo.Name drops the folder, so C:\Daten\Bericht.pdf yields
                        // Bericht.pdf.
                        FileInfo fiD = new FileInfo(Basisform.frmBase_openFileDialog1.FileName);
                        String strDateiNameDupl = fiD.Name;
                        // This only reports another stored file with the chosen name. Nothing is
                        // deleted before the replacement dialog, so cancelling it keeps the old file.
                        Basisform.DateiDuplikatLsg(false, strDateiNameDupl, intFileID, true);

                        // Datei in Db neu aufnehmen - extern aufrufen
                        frmDateiInfo frmDI = new frmDateiInfo(frmDateiInfo.Status.Neu_Aufnehmen_AdmDB, false, Basisform, Tabcontainer);
                        // In Neu_Aufnehmen_AdmDB mode the dialog gets the chosen file together
                        // with the old file ID, which ties the new file to the grid row being
                        // replaced.
                        frmDI.fiDatei = fiD;
                        frmDI.DGV = pnlDatIndex_dgvDateien;
                        frmDI.AdminPanel = this;
                        frmDI.DateiID = intFileID;

                        // Centers the dialog on Basisform using its maximum size. Example:
                        // Basisform at X 100 with width 1000 and MaximumSize width 400 gives 100 +
                        // 500 - 200 = 400.
                        frmDI.Location = new Point((Basisform.Location.X + (Basisform.Width / 2)) - (frmDI.MaximumSize.Width / 2),
                                                   (Basisform.Location.Y + (Basisform.Height / 2)) - (frmDI.MaximumSize.Height / 2));
                        frmDI.TopMost = Basisform.TopMost;
                        frmDI.ShowDialog();
                        frmDI.BringToFront();
                    }
                }
                // Spalte Löschen
                else if (e.ColumnIndex == 9)
                {
                    // Only a No answer keeps the file, and it also resets the background of cell 4
                    // to white and repaints. Every other result goes to the delete branch.
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datei löschen?",
                                          "Soll die Datei  \"" + pnlDatIndex_dgvDateien.Rows[e.RowIndex].Cells[4].Value.ToString() + "\"  gelöscht werden?") == cyvolorResult.No)
                    {
                        DataGridViewLinkCell dgvlc = (DataGridViewLinkCell)pnlDatIndex_dgvDateien.Rows[e.RowIndex].Cells[4];
                        dgvlc.Style.BackColor = Color.White;
                        this.Refresh();
                    }
                    else
                    {
                        // The worker's argument bundles the file ID and the grid row itself under
                        // fixed string keys.
                        Hashtable hshSpeicher = new Hashtable();
                        int intFileID = Convert.ToInt32(pnlDatIndex_dgvDateien.Rows[e.RowIndex].Cells[0].Value);
                        hshSpeicher.Add("int32FileID", intFileID);
                        hshSpeicher.Add("dgvRow", pnlDatIndex_dgvDateien.Rows[e.RowIndex]);

                        // Statusformular, abspeichern in der BaseForm
                        frmSpeichern frmStatus = new frmSpeichern(Basisform);
                        // Storing the status form on Basisform lets code outside this method reach
                        // it while it is shown.
                        Basisform.frmBaseSpeicherform = frmStatus;

                        // Position des "Warten"-Formulars
                        if (Basisform.WindowState == FormWindowState.Minimized)
                        {
                            frmStatus.StartPosition = FormStartPosition.CenterScreen;
                            frmStatus.TopMost = true;
                        }
                        else
                        {
                            frmStatus.TopMost = Basisform.TopMost;
                            frmStatus.StartPosition = FormStartPosition.CenterParent;
                        }

                        // Werte für Form
                        frmStatus.SetInfoLabelText("Datei löschen . . .");
                        // The worker is started before ShowDialog, because ShowDialog blocks this
                        // handler until the status form is closed.
                        frmStatus.SetInfoProgbarVisible(false, 0);

                        // Löschvorgang im Hintergrund starten
                        Basisform.frmBase_bgwFileDel.RunWorkerAsync(hshSpeicher);

                        // Statusformular aufrufen
                        frmStatus.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Only changes in the status column count. While bolDateilisteStatistik is false, the
        /// change is ignored.
        /// </summary>
        private void pnlDatIndex_dgvDateien_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && this.bolDateilisteStatistik)
            {
                DateilisteStatistik();
            }
        }

        /// <summary>
        /// Statistik der Dateiliste aktualisieren, wenn Zeilen entfernt werden
        /// </summary>
        private void pnlDatIndex_dgvDateien_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Removed rows also change the statistics, and they too are recomputed only while the
            // flag is set.
            if (this.bolDateilisteStatistik)
            {
                DateilisteStatistik();
            }
        }

        #endregion

        #region " pnlDatIndex - Index "

        /// <summary>
        /// Index ändern
        /// </summary>
        private void pnlDatIndex_tsiIndexEdit_Click(object sender, EventArgs e)
        {
            // Index ändern
            if (pnlDatIndex_lstIndexSuche.SelectedIndex == -1)
            {
                // The checks run in order: no selection, then empty input, then unchanged text,
                // then a duplicate in the database. The save runs only when all of them pass.
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Auswahl!", "Bitte einen Index zum Ändern auswählen!");
            }
            else if (pnlDatIndex_txtIndexEdit.Text.Trim() == "")
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - nichts zu ändern!", "Bitte einen neuen Index angeben!");
            }
            else if (pnlDatIndex_txtIndexEdit.Text.Trim() == ((MyComboItem)pnlDatIndex_lstIndexSuche.SelectedItem).Text)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - nichts zu ändern!", "Alter und neuer Wert sind identisch!");
            }
            else if (clsSQL.DS_Suchen("tblIndex", "tblIndex_id",
                                      "IndexText = ? AND NOT tblIndex_id = ?",
                                      new List<MyOleDBParameter> {
                                          new MyOleDBParameter("IndexText", pnlDatIndex_txtIndexEdit.Text.Trim()),
                                          new MyOleDBParameter("tblIndex_id", ((MyComboItem)pnlDatIndex_lstIndexSuche.SelectedItem).ID)
                                      },
                                      null, Basisform, false).Rows.Count > 0)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Duplikat!", "Den Index \"" + pnlDatIndex_txtIndexEdit.Text.Trim() + "\" gibt es bereits!");
            }
            else
            {
                // SEnde is called both after the save and in the catch, so the status started here
                // is closed on either path.
                Basisform.SStart("speichern . . .");

                List<MyOleDBParameter> Param = new List<MyOleDBParameter>();
                try
                {
                    // Index ändern
                    Param.Add(new MyOleDBParameter("IndexText", pnlDatIndex_txtIndexEdit.Text.Trim()));
                    // Updates only the IndexText column of the row whose ID belongs to the
                    // selected item.
                    clsSQL.DS_Aendern("tblIndex", ((MyComboItem)pnlDatIndex_lstIndexSuche.SelectedItem).ID, Param, Basisform);
                    Basisform.SEnde();

                    // Meldung
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Änderung erfolgreich!", "Der Index wurde geändert!");

                    // Update Layout
                    pnlDatIndex_lstIndexSuche.Items.Add(new MyComboItem(pnlDatIndex_txtIndexEdit.Text.Trim(), ((MyComboItem)pnlDatIndex_lstIndexSuche.SelectedItem).ID));
                    // The Add comes first because it reads the ID from SelectedItem, which is gone
                    // after the Remove. Setting Sorted then moves the renamed entry to its
                    // alphabetical place.
                    pnlDatIndex_lstIndexSuche.Items.Remove(pnlDatIndex_lstIndexSuche.SelectedItem);
                    pnlDatIndex_lstIndexSuche.Sorted = true;
                }
                catch (Exception ex)
                {
                    Basisform.SEnde();
                    // Error 2159 is written to Basisform's log file with this method's name and
                    // the exception message, and then shown to the user.
                    clsErrorLog.Fehler(2159, Tabcontainer.Status, "pnlDatIndex_tsiIndexEdit_Click (Index ändern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2159!", "Fehler beim Speichern der Änderung!\r\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Index löschen
        /// </summary>
        private void pnlDatIndex_tsiIndexDel_Click(object sender, EventArgs e)
        {
            // Without a selection there is nothing to delete, so only a warning is shown.
            if (pnlDatIndex_lstIndexSuche.SelectedIndex == -1)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Auswahl!", "Bitte einen Index zum Löschen auswählen!");
            }
            else
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Index Löschen?",
                                      "Soll der Index\r\n\"" + ((MyComboItem)pnlDatIndex_lstIndexSuche.SelectedItem).Text + "\"\r\ngelöscht werden?") == cyvolorResult.Yes)
                {
                    // Repaints so the closed question box leaves no trace while the database call
                    // runs.
                    this.Refresh();

                    // Index löschen
                    try
                    {
                        // The list item is removed only if DS_Loeschen returns without an
                        // exception. A failure leaves the list as it was.
                        clsSQL.DS_Loeschen("tblIndex", ((MyComboItem)pnlDatIndex_lstIndexSuche.SelectedItem).ID, Basisform);

                        // Update Layout
                        pnlDatIndex_lstIndexSuche.Items.Remove(pnlDatIndex_lstIndexSuche.SelectedItem);
                        // The edit box held the text of the deleted index, so it is emptied.
                        pnlDatIndex_txtIndexEdit.Clear();
                        Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Löschen erfolgreich!", "Der Index wurde gelöscht!");
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(2158, Tabcontainer.Status, "pnlDatIndex_tsiIndexDel_Click (Index löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 2158!", "Fehler beim Löschen des Index!\r\n" + ex.Message);
                    }
                }
            }
        }

        // Index - suchen und auflisten
        private void pnlDatIndex_txtIndexSuche_TextChanged(object sender, EventArgs e)
        {
            // Every text change rebuilds the list and empties the edit box, and an empty or blank
            // search leaves the list empty.
            pnlDatIndex_lstIndexSuche.Items.Clear();
            pnlDatIndex_txtIndexEdit.Clear();

            if (pnlDatIndex_txtIndexSuche.Text.Trim() != "")
            {
                // The input is escaped before it goes into the filter string. The pattern matches
                // texts that start with the input, so "Rech" becomes IndexText like 'Rech%'.
                String strEscSuchtext = Basisform.SQLEscape(pnlDatIndex_txtIndexSuche.Text.Trim());
                DataRow[] rowsSuche = clsDataSet.Suchen("tblIndex", "IndexText like '" + strEscSuchtext + "%'", "IndexText ASC", Basisform);

                // A null or empty result leaves the list empty.
                if (rowsSuche != null && rowsSuche.Length > 0)
                {
                    for (int i = 0; i < rowsSuche.Length; i++)
                    {
                        // Each item keeps both the text and tblIndex_id, and the edit and delete
                        // handlers use that ID.
                        pnlDatIndex_lstIndexSuche.Items.Add(new MyComboItem(rowsSuche[i]["IndexText"].ToString(),
                                                                            Convert.ToInt32(rowsSuche[i]["tblIndex_id"])));
                    }
                }
            }
        }

        // Index - Eintrag ausgewählt
        private void pnlDatIndex_lstIndexSuche_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The edit box is cleared first, so removing the selection leaves it empty.
            pnlDatIndex_txtIndexEdit.Clear();
            if (pnlDatIndex_lstIndexSuche.SelectedIndex > -1)
            {
                // ListBox.Text returns the display text of the selected item, and that text
                // becomes the starting value for a rename.
                pnlDatIndex_txtIndexEdit.Text = pnlDatIndex_lstIndexSuche.Text;
            }
        }

        #endregion

        #region " pnlDatIndex - Datensätze löschen "

        // Subpanel - aus ContextMenu heraus aufrufen
        private void pnlDatIndex_tsiDelDS_Click(object sender, EventArgs e)
        {
            // Indexdaten nachladen
            pnlDSAuswahlDel SubPanelIndexDatensatzDel;
            // Only one record-delete subpanel exists at a time. An open one is brought to the
            // front and the method returns before a second one is created.
            foreach (UserControl ucPanel in SubPanelArray)
            {
                if (ucPanel is pnlDSAuswahlDel)
                {
                    ucPanel.BringToFront();
                    return;
                }
            }
            // The new panel gets SubPanelArray, and its index list is filled before it is added to
            // Basisform's base panel at a fixed position.
            SubPanelIndexDatensatzDel = new pnlDSAuswahlDel(Tabcontainer, Basisform, SubPanelArray);
            SubPanelIndexDatensatzDel.IndexListe();
            Basisform.pnlBase.Controls.Add(SubPanelIndexDatensatzDel);
            SubPanelIndexDatensatzDel.Location = new Point(400, 200);

            // With animation on, the panel starts at 7 by 7 pixels and Tabcontainer's opening
            // timer grows it. The closing timer is switched off first so the two timers do not run
            // at the same time.
            if (Basisform.Animation)
            {
                Tabcontainer.ScrollPanel = SubPanelIndexDatensatzDel;
                SubPanelIndexDatensatzDel.Width = 7;
                SubPanelIndexDatensatzDel.Height = 7;
                SubPanelIndexDatensatzDel.Visible = true;
                SubPanelIndexDatensatzDel.BringToFront();
                Tabcontainer.TimerPanelZu.Enabled = false;
                Tabcontainer.TimerPanelAuf.Enabled = true;
            }
            else
            {
                SubPanelIndexDatensatzDel.Visible = true;
                SubPanelIndexDatensatzDel.BringToFront();
            }

            // Puts the focus in the record number box so the user can type right away.
            SubPanelIndexDatensatzDel.txtDSNr.Select();
        }     // pnlDatIndex_tsiDelDS_Click

        #endregion

        #endregion
    }
}
