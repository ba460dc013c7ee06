/*
 * Drives two editing tabs of a group editor for the records checked in dgvDatensaetze: index
 * keywords and contacts. Each tab has three grids. dgvCurr lists the current entries, and the
 * staging grids dgvDel and dgvNew collect entries to remove and to add. Moving an entry into one
 * staging grid takes it out of the other, so an entry is never staged both ways. Saving the index
 * tab runs bgwSafeIndex while a modal frmSpeichern shows progress. The worker rewrites each
 * keyword's comma-delimited record list in tblIndex and appends a history note to every record it
 * touched. The completion handler then clears the staging grids and reloads the displayed data.
 */
namespace Cyvolor
{
    public partial class pnlLsgGruppe : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Saves the staged index changes. It stops early with a message when SpeichernSoll is
        /// false or no record is checked, and otherwise opens the progress dialog and starts the
        /// background save.
        /// </summary>
        private void pnlTab_pnlIndex_MS_tsiGo_Click(object sender, System.EventArgs e)
        {
            if (!SpeichernSoll)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Datensatzdetails zu speichern!");
                return;
            }

            int DSanzahl = 0;
            for (int i=0; i< this.dgvDatensaetze.Rows.Count; i++)
            {
                // Column 1 of dgvDatensaetze holds the check box that marks a record for group
                // editing, and column 0 holds its ID, as the worker reads it.
                if (System.Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                {
                    DSanzahl++;
                }
            }

            if(DSanzahl==0)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Auswahl!", "Es sind keine Datensätze zur Änderung ausgewählt!");
                return;
            }

