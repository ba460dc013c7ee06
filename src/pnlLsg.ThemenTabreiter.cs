/*
 * Event handlers of the solution panel for its topic grid, its category and index tab strip, and
 * its rich text box and links. Selecting a row in dgvThemen reads a status letter from column 3
 * into DSStatus and an ID from column 0. It then either loads the record or, in revision mode,
 * shows the proposal; if the record is gone, it drops that ID from the comma-separated revision
 * list kept in tblSpecial. Tabcontainer.Status is the shared state string: handlers branch on
 * whether it starts with "Revision", and each new value they write is followed by
 * Basisform.Toplabel. Clicks on category or index entries open a new solutions tab through
 * Basisform.TabNew and start a search there, while double clicks reuse the DSStatus left by the
 * last selection change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlLsg
    {
        /// <summary>
        /// Central dispatcher for the topic grid: the status letter picks one of several display
        /// paths, and a missing record removes its row from the grid.
        /// </summary>
        private void dgvThemen_SelectionChanged(object sender, EventArgs e)
        {
            // Mono wählt die erste Zeile schon in Rows.Add, bevor deren Werte gesetzt sind: erst nach dem Füllen anzeigen.
            if (dgvThemen.SelectedCells.Count > 0 && dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[3].Value == null) {
                // BeginInvoke posts the same handler to the message queue and returns at once, so
                // it runs again only after the current Rows.Add call has finished and the status
                // cell has been written.
                BeginInvoke(new EventHandler(dgvThemen_SelectionChanged), sender, e);
                return;
            }
            // Runs on every selection change, including one that leaves nothing selected, so the
            // panel is reset before any branch below fills it again.
            pnlLsg_Reset(false);

            // An empty selection skips all loading; in revision mode the else branch at the end
            // returns the state to plain "Revision".
            if (dgvThemen.SelectedCells.Count > 0) {
                // Starts as true and is only cleared by the non-revision branches, which are the
                // only ones whose result is read at the end.
                bool bGefunden = true;
                // DSStatus is a field, not a local, because dgvThemen_CellDoubleClick later
                // branches on the value written here.
                DSStatus = dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[3].Value.ToString();
                int intID = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);

                // In revision mode every toolbar picture box is hidden first, and each status
                // branch switches back on only the ones it needs.
                if (Tabcontainer.Status.StartsWith("Revision")) {
                    pBoxNurLsg.Visible = false;
                    pBoxFavorit.Visible = false;
                    pBoxPrint.Visible = false;
                    pBoxLog.Visible = false;
                    pBoxSuchen.Visible = false;

                    // For "d", "n" and "c" the record is looked up with Suche_DS_NachID; only the
                    // first boolean differs, being true just for "c". The status suffix written on
                    // success (D, N or C) tells later handlers which kind is shown.
                    if (DSStatus == "d") {
                        pBoxFavorit.Visible = false;
                        pBoxLog.Visible = true;

                        // A false result means the ID in the grid points to no existing record, so
                        // the ID is purged from the revision list instead of being displayed.
                        if (Suche_DS_NachID(intID, false, true)) {
                            Tabcontainer.Status = "Revision-D-lsgA";
                            Basisform.Toplabel(false, Tabcontainer, false);
                        } else {
                            //Revisionsdatensatz nicht gefunden, aus Revisionsliste löschen
                            DataTable oRevTabelle = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                            // The list is stored as a single value in the first row of tblSpecial;
                            // if that table returns no row, nothing is written, but the grid row
                            // is still removed below.
                            if (oRevTabelle.Rows.Count > 0) {
                                string strRevision = oRevTabelle.Rows[0]["Revision"].ToString();
                                // Removes the ID by replacing ",id," with ",", for example
                                // ",12,45,7," with ID 45 becomes ",12,7,". The surrounding commas
                                // keep 45 from matching inside 145, and an entry is only removed
                                // where it is wrapped by commas on both sides.
                                strRevision = strRevision.Replace("," + dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value.ToString() + ",", ",");
                                List<MyOleDBParameter> oRevParameter = new List<MyOleDBParameter>();
                                oRevParameter.Add(new MyOleDBParameter("Revision", strRevision));
                                try {
                                    // Writes the shortened list back to tblSpecial, the same table
                                    // it was read from.
                                    clsSQL.DS_Aendern("tblSpecial", 1, oRevParameter, Basisform);
                                } catch (Exception ex) {
                                    // Each branch logs its own error number (8001, 8002, 8003,
                                    // 8013, 8014, 8015), so the number in the log identifies which
                                    // status path failed.
                                    clsErrorLog.Fehler(8001, Tabcontainer.Status, "dgvThemen_SelectionChanged (Revisionsdatensatz nicht gefunden, aus Revisionsliste löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8001!", "Fehler beim Entfernen des Änderungsvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                                    // Repaints the panel after the modal message box.
                                    Refresh();
                                }
                                // Sits outside the try block, so it runs whether or not the update
                                // succeeded.
                                Basisform.User_NeuRevision(false);
                            }
                            // Uses CurrentRow rather than SelectedCells to find the row. Removing
                            // the selected row moves the selection, which can run this handler
                            // again for the next row.
                            dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
                        }
                    } else if (DSStatus == "n") {
                        pBoxLog.Visible = true;
                        pBoxSuchen.Visible = true;

                        // Same lookup as for "d", with the search button also shown; on success
                        // the status becomes "Revision-N-lsgA".
                        if (Suche_DS_NachID(intID, false, true)) {
                            Tabcontainer.Status = "Revision-N-lsgA";
                            Basisform.Toplabel(false, Tabcontainer, false);
                        } else {
                            //Revisionsdatensatz nicht gefunden, aus Revisionsliste löschen
                            DataTable oRevTabelle = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                            if (oRevTabelle.Rows.Count > 0) {
                                string strRevision = oRevTabelle.Rows[0]["Revision"].ToString();
                                strRevision = strRevision.Replace("," + dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value.ToString() + ",", ",");
                                List<MyOleDBParameter> oRevParameter = new List<MyOleDBParameter>();
                                oRevParameter.Add(new MyOleDBParameter("Revision", strRevision));
                                try {
                                    clsSQL.DS_Aendern("tblSpecial", 1, oRevParameter, Basisform);
                                } catch (Exception ex) {
                                    clsErrorLog.Fehler(8002, Tabcontainer.Status, "dgvThemen_SelectionChanged (Revisionsdatensatz nicht gefunden, aus Revisionsliste löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8002!", "Fehler beim Entfernen des Änderungsvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                                    Refresh();
                                }
                                Basisform.User_NeuRevision(false);
                            }
                            dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
                        }
                    } else if (DSStatus == "c") {
                        pBoxFavorit.Visible = true;
                        pBoxLog.Visible = true;
                        pBoxSuchen.Visible = true;

                        // The "c" branch is the only revision path that passes true as the first
                        // argument and that also shows the favourite button.
                        if (Suche_DS_NachID(intID, true, true)) {
                            Tabcontainer.Status = "Revision-C-lsgA";
                            Basisform.Toplabel(false, Tabcontainer, false);
                        } else {
                            //Revisionsdatensatz nicht gefunden, aus Revisionsliste löschen
                            DataTable oRevTabelle = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                            if (oRevTabelle.Rows.Count > 0) {
                                string strRevision = oRevTabelle.Rows[0]["Revision"].ToString();
                                strRevision = strRevision.Replace("," + dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value.ToString() + ",", ",");
                                List<MyOleDBParameter> oRevParameter = new List<MyOleDBParameter>();
                                oRevParameter.Add(new MyOleDBParameter("Revision", strRevision));
                                try {
                                    clsSQL.DS_Aendern("tblSpecial", 1, oRevParameter, Basisform);
                                } catch (Exception ex) {
                                    clsErrorLog.Fehler(8003, Tabcontainer.Status, "dgvThemen_SelectionChanged (Revisionsdatensatz nicht gefunden, aus Revisionsliste löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8003!", "Fehler beim Entfernen des Änderungsvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                                    Refresh();
                                }
                                Basisform.User_NeuRevision(false);
                            }
                            dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
                        }
                    } else if (DSStatus == "p") {
                        //Änderungsvorschlag Kontakt
                        List<MyOleDBParameter> oParameter = new List<MyOleDBParameter>();
                        // Contact proposals are not loaded with Suche_DS_NachID: the ID from
                        // column 0 is used as the key into tblNamenNeu, and only the change author
                        // and date are read.
                        oParameter.Add(new MyOleDBParameter("tblNamenNeu_id", intID));
                        DataTable oDB_Tabelle = clsSQL.DS_Suchen("tblNamenNeu", "ChangeDate, ChangeFrom", "tblNamenNeu_id = ?", oParameter, null, Basisform, false);

                        if (oDB_Tabelle.Rows.Count > 0) {
                            // Builds a one-line header such as "Änderungsvorschlag: <ChangeFrom>,
                            // <ChangeDate>", with the date formatted by DateTime.ToString under
                            // the current culture.
                            rxtLsg.Text = "Änderungsvorschlag: " + oDB_Tabelle.Rows[0]["ChangeFrom"].ToString() + ", " + Convert.ToDateTime(oDB_Tabelle.Rows[0]["ChangeDate"]).ToString();

                            Font oFont0 = rxtLsg.Font;
                            // Derives a bold and underlined copy of the box's current font, so
                            // only the style changes and family and size stay the same.
                            Font oFont1 = new Font(oFont0.FontFamily, oFont0.Size, FontStyle.Bold | FontStyle.Underline);
                            const string str1 = "Änderungsvorschlag:";
                            // Finds the label in the text just written; since the header starts
                            // with it, the position is 0 here.
                            int Pos1 = rxtLsg.Text.IndexOf(str1, 0);
                            // Selecting the label's range and setting SelectionFont formats only
                            // those characters and leaves the rest of the line in the normal font.
                            rxtLsg.Select(Pos1, str1.Length);
                            rxtLsg.SelectionFont = oFont1;
                            SetRtfZoom();

                            Tabcontainer.Status = "Revision-P";
                            Basisform.Toplabel(false, Tabcontainer, false);
                        } else {
                            //Revisions-Kontaktdatensatz nicht gefunden, aus Revisionsliste löschen
                            DataTable oRevTabelle = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                            if (oRevTabelle.Rows.Count > 0) {
                                string strRevision = oRevTabelle.Rows[0]["Revision"].ToString();
                                strRevision = strRevision.Replace("," + dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value.ToString() + ",", ",");
                                List<MyOleDBParameter> oRevParameter = new List<MyOleDBParameter>();
                                oRevParameter.Add(new MyOleDBParameter("Revision", strRevision));
                                try {
                                    clsSQL.DS_Aendern("tblSpecial", 1, oRevParameter, Basisform);
                                } catch (Exception ex) {
                                    clsErrorLog.Fehler(8013, Tabcontainer.Status, "dgvThemen_SelectionChanged (Revisions-Kontaktdatensatz nicht gefunden, aus Revisionsliste löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8013!", "Fehler beim Entfernen des Änderungsvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                                    Refresh();
                                }
                                Basisform.User_NeuRevision(false);
                            }
                            // Unlike the "d", "n" and "c" paths, the contact paths also tell the
                            // user that the entry is being removed.
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Der Datensatzvorschlag wurde nicht mehr gefunden und wird aus der Revisionsliste entfernt!");
                            dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
                        }
                    } else if (DSStatus == "x") {
                        //Löschvorschlag Kontakt
                        List<MyOleDBParameter> oParameter = new List<MyOleDBParameter>();
                        // A deletion proposal is looked up in tblNamen itself by its ID, and only
                        // its stored DelInfo text is read.
                        oParameter.Add(new MyOleDBParameter("tblNamen_id", intID));
                        DataTable oDB_Tabelle = clsSQL.DS_Suchen("tblNamen", "DelInfo", "tblNamen_id = ?", oParameter, null, Basisform, false);

                        if (oDB_Tabelle.Rows.Count > 0) {
                            // DelInfo is shown as stored, so the label position below comes from
                            // searching that text rather than from a fixed offset.
                            rxtLsg.Text = oDB_Tabelle.Rows[0]["DelInfo"].ToString();

                            Font oFont0 = rxtLsg.Font;
                            Font oFont1 = new Font(oFont0.FontFamily, oFont0.Size, FontStyle.Bold | FontStyle.Underline);
                            const string str1 = "Löschvorschlag:";
                            int Pos1 = rxtLsg.Text.IndexOf(str1, 0);
                            rxtLsg.Select(Pos1, str1.Length);
                            rxtLsg.SelectionFont = oFont1;
                            SetRtfZoom();

                            Tabcontainer.Status = "Revision-X";
                            Basisform.Toplabel(false, Tabcontainer, false);
                        } else {
                            //Revisions-Kontaktdatensatz nicht gefunden, aus Revisionsliste löschen
                            DataTable oRevTabelle = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                            if (oRevTabelle.Rows.Count > 0) {
                                string strRevision = oRevTabelle.Rows[0]["Revision"].ToString();
                                strRevision = strRevision.Replace("," + dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value.ToString() + ",", ",");
                                List<MyOleDBParameter> oRevParameter = new List<MyOleDBParameter>();
                                oRevParameter.Add(new MyOleDBParameter("Revision", strRevision));
                                try {
                                    clsSQL.DS_Aendern("tblSpecial", 1, oRevParameter, Basisform);
                                } catch (Exception ex) {
                                    clsErrorLog.Fehler(8014, Tabcontainer.Status, "dgvThemen_SelectionChanged (Revisions-Kontaktdatensatz nicht gefunden, aus Revisionsliste löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8014!", "Fehler beim Entfernen des Änderungsvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                                    Refresh();
                                }
                                Basisform.User_NeuRevision(false);
                            }
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Der Löschvorschlag wurde nicht mehr gefunden und wird aus der Revisionsliste entfernt!");
                            dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
                        }
                    } else if (DSStatus == "y") {
                        //Datensatzvorschlag Kontakt
                        List<MyOleDBParameter> oParameter = new List<MyOleDBParameter>();
                        // A record proposal also reads from tblNamen, this time taking the creator
                        // and creation date for the header.
                        oParameter.Add(new MyOleDBParameter("tblNamen_id", intID));
                        DataTable oDB_Tabelle = clsSQL.DS_Suchen("tblNamen", "CreateDate, CreateFrom", "tblNamen_id = ?", oParameter, null, Basisform, false);

                        if (oDB_Tabelle.Rows.Count > 0) {
                            rxtLsg.Text = "Datensatzvorschlag: " + oDB_Tabelle.Rows[0]["CreateFrom"].ToString() + ", " + Convert.ToDateTime(oDB_Tabelle.Rows[0]["CreateDate"]).ToString();

                            Font oFont0 = rxtLsg.Font;
                            Font oFont1 = new Font(oFont0.FontFamily, oFont0.Size, FontStyle.Bold | FontStyle.Underline);
                            const string str1 = "Datensatzvorschlag:";
                            int Pos1 = rxtLsg.Text.IndexOf(str1, 0);
                            rxtLsg.Select(Pos1, str1.Length);
                            rxtLsg.SelectionFont = oFont1;
                            SetRtfZoom();

                            Tabcontainer.Status = "Revision-Y";
                            Basisform.Toplabel(false, Tabcontainer, false);
                        } else {
                            //Revisions-Kontaktdatensatz nicht gefunden, aus Revisionsliste löschen
                            DataTable oRevTabelle = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                            if (oRevTabelle.Rows.Count > 0) {
                                string strRevision = oRevTabelle.Rows[0]["Revision"].ToString();
                                strRevision = strRevision.Replace("," + dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value.ToString() + ",", ",");
                                List<MyOleDBParameter> oRevParameter = new List<MyOleDBParameter>();
                                oRevParameter.Add(new MyOleDBParameter("Revision", strRevision));
                                try {
                                    clsSQL.DS_Aendern("tblSpecial", 1, oRevParameter, Basisform);
                                } catch (Exception ex) {
                                    clsErrorLog.Fehler(8015, Tabcontainer.Status, "dgvThemen_SelectionChanged (Revisions-Kontaktdatensatz nicht gefunden, aus Revisionsliste löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8015!", "Fehler beim Entfernen des Änderungsvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                                    Refresh();
                                }
                                Basisform.User_NeuRevision(false);
                            }
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Der Datensatzvorschlag wurde nicht mehr gefunden und wird aus der Revisionsliste entfernt!");
                            dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
                        }
                    } else if (DSStatus == "f") {
                        // "f" and "g" build their display through SetDateiAenderungenRtf with the
                        // flag false or true. They do not change Tabcontainer.Status or purge
                        // anything here.
                        SetDateiAenderungenRtf(intID, false);
                    } else if (DSStatus == "g") {
                        SetDateiAenderungenRtf(intID, true);
                    }
                } else if (DSStatus == "d") {
                    // Outside revision mode, "d" rows are looked up with true as the first
                    // argument. On success the status becomes "lsgD" and the log, solution-only,
                    // favourite and print buttons are hidden.
                    if (Suche_DS_NachID(intID, true, false)) {
                        pBoxLog.Visible = false;
                        pBoxNurLsg.Visible = false;
                        pBoxFavorit.Visible = false;
                        pBoxPrint.Visible = false;

                        Tabcontainer.Status = "lsgD";
                        Basisform.Toplabel(false, Tabcontainer, false);
                    } else {
                        // Marks the row as not found so the unread timer is not started below.
                        bGefunden = false;
                        dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
                    }
                } else if (Suche_DS_NachID(intID, false, false)) {
                    Tabcontainer.Status = "lsgA";
                    Basisform.Toplabel(false, Tabcontainer, false);
                    bGefunden = true;
                } else {
                    bGefunden = false;
                    dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
                }

                // The unread timer only runs outside revision mode, for a record that was found
                // and whose status is not "s". When it ticks, TimerUngelesen_Tick calls Gelesen.
                if (!Tabcontainer.Status.StartsWith("Revision")) {
                    if (bGefunden && DSStatus != "s") TimerUngelesen.Start();
                }
            } else if (Tabcontainer.Status.StartsWith("Revision")) {
                Tabcontainer.Status = "Revision";
                Basisform.Toplabel(false, Tabcontainer, false);

                lblPers.Text = "(0)";
                lblDoc.Text = "(0)";
            }
        }

        /// <summary>
        /// Opens a new solutions tab and runs an index search there for the index entry that was
        /// clicked; this is refused while revision records are being edited.
        /// </summary>
        private void dgvIndex_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!Tabcontainer.Status.StartsWith("Revision")) {
                UserControl oTab = null;
                // TabNew returns false when no tab was created, and then nothing happens; on
                // success oTab is the new panel.
                if (Basisform.TabNew(Tabtyp.Loesungen, out oTab)) {
                    pnlLsg oPanel = (pnlLsg)oTab;
                    ListBox oListe = pnlSuche_Index_lstIndex1;
                    TextBox oText = oPanel.pnlSuche_Index_txtIndex1;
                    oListe.CreateGraphics();

                    // Switches the new panel to its index search view and repaints the main form
                    // before the database lookup starts.
                    oPanel.pnlSuche_Wechsel(Suchpanel.Index);
                    Basisform.Refresh();

                    // The index ID comes from column 0 of the grid's current row, not from the
                    // clicked cell in e.
                    int intIndexID = Convert.ToInt32(TabPanelKatIndex_dgvIndex.CurrentRow.Cells[0].Value);
                    DataRow[] oRows = clsDataSet.Suchen("tblIndex", "tblIndex_id = " + intIndexID.ToString(), "", Basisform);
                    // A null result is reported as "index not found", and the handler returns
                    // without searching.
                    if (oRows == null) {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Index nicht gefunden!", "Der Index wurde in der Datenbank nicht mehr gefunden!");
                        return;
                    }

                    // The flag is set to false while the text box is filled and back to true
                    // afterwards, so anything that reads it during that assignment sees false.
                    oPanel.pnlSuche_Index_lstIndex1_Show = false;
                    oText.Text = oRows[0]["IndexText"].ToString();
                    oPanel.pnlSuche_Index_lstIndex1_Show = true;
                    // Search field 1 and its ID are set on the new panel before Suche_Index runs,
                    // which is called with the same ID, -1 and true.
                    oPanel.pnlSuche_Index_Suchfeld = 1;
                    oPanel.pnlSuche_Index_intId1 = intIndexID;
                    oPanel.Suche_Index(intIndexID, -1, true);
                }
            } else {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Suche abgebrochen!", "Bitte beenden Sie zunächst die Bearbeitung der Revisionsdatensätze!");
            }
        }

        /// <summary>
        /// Opens a new solutions tab and runs a category search for a clicked level-3 category,
        /// first building its full path for display.
        /// </summary>
        private void TabPanelKatIndex_dgvKat_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!Tabcontainer.Status.StartsWith("Revision")) {
                UserControl oTab = null;
                if (Basisform.TabNew(Tabtyp.Loesungen, out oTab)) {
                    pnlLsg oPanel = (pnlLsg)oTab;
                    oPanel.pnlSuche_Wechsel(Suchpanel.Kategorien);
                    Basisform.Refresh();

                    int intKat3ID = Convert.ToInt32(TabPanelKatIndex_dgvKat.CurrentRow.Cells[0].Value);
                    int intKat1ID = 0;
                    int intKat2ID = 0;
                    string strKat = "";

                    // A null result aborts silently. An empty array skips the path building, and
                    // the search still runs with an empty path text.
                    DataRow[] oRows3 = clsDataSet.Suchen("tblKategorien3", "tblKategorien3_id = " + intKat3ID.ToString(), "", Basisform);
                    if (oRows3 == null) return;

                    if (oRows3.Length != 0) {
                        oPanel.Kat3_SuchID = intKat3ID;
                        // Walks upward through the parent IDs, putting each parent name in front.
                        // For example, level 1 "A", level 2 "B" and level 3 "C" give "A > B > C".
                        // A missing parent leaves the path shortened, for example "C" alone.
                        intKat2ID = Convert.ToInt32(oRows3[0]["Kategorie2_id"]);
                        strKat = oRows3[0]["Kategorie3"].ToString();
                        oPanel.Kat3_SuchName = oRows3[0]["Kategorie3"].ToString();

                        DataRow[] oRows2 = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + intKat2ID.ToString(), "", Basisform);
                        if (oRows2 != null && oRows2.Length != 0) {
                            intKat1ID = Convert.ToInt32(oRows2[0]["Kategorie1_id"]);
                            strKat = oRows2[0]["Kategorie2"].ToString() + " > " + strKat;

                            DataRow[] oRows1 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + intKat1ID.ToString(), "", Basisform);
                            if (oRows1 != null && oRows1.Length != 0) {
                                strKat = oRows1[0]["Kategorie1"].ToString() + " > " + strKat;
                            }
                        }
                    }

                    oPanel.pnlSuche_Kat_txtKat.Text = strKat;
                    // Sets the search menu item's Tag to true before Suche_Kategorien runs.
                    oPanel.pnlSuche_Kat_ms_tsiSuchen.Tag = true;
                    oPanel.Suche_Kategorien();
                }
            } else {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Suche abgebrochen!", "Bitte beenden Sie zunächst die Bearbeitung der Revisionsdatensätze!");
            }
        }

        /// <summary>
        /// Hover highlight for the index tab label; MouseLeave restores Navy.
        /// </summary>
        private void TabreiterIndex_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = frmBase.ButtonSelect;
        }

        private void TabreiterIndex_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = Color.Navy;
        }

        /// <summary>
        /// The label's Tag holds whether this tab is active, and it is passed to
        /// clsGrafik.Tabreiter as the third argument. The index tab also passes two extra flags
        /// (true, false) that the categories tab leaves at their defaults.
        /// </summary>
        private void TabreiterIndex_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(TabreiterIndex.Tag))
                clsGrafik.Tabreiter(TabreiterIndex, Color.LightSlateGray, true, e, true, false);
            else
                clsGrafik.Tabreiter(TabreiterIndex, Color.LightSlateGray, false, e, true, false);
        }

        private void TabreiterKategorien_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = frmBase.ButtonSelect;
        }

        private void TabreiterKategorien_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = Color.Navy;
        }

        /// <summary>
        /// Draws the categories tab as active or inactive from its Tag, using the shorter Tabreiter
        /// overload.
        /// </summary>
        private void TabreiterKategorien_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(TabreiterKategorien.Tag))
                clsGrafik.Tabreiter(TabreiterKategorien, Color.LightSlateGray, true, e);
            else
                clsGrafik.Tabreiter(TabreiterKategorien, Color.LightSlateGray, false, e);
        }

        /// <summary>
        /// Fires only after dgvThemen_SelectionChanged started the timer for a found, non-"s"
        /// record outside revision mode.
        /// </summary>
        private void TimerUngelesen_Tick(object sender, EventArgs e)
        {
            Gelesen();
        }

        /// <summary>
        /// Opens the detail view for the selected revision entry and is ignored outside revision
        /// mode. It branches on the DSStatus saved by the last selection change rather than reading
        /// the row again.
        /// </summary>
        private void dgvThemen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!Tabcontainer.Status.StartsWith("Revision")) return;

            // "p", "x" and "y" all pass the row ID and the status letter to Rev_Kontakt_Anzeigen,
            // which gets the letter to tell the cases apart.
            if (DSStatus == "p") {
                Rev_Kontakt_Anzeigen(Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value), DSStatus);
            } else if (DSStatus == "x") {
                Rev_Kontakt_Anzeigen(Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value), DSStatus);
            } else if (DSStatus == "y") {
                Rev_Kontakt_Anzeigen(Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value), DSStatus);
            } else if (DSStatus == "f") {
                int intDateiID = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
                // Opens the file info dialog in revision display mode, with false as the flag that
                // the "g" branch sets to true.
                frmDateiInfo oDateiInfo = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen_Rev, false, Basisform, Tabcontainer);
                oDateiInfo.DateiID = intDateiID;
                oDateiInfo.LoesungsPanel = this;
                // Centres the dialog on the main form using its MaximumSize. For example, a form
                // at X=100 with width 1000 and a maximum dialog width of 600 gives 100 + 500 - 300
                // = 300.
                oDateiInfo.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - oDateiInfo.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - oDateiInfo.MaximumSize.Height / 2);
                oDateiInfo.TopMost = Basisform.TopMost;
                // ShowDialog blocks until the dialog closes, so BringToFront on the next line runs
                // only after that.
                oDateiInfo.ShowDialog();
                oDateiInfo.BringToFront();
            } else if (DSStatus == "g") {
                int intDateiID = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
                frmDateiInfo oDateiInfo = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen_Rev, true, Basisform, Tabcontainer);
                oDateiInfo.DateiID = intDateiID;

                //Kontakt zur Datei suchen
                int intKontaktID = -1;
                // Finds the contact the file belongs to by scanning every tblNamen row for the
                // file ID inside its comma-separated LinksP list.
                DataTable oDB_Tabelle = clsSQL.DS_Suchen("tblNamen", "tblNamen_id, LinksP", "", null, null, Basisform, true);
                if (oDB_Tabelle.Rows.Count > 0) {
                    for (int i = 0; i < oDB_Tabelle.Rows.Count; i++) {
                        // Matching ",id," keeps ID 5 from matching ",15,". The first row that
                        // matches wins, and -1 stays if none does.
                        if (oDB_Tabelle.Rows[i]["LinksP"].ToString().Contains("," + intDateiID.ToString() + ",")) {
                            intKontaktID = Convert.ToInt32(oDB_Tabelle.Rows[i]["tblNamen_id"]);
                            break;
                        }
                    }
                }

                oDateiInfo.KontaktID = intKontaktID;
                oDateiInfo.LoesungsPanel = this;
                oDateiInfo.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - oDateiInfo.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - oDateiInfo.MaximumSize.Height / 2);
                oDateiInfo.TopMost = Basisform.TopMost;
                oDateiInfo.ShowDialog();
                oDateiInfo.BringToFront();
            }
        }

        /// <summary>
        /// Owner-drawn combo box items are painted by the shared Basisform.cboDraw routine.
        /// </summary>
        private void pnlSuche_DatumAutor_cboAutoren_DrawItem(object sender, DrawItemEventArgs e)
        {
            Basisform.cboDraw(pnlSuche_DatumAutor_cboAutoren, e);
        }

        /// <summary>
        /// Makes the index tab active. Clicking an already active tab does nothing. Both Tags are
        /// flipped and both labels invalidated so their Paint handlers redraw with the new state,
        /// then only the index grid is shown, with no row selected.
        /// </summary>
        private void TabreiterIndex_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(TabreiterIndex.Tag)) {
                TabreiterKategorien.Tag = false;
                TabreiterIndex.Tag = true;
                TabreiterKategorien.Invalidate();
                TabreiterIndex.Invalidate();

                TabPanelKatIndex_dgvKat.Visible = false;
                TabPanelKatIndex_dgvIndex.Visible = true;
                TabPanelKatIndex_dgvIndex.ClearSelection();
            }
        }

        /// <summary>
        /// Mirror image of TabreiterIndex_Click for the categories grid.
        /// </summary>
        private void TabreiterKategorien_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(TabreiterKategorien.Tag)) {
                TabreiterKategorien.Tag = true;
                TabreiterIndex.Tag = false;
                TabreiterKategorien.Invalidate();
                TabreiterIndex.Invalidate();

                TabPanelKatIndex_dgvKat.Visible = true;
                TabPanelKatIndex_dgvIndex.Visible = false;
                TabPanelKatIndex_dgvKat.ClearSelection();
            }
        }

        /// <summary>
        /// Links with the internal record prefix open that record in a new solutions tab; any other
        /// link text goes to Process.Start.
        /// </summary>
        private void rxtLsg_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            string strLink = e.LinkText;

            if (strLink.StartsWith("\\\\Cyvolor!-Datensatz_Nr.")) {
                //Verweis auf einen anderen Datensatz
                int intDatensatzID = -1;
                string strNummer = "";
                // The prefix, two backslashes plus "Cyvolor!-Datensatz_Nr.", is 24 characters
                // long, so reading starts right after it. Digits are collected until the first
                // non-digit, for example "\\Cyvolor!-Datensatz_Nr.123 x" gives "123".
                for (int i = 24; i < strLink.Length; i++) {
                    string strZeichen = strLink.Substring(i, 1);
                    // TryParse also overwrites intDatensatzID with each single digit, or 0 at a
                    // non-digit, so the actual number comes from strNummer on the next lines.
                    if (!int.TryParse(strZeichen, out intDatensatzID)) break;
                    strNummer += strZeichen;
                }

                try {
                    // An empty digit string makes Convert.ToInt32 throw, which lands in the catch
                    // block and shows the not-found message.
                    intDatensatzID = Convert.ToInt32(strNummer);
                    DataRow[] oRows = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + intDatensatzID.ToString(), "", Basisform, true);
                    // Null from Suchen2 is reported as a search error. An empty array means the
                    // record exists but is not shared with the user's groups, and only a non-empty
                    // result opens a tab.
                    if (oRows == null) {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Datensatz-Suche, der Datensatz " + intDatensatzID.ToString() + " wurde nicht gefunden!");
                    } else if (oRows.Length != 0) {
                        UserControl oTab = null;
                        if (Basisform.TabNew(Tabtyp.Loesungen, out oTab)) {
                            ((pnlLsg)oTab).Suche_DatensatzID(intDatensatzID, "");
                        }
                    } else {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz " + intDatensatzID.ToString() + " ist nicht für Ihre Gruppe(n) freigegeben!");
                    }
                } catch {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Datensatz-Suche, der Datensatz " + intDatensatzID.ToString() + " wurde nicht gefunden!");
                }
            } else {
                try {
                    // The wait cursor is reset both after a successful start and in the catch
                    // block.
                    Cursor = Cursors.WaitCursor;
                    Process.Start(strLink);
                    Cursor = Cursors.Default;
                } catch (Exception ex) {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Linkverfolgung!\r\n" + ex.Message);
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Covers the tab with a new pnlLsgGruppe, between the SStart and SEnde status calls. It
        /// loads themes first and then data with all five flags set, and afterwards switches the
        /// state to "lsgA-lsgG", with true as Toplabel's third argument, unlike the other Toplabel
        /// calls here.
        /// </summary>
        private void lblAlle_Click(object sender, EventArgs e)
        {
            Basisform.SStart("Datensätze laden ...");

            pnlLsgGruppe oGruppe = new pnlLsgGruppe(Basisform, Tabcontainer, this, null);
            oGruppe.Location = new Point(0, 0);
            // Placed at 0,0 with the container's client size, so the group panel fills the whole
            // tab.
            oGruppe.Size = Tabcontainer.ClientSize;
            Tabcontainer.Controls.Add(oGruppe);
            oGruppe.pnlLsgGruppe_ThemenLoad();
            oGruppe.pnlLsgGruppe_DatenLoad(true, true, true, true, true);
            oGruppe.Show();
            oGruppe.BringToFront();

            Basisform.SEnde();

            Tabcontainer.Status = "lsgA-lsgG";
            Basisform.Toplabel(false, Tabcontainer, true);
        }

        private void pnlSuche_Index_msSuche_tsiSuche_Click(object sender, EventArgs e)
        {
            Suche_Volltext();
        }

        /// <summary>
        /// Hover effect for a single category cell: hand cursor and highlight colour, reset to the
        /// default cursor and Navy on leave.
        /// </summary>
        private void TabPanelKatIndex_dgvKat_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            TabPanelKatIndex_dgvKat.Cursor = Cursors.Hand;
            TabPanelKatIndex_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = frmBase.ButtonSelect;
        }

        private void TabPanelKatIndex_dgvKat_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            TabPanelKatIndex_dgvKat.Cursor = Cursors.Default;
            TabPanelKatIndex_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Navy;
        }

        private void TabPanelKatIndex_dgvIndex_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            TabPanelKatIndex_dgvIndex.Cursor = Cursors.Hand;
            TabPanelKatIndex_dgvIndex.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = frmBase.ButtonSelect;
        }

        private void TabPanelKatIndex_dgvIndex_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            TabPanelKatIndex_dgvIndex.Cursor = Cursors.Default;
            TabPanelKatIndex_dgvIndex.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Navy;
        }

        private void pBoxSuchen_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Datensatztext durchsuchen", false);
        }

        /// <summary>
        /// Ctrl+F in the solution text opens the search mask. Setting Handled stops the rich text
        /// box from processing the key itself.
        /// </summary>
        private void rxtLsg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F) {
                Suchmaske();
                e.Handled = true;
            }
        }
    }
}
