/*
 * Applies group permission changes to the checked solution records in dgvDatensaetze in a
 * BackgroundWorker, then refreshes the panel and the solution panel's lock icon; it also drives
 * the draggable splitter between Panel1 and Panel2 and the resizing of the tab grids.
 * bgwSafeGruppen_DoWork reads each checked record's AccessList and History from tblLoesungen. It
 * either sets the list to "," when the release check box is on, or builds a new comma-framed list
 * from the ACL tab's remove grid (dgvDel) and add grid (dgvNew), asking the user when access would
 * switch between open and restricted. It then writes the list and a history entry back. Its
 * "changed von checked" string is passed to bgwSafeGruppen_RunWorkerCompleted, which resets the
 * ACL tab and reloads the data. pBoxSplitter1_MouseMove sets the panel heights, and Panel2Down,
 * set there, tells Panel2_Resize in which order to resize the tab panels and their grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlLsgGruppe : UserControl
    {
        #region BackgroundWorker bgwSafeGruppen DoWork / RunWorkerCompleted

        /// <summary>
        /// Runs on the worker and returns "ChangeCount von CheckCount" in e.Result, for example "3
        /// von 5", including when it stops early after an abort or a failed save. AccessList values
        /// are group ids framed by commas, such as ",3,7,". The value "," means released for all
        /// groups, and ",-1," is the value written when every group was removed but the user
        /// declined full release.
        /// </summary>
        private void bgwSafeGruppen_DoWork(object sender, DoWorkEventArgs e)
        {
            int CheckCount = 0;             // Zähler markierte Datensätze
            int ChangeCount = 0;            // Zähler geänderte Datensätze
            int DS_id = -1;                 // ID eines Datensatzes
            string Ergebnis = "";           // Rückgabestring des BackgroundWorkers
            string NeueGruppen = string.Empty;  // zu hinterlegende Gruppen
            string AlteGruppen = string.Empty;  // vorhandene Gruppen

            DataTable DS_hlpTable = null;       // HelpTable zwischen Abfragen

            // Zähler markierte Datensätze
            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)     //markierte Datensätze zählen
            {
                // Column 1 holds the check box and column 0 the record id, which is read in the
                // loops below. The total counts every checked row, whether or not it is changed
                // later.
                if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                {
                    CheckCount++;
                }
            }

            // Neuen Zugriff vergeben
            if (pnlTab_pnlACL_chkFreigeben.Checked)     // Datensatz für alle Gruppen freigeben
            {
                // With the release check box on, every checked record gets the AccessList "," no
                // matter what the ACL grids contain.
                NeueGruppen = ",";
                string NewHistory = "\r\n" + "- Datensatz für alle Gruppen freigegeben";

                //markierte Datensätze suchen
                for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
                {
                    //markierte Datensätze sichern
                    if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                    {
                        DS_id = Convert.ToInt32(dgvDatensaetze.Rows[i].Cells[0].Value);
                        List<MyOleDBParameter> DS_Parameter = new List<MyOleDBParameter>();
                        DS_Parameter.Add(new MyOleDBParameter("tblLoesungen_id", DS_id));
                        // Loads only the fields needed here: the current group list, the history
                        // text and the keyword used in the dialogs.
                        DS_hlpTable = clsSQL.DS_Suchen("tblLoesungen", "AccessList, History, Stichwort", "tblLoesungen_id  = ?", DS_Parameter, null, Basisform, true);

                        // A record that is not found is skipped silently and is not counted as
                        // changed.
                        if (DS_hlpTable.Rows.Count > 0)
                        {
                            AlteGruppen = DS_hlpTable.Rows[0]["AccessList"].ToString();
                            // Records that are already released are left untouched, so they do not
                            // get a history entry and are not counted.
                            if (AlteGruppen != ",")
                            {
                                //AccessList in Datenbank speichern
                                List<MyOleDBParameter> DSParameter = new List<MyOleDBParameter>();
                                DSParameter.Add(new MyOleDBParameter("AccessList", NeueGruppen));

                                //History-Eintrag ergänzen
                                string tmpHistory = DS_hlpTable.Rows[0]["History"].ToString();
                                if (tmpHistory != "") { tmpHistory += "\r\n" + "\r\n"; }
                                // Appends a block of the form "<date> - <time>  <login>", then
                                // "Datensatz geändert:" with one "- ..." line per change, then
                                // "---". Existing history is first separated from it by a blank
                                // line.
                                tmpHistory += DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  "
                                    + Basisform.lblLogin.Text + "\r\n" + "Datensatz geändert:" + NewHistory + "\r\n" + "---";

                                DSParameter.Add(new MyOleDBParameter("History", tmpHistory));

                                // Datensatz ändern...
                                try
                                {
                                    // ChangeCount only rises after DS_Aendern returns without
                                    // throwing.
                                    clsSQL.DS_Aendern("tblLoesungen", DS_id, DSParameter, Basisform);
                                    ChangeCount++;
                                }
                                catch (Exception ex)
                                {
                                    // A failed save logs error 10015, shows a warning and ends the
                                    // whole run at once. The rows after this one are not
                                    // processed, and the partial count is returned.
                                    clsErrorLog.Fehler(10015, Tabcontainer.Status, "bgwSafeGruppen_DoWork (LsgGruppe bearbeiten -> Berechtigungsgruppen der Datensätze ändern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10015!", "Fehler beim Speichern eines Datensatzes!" + "\r\n" + ex.Message);
                                    Ergebnis = ChangeCount.ToString() + " von " + CheckCount.ToString();
                                    e.Result = Ergebnis;
                                    Basisform.bgwStop(bgwSafeGruppen);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            // Berechtigungen werden einzeln angepasst
            else
            {
                //markierte Datensätze suchen
                for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
                {
                    //markierte Datensätze sichern
                    if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value))
                    {
                        string NewHistory = "";
                        DS_id = Convert.ToInt32(dgvDatensaetze.Rows[i].Cells[0].Value);
                        List<MyOleDBParameter> DS_Parameter = new List<MyOleDBParameter>();
                        DS_Parameter.Add(new MyOleDBParameter("tblLoesungen_id", DS_id));
                        DS_hlpTable = clsSQL.DS_Suchen("tblLoesungen", "AccessList, History, Stichwort", "tblLoesungen_id  = ?", DS_Parameter, null, Basisform, true);

                        if (DS_hlpTable.Rows.Count > 0) {
                            bool Neu = false;     //Ergänzungen vorgenommen false
                            AlteGruppen = DS_hlpTable.Rows[0]["AccessList"].ToString();
                            // NeueGruppen starts as a copy of the stored list and is changed step
                            // by step, while AlteGruppen keeps the original for the comparisons
                            // below.
                            NeueGruppen = DS_hlpTable.Rows[0]["AccessList"].ToString();
                            bool Changed = false;   //Änderungen vorgenommen = false

                            // Gruppen entfernen
                            if (NeueGruppen != "," && NeueGruppen != ",-1,")
                            {
                                // Each id in the remove grid is cut out by replacing ",id," with
                                // ",". For example, ",3,7," with 3 removed becomes ",7,". Lists
                                // that are "," or ",-1," are skipped, so nothing is removed from
                                // them.
                                for (int y = 0; y < pnlTab_pnlACL_dgvDel.Rows.Count; y++)
                                {
                                    if (NeueGruppen.Contains("," + pnlTab_pnlACL_dgvDel.Rows[y].Cells[0].Value.ToString() + ","))
                                    {
                                        NeueGruppen = NeueGruppen.Replace("," + pnlTab_pnlACL_dgvDel.Rows[y].Cells[0].Value.ToString() + ",", ",");
                                        Changed = true;
                                        Neu = true;
                                    }
                                }
                            }

                            // Gruppen zufügen
                            bool Added = false;
                            // Each id from the add grid that is not yet framed in the list is
                            // appended with a trailing comma. For example, "," with 5 added
                            // becomes ",5,", and ",7," becomes ",7,5,". Ids already present are
                            // ignored, so a record gets no duplicates.
                            for (int y = 0; y < pnlTab_pnlACL_dgvNew.Rows.Count; y++)
                            {
                                if (!NeueGruppen.Contains("," + pnlTab_pnlACL_dgvNew.Rows[y].Cells[0].Value.ToString() + ","))
                                {
                                    NeueGruppen += pnlTab_pnlACL_dgvNew.Rows[y].Cells[0].Value.ToString() + ",";
                                    Added = true;
                                    Neu = true;
                                }
                            }

                            //AccessList anpassen
                            if (Neu)
                            {
                                //Änderungsmeldung vorbereiten
                                cyvolorResult Result = cyvolorResult.Yes;
                                // Neu is set only when something was actually removed or added.
                                // Records whose list would stay the same are not written and are
                                // not counted.
                                string HistoryMsg = "Der Datensatz \"" + DS_hlpTable.Rows[0]["Stichwort"].ToString() + "\" " + "(Nr. " + DS_id + ")" + " war bisher ";
                                string MsgBoxHeader = @"Cyvolor! - ";
                                // The record was open to all and now gets groups, so the user must
                                // confirm the restriction. Yes, No and Abort each lead to a
                                // different branch below.
                                if (AlteGruppen == "," && NeueGruppen != ",")
                                {
                                    HistoryMsg += "für alle Gruppen freigegeben. Soll der Datensatz jetzt nur noch für die angegebenen Gruppen zugänglich sein?";
                                    MsgBoxHeader += "Datensatzzugriff einschränken?";
                                    Result = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAbbruch, MsgBoxHeader, HistoryMsg);
                                    // Abort ends the whole run. Records that were already saved
                                    // keep their changes, and the partial count is returned.
                                    if (Result == cyvolorResult.Abort)       //abbrechen wenn Cancel...
                                    {
                                        Ergebnis = ChangeCount.ToString() + " von " + CheckCount.ToString();
                                        e.Result = Ergebnis;
                                        Basisform.bgwStop(bgwSafeGruppen);
                                        return;
                                    }
                                    if (Result == cyvolorResult.No)       // nach nächstem Datensatz schauen wenn "Nein"
                                    {
                                        // No leaves this record unchanged and uncounted, and moves
                                        // on to the next checked row.
                                        continue;
                                    }
                                    if (Result == cyvolorResult.Yes) {
                                        NewHistory += "\r\n" + "- Datensatzberechtigungen eingeschränkt";   //History-Eintrag für Datensatz vorbereiten
                                    }
                                }
                                else if (AlteGruppen != "," && NeueGruppen == ",")
                                {
                                    // Every group of a restricted record was removed. The answer
                                    // decides between full release (",") and the ",-1," value.
                                    HistoryMsg += "nur für bestimmte Gruppen zugänglich. Alle diese Gruppen werden jetzt entfernt, damit wäre er nur noch für Administratoren zugänglich. Soll der Datensatz für alle Benutzer freigegeben werden?";
                                    MsgBoxHeader += "Datensatz komplett freigeben?";
                                    Result = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAbbruch, MsgBoxHeader, HistoryMsg);
                                    if (Result == cyvolorResult.Abort)       //abbrechen wenn Cancel...
                                    {
                                        Ergebnis = ChangeCount.ToString() + " von " + CheckCount.ToString();
                                        e.Result = Ergebnis;
                                        Basisform.bgwStop(bgwSafeGruppen);
                                        return;
                                    }
                                    if (Result == cyvolorResult.No)   // nur die ausgewählte Benutzergruppen aus der Berechtigung entfernen, Zugriff bleibt nur für bestimmte Benutzergruppen bestehen > AccessList = ",-1,"
                                    {
                                        // Overwrites the "," left by the removals, so the record
                                        // stays restricted while none of the chosen groups keeps
                                        // access.
                                        NeueGruppen = ",-1,";
                                        NewHistory += "\r\n" + "- berechtigte Benutzergruppe(n) entfernt";   //History-Eintrag für Datensatz vorbereiten
                                    }
                                    else if (Result == cyvolorResult.Yes)   // Zugriff für alle Benutzergruppen freigeben > AccessList = ","
                                    {
                                        // NeueGruppen is already "," at this point, so only the
                                        // history line is added.
                                        NewHistory += "\r\n" + "- Datensatz für alle Gruppen freigegeben";   //History-Eintrag für Datensatz vorbereiten
                                    }
                                }
                                else if (AlteGruppen == ",-1,")     // Benutzergruppen zum Zugriff von 1 auf mehrere zufügen
                                {
                                    //--> alle Gruppen werden berechtigt -1 Grupe wird nicht mehr gebraucht
                                    NeueGruppen = NeueGruppen.Replace(",-1,", ",");     // , und -1 werden durch nix ersetzt
                                    // Groups were added to a ",-1," record, so the placeholder is
                                    // dropped. For example, ",-1,5," becomes ",5,".
                                    NewHistory += "\r\n" + "- berechtigte Benutzergruppe(n) hinzugefügt";   //History-Eintrag für Datensatz vorbereiten
                                }
                                else
                                {
                                    // In the ordinary restricted-to-restricted case, one history
                                    // line is written for additions and one for removals. When
                                    // both happened, both lines are written.
                                    if (Added)          //wenn Benutzergruppen hinzugefügt wurden, History-Eintrag vorbereiten
                                    {
                                        NewHistory += "\r\n" + "- berechtigte Benutzergruppe(n) hinzugefügt";
                                    }
                                    if (Changed)        //bei entfernung von Zugriffen, History-Eintrag vorbereiten
                                    {
                                        NewHistory += "\r\n" + "- berechtigte Benutzergruppe(n) entfernt";
                                    }
                                }

                                //AccessList in Datenbank speichern
                                List<MyOleDBParameter> DSParameter = new List<MyOleDBParameter>();

                                //Zugriffsliste anpassen
                                DSParameter.Add(new MyOleDBParameter("AccessList", NeueGruppen));

                                //History-Eintrag ergänzen
                                string tmpHistory = DS_hlpTable.Rows[0]["History"].ToString();   //Datensatz hat Eintrag
                                if (tmpHistory != "") { tmpHistory += "\r\n" + "\r\n"; }
                                // Uses the same history block format as the release branch, with
                                // the change lines collected in NewHistory.
                                tmpHistory += DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  "
                                    + Basisform.lblLogin.Text + "\r\n" + "Datensatz geändert:" + NewHistory + "\r\n" + "---";

                                DSParameter.Add(new MyOleDBParameter("History", tmpHistory));

                                // Datensatz ändern...
                                try
                                {
                                    // The save happens before the read policies are adjusted, so a
                                    // failed save never reaches Ungelesene_CheckAfterDSChanged.
                                    clsSQL.DS_Aendern("tblLoesungen", DS_id, DSParameter, Basisform);
                                    ChangeCount++;
                                }
                                catch (Exception ex)
                                {
                                    // Same early stop as in the release branch, but logged under
                                    // error number 10014.
                                    clsErrorLog.Fehler(10014, Tabcontainer.Status, "bgwSafeGruppen_DoWork (LsgGruppe bearbeiten -> Berechtigungsgruppen der Datensätze ändern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10014!", "Fehler beim Speichern eines Datensatzes!" + "\r\n" + ex.Message);
                                    Ergebnis = ChangeCount.ToString() + " von " + CheckCount.ToString();
                                    e.Result = Ergebnis;
                                    Basisform.bgwStop(bgwSafeGruppen);
                                    return;
                                }

                                // Leserichtlinien anpassen
                                if (AlteGruppen != ",-1," && NeueGruppen != ",")
                                {
                                    // The read check is skipped when the old list was ",-1," or
                                    // the record is now open to all. A record that was open before
                                    // and is now restricted is always checked.
                                    if (AlteGruppen == ",")
                                    {
                                        Basisform.Ungelesene_CheckAfterDSChanged(DS_id, NeueGruppen, "");
                                    }
                                    else
                                    {
                                        // The check is triggered once if any old group id is
                                        // missing from the new list. For example, old ",3,7," and
                                        // new ",7,5," lose 3, which triggers it. A list that only
                                        // gained groups does not trigger it.
                                        string[] stringArray1 = AlteGruppen.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                        string[] stringArray2 = NeueGruppen.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                        List<string> checkList2 = new List<string>(stringArray2);
                                        foreach (string item in stringArray1)
                                        {
                                            if (!checkList2.Contains(item))
                                            {
                                                Basisform.Ungelesene_CheckAfterDSChanged(DS_id, NeueGruppen, "");
                                                break;
                                            }
                                        }
                                    }


                                }
                            }
                        }
                    }
                }
            }

            // Ergebnis für RunWorkerCompleted formulieren...
            Ergebnis = ChangeCount.ToString() + " von " + CheckCount.ToString();
            // Normal end: the same "changed von checked" string that the early exits produce.
            e.Result = Ergebnis;
            // bgwStop is called on every path out of DoWork, including the early returns above.
            Basisform.bgwStop(bgwSafeGruppen);
        }

        private void bgwSafeGruppen_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs when the worker ends. The base form's timer is restarted first, whether the run
            // succeeded or not.
            Basisform.frmBase_Timer.Start();
            // If DoWork threw, the save form is closed here and the error is shown, and the method
            // returns without resetting the ACL tab.
            if (e.Error != null)
            {
                // Das Speicherformular schließt sonst nur das Ende der Arbeitsmethode
                Basisform.SpeicherformClose();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Speichern der Datensätze!\r\n" + e.Error.Message);
            }

            //Beenden, wenn nichts geändert werden sollte...
            if (e.Error != null || e.Result.ToString() == "") {
                this.Cursor = Cursors.Default;
                this.Refresh();
                return;
            }

            // Berechtigungen vorbereiten...
            pnlTab_pnlACL_dgvDel.Rows.Clear();
            pnlTab_pnlACL_dgvNew.Rows.Clear();
            // Clears all three ACL grids, unchecks the release box and hides the change indicator,
            // so the next edit starts empty.
            pnlTab_pnlACL_chkFreigeben.Checked = false;
            pBoxACLChanged.Visible = false;
            pnlTab_pnlACL_dgvCurr.Rows.Clear();
            // Reloads the panel's data so that the grids show the saved permissions.
            pnlLsgGruppe_DatenLoad(false, false, false, false, true);

            // Lupenbild-Datensatzberechtigung anpassen (nur mit Lösungspanel, aus pnlSucheGruppen gibt es keines)
            if (Loesungspanel != null)
            {
                // Reads the id of the selected row in the solution panel's topic grid and looks it
                // up in clsDataSet to refresh its lock icon.
                int LsgNr = Convert.ToInt32(Loesungspanel.dgvThemen.Rows[Loesungspanel.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
                DataRow[] DRow = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id  = " + LsgNr, "", Basisform);
                if (DRow != null && DRow.Length != 0)
                {
                    // An AccessList of "," shows the grey lock with Tag false. Any other value
                    // shows the normal lock with Tag true.
                    if (DRow[0]["AccessList"].ToString() == ",")
                    {
                        Loesungspanel.pBox_Secure.Image = (Image)Properties.Resources.Safe_24_Grey;
                        Loesungspanel.pBox_Secure.Tag = false;
                    }
                    else
                    {
                        Loesungspanel.DSUserGroups = DRow[0]["AccessList"].ToString();
                        // This line and the next strip the leading and trailing comma. For
                        // example, ",3,7," becomes "3,7" in DSUserGroups, and ",-1," becomes "-1".
                        Loesungspanel.DSUserGroups = Loesungspanel.DSUserGroups.Substring(1, Loesungspanel.DSUserGroups.Length - 1);
                        Loesungspanel.DSUserGroups = Loesungspanel.DSUserGroups.Substring(0, Loesungspanel.DSUserGroups.Length - 1);
                        Loesungspanel.pBox_Secure.Image = (Image)Properties.Resources.Safe_24;
                        Loesungspanel.pBox_Secure.Tag = true;
                    }
                    Loesungspanel.pBox_Secure.Enabled = true;
                }
            }

            // Re-evaluates the selection after the reload, then shows the count string, for
            // example "2 von 5".
            SelectionCheck();
            this.Cursor = Cursors.Default;
            // Ergebnis anzeigen
            Basisform.Refresh();
            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Datensätze gespeichert!", "Es wurden folgende Datensätze geändert: " + e.Result.ToString());
        }
        #endregion

        /// <summary>
        /// Fetches every tblIndex id and passes each one to Basisform.AlloneKeyword, advancing the
        /// save form's progress bar by one step per id. If the table is empty, the label and
        /// progress bar are not touched.
        /// </summary>
        private void IndexTest(frmSpeichern Speicherform) {
            DataTable dt = clsSQL.DS_Suchen("tblIndex", "tblIndex_id", "", null, null, Basisform, false);
            if (dt.Rows.Count > 0)
            {
                Speicherform.SetInfoLabelText("Index aktualisieren ...");
                // Pauses 500 ms after setting the label text and before the index loop starts.
                System.Threading.Thread.Sleep(500);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Basisform.AlloneKeyword(Convert.ToInt32(dt.Rows[i]["tblIndex_id"]));
                    Speicherform.InfoProgbarPerformStep();
                }
            }
        }

        /// <summary>
        /// Lets the user drag the splitter picture box with the left button and resizes Panel1 and
        /// Panel2 around it. It also sets Panel2Down, which Panel2_Resize uses to choose its order
        /// of steps.
        /// </summary>
        private void pBoxSplitter1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point ppp = Tabcontainer.PointToClient(Control.MousePosition);
                // On the first move of a drag, stores where inside the splitter the cursor grabbed
                // it, so the splitter keeps that offset under the cursor.
                if (SplitPosition1.IsEmpty)
                {
                    SplitPosition1 = new Point(ppp.X - pBoxSplitter1.Left, ppp.Y - pBoxSplitter1.Top);
                }
                int LocationY = pBoxSplitter1.Location.Y;

                // Target top of the splitter: cursor Y in Tabcontainer coordinates minus the grab
                // offset.
                LocationY = ppp.Y - SplitPosition1.Y;
                if (LocationY > pBoxSplitter1.Top)
                {
                    Panel2Down = true;
                    // Moving down only takes effect while Panel2 stays above its minimum height.
                    // For example, with Height 600 and LocationY 300, p1h is 315, Panel2 gets 538
                    // - 315 = 223, and the splitter sits at 300.
                    if ((this.Height - 62) - (LocationY + 15) > Panel2.MinimumSize.Height)
                    {
                        int p1h = LocationY + 15;
                        Panel2.Height = (this.Height - 62) - p1h;
                        Panel2.Top = p1h;
                        Panel1.Height = p1h;
                    }
                    // The splitter is always placed 15 px above Panel2, so it stops where Panel2
                    // stops when the minimum blocks the move.
                    pBoxSplitter1.Top = Panel2.Top - 15;
                }
                else if (pBoxSplitter1.Top > LocationY)
                {
                    Panel2Down = false;
                    // Moving up shrinks Panel1 only while it stays above its minimum. Panel2 is
                    // always refitted below Panel1 to fill the rest.
                    if (LocationY + 15 > Panel1.MinimumSize.Height)
                    {
                        Panel1.Height = LocationY + 15;
                    }
                    Panel2.Top = Panel1.Height;
                    Panel2.Height = (this.Height - 62) - Panel1.Height;
                    pBoxSplitter1.Top = Panel2.Top - 15;
                }
            }
            else
            {
                // Any move without the left button resets the grab offset, so the next drag
                // measures a fresh one.
                if (!SplitPosition1.IsEmpty) { SplitPosition1 = new Point(); }
            }
        }

        private void Panel1_Resize(object sender, EventArgs e)
        {
            // Keeps the record grid 45 px shorter than Panel1 whenever the panel is resized by the
            // splitter.
            dgvDatensaetze.Height = Panel1.Height - 45;       
        }

        private void Panel2_Resize(object sender, EventArgs e)
        {
            // The tab panels get Panel2's height minus the top of pnlTab_pnlKat, the button panels
            // 10 px less, and the grids 40 px less again. For example, a height of 300 with a top
            // of 30 gives 270, 260 and 220.
            int p2tHeight = Panel2.Height - pnlTab_pnlKat.Top;
            int p2HeightH = p2tHeight - 10;
            int p2HeightG = p2HeightH - 40;
            if (Panel2Down)
            {
                // nur changen wenn Panel2 kleiner wird...
                pnlTab_pnlKat.Height = p2tHeight;
                pnlTab_pnlKat.Refresh();
                pnlTab_pnlKontakte.Height = p2tHeight;
                pnlTab_pnlKontakte.Refresh();
                pnlTab_pnlIndex.Height = p2tHeight;
                pnlTab_pnlIndex.Refresh();
                pnlTab_pnlDateien.Height = p2tHeight;
                pnlTab_pnlDateien.Refresh();
                pnlTab_pnlACL.Height = p2tHeight;
                pnlTab_pnlACL.Refresh();
            }

            pnlTab_pnlKat_pnlButtons1.Height = p2HeightH;
            pnlTab_pnlKat_dgvDel.Height = p2HeightG;
            pnlTab_pnlKat_pnlButtons2.Height = p2HeightH;
            pnlTab_pnlKat_dgvCurr.Height = p2HeightG;
            pnlTab_pnlKat_pnlButtons3.Height = p2HeightH;
            pnlTab_pnlKat_dgvNew.Height = p2HeightG;

            pnlTab_pnlKontakte.Height = p2tHeight;
            pnlTab_pnlKontakte_pnlButtons1.Height = p2HeightH;
            pnlTab_pnlKontakte_dgvDel.Height = p2HeightG;
            pnlTab_pnlKontakte_pnlButtons2.Height = p2HeightH;
            pnlTab_pnlKontakte_dgvCurr.Height = p2HeightG;
            pnlTab_pnlKontakte_pnlButtons3.Height = p2HeightH;
            pnlTab_pnlKontakte_dgvNew.Height = p2HeightG;

            pnlTab_pnlIndex.Height = p2tHeight;
            pnlTab_pnlIndex_pnlButtons1.Height = p2HeightH;
            pnlTab_pnlIndex_dgvDel.Height = p2HeightG;
            pnlTab_pnlIndex_pnlButtons2.Height = p2HeightH;
            pnlTab_pnlIndex_dgvCurr.Height = p2HeightG;
            pnlTab_pnlIndex_pnlButtons3.Height = p2HeightH;
            pnlTab_pnlIndex_dgvNew.Height = p2HeightG;

            pnlTab_pnlDateien.Height = p2tHeight;
            pnlTab_pnlDateien_pnlButtons1.Height = p2HeightH;
            pnlTab_pnlDateien_dgvDel.Height = p2HeightG;
            pnlTab_pnlDateien_pnlButtons2.Height = p2HeightH;
            pnlTab_pnlDateien_dgvCurr.Height = p2HeightG;
            pnlTab_pnlDateien_pnlButtons3.Height = p2HeightH;
            pnlTab_pnlDateien_dgvNew.Height = p2HeightG;

            pnlTab_pnlACL.Height = p2tHeight;
            pnlTab_pnlACL_pnlButtons1.Height = p2HeightH;
            pnlTab_pnlACL_dgvDel.Height = p2HeightG;
            pnlTab_pnlACL_pnlButtons2.Height = p2HeightH;
            pnlTab_pnlACL_dgvCurr.Height = p2HeightG;
            pnlTab_pnlACL_pnlButtons3.Height = p2HeightH;
            // The ACL add grid is 31 px shorter than the other grids, so with the example above it
            // gets 189.
            pnlTab_pnlACL_dgvNew.Height = p2HeightG - 31;
            
            if (!Panel2Down)
            {
                // nur changen wenn Panel2 größer wird - sonst zwei mal -20...
                pnlTab_pnlKat.Height = p2tHeight;
                pnlTab_pnlKat.Refresh();
                pnlTab_pnlKontakte.Height = p2tHeight;
                pnlTab_pnlKontakte.Refresh();
                pnlTab_pnlIndex.Height = p2tHeight;
                pnlTab_pnlIndex.Refresh();
                pnlTab_pnlDateien.Height = p2tHeight;
                pnlTab_pnlDateien.Refresh();
                pnlTab_pnlACL.Height = p2tHeight;
                pnlTab_pnlACL.Refresh();
            }
      }
                
        private void pnlTab_pnlDateien_dgvDel_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, as a copy. Every other kind of data is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container's components only when called with disposing true, then lets
            // UserControl release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
