/*
 * Stores and edits which contacts and user groups belong to the solution records checked in
 * dgvDatensaetze. On the contacts tab, pending additions sit in pnlTab_pnlKontakte_dgvNew and
 * pending removals in pnlTab_pnlKontakte_dgvDel. bgwSafeKontakte first stores brand-new contacts,
 * then rewrites the comma-delimited Namen and Gruppen lists and the History of each checked
 * tblLoesungen row. Its completion handler then reloads the data and rebuilds the person list of
 * Loesungspanel. On the permissions tab, picture-box handlers move user groups from the current
 * grid into separate add and remove lists and start bgwSafeGruppen behind a frmSpeichern progress
 * dialog, while SpeichernSoll, shared with the other tabs' change markers, decides whether saving
 * is offered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlLsgGruppe : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Enables the add/edit picture box only when the current row of the pending-additions grid
        /// holds id -1, the marker for a contact that has not yet been stored; any other id, or no
        /// selection, greys it out and disables it.
        /// </summary>
        private void pnlTab_pnlKontakte_dgvNew_SelectionChanged(object sender, EventArgs e)
        {
            if (pnlTab_pnlKontakte_dgvNew.SelectedCells.Count > 0)
            {
                // The id sits in column 0, and CurrentRow is read only after the selection count
                // shows a row is selected.
                if (Convert.ToInt32(pnlTab_pnlKontakte_dgvNew.CurrentRow.Cells[0].Value) == -1)
                {
                    pnlTab_pnlKontakte_pBoxAddEdit.Image = global::Cyvolor.Properties.Resources.EditNewUser_16;
                    pnlTab_pnlKontakte_pBoxAddEdit.Enabled = true;
                    pnlTab_pnlKontakte_pBoxAddEdit.Cursor = Cursors.Hand;
                }
                else
                {
                    pnlTab_pnlKontakte_pBoxAddEdit.Image = global::Cyvolor.Properties.Resources.EditNewUserGrey_16;
                    pnlTab_pnlKontakte_pBoxAddEdit.Enabled = false;
                    pnlTab_pnlKontakte_pBoxAddEdit.Cursor = Cursors.Default;
                }
            }
            else
            {
                pnlTab_pnlKontakte_pBoxAddEdit.Image = global::Cyvolor.Properties.Resources.EditNewUserGrey_16;
                pnlTab_pnlKontakte_pBoxAddEdit.Enabled = false;
                pnlTab_pnlKontakte_pBoxAddEdit.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens a pnlPersEdit for a new contact, filling the whole tab container with the template
        /// controls shown, then starts its loading with true and marks the container with the
        /// status code and top label for this view.
        /// </summary>
        internal void KontaktNeu()
        {
            pnlPersEdit xPers = new pnlPersEdit(Basisform, Tabcontainer);
            xPers.pnlVorlage_lblVorlage.Visible  =  true;
            xPers.pnlVorlage_cboVorlage.Visible  =  true;
            xPers.pnlVorlage_pBoxVorlage.Visible = true;
            xPers.Location                       = new System.Drawing.Point(0, 0);
            xPers.Size                           = Tabcontainer.ClientSize;
            // The editor is added to the container before Show and Focus because a control can
            // only take focus once it is part of a visible parent.
            Tabcontainer.Controls.Add(xPers);
            xPers.Show();
            xPers.BringToFront();
            xPers.cboAnrede.Focus();
            xPers.Refresh();
            xPers.pnlPersEdit_Laden_Start(true);
            Tabcontainer.Status = "lsgA-lsgG-perN";
            Basisform.Toplabel(false, Tabcontainer, true);
        }

        #region Namentliche Benennung

        /// <summary>
        /// Runs on the worker thread and returns "stored von checked" as its result, or "" when a
        /// new contact could not be created. The base timer is stopped here and restarted in the
        /// completion handler, so it stays off for the whole save.
        /// </summary>
        private void bgwSafeKontakte_DoWork(object sender, DoWorkEventArgs e)
        {
            Basisform.frmBase_Timer.Stop();
            // xTabID is reused: first for the id of each newly created contact, later for the id
            // of each solution record.
            int                           xTabID = -1;
            int                           xZiel  = 0;
            int                           xIst   = 0;
            System.Data.DataTable         xTabelle;
            string                        xGruppen, xNamen, xMess;
            string                        xResult = "";
            System.Collections.Generic.List<MyOleDBParameter> xSuchen;
            System.Collections.Generic.List<MyOleDBParameter> xAendern;

            // xZiel counts the checked records (column 1) and becomes the "von" part of the
            // result, e.g. 5 checked rows give "... von 5".
            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                {
                    xZiel += 1;
                }
            }

            // New contacts are stored before any record is touched, so their real ids can be
            // written into the Namen lists below; each such row carries its insert parameters in
            // its Tag.
            for (int i = 0; i < pnlTab_pnlKontakte_dgvNew.Rows.Count; i++)
            {
                if (Convert.ToInt32(pnlTab_pnlKontakte_dgvNew.Rows[i].Cells[0].Value) == -1)
                {
                    xTabID = Basisform.KontaktNeu((System.Collections.Generic.List<MyOleDBParameter>)pnlTab_pnlKontakte_dgvNew.Rows[i].Tag);
                    // If one new contact can't be created, the save stops with the result "".
                    if (xTabID == -1)
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Es konnten nicht alle neuen Kontakte gespeichert werden, Speichern wird abgebrochen!");
                        e.Result = xResult;
                        Basisform.bgwStop(bgwSafeKontakte);
                        return;
                    }
                    else
                    {
                        // The row gets its stored id, so the add loop writes a real id instead of
                        // -1. The grid belongs to the UI thread, so the cells are set there.
                        Invoke((MethodInvoker)(() =>
                        {
                            pnlTab_pnlKontakte_dgvNew.Rows[i].Cells[0].Value = xTabID;
                            // Drops the first six characters of the shown name in column 2.
                            pnlTab_pnlKontakte_dgvNew.Rows[i].Cells[2].Value = pnlTab_pnlKontakte_dgvNew.Rows[i].Cells[2].Value.ToString().Remove(0, 6);
                        }));
                    }
                }
            }

            // Second pass over the checked records: each one is read from tblLoesungen, its lists
            // are edited in memory, and it is written back only if something changed.
            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
            {   
                if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                {
                    xMess = "";
                    xTabID = Convert.ToInt32(dgvDatensaetze.Rows[i].Cells[0].Value);
                    xSuchen = new System.Collections.Generic.List<MyOleDBParameter>();
                    xSuchen.Add(new MyOleDBParameter("tblLoesungen_id", xTabID));
                    xTabelle = clsSQL.DS_Suchen("tblLoesungen", "Namen, Gruppen, History", "tblLoesungen_id  = ?", xSuchen, null, Basisform, true);
                    // A record id that is no longer found is skipped without counting it as
                    // stored, but the progress bar still advances for it below.
                    if (xTabelle.Rows.Count > 0)
                    {
                        bool xChanged = false;
                        // Both lists keep a leading and trailing comma, e.g. ",3,7,", so ",id,"
                        // matches a whole id and never part of a longer one; "," alone is the
                        // empty list.
                        xGruppen = xTabelle.Rows[0]["Gruppen"].ToString();
                        xNamen = xTabelle.Rows[0]["Namen"].ToString();

                        bool xg01 = false;
                        bool xn01 = false;
                        // Removal pass over the pending removals. Example: removing group 3 from
                        // ",3,7," replaces ",3," with "," and gives ",7,".
                        for (int n = 0; n < pnlTab_pnlKontakte_dgvDel.Rows.Count; n++)
                        {
                            // The icon in column 1 tells groups (imgUsers) from single contacts
                            // (imgUser); Bitmap has no == overload, so this compares references
                            // and only matches cells holding the very image objects of Basisform.
                            if ((Bitmap)pnlTab_pnlKontakte_dgvDel.Rows[n].Cells[1].Value == Basisform.imgUsers)
                            {
                                if (xGruppen.Contains("," + pnlTab_pnlKontakte_dgvDel.Rows[n].Cells[0].Value.ToString() + ","))
                                {
                                    xGruppen = xGruppen.Replace("," + pnlTab_pnlKontakte_dgvDel.Rows[n].Cells[0].Value.ToString() + ",", ",");
                                    xg01     = true;
                                    xChanged = true;
                                }
                            }
                            else if ((Bitmap)pnlTab_pnlKontakte_dgvDel.Rows[n].Cells[1].Value == Basisform.imgUser)
                            {
                                if (xNamen.Contains("," + pnlTab_pnlKontakte_dgvDel.Rows[n].Cells[0].Value.ToString() + ","))
                                {
                                    xNamen   = xNamen.Replace("," + pnlTab_pnlKontakte_dgvDel.Rows[n].Cells[0].Value.ToString() + ",", ",");
                                    xn01     = true;
                                    xChanged = true;
                                }
                            }
                        }
                        // xMess gathers one line per kind of change and becomes the body of the
                        // History entry.
                        if (xg01)
                        {
                            xMess += "\r\n- Gruppe(n) entfernt";
                        }
                        if (xn01)
                        {
                            xMess += "\r\n- Kontakt(e) entfernt";
                        }

                        bool xg02 = false;
                        bool xn02 = false;
                        // Addition pass: an id already in the list is skipped, otherwise it is
                        // appended with a trailing comma, e.g. adding 9 to ",7," gives ",7,9,".
                        for (int n = 0; n < pnlTab_pnlKontakte_dgvNew.Rows.Count; n++)
                        {
                            if ((Bitmap)pnlTab_pnlKontakte_dgvNew.Rows[n].Cells[1].Value == Basisform.imgUsers)
                            {
                                if (!xGruppen.Contains("," + pnlTab_pnlKontakte_dgvNew.Rows[n].Cells[0].Value.ToString() + ","))
                                {
                                    xGruppen = xGruppen + pnlTab_pnlKontakte_dgvNew.Rows[n].Cells[0].Value.ToString() + ",";
                                    xg02     = true;
                                    xChanged = true;
                                }
                            }
                            else if ((Bitmap)pnlTab_pnlKontakte_dgvNew.Rows[n].Cells[1].Value == Basisform.imgUser)
                            {
                                if (!xNamen.Contains("," + pnlTab_pnlKontakte_dgvNew.Rows[n].Cells[0].Value.ToString() + ","))
                                {
                                    xNamen   = xNamen + pnlTab_pnlKontakte_dgvNew.Rows[n].Cells[0].Value.ToString() + ",";
                                    xn02     = true;
                                    xChanged = true;
                                }
                            }
                        }
                        if (xg02)
                        {
                            xMess += "\r\n- Gruppe(n) hinzugefügt";
                        }
                        if (xn02)
                        {
                            xMess += "\r\n- Kontakt(e) hinzugefügt";
                        }

                        // Only records whose lists really changed are written and counted in xIst,
                        // so "3 von 5" can also mean that two checked records needed no change.
                        if (xChanged)
                        {
                            xAendern = new System.Collections.Generic.List<MyOleDBParameter>();
                            xAendern.Add(new MyOleDBParameter("Gruppen", xGruppen));
                            xAendern.Add(new MyOleDBParameter("Namen", xNamen));
                            // The new History is the old text, a blank line if there was any, then
                            // date, time and login name, the heading line, the gathered change
                            // lines and a closing "---".
                            xMess = xTabelle.Rows[0]["History"].ToString() + (xTabelle.Rows[0]["History"].ToString() != "" ? "\r\n\r\n" : "") + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nDatensatz geändert:" + xMess + "\r\n---";
                            xAendern.Add(new MyOleDBParameter("History", xMess));
                            try
                            {
                                clsSQL.DS_Aendern("tblLoesungen", xTabID, xAendern, Basisform);
                                xIst += 1;
                            }
                            catch (Exception ex)
                            {
                                clsErrorLog.Fehler(10002, Tabcontainer.Status, "bgwSafeKontakte_DoWork (LsgGruppe bearbeiten -> Kontakte der Datensätze ändern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10002!", "Fehler beim Speichern eines Datensatzes!\r\n" + ex.Message);
                                xResult = xIst.ToString() + " von " + xZiel.ToString();
                                e.Result = xResult;
                                Basisform.bgwStop(bgwSafeKontakte);
                                return;
                            }
                        }
                    }
                    // Advances the progress bar of the save form registered in
                    // Basisform.frmBaseSpeicherform once per checked record, written or not.
                    Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
                }
            }

            // Unless Benutzer_NoAlloneName is set, AlloneName is called with the id of every
            // single contact that was removed, after all records have been saved.
            if (!Basisform.Benutzer_NoAlloneName)
            {
                for (int i = 0; i < pnlTab_pnlKontakte_dgvDel.Rows.Count; i++)
                {
                    if ((Bitmap)pnlTab_pnlKontakte_dgvDel.Rows[i].Cells[1].Value == Basisform.imgUser)
                    {
                        Basisform.AlloneName(pnlTab_pnlKontakte_dgvDel.Rows[i].Cells[0].Value.ToString(), this, true, false, true);
                    }
                }
            }

            // A non-empty result tells the completion handler that the run finished normally or
            // stopped on a write error.
            xResult = xIst.ToString() + " von " + xZiel.ToString();
            e.Result = xResult;
            Basisform.bgwStop(bgwSafeKontakte);
        }

        /// <summary>
        /// Unchecks the record row whose index arrives as the progress UserState.
        /// </summary>
        private void bgwSafeKontakte_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int i = Convert.ToInt32(e.UserState);
            dgvDatensaetze.Rows[i].Cells[1].Value = false;
        }

        /// <summary>
        /// Restarts the timer stopped in DoWork, then either resets the cursor after a failed or
        /// aborted run or clears the pending edits and rebuilds the displayed lists.
        /// </summary>
        private void bgwSafeKontakte_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Basisform.frmBase_Timer.Start();
            if (e.Error != null)
            {
                // Das Speicherformular schließt sonst nur das Ende der Arbeitsmethode
                Basisform.SpeicherformClose();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Speichern der Datensätze!\r\n" + e.Error.Message);
            }
            // Thanks to short-circuiting, Result is read only when Error is null; reading it on a
            // faulted run would throw.
            if (e.Error != null || e.Result.ToString() == "")
            {
                this.Cursor = Cursors.Default;
                this.Refresh();
            }
            else
            {
                // On success the pending lists and the change marker are cleared, and the
                // current-contacts grid is emptied before pnlLsgGruppe_DatenLoad fills it again.
                pnlTab_pnlKontakte_dgvDel.Rows.Clear();
                pnlTab_pnlKontakte_dgvNew.Rows.Clear();
                pBoxKontakteChanged.Visible = false;

                pnlTab_pnlKontakte_dgvCurr.Rows.Clear();
                pnlLsgGruppe_DatenLoad(false, false, true, false, false);
                
                // Takes the record id from the selected row of Loesungspanel.dgvThemen, so a row
                // there must be selected when the save ends.
                int               i        = Convert.ToInt32(Loesungspanel.dgvThemen.Rows[Loesungspanel.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
                System.Data.DataRow[] xTLoesungen = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id  = " + i.ToString(), "", Basisform);
                if (xTLoesungen != null && xTLoesungen.Length != 0)
                {
                    string xN = xTLoesungen[0]["Namen"].ToString();
                    string xG = xTLoesungen[0]["Gruppen"].ToString();

                    string xNamen   = "";
                    string xGruppen = "";
                    var    xdgv     = Loesungspanel.dgvPersonen;
                    xdgv.Rows.Clear();

                    // "," stands for an empty list; then the person grid stays empty and
                    // NamensListe becomes ",".
                    if (xTLoesungen[0]["Namen"].ToString() != ",")
                    {
                        xN = xTLoesungen[0]["Namen"].ToString();
                        // Strips the outer commas for the IN clause: ",3,7," becomes "3,7," and
                        // then "3,7".
                        xN = xN.Substring(1, xN.Length - 1);
                        xN = xN.Substring(0, xN.Length - 1);
                        // Only contacts with Freigabe set are listed.
                        System.Data.DataRow[] xTNamen = clsDataSet.Suchen("tblNamen", "tblNamen_id In (" + xN + ") AND Freigabe = true", "", Basisform);
                        if (xTNamen != null)
                        {
                            if (xTNamen.Length > 0)
                            {
                                xNamen = "";
                                for (int n = 0; n < xTNamen.Length; n++)
                                {
                                    // The ids found are joined again, e.g. "3,7," and, after the
                                    // last comma is cut, "3,7", so the stored list loses its
                                    // leading comma in NamensListe.
                                    xNamen += xTNamen[n]["tblNamen_id"].ToString() + ",";
                                    string xNameName = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(xTNamen[n]["tblNamen_id"]), false);
                                    if (!Convert.ToBoolean(xTNamen[n]["Freigabe"]))
                                    {
                                        xNameName = "_Neu: " + xNameName;
                                    }
                                    // Contact rows are added unchecked, with the id, the
                                    // single-person icon and the long display name.
                                    xdgv.Rows.Add(new object[]
                                    {
                                        false,                                           
                                        Convert.ToInt32(xTNamen[n]["tblNamen_id"]),    
                                        Basisform.imgUser,                               
                                        xNameName
                                    });
                                }
                                xNamen = xNamen = xNamen.Substring(0, xNamen.Length - 1);
                            }
                            else
                            {
                                xNamen = ",";
                            }
                        }
                        else
                        {
                            xNamen = ",";
                        }
                    }
                    else
                    {
                        xNamen = ",";
                    }

                    if (xTLoesungen[0]["Gruppen"].ToString() != ",")
                    {
                        xG = xTLoesungen[0]["Gruppen"].ToString();
                        xG = xG.Substring(1, xG.Length - 1);
                        xG = xG.Substring(0, xG.Length - 1);
                        // Groups are resolved on three levels: Gruppe3 with its Gruppe2 and that
                        // one's Gruppe1 parent.
                        System.Data.DataRow[] xTGruppen = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id In (" + xG + ")", "", Basisform);
                        if (xTGruppen != null)
                        {
                            if (xTGruppen.Length > 0)
                            {
                                xGruppen = "";
                                for (int n = 0; n < xTGruppen.Length; n++)
                                {
                                    // The id goes into GruppenListe even when a parent level is
                                    // missing, but a grid row is added only when both parents are
                                    // found.
                                    xGruppen += xTGruppen[n]["tblGruppen3_id"].ToString() + ",";
                                    
                                    string    xName = xTGruppen[n]["Gruppe3"].ToString();
                                    System.Data.DataRow[] xTGruppen2 = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + (Convert.ToInt32(xTGruppen[n]["Gruppe2_id"])).ToString(), "", Basisform);
                                    if (xTGruppen2 != null && xTGruppen2.Length > 0)
                                    {
                                        // The tooltip shows the full path, e.g. "Gruppe1 > Gruppe2
                                        // > Gruppe3", while the cell shows only the last level.
                                        xName = xTGruppen2[0]["Gruppe2"].ToString() + " > " + xName;
                                        System.Data.DataRow[] xTGruppen1 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + (Convert.ToInt32(xTGruppen2[0]["Gruppe1_id"])).ToString(), "", Basisform);
                                        if (xTGruppen1 != null && xTGruppen1.Length > 0)
                                        {
                                            xName = xTGruppen1[0]["Gruppe1"].ToString() + " > " + xName;
                                            // Group rows are added checked, unlike the contact
                                            // rows above.
                                            xdgv.Rows.Add(new object[]
                                            {
                                                true,                                        // chk
                                                Convert.ToInt32(xTGruppen[n]["tblGruppen3_id"]),    // Art, ID
                                                Basisform.imgUsers,                          // grafische Anzeige Anrede
                                                xTGruppen[n]["Gruppe3"].ToString()           // Name
                                            });
                                            xdgv.Rows[xdgv.RowCount - 1].Cells[3].ToolTipText = xName;
                                        }
                                    }
                                }
                                xGruppen = xGruppen.Substring(0, xGruppen.Length - 1);
                            }
                            else
                            {
                                xGruppen = ",";
                            }
                        }
                        else
                        {
                            xGruppen = ",";
                        }
                    }
                    else
                    {
                        xGruppen = ",";
                    }
                    // Sorts by the name column so contacts and groups appear mixed in alphabetical
                    // order.
                    if (xdgv.RowCount > 1)
                    {
                        xdgv.Sort(xdgv.Columns[3], System.ComponentModel.ListSortDirection.Ascending);
                    }
                    // The label shows how many contacts and groups the grid holds.
                    Loesungspanel.lblPers.Text = "(" + xdgv.RowCount.ToString() + ")";
                    Loesungspanel.NamensListe = xNamen;
                    Loesungspanel.GruppenListe = xGruppen;
                }
                
                SelectionCheck();

                this.Cursor = Cursors.Default;  
                Basisform.Refresh();
                // Reports the worker's "x von y" result.
                Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Datensätze gespeichert!", "Es wurden folgende Datensätze geändert: " + e.Result.ToString());
            }
        }
        #endregion

        #region Berechtigungen

        //--- Tabpage ------------------------------------

        private void pnlTab_pnlACL_VisibleChanged(object sender, EventArgs e)
        {
            // The save and reset menu items are enabled only while the permissions tab is visible.
            pnlTab_pnlACL_MS_tsiGo.Enabled    = pnlTab_pnlACL.Visible;
            pnlTab_pnlACL_MS_tsiReset.Enabled = pnlTab_pnlACL.Visible;
        }

        //--- Datenhaltung ------------------------------

        private void pnlTab_pnlACL_MS_tsiGo_Click(object sender, EventArgs e)
        {
            // SpeichernSoll is cleared by the Freigeben handler below once none of the five change
            // markers is visible.
            if (!SpeichernSoll)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Datensatzdetails zu speichern!");
                return;
            }

            int xIst = 0;
            // Counts the checked records; with none checked nothing is started.
            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                {
                    xIst += 1;
                }
            }
            if (xIst == 0)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Auswahl!", "Es sind keine Datensätze zur Änderung ausgewählt!");
                return;
            }
            // Integer division adds ten percent in whole hundreds only: 250 records give
            // 250/100=2, 2*10=20 and a progress maximum of 270, while 99 records give 0 and a
            // maximum of 99.
            int              iDLG    = xIst / 100 * 10;
            int              xZiel   = xIst + iDLG;
            frmSpeichern     xDLG    = new frmSpeichern(Basisform);
            // Registered on Basisform so worker code can set the text and step the progress bar of
            // this dialog.
            Basisform.frmBaseSpeicherform = xDLG;
            // When the main window is minimized the dialog is centered on the screen and kept on
            // top so it stays visible; otherwise it follows the main window.
            if (Basisform.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                xDLG.StartPosition = FormStartPosition.CenterScreen;
                xDLG.TopMost       = true;
            }
            else
            {
                xDLG.TopMost       = Basisform.TopMost;
                xDLG.StartPosition = FormStartPosition.CenterParent;
            }

            Basisform.frmBaseSpeicherform.SetInfoLabelText("Datensätze aktualisieren ...");
            Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(true, xZiel);
            // The worker is started before ShowDialog because ShowDialog blocks this handler until
            // the dialog closes.
            bgwSafeGruppen.RunWorkerAsync();
            xDLG.ShowDialog();
        }

        /// <summary>
        /// Discards all pending permission additions and removals and hides the change marker.
        /// </summary>
        private void pnlTab_pnlACL_MS_tsiReset_Click(object sender, EventArgs e)
        {
            pnlTab_pnlACL_dgvDel.Rows.Clear();
            pnlTab_pnlACL_dgvNew.Rows.Clear();
            pBoxACLChanged.Visible = false;
        }

        /// <summary>
        /// Moves the selected group from the current permissions into the pending removals.
        /// </summary>
        private void pnlTab_pnlACL_pBoxDelAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlACL_dgvCurr.SelectedCells.Count > 0)
            {
                // Groups drawn in DimGray are, according to the message, ones the user is not a
                // member of and may not remove; Benutzer_Gruppe 1 gets the administrator hint
                // instead of the advice to ask one.
                if (pnlTab_pnlACL_dgvCurr.SelectedCells[1].Style.ForeColor == Color.DimGray)
                {
                    string xMess = "Sie können nur den Gruppen Berechtigungen entziehen, in denen Sie\r\nselbst Mitglied sind.\r\n";
                    if (Basisform.Benutzer_Gruppe == 1)
                    {
                        xMess += "\r\nHinweis: als Administrator können Sie die Datensätze auch mit aktivierter \"Adminsuche\" aufrufen, um alle erforderlichen Zugriffe zu erhalten.";
                    }
                    else
                    {
                        xMess += "Wenden Sie sich gegebenenfalls an einen Datenbank-Administrator!";
                    }
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Abwahl nicht möglich", xMess);
                    return;
                }

                // A group already pending removal is left alone, and the same id is dropped from
                // the pending additions so it never sits in both lists.
                int i = Convert.ToInt32(pnlTab_pnlACL_dgvCurr.CurrentRow.Cells[0].Value);
                for (int n = 0; n < pnlTab_pnlACL_dgvDel.Rows.Count; n++)
                {
                    if (Convert.ToInt32(pnlTab_pnlACL_dgvDel.Rows[n].Cells[0].Value) == i)
                    {
                        return;
                    }
                }
                for (int n = 0; n < pnlTab_pnlACL_dgvNew.Rows.Count; n++)
                {
                    if (Convert.ToInt32(pnlTab_pnlACL_dgvNew.Rows[n].Cells[0].Value) == i)
                    {
                        pnlTab_pnlACL_dgvNew.Rows.RemoveAt(n);
                    }
                }
                pnlTab_pnlACL_dgvDel.Rows.Add(new object[] 
                {
                    pnlTab_pnlACL_dgvCurr.SelectedRows[0].Cells[0].Value, 
                    pnlTab_pnlACL_dgvCurr.SelectedRows[0].Cells[1].Value
                });
                pnlTab_pnlACL_dgvCurr.ClearSelection();
                pnlTab_pnlACL_dgvDel.ClearSelection();
                pnlTab_pnlACL_dgvDel.Sort(pnlTab_pnlACL_dgvDel.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                // Freigeben is unchecked after the row is added, so its handler finds a pending
                // row and does not hide the change marker.
                pnlTab_pnlACL_chkFreigeben.Checked = false;
            }
        }

        /// <summary>
        /// Takes the current row back out of the pending removals.
        /// </summary>
        private void pnlTab_pnlACL_pBoxDelDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlACL_dgvDel.SelectedCells.Count > 0)
            {
                pnlTab_pnlACL_dgvDel.Rows.Remove(pnlTab_pnlACL_dgvDel.CurrentRow);
            }
        }

        /// <summary>
        /// Mirror of the removal handler: the selected group goes into the pending additions, an id
        /// already there is ignored, and the same id is dropped from the pending removals.
        /// </summary>
        private void pnlTab_pnlACL_pBoxAddAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlACL_dgvCurr.SelectedCells.Count > 0)
            {
                int i = Convert.ToInt32(pnlTab_pnlACL_dgvCurr.CurrentRow.Cells[0].Value);
                for (int n = 0; n < pnlTab_pnlACL_dgvNew.Rows.Count; n++)
                {
                    if (Convert.ToInt32(pnlTab_pnlACL_dgvNew.Rows[n].Cells[0].Value) == i)
                    {
                        return;
                    }
                }
                for (int n = 0; n < pnlTab_pnlACL_dgvDel.Rows.Count; n++)
                {
                    if (Convert.ToInt32(pnlTab_pnlACL_dgvDel.Rows[n].Cells[0].Value) == i)
                    {
                        pnlTab_pnlACL_dgvDel.Rows.RemoveAt(n);
                    }
                }
                pnlTab_pnlACL_dgvNew.Rows.Add(new object[] 
                {
                    pnlTab_pnlACL_dgvCurr.SelectedRows[0].Cells[0].Value, 
                    pnlTab_pnlACL_dgvCurr.SelectedRows[0].Cells[1].Value
                });
                pnlTab_pnlACL_dgvCurr.ClearSelection();
                pnlTab_pnlACL_dgvNew.ClearSelection();
                pnlTab_pnlACL_dgvNew.Sort(pnlTab_pnlACL_dgvNew.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                pnlTab_pnlACL_chkFreigeben.Checked = false;
            }
        }

        /// <summary>
        /// Takes the current row back out of the pending additions.
        /// </summary>
        private void pnlTab_pnlACL_pBoxAddDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlACL_dgvNew.SelectedCells.Count > 0)
            {
                pnlTab_pnlACL_dgvNew.Rows.Remove(pnlTab_pnlACL_dgvNew.CurrentRow);
            }
        }

        /// <summary>
        /// Shows a checklist of user groups from tblUsergroup, sorted by name, offering only those
        /// for which Check_dgvUserGroups returns -1. Each checked item is added to the pending
        /// additions when the dialog reports Speichern.
        /// </summary>
        private void pnlTab_pnlACL_pBoxAddNew_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            frmUserGroups GroupDLG = new frmUserGroups(Basisform, this);
            GroupDLG.lblBeschreibung.Text = "Benutzergruppen hinzufügen:";
            // Centers the dialog on the main window using its maximum size, so the position does
            // not depend on the size it opens with.
            GroupDLG.Location             = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - GroupDLG.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - GroupDLG.MaximumSize.Height / 2);
            GroupDLG.TopMost              = Basisform.TopMost;
            System.Data.DataRow[] xTUsergroup = clsDataSet.Suchen("tblUsergroup", "", "Gruppe ASC", Basisform);
            if (xTUsergroup != null && xTUsergroup.Length != 0)
            {
                for (int i = 0; i < xTUsergroup.Length; i++)
                {
                    if (Check_dgvUserGroups(Convert.ToInt32(xTUsergroup[i]["tblUsergroup_id"])) == -1)
                    {
                        GroupDLG.chkListGroups.Items.Add(new MyComboItem(xTUsergroup[i]["Gruppe"].ToString(), Convert.ToInt32(xTUsergroup[i]["tblUsergroup_id"])));
                    }
                }
            }
            GroupDLG.ShowDialog();
            GroupDLG.BringToFront();
            if (GroupDLG.Speichern)
            {
                int    i       = -1;
                string xGrName = "";

                for (int n = 0; n < GroupDLG.chkListGroups.Items.Count; n++)
                {
                    if (GroupDLG.chkListGroups.GetItemChecked(n))
                    {
                        i       = ((MyComboItem)GroupDLG.chkListGroups.Items[n]).ID;
                        xGrName = ((MyComboItem)GroupDLG.chkListGroups.Items[n]).Text;
                        // Each checked group becomes a row of id and name, and Freigeben is
                        // cleared as for the single-group add.
                        pnlTab_pnlACL_dgvNew.Rows.Add(new object[] 
                        {
                            i, 
                            xGrName
                        });
                        pnlTab_pnlACL_chkFreigeben.Checked = false;
                    }
                }
            }
            pnlTab_pnlACL_dgvNew.Sort(pnlTab_pnlACL_dgvNew.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            pnlTab_pnlACL_dgvNew.ClearSelection();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            GroupDLG.Dispose();
        }

        private void pnlTab_pnlACL_pBoxDelInfo_Click(object sender, EventArgs e)
        {
            // Explains that removing only affects groups explicitly assigned to the records, and
            // that a generally released record needs all other groups granted to exclude one.
            string xMess = "";
            xMess += "Es werden nur berechtigte Benutzergruppen entfernt, ";
            xMess += "die bisher explizit den Datensätzen zugewiesen waren. ";
            xMess += "Bei allgemein freigegebenen Datensätzen sind zum ";
            xMess += "Ausschluß der gewünschten Gruppe(n) alle anderen ";
            xMess += "Gruppen als berechtigt festzulegen.";
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Berechtigungen entfernen", xMess);
        }

        #endregion

        /// <summary>
        /// Checking Freigeben empties both pending group lists, shows the change marker and
        /// requests saving. Unchecking hides the marker only if both lists are empty, and clears
        /// SpeichernSoll only when none of the five tab markers is visible.
        /// </summary>
        private void pnlTab_pnlACL_chkFreigeben_CheckedChanged(object sender, EventArgs e)
        {
            if (pnlTab_pnlACL_chkFreigeben.Checked)
            {
                pBoxACLChanged.Visible = true;
                pnlTab_pnlACL_dgvDel.Rows.Clear();
                pnlTab_pnlACL_dgvNew.Rows.Clear();
                SpeichernSoll = true;
            }
            else
            {
                if (pnlTab_pnlACL_dgvDel.RowCount == 0 && pnlTab_pnlACL_dgvNew.RowCount == 0)
                {
                    pBoxACLChanged.Visible = false;
                }
                if (!pBoxKatChanged.Visible && !pBoxIndexChanged.Visible && !pBoxKontakteChanged.Visible && !pBoxDateienChanged.Visible && !pBoxACLChanged.Visible)
                {
                    SpeichernSoll = false;
                }
            }
        }
    }
}