            // The dialog is stored on Basisform because the worker reaches it only through
            // Basisform.frmBaseSpeicherform, for progress steps and for closing.
            frmSpeichern frmspeichern = new frmSpeichern(Basisform);
            Basisform.frmBaseSpeicherform = frmspeichern;
            // A minimized main form cannot act as a visible parent, so the dialog is centred on
            // the screen and forced on top instead.
            if (Basisform.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                frmspeichern.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frmspeichern.TopMost = true;
            }
            else
            {
                frmspeichern.TopMost = Basisform.TopMost;
                frmspeichern.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            }
            // Integer division pads the bar by 10 per full hundred staged rows: 250 staged rows
            // give 250 / 100 = 2, times 10 = 20 extra steps, while fewer than 100 rows add
            // nothing. The worker steps once per dgvDel row and once per dgvNew row.
            int Zusatz = ((pnlTab_pnlIndex_dgvDel.RowCount + pnlTab_pnlIndex_dgvNew.RowCount) / 100) * 10;
            int MaxSteps = DSanzahl + Zusatz;
            Basisform.frmBaseSpeicherform.SetInfoLabelText("Indexeinträge aktualisieren ...");
            Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(true, MaxSteps);
            // The worker must start before ShowDialog, because ShowDialog blocks this handler
            // until the dialog is closed. The dialog is closed by Basisform.SpeicherformClose at
            // the end of DoWork, or by the completion handler on error.
            bgwSafeIndex.RunWorkerAsync();
            frmspeichern.ShowDialog();
        }

        /// <summary>
        /// Drops all staged index changes without touching the database and hides the changed
        /// marker.
        /// </summary>
        private void pnlTab_pnlIndex_MS_tsiReset_Click(object sender, System.EventArgs e)
        {
            pnlTab_pnlIndex_dgvDel.Rows.Clear();
            pnlTab_pnlIndex_dgvNew.Rows.Clear();
            pBoxIndexChanged.Visible = false;
        }

        /// <summary>
        /// Stages the current keyword of dgvCurr for removal. Nothing happens without a selection
        /// or when the ID is already in dgvDel.
        /// </summary>
        private void pnlTab_pnlIndex_pBoxDelAdd_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlIndex_dgvCurr.SelectedCells.Count > 0)
            {
                int IndexID = System.Convert.ToInt32(pnlTab_pnlIndex_dgvCurr.CurrentRow.Cells[0].Value);

                // Duplicate check on the keyword ID in column 0; an ID already staged for removal
                // ends the click without changes.
                for (int i = 0; i < pnlTab_pnlIndex_dgvDel.Rows.Count; i++)
                {
                    if (System.Convert.ToInt32(pnlTab_pnlIndex_dgvDel.Rows[i].Cells[0].Value) == IndexID)
                    {
                        return;
                    }
                }

                // A keyword staged for adding is taken out of dgvNew, so that the same ID cannot
                // sit in both staging grids.
                for (int i = 0; i < pnlTab_pnlIndex_dgvNew.Rows.Count; i++)
                {
                    if (System.Convert.ToInt32(pnlTab_pnlIndex_dgvNew.Rows[i].Cells[0].Value) == IndexID)
                    {
                        pnlTab_pnlIndex_dgvNew.Rows.RemoveAt(i);
                    }
                }

                pnlTab_pnlIndex_dgvDel.Rows.Add(pnlTab_pnlIndex_dgvCurr.SelectedRows[0].Cells[0].Value, pnlTab_pnlIndex_dgvCurr.SelectedRows[0].Cells[1].Value);
                pnlTab_pnlIndex_dgvCurr.ClearSelection();
                pnlTab_pnlIndex_dgvDel.ClearSelection();
                // After the entry is added, dgvDel is sorted by column 1, the keyword text, and
                // both grids lose their selection so the next click starts fresh.
                pnlTab_pnlIndex_dgvDel.Sort(pnlTab_pnlIndex_dgvDel.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Unstages the current dgvDel row; no database change happens until the save runs.
        /// </summary>
        private void pnlTab_pnlIndex_pBoxDelDel_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlIndex_dgvDel.SelectedCells.Count > 0)
            {
                pnlTab_pnlIndex_dgvDel.Rows.Remove(pnlTab_pnlIndex_dgvDel.CurrentRow);
            }
        }

        /// <summary>
        /// Mirror of the removal staging: it ignores IDs already in dgvNew and pulls the ID out of
        /// dgvDel before adding it to dgvNew.
        /// </summary>
        private void pnlTab_pnlIndex_pBoxAddAdd_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlIndex_dgvCurr.SelectedCells.Count > 0)
            {
                int IndexID = System.Convert.ToInt32(pnlTab_pnlIndex_dgvCurr.CurrentRow.Cells[0].Value);

                for (int i = 0; i < pnlTab_pnlIndex_dgvNew.Rows.Count; i++)
                {
                    if (System.Convert.ToInt32(pnlTab_pnlIndex_dgvNew.Rows[i].Cells[0].Value) == IndexID)
                    {
                        return;
                    }
                }

                for (int i = 0; i < pnlTab_pnlIndex_dgvDel.Rows.Count; i++)
                {
                    if (System.Convert.ToInt32(pnlTab_pnlIndex_dgvDel.Rows[i].Cells[0].Value) == IndexID)
                    {
                        pnlTab_pnlIndex_dgvDel.Rows.RemoveAt(i);
                    }
                }
                pnlTab_pnlIndex_dgvNew.Rows.Add(pnlTab_pnlIndex_dgvCurr.SelectedRows[0].Cells[0].Value, pnlTab_pnlIndex_dgvCurr.SelectedRows[0].Cells[1].Value);
                pnlTab_pnlIndex_dgvCurr.ClearSelection();
                pnlTab_pnlIndex_dgvNew.ClearSelection();
                pnlTab_pnlIndex_dgvNew.Sort(pnlTab_pnlIndex_dgvNew.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Unstages the current dgvNew row.
        /// </summary>
        private void pnlTab_pnlIndex_pBoxAddDel_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlIndex_dgvNew.SelectedCells.Count > 0)
            {
                pnlTab_pnlIndex_dgvNew.Rows.Remove(pnlTab_pnlIndex_dgvNew.CurrentRow);
            }
        }

        /// <summary>
        /// Opens the keyword search panel. dgvNew and dgvDel are handed to it so it can stage
        /// keywords directly.
        /// </summary>
        private void pnlTab_pnlIndex_pBoxAddNew_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();

            // If a pnlIndexSuche already exists among the sub panels, it is only brought to the
            // front, so at most one search panel is opened from here.
            foreach (System.Windows.Forms.UserControl ctrl in this.SubPanelArray)
            {
                if (ctrl is pnlIndexSuche)
                {
                    ctrl.BringToFront();
                    return;
                }
            }

            // IndexLaden runs before the panel is added to the base form, so the keyword list is
            // filled before the panel first shows.
            pnlIndexSuche pnlIndexSuche = new pnlIndexSuche(Tabcontainer, Basisform, SubPanelArray, pnlTab_pnlIndex_dgvNew, pnlTab_pnlIndex_dgvDel);
            //Indexladen
            pnlIndexSuche.IndexLaden();
            //Panel platzieren
            Basisform.pnlBase.Controls.Add(pnlIndexSuche);
            // The panel is placed at a fixed position inside Basisform.pnlBase, not relative to
            // this control.
            pnlIndexSuche.Location = new System.Drawing.Point(600, 230);
            if (Basisform.Animation == true)
            {
                Tabcontainer.ScrollPanel = pnlIndexSuche;
                // With animation on, the panel starts at 7 x 7 pixels and Tabcontainer's opening
                // timer grows it. The closing timer is switched off first so the two timers do not
                // fight over the same ScrollPanel.
                pnlIndexSuche.Width = 7;
                pnlIndexSuche.Height = 7;
                pnlIndexSuche.Visible = true;
                pnlIndexSuche.BringToFront();
                //Scrollen abstoßen
                Tabcontainer.TimerPanelZu.Enabled = false;
                Tabcontainer.TimerPanelAuf.Enabled = true;
            }
            else
            {
                pnlIndexSuche.Visible = true;
                pnlIndexSuche.BringToFront();
            }
        }

        /// <summary>
        /// Runs on a worker thread. It first removes the checked records from each keyword in
        /// dgvDel, then adds them to each keyword in dgvNew, creating keywords that do not exist
        /// yet. It finally writes history notes for every affected record, and the result text
        /// reports successful keyword writes against staged rows.
        /// </summary>
        private void bgwSafeIndex_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The base form timer stays stopped for the whole save and is started again in
            // RunWorkerCompleted, on success and on error alike.
            Basisform.frmBase_Timer.Stop();
            int gonogo = 0;
            int KeywordNeu = 0;
            bool Verarbeiten = false;

            System.Collections.Generic.List<string> Datensaetze = new System.Collections.Generic.List<string>();
            // Lsg keeps the Ind_Lsg format of a record-ID list with a comma before and after every
            // ID. Checked records 12 and 34 give ",12,34,", and that text becomes the full list of
            // a newly created keyword.
            string Lsg = ",";
            System.Collections.Generic.List<int> Datensaetze_int = new System.Collections.Generic.List<int>();
            // Logging collects records that lost a keyword and LoggingNeu records that gained one.
            // Both lists decide which history lines are written later.
            System.Collections.Generic.List<int> Logging = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<int> LoggingNeu = new System.Collections.Generic.List<int>();

            // The number of staged rows is the "of" figure of the result message, whether or not
            // each row leads to a database write.
            gonogo = pnlTab_pnlIndex_dgvDel.RowCount + pnlTab_pnlIndex_dgvNew.RowCount;

            //alle ausgewählten Datensätze in Liste schreiben
            for (int i1 = 0; i1 < dgvDatensaetze.Rows.Count; i1++)
            {
                if (System.Convert.ToBoolean(dgvDatensaetze.Rows[i1].Cells[1].Value))
                {
                    Datensaetze.Add(dgvDatensaetze.Rows[i1].Cells[0].Value.ToString());
                    Lsg = Lsg + dgvDatensaetze.Rows[i1].Cells[0].Value.ToString() + ",";
                    Datensaetze_int.Add(System.Convert.ToInt32(dgvDatensaetze.Rows[i1].Cells[0].Value));
                }
            }

            System.Collections.Generic.List<MyOleDBParameter> parameter = new System.Collections.Generic.List<MyOleDBParameter>();

            //alle zu löschenden Indexeinträge bearbeiten dgvDel-------------------------------------------------------------------
            for (int i = 0; i < pnlTab_pnlIndex_dgvDel.Rows.Count; i++)
            {
                // parameter is reused across iterations, so it is cleared before each keyword is
                // processed.
                parameter.Clear();

                Verarbeiten = false;
                int IndexID = System.Convert.ToInt32(pnlTab_pnlIndex_dgvDel.Rows[i].Cells[0].Value);

                System.Collections.Generic.List<MyOleDBParameter> parameterAuswahl = new System.Collections.Generic.List<MyOleDBParameter>();
                parameterAuswahl.Add(new MyOleDBParameter("tblIndex_id", IndexID));
                // Reads the current record list of the keyword. A keyword not found in tblIndex is
                // skipped, but it still advances the progress bar.
                System.Data.DataTable datatable = clsSQL.DS_Suchen("tblIndex", "Ind_Lsg", "tblIndex_id = ?", parameterAuswahl, null, this.Basisform, false);
                if (datatable.Rows.Count > 0)
                {
                    string erg = datatable.Rows[0]["Ind_Lsg"].ToString();

                    foreach (string DS in Datensaetze)
                    {
                        // The surrounding commas keep IDs from matching inside other IDs: record 2
                        // matches ",2," but not inside ",12,". Replacing ",12," with "," turns
                        // ",12,34," into ",34,".
                        if (erg.Contains("," + DS + ","))
                        {
                            erg = erg.Replace("," + DS + ",", ",");
                            // Each record is logged once, even when it was removed from several
                            // keywords.
                            if (!Logging.Contains(System.Convert.ToInt32(DS)))
                            {
                                Logging.Add(System.Convert.ToInt32(DS));
                            }
                            Verarbeiten = true;
                        }
                    }
                    // Only keywords that actually contained a checked record are written, so
                    // unaffected keywords cost no update and do not count in KeywordNeu.
                    if (Verarbeiten)
                    {
                        parameter.Add(new MyOleDBParameter("Ind_Lsg", erg));
                        try
                        {
                            clsSQL.DS_Aendern("tblIndex", IndexID, parameter, this.Basisform);
                            KeywordNeu = KeywordNeu + 1;
                            Basisform.AlloneKeyword(IndexID);
                        }
                        catch (System.Exception ex)
                        {
                            // A failed update is logged under code 10007 and reported, and the
                            // loop goes on with the next keyword. Refresh is invoked so the
                            // repaint runs on the UI thread.
                            parameter.Clear();
                            clsErrorLog.Fehler(10007, Tabcontainer.Status, "bgwSafeIndex_DoWork (Datensatz von Index entfernen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10007!", "Fehler beim Entfernen eines Keywords!\r\n" + ex.Message);
                            Invoke(new System.Windows.Forms.MethodInvoker(Refresh));
                        }
                    }
                }
                //Start: Progressbar - 1 Schrittweite
                Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
                //ENDE: Progressbar - 1 Schrittweite
            }

            //alle neuen Indexeinträge bearbeiten dgvNew---------------------------------------------------------------------------
            System.Collections.Generic.List<MyOleDBParameter> parameterNeu = new System.Collections.Generic.List<MyOleDBParameter>();
            System.Collections.Generic.List<MyOleDBParameter> parameterUpdate = new System.Collections.Generic.List<MyOleDBParameter>();

            // Second pass over dgvNew: a keyword is matched by its text in column 1, not by the ID
            // in column 0.
            for (int i = 0; i < pnlTab_pnlIndex_dgvNew.Rows.Count; i++)
            {
                parameterNeu.Clear();
                parameterUpdate.Clear();

                Verarbeiten = false;
                string IndLsg = "";
                // IndexExist returns -1 when no keyword with this text exists; otherwise it
                // returns the ID and hands back that keyword's current record list in IndLsg.
                int IndexID = Basisform.IndexExist(pnlTab_pnlIndex_dgvNew.Rows[i].Cells[1].Value.ToString(), out IndLsg);
                if (IndexID == -1)
                {
                    // A missing keyword is created already released (Freigabe true), with all
                    // checked records as its list.
                    parameterNeu.Add(new MyOleDBParameter("Freigabe", true));
                    parameterNeu.Add(new MyOleDBParameter("IndexText", pnlTab_pnlIndex_dgvNew.Rows[i].Cells[1].Value.ToString()));
                    parameterNeu.Add(new MyOleDBParameter("Ind_Lsg", Lsg));
                    try
                    {
                        IndexID = clsSQL.DS_Neu("tblIndex", parameterNeu, this.Basisform);
                        KeywordNeu = KeywordNeu + 1;
                        // Invoke runs synchronously on the UI thread, so the lambda still sees the
                        // current loop index i when it stores the new database ID in the grid row.
                        Invoke((System.Windows.Forms.MethodInvoker)(() => pnlTab_pnlIndex_dgvNew.Rows[i].Cells[0].Value = IndexID));
                        Basisform.AlloneKeyword(IndexID);
                        // A new keyword is linked to every checked record, so every checked record
                        // gets an "added" history line.
                        foreach (int datensatz in Datensaetze_int)
                        {
                            if (!LoggingNeu.Contains(datensatz))
                            {
                                LoggingNeu.Add(datensatz);
                            }
                        }

                        //ComboBox im Basisform aktualisieren
                        MyComboItem MyComboItem = new MyComboItem(pnlTab_pnlIndex_dgvNew.Rows[i].Cells[1].Value.ToString(), IndexID);
                        // The new keyword text and ID are passed as user state with a progress
                        // value of 1. This raises ProgressChanged on the UI thread, where controls
                        // can safely be touched.
                        bgwSafeIndex.ReportProgress(1, MyComboItem);
                    }
                    catch (System.Exception ex)
                    {
                        clsErrorLog.Fehler(10008, Tabcontainer.Status, "bgwSafeIndex_DoWork (neuen Index speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10008!", "Fehler beim Speichern eines neuen Indexes!");
                    }
                }
                else
                {
                    //Logging
                    foreach (string DS in Datensaetze)
                    {
                        // Only checked records not yet in the list are appended, so a keyword that
                        // already holds all of them is not written.
                        if (!IndLsg.Contains("," + DS + ","))
                        {
                            // The list ends in a comma, so appending "12," to ",5," gives ",5,12,"
                            // and keeps the delimiter format.
                            IndLsg = IndLsg + DS + ",";
                            if (!LoggingNeu.Contains(System.Convert.ToInt32(DS)))
                            {
                                LoggingNeu.Add(System.Convert.ToInt32(DS));
                            }
                            Verarbeiten = true;
                        }
                    }
                    if (Verarbeiten)
                    {
                        parameterUpdate.Add(new MyOleDBParameter("Ind_Lsg", IndLsg));
                        try
                        {
                            // The whole extended list replaces Ind_Lsg in one update per keyword.
                            clsSQL.DS_Aendern("tblIndex", IndexID, parameterUpdate, this.Basisform);
                            KeywordNeu = KeywordNeu + 1;
                            Basisform.AlloneKeyword(IndexID);
                        }
                        catch (System.Exception ex)
                        {
                            // The error is logged under code 10009 and the loop continues. As in
                            // the removal pass, the failed keyword does not count in KeywordNeu.
                            clsErrorLog.Fehler(10009, Tabcontainer.Status, "bgwSafeIndex_DoWork (geänderten Index speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10009!", "Fehler beim Entfernen eines Keywords!\r\n" + ex.Message);
                            Invoke(new System.Windows.Forms.MethodInvoker(Refresh));
                        }
                    }
                }
                //Start: Progressbar - 1 Schrittweite
                Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
                //ENDE: Progressbar - 1 Schrittweite
            }//ENDE for-Schleife

            // Builds one comma-delimited ID list of all records that gained or lost a keyword,
            // each ID once, even when it appears in both lists.
            string tIDs = ",";
            foreach (int tmpInt in LoggingNeu)
            {
                if (!tIDs.Contains("," + System.Convert.ToString(tmpInt) + ","))
                {
                    tIDs = tIDs + System.Convert.ToString(tmpInt) + ",";
                }
            }
            foreach (int tmpInt in Logging)
            {
                if (!tIDs.Contains("," + System.Convert.ToString(tmpInt) + ","))
                {
                    tIDs = tIDs + System.Convert.ToString(tmpInt) + ",";
                }
            }
            // A list that is still "," means that no record changed, so no history is written.
            if (tIDs != ",")
            {
                // The two Substring calls strip the outer commas: ",12,34," becomes "12,34," and
                // then "12,34", which can go into an In clause.
                tIDs = tIDs.Substring(1, tIDs.Length - 1);
                tIDs = tIDs.Substring(0, tIDs.Length - 1);
                // The IDs are joined into the filter text and not passed as parameters. They come
                // only from Convert.ToInt32 values, so they are plain digits.
                System.Data.DataTable tblHist = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, History", "tblLoesungen_id In (" + tIDs + ")", null, null, this.Basisform, true);
                if (tblHist.Rows.Count > 0)
                {
                    // The progress bar is reset for this second phase and padded the same way as
                    // before: 150 history rows give 150 + 10 = 160 steps.
                    int HistoryZusatz = tblHist.Rows.Count / 100 * 10;
                    int HistoryMaxSteps = tblHist.Rows.Count + HistoryZusatz;
                    Basisform.frmBaseSpeicherform.SetInfoLabelText("Datensätze aktualisieren . . .");
                    Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(true, HistoryMaxSteps);
                    string HistoryAdd = "\r\n- Keywörter hinzugefügt";
                    string HistoryDel = "\r\n- Keywörter entfernt";
                    string HistoryTMP = "";
                    int HistoryID = -1;

                    // Each affected record gets one history block with the current date and time
                    // and the name in lblLogin. Records in both lists get both the "added" and the
                    // "removed" line.
                    for (int i = 0; i < tblHist.Rows.Count; i++)
                    {
                        HistoryID = System.Convert.ToInt32(tblHist.Rows[i]["tblLoesungen_id"]);
                        HistoryTMP = tblHist.Rows[i]["History"].ToString();
                        // An existing history gets a blank line before the new block; an empty one
                        // starts directly with it.
                        if (HistoryTMP != "")
                        {
                            HistoryTMP = HistoryTMP + "\r\n\r\n";
                        }
                        HistoryTMP = HistoryTMP + System.DateTime.Now.ToShortDateString() + " - " + System.DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nDatensatz geändert:";
                        if (LoggingNeu.Contains(HistoryID))
                        {
                            HistoryTMP = HistoryTMP + HistoryAdd;
                        }
                        if (Logging.Contains(HistoryID))
                        {
                            HistoryTMP = HistoryTMP + HistoryDel;
                        }
                        HistoryTMP = HistoryTMP + "\r\n---";
                        System.Collections.Generic.List<MyOleDBParameter> HistoryParameter = new System.Collections.Generic.List<MyOleDBParameter>();
                        HistoryParameter.Add(new MyOleDBParameter("History", HistoryTMP));
                        try
                        {
                            // A failed history update is logged under code 10013 and the loop
                            // moves on to the next record.
                            clsSQL.DS_Aendern("tblLoesungen", HistoryID, HistoryParameter, this.Basisform);
                        }
                        catch (System.Exception ex)
                        {
                            clsErrorLog.Fehler(10013, Tabcontainer.Status, "bgwSafeIndex_DoWork (Historie eines geänderten speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10013!", "Fehler beim Aktualisieren der Historie eines Datensatzes!\r\n" + ex.Message);
                            Invoke(new System.Windows.Forms.MethodInvoker(Refresh));
                        }
                        //Start: Progressbar - 1 Schrittweite
                        Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
                        //ENDE: Progressbar - 1 Schrittweite
                    }//ENDE for-Schleife
                }
            }
            // The result reads, for example, "3 von 5": 3 successful keyword writes out of 5
            // staged rows.
            string gBool = KeywordNeu.ToString() + " von " + gonogo.ToString();
            e.Result = gBool;
            // Closing the dialog here ends the ShowDialog call in the Go handler on a successful
            // run.
            Basisform.SpeicherformClose();
            bgwSafeIndex.CancelAsync();
        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes. On error it closes the dialog and
        /// reports; on success it clears the staging, reloads the data and rebuilds the index grid
        /// of Loesungspanel for its selected record.
        /// </summary>
        private void bgwSafeIndex_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The timer restarts before any early return, so an error does not leave it stopped.
            Basisform.frmBase_Timer.Start();
            if (e.Error != null)
            {
                // Das Speicherformular schließt sonst nur das Ende der Arbeitsmethode
                Basisform.SpeicherformClose();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Speichern der Datensätze!\r\n" + e.Error.Message);
            }
            // The || short-circuits, so e.Result is only read when Error is null; reading Result
            // after a worker error throws.
            if (e.Error != null || e.Result.ToString() == "")
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                Refresh();
                return;
            }

            // The staging grids and the changed marker are reset only after a successful save, so
            // a failed save keeps the user's staging.
            pnlTab_pnlIndex_dgvDel.Rows.Clear();
            pnlTab_pnlIndex_dgvNew.Rows.Clear();
            pBoxIndexChanged.Visible = false;

            pnlTab_pnlIndex_dgvCurr.Rows.Clear();
            // The current-entries grid is emptied first, then refilled by the data load.
            pnlLsgGruppe_DatenLoad(false, true, false, false, false);
            // The ID is read from the first selected cell of dgvThemen, so this step expects a
            // selection there.
            int Loesungs_id = System.Convert.ToInt32(Loesungspanel.dgvThemen.Rows[(Loesungspanel.dgvThemen.SelectedCells[0].RowIndex)].Cells[0].Value);
            System.Data.DataRow[] dr1 = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id  = " + Loesungs_id.ToString(), "", this.Basisform);
            if (dr1 != null)
            {
                if (dr1.Length > 0)
                {
                    Loesungspanel.TabPanelKatIndex_dgvIndex.Rows.Clear();
                    //tblIndex ---
                    System.Data.DataRow[] dr2 = clsDataSet.Suchen("tblIndex", "Ind_Lsg like '%," + Loesungs_id.ToString() + ",%' AND Freigabe = true", "IndexText ASC", this.Basisform);
                    if (dr2 != null)
                    {
                        if (dr2.Length > 0)
                        {
                            for (int i = 0; i < dr2.Length; i++)
                            {
                                Loesungspanel.TabPanelKatIndex_dgvIndex.Rows.Add(System.Convert.ToInt32(dr2[i]["tblIndex_id"]), dr2[i]["IndexText"].ToString());
                            }
                            Loesungspanel.TabPanelKatIndex_dgvIndex.ClearSelection();
                        }
                    }
                    // The tab caption shows the rebuilt row count, for example "Indizes (4)". It
                    // is set even when no keyword matched, giving "Indizes (0)".
                    Loesungspanel.TabreiterIndex.Text = "Indizes (" + Loesungspanel.TabPanelKatIndex_dgvIndex.RowCount.ToString() + ")";
                }
            }
            SelectionCheck();
            Cursor = System.Windows.Forms.Cursors.Default;
            // Shows the "n von m" result built by DoWork.
            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Indexeinträge gespeichert!", "Es wurden folgende Indexeinträge geändert: " + e.Result.ToString());
        }

        /// <summary>
        /// The contacts menu items are only usable while the contacts panel is visible.
        /// </summary>
        private void pnlTab_pnlKontakte_VisibleChanged(object sender, System.EventArgs e)
        {
            pnlTab_pnlKontakte_MS_tsiReset.Enabled = pnlTab_pnlKontakte.Visible;
            pnlTab_pnlKontakte_MS_tsiGo.Enabled = pnlTab_pnlKontakte.Visible;
        }

        /// <summary>
        /// Same checks and dialog setup as the index save, but it starts bgwSafeKontakte.
        /// </summary>
        private void pnlTab_pnlKontakte_MS_tsiGo_Click(object sender, System.EventArgs e)
        {
            if (!SpeichernSoll)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Datensatzdetails zu speichern!");
                return;
            }

            int DSanzahl = 0;
            for (int i = 0; i < this.dgvDatensaetze.Rows.Count; i++)
            {
                if (System.Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                {
                    DSanzahl++;
                }
            }

            if (DSanzahl == 0)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Auswahl!", "Es sind keine Datensätze zur Änderung ausgewählt!");
                return;
            }

            // Here the padding is based on the checked records: 250 records give 250 + 20 = 270
            // steps.
            int Zusatz = (DSanzahl / 100) * 10;
            int MaxSteps = DSanzahl + Zusatz;
            frmSpeichern frmspeichern = new frmSpeichern(Basisform);
            Basisform.frmBaseSpeicherform = frmspeichern;
            if (Basisform.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                frmspeichern.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frmspeichern.TopMost = true;
            }
            else
            {
                frmspeichern.TopMost = Basisform.TopMost;
                frmspeichern.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            }
            Basisform.frmBaseSpeicherform.SetInfoLabelText("Datensätze aktualisieren ...");
            Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(true, MaxSteps);
            // Again the worker starts before the blocking ShowDialog call.
            bgwSafeKontakte.RunWorkerAsync();
            frmspeichern.ShowDialog();
        }

        /// <summary>
        /// Clears the staged contact changes. If Reset_Check reports unsaved new contacts, it asks
        /// first, and "No" keeps everything.
        /// </summary>
        private void pnlTab_pnlKontakte_MS_tsiReset_Click(object sender, System.EventArgs e)
        {
            if (Reset_Check())
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Formular zurücksetzen?", "Das Formular enthält mindestens einen neuen, ungespeicherten Kontakt. Dieser wird damit endgültig gelöscht!") == cyvolorResult.No)
                {
                    Refresh();
                    return;
                }
            }

            pnlTab_pnlKontakte_dgvDel.Rows.Clear();
            pnlTab_pnlKontakte_dgvNew.Rows.Clear();
            pBoxKontakteChanged.Visible = false;
        }

        /// <summary>
        /// Stages the current contact for removal. A contact is identified by the ID in column 0
        /// together with the Bitmap object in column 1.
        /// </summary>
        private void pnlTab_pnlKontakte_pBoxDelAdd_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlKontakte_dgvCurr.SelectedCells.Count > 0)
            {
                int IndexID = System.Convert.ToInt32(pnlTab_pnlKontakte_dgvCurr.CurrentRow.Cells[0].Value);
                // Bitmap has no own == operator, so the comparisons below are reference checks: a
                // row with the same ID but a different image object counts as a different entry.
                System.Drawing.Bitmap Bild_dgvCurr = (System.Drawing.Bitmap)pnlTab_pnlKontakte_dgvCurr.CurrentRow.Cells[1].Value;

                for (int i = 0; i < pnlTab_pnlKontakte_dgvDel.Rows.Count; i++)
                {
                    System.Drawing.Bitmap Bild_dgvDel = (System.Drawing.Bitmap)pnlTab_pnlKontakte_dgvDel.Rows[i].Cells[1].Value;
                    if (System.Convert.ToInt32(pnlTab_pnlKontakte_dgvDel.Rows[i].Cells[0].Value) == IndexID && (Bild_dgvCurr == Bild_dgvDel))
                    {
                        return;
                    }
                }

                // A matching entry staged for adding is taken out of dgvNew, so one contact is not
                // staged both ways.
                for (int i = 0; i < pnlTab_pnlKontakte_dgvNew.Rows.Count; i++)
                {
                    System.Drawing.Bitmap Bild_dgvNew = (System.Drawing.Bitmap)pnlTab_pnlKontakte_dgvNew.Rows[i].Cells[1].Value;
                    if (System.Convert.ToInt32(pnlTab_pnlKontakte_dgvNew.Rows[i].Cells[0].Value) == IndexID && (Bild_dgvCurr == Bild_dgvNew))
                    {
                        pnlTab_pnlKontakte_dgvNew.Rows.RemoveAt(i);
                    }
                }

                // All three columns are copied, and the grid is sorted by column 2.
                pnlTab_pnlKontakte_dgvDel.Rows.Add(pnlTab_pnlKontakte_dgvCurr.SelectedRows[0].Cells[0].Value, pnlTab_pnlKontakte_dgvCurr.SelectedRows[0].Cells[1].Value, pnlTab_pnlKontakte_dgvCurr.SelectedRows[0].Cells[2].Value);
                pnlTab_pnlKontakte_dgvCurr.ClearSelection();
                pnlTab_pnlKontakte_dgvDel.ClearSelection();
                pnlTab_pnlKontakte_dgvDel.Sort(pnlTab_pnlKontakte_dgvDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Unstages the current dgvDel row.
        /// </summary>
        private void pnlTab_pnlKontakte_pBoxDelDel_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlKontakte_dgvDel.SelectedCells.Count > 0)
            {
                pnlTab_pnlKontakte_dgvDel.Rows.Remove(pnlTab_pnlKontakte_dgvDel.CurrentRow);
            }
        }

        /// <summary>
        /// Mirror of the removal staging, with the same ID-plus-Bitmap identity.
        /// </summary>
        private void pnlTab_pnlKontakte_pBoxAddAdd_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlKontakte_dgvCurr.SelectedCells.Count > 0)
            {
                int IndexID = System.Convert.ToInt32(pnlTab_pnlKontakte_dgvCurr.CurrentRow.Cells[0].Value);
                System.Drawing.Bitmap Bild_dgvCurr = (System.Drawing.Bitmap)pnlTab_pnlKontakte_dgvCurr.CurrentRow.Cells[1].Value;

                for (int i = 0; i < pnlTab_pnlKontakte_dgvNew.Rows.Count; i++)
                {
                    System.Drawing.Bitmap Bild_dgvNew = (System.Drawing.Bitmap)pnlTab_pnlKontakte_dgvNew.Rows[i].Cells[1].Value;
                    if (System.Convert.ToInt32(pnlTab_pnlKontakte_dgvNew.Rows[i].Cells[0].Value) == IndexID && (Bild_dgvCurr == Bild_dgvNew))
                    {
                        return;
                    }
                }

                for (int i = 0; i < pnlTab_pnlKontakte_dgvDel.Rows.Count; i++)
                {
                    System.Drawing.Bitmap Bild_dgvDel = (System.Drawing.Bitmap)pnlTab_pnlKontakte_dgvDel.Rows[i].Cells[1].Value;
                    if (System.Convert.ToInt32(pnlTab_pnlKontakte_dgvDel.Rows[i].Cells[0].Value) == IndexID && (Bild_dgvCurr == Bild_dgvDel))
                    {
                        pnlTab_pnlKontakte_dgvDel.Rows.RemoveAt(i);
                    }
                }
                pnlTab_pnlKontakte_dgvNew.Rows.Add(pnlTab_pnlKontakte_dgvCurr.SelectedRows[0].Cells[0].Value, pnlTab_pnlKontakte_dgvCurr.SelectedRows[0].Cells[1].Value, pnlTab_pnlKontakte_dgvCurr.SelectedRows[0].Cells[2].Value);
                pnlTab_pnlKontakte_dgvCurr.ClearSelection();
                pnlTab_pnlKontakte_dgvNew.ClearSelection();
                pnlTab_pnlKontakte_dgvNew.Sort(pnlTab_pnlKontakte_dgvNew.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Unstages the current dgvNew row. A row with ID -1 is asked about first, because such a
        /// contact exists only in this grid and is lost when the row is removed.
        /// </summary>
        private void pnlTab_pnlKontakte_pBoxAddDel_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlKontakte_dgvNew.SelectedCells.Count > 0 && System.Convert.ToInt32(pnlTab_pnlKontakte_dgvNew.CurrentRow.Cells[0].Value) == -1)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Kontakt löschen?", "Der neue Kontakt wird damit endgültig gelöscht!") == cyvolorResult.No)
                {
                    Refresh();
                    return;
                }
            }
            // The null check covers an empty grid, where there is no current row.
            if (pnlTab_pnlKontakte_dgvNew.CurrentRow != null)
            {
                pnlTab_pnlKontakte_dgvNew.Rows.Remove(pnlTab_pnlKontakte_dgvNew.CurrentRow);
            }
        }

        /// <summary>
        /// Opens the split menu for adding contacts at the mouse position, animated or shown at
        /// full size at once.
        /// </summary>
        private void pnlTab_pnlKontakte_pBoxAddNew_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            // The arguments 2 and 60 go to ToolstripSize unchanged.
            Basisform.ToolstripSize(pnlKontakte_cmsSplitAdd, 2, 60);
            if (Basisform.Animation)
            {
                Basisform.CMSAufStart(pnlKontakte_cmsSplitAdd, 2);
            }
            else
            {
                // Without animation, the menu jumps to its maximum size, and every item gets the
                // submenu item height before the menu is shown.
                pnlKontakte_cmsSplitAdd.Size = pnlKontakte_cmsSplitAdd.MaximumSize;
                foreach (System.Windows.Forms.ToolStripMenuItem item in pnlKontakte_cmsSplitAdd.Items)
                {
                    item.Height = Basisform.SubmenueItemHeihgt;
                }
                pnlKontakte_cmsSplitAdd.Show();
                pnlKontakte_cmsSplitAdd.BringToFront();
            }
            // Control.MousePosition is in screen coordinates, so the menu opens where the pointer
            // is.
            pnlKontakte_cmsSplitAdd.Left = System.Windows.Forms.Control.MousePosition.X;
            pnlKontakte_cmsSplitAdd.Top = System.Windows.Forms.Control.MousePosition.Y;
        }

        /// <summary>
        /// Opens the person editor over the whole Tabcontainer for the current dgvNew row. It
        /// throws if the grid has no current row.
        /// </summary>
        private void pnlTab_pnlKontakte_pBoxAddEdit_Click(object sender, System.EventArgs e)
        {
            this.Basisform.ToolTipStop();
            // The row index is kept in the grid's Tag so that the current row can be found again
            // later.
            pnlTab_pnlKontakte_dgvNew.Tag = pnlTab_pnlKontakte_dgvNew.CurrentRow.Index;

            //Edit Panel-------------------------------------------------------------
            pnlPersEdit pnlPersEdit = new pnlPersEdit(Basisform, Tabcontainer);
            pnlPersEdit.Location = new System.Drawing.Point(0, 0);
            // The editor fills the client area of Tabcontainer, covering the tab content.
            pnlPersEdit.Size = Tabcontainer.ClientSize;
            Tabcontainer.Controls.Add(pnlPersEdit);

            //SubPanel-Laden
            pnlPersEdit.pnlPersEdit_Laden_Start(false);

            //Kontakt suchen
            if (!pnlPersEdit.KontaktSuche((System.Collections.Generic.List<MyOleDBParameter>)pnlTab_pnlKontakte_dgvNew.CurrentRow.Tag, -1, false, Basisform.Benutzer_Adminsuche))
            {
                // KontaktSuche gets the parameter list stored in the row's Tag. If the contact
                // cannot be loaded, the editor is disposed and never shown.
                pnlPersEdit.Dispose();
                return;
            }

            //Panel endgültig öffnen
            pnlPersEdit.Show();
            pnlPersEdit.BringToFront();
            pnlPersEdit.cboAnrede.Focus();
            pnlPersEdit.cboTextSelectionClear();

            // The status string and the top label are updated only after the editor has opened.
            Tabcontainer.Status = "lsgA-lsgG-perC";
            Basisform.Toplabel(false, Tabcontainer, true);
        }

        /// <summary>
        /// Treats the right end of the menu item as a separate button. Tag is true while the
        /// pointer is inside that zone.
        /// </summary>
        private void pnlKontakte_cmsSplitAddPers_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem tsmi = sender as System.Windows.Forms.ToolStripMenuItem;
            // The zone is 25 pixels wide and starts 28 pixels from the right edge: an item 200
            // wide gives x from 172 to 196 over the full height.
            System.Drawing.Rectangle rt = new System.Drawing.Rectangle(tsmi.Width - 28, 0, 25, tsmi.Height);
            System.Drawing.Point pt = new System.Drawing.Point(e.X, e.Y);
            if (rt.Contains(pt))
            {
                // Invalidate is only called when the flag changes, so moving inside one zone does
                // not repaint the item on every mouse event.
                if (!System.Convert.ToBoolean(tsmi.Tag))
                {
                    tsmi.Tag = true;
                    tsmi.Invalidate();
                }
            }
            else
            {
                if (System.Convert.ToBoolean(tsmi.Tag))
                {
                    tsmi.Tag = false;
                    tsmi.Invalidate();
                }
            }
        }

        /// <summary>
        /// Dispatches on the Tag that pnlKontakte_cmsSplitAddPers_MouseMove keeps for the item. A
        /// click in the right zone creates a new contact; elsewhere it opens the person selection
        /// dialog.
        /// </summary>
        private void pnlKontakte_cmsSplitAddPers_Click(object sender, System.EventArgs e)
        {
            // A null Tag converts to false, so a click before any mouse movement opens the
            // selection dialog.
            if (!System.Convert.ToBoolean(pnlKontakte_cmsSplitAddPers.Tag))
            {
                frmPersAuswahl frmPersAuswahl = new frmPersAuswahl(Tabcontainer, pnlTab_pnlKontakte_dgvNew, Basisform, this);
                frmPersAuswahl.frmPersAuswahl_KontakteLaden();
                // Centres the dialog on the main form by its maximum size: a form at X 100 with
                // width 1000 and a dialog maximum width of 400 gives X = 100 + 500 - 200 = 400.
                frmPersAuswahl.Location = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - frmPersAuswahl.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmPersAuswahl.MaximumSize.Height / 2);
                frmPersAuswahl.TopMost = Basisform.TopMost;
                frmPersAuswahl.ShowDialog();
                frmPersAuswahl.BringToFront();
            }
            else
            {
                // KontaktNeu is called on this control; the selection dialog is skipped.
                this.KontaktNeu();
            }
        }

        /// <summary>
        /// Opens the category dialog modally, with this control as its LsgGruppeform, so the dialog
        /// can work on this editor.
        /// </summary>
        private void pnlKontakte_cmsSplitAddGrp_Click(object sender, System.EventArgs e)
        {
            frmKategorien frmKategorien = null;
            frmKategorien = new frmKategorien(Basisform, false, false, Tabcontainer);
            frmKategorien.LsgGruppeform = this;
            frmKategorien.Location = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - frmKategorien.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmKategorien.MaximumSize.Height / 2);
            frmKategorien.TopMost = Basisform.TopMost;
            frmKategorien.lblTop.Text = "Cyvolor! - neue Gruppen3 hinzufügen:";
            // The category tree is filled before ShowDialog, because ShowDialog blocks until the
            // dialog is closed.
            Basisform.TreeViewFill(frmKategorien.trvKat, false);
            frmKategorien.ShowDialog();
            frmKategorien.BringToFront();
            // The main form is repainted after the modal dialog closes.
            Basisform.Refresh();
        }
    }
}
