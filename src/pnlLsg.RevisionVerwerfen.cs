/*
 * Discards pending revision proposals listed in the dgvThemen grid (a change proposal for a
 * solution, a deletion proposal for a solution, a change proposal for a contact) and opens a
 * contact detail panel for review. Each discard handler reads the ID from the selected row and
 * checks with Revision_Aktuell that the ID plus a suffix is still pending. After the user
 * confirms, it removes proposal rows and newly added files, records the step in a history or
 * change log, and strips the key from the Revision field of tblSpecial. It then removes the grid
 * row and refreshes the counter. Failures go to clsErrorLog.Fehler with a numeric code and are
 * shown by MsgShow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using JRO;
using System.IO;
using Microsoft.Win32;

namespace Cyvolor
{
    public partial class pnlLsg : UserControl
    {
        /// <summary>
        /// Discards a change proposal held in tblLoesungenNeu: deletes the proposal, its
        /// tblIndexAdd rows, and the contacts and files it introduced that still have Freigabe
        /// false, appends a note to the original solution's History and drops the key from the
        /// revision list. Returns early without changes if the proposal is no longer pending, the
        /// user declines either prompt, or the proposal row is gone.
        /// </summary>
        internal void Rev_Lsg_AenderungVerwerfen()
        {
            // Needs at least one selected cell; the ID is read from the first column of the row
            // holding the first selected cell, and Convert.ToInt32 throws if that cell is empty or
            // not numeric.
            int DatensatzID = Convert.ToInt32(this.dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);

            // prüfen ob der Vorschlag nicht vielleicht schon von einem anderen User bearbeitet worden ist
            bool blnAktuell = this.Revision_Aktuell("-c", DatensatzID);
            if (!blnAktuell) { return; } // Änderung schon von einem anderen User verarbeitet wurden, daher Abbruch (Funktion ist im Base)

            // Answering No leaves everything untouched; the timer has not been stopped yet, so
            // nothing needs restoring.
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Änderung verwerfen?", "Soll die Änderung des Datensatzes verworfen werden?") == cyvolorResult.No)
            {
                return;
            }

            this.Refresh();
            System.Data.DataTable dt = null;
            // Key of this proposal in the revision list, e.g. ID 12 gives "12-c"; the same suffix
            // was passed to Revision_Aktuell.
            string strIDRevisionChange = DatensatzID.ToString() + "-c";

            List<MyOleDBParameter> lParam = new List<MyOleDBParameter>();
            int IDLoesungOriginal = -1;

            // relevante Daten des Vorschlages vorbereiten
            List<MyOleDBParameter> lParamNL = new List<MyOleDBParameter>();
            lParamNL.Add(new MyOleDBParameter("tblLoesungenNeu_id", DatensatzID));
            // Reads the proposal: Links and Namen hold comma-separated IDs into tblLinks and
            // tblNamen, and tblLoesungen_id points to the solution the proposal would change.
            dt = clsSQL.DS_Suchen("tblLoesungenNeu", "Namen, Links, tblLoesungen_id, History", "tblLoesungenNeu_id = ?", lParamNL, null, this.Basisform, true);
            // No row means the proposal was removed meanwhile; the method stops before the timer
            // is stopped, so nothing needs restarting.
            if (dt.Rows.Count == 0) { Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Daten!", "Speicherabbruch, der Datensatzvorschlag wurde nicht mehr gefunden!"); return; }
            // From here on every exit restarts frmBase_Timer: the cancel at the second prompt, the
            // revision-list failure, the outer catch and the normal end.
            Basisform.frmBase_Timer.Stop();
            IDLoesungOriginal = Convert.ToInt32(dt.Rows[0]["tblLoesungen_id"]);
            string loesNamen = dt.Rows[0]["Links"].ToString();
            // Splitting with RemoveEmptyEntries drops the empty pieces from leading, trailing or
            // doubled commas, e.g. ",4,9," gives {"4","9"}; each piece must parse as an integer in
            // the loops below.
            string[] loesLinks = loesNamen.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            loesNamen = dt.Rows[0]["Namen"].ToString();
            string[] loesNamen1 = loesNamen.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            // The History text is built now but written only after the proposal is deleted; it
            // appends a blank line, date and time, the login label text, the note
            // "Datensatzänderung verworfen" and a "---" separator.
            lParam.Add(new MyOleDBParameter("History", dt.Rows[0]["History"].ToString() + "\r\n\r\n" + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nDatensatzänderung verworfen\r\n---"));

            List<string> loesLinksNeu = new List<string>();
            List<string> loesNamenNeu = new List<string>();

            // die neuen Daten, die im Vorschlag enthalten sind herausfinden und zum Löschen vorbereiten
            for (int i = 0; i < loesLinks.Length; i++)
            {
                int linkID = Convert.ToInt32(loesLinks[i]);
                List<MyOleDBParameter> LParam = new List<MyOleDBParameter>();
                LParam.Add(new MyOleDBParameter("tblLinks_id", linkID));
                LParam.Add(new MyOleDBParameter("Freigabe", false));
                // Only links still flagged Freigabe false count as new to this proposal; links
                // already released are neither listed nor deleted later.
                DataTable dtLinksNeu = clsSQL.DS_Suchen("tblLinks", "LinkName", "tblLinks_id = ? AND Freigabe = ?", LParam, null, Basisform, false);
                if (dtLinksNeu.Rows.Count > 0)
                {
                    loesLinksNeu.Add(dtLinksNeu.Rows[0]["LinkName"].ToString());
                }
            }

            for (int i = 0; i < loesNamen1.Length; i++)
            {
                int namenID = Convert.ToInt32(loesNamen1[i]);
                List<MyOleDBParameter> LParam = new List<MyOleDBParameter>();
                LParam.Add(new MyOleDBParameter("tblNamen_id", namenID));
                LParam.Add(new MyOleDBParameter("Freigabe", false));
                // Same filter for contacts; only tblNamen_id is fetched because the display text
                // comes from KontaktAnzeigeLang.
                DataTable dtNamenNeu = clsSQL.DS_Suchen("tblNamen", "tblNamen_id", "tblNamen_id = ? AND Freigabe = ?", LParam, null, Basisform, false);
                if (dtNamenNeu.Rows.Count > 0)
                {
                    string strName = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(dtNamenNeu.Rows[0]["tblNamen_id"]), false);
                    loesNamenNeu.Add(strName);
                }
            }

            // Eine Auflistung der Links, die neu beim Lðschvorschlag dabei waren erstellen und den User nach der Entscheidung fragen
            string liste = "";
            // The confirmation text lists new files first, then new contacts; if both lists are
            // empty no second prompt appears and deletion proceeds directly.
            if (loesLinksNeu.Count > 0)
            {
                liste += "Folgende neuen Dateien werden mit dem Revisions-Datensatz endgültig gelöscht:\r\n";
                foreach (string link in loesLinksNeu)
                {
                    liste += link + "\r\n";
                }
                liste += "\r\n";
            }
            if (loesNamenNeu.Count > 0)
            {
                liste += "Folgende neuen Kontakte werden mit dem Revisions-Datensatz endgültig gelöscht:\r\n";
                foreach (string kontakt in loesNamenNeu)
                {
                    liste += kontakt + "\r\n";
                }
            }
            // User nach Entscheidung zum Speichern fragen
            if (liste != "")
            {
                // Declining here aborts before anything is deleted, so only the timer stopped
                // earlier has to be restarted.
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Speichern fortsetzen?", liste + "\r\n Speichern fortsetzen?") == cyvolorResult.No)
                {
                    Basisform.frmBase_Timer.Start();
                    return;
                }
            }
            
            // X Cursor einschalten
            this.Cursor = Cursors.WaitCursor;
            // The status bar started here is closed with SEnde on the revision-list failure, in
            // the outer catch and at the normal end.
            Basisform.SStart("Änderung verwerfen . . .");
            
            // Anything not handled by an inner catch, including a failure deleting the proposal
            // row from tblLoesungenNeu, lands in the 8069 handler, which resets cursor and status
            // bar, restarts the timer and skips all remaining steps and the grid update.
            try
            {
                // Datensatz-Vorschlag löschen
                clsSQL.DS_Loeschen("tblLoesungenNeu", DatensatzID, Basisform);

                // Log in tblLoesungen aktualisieren
                try
                {
                    // Writes only the History column of the original solution; a failure is
                    // reported as 8061 and the cleanup continues, since the proposal row is
                    // already deleted.
                    clsSQL.DS_Aendern("tblLoesungen", IDLoesungOriginal, lParam, Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(8061, Tabcontainer.Status, "Rev_Lsg_AenderungVerwerfen (Datensatzänderung verwerfen -> Datensatzlog aktualisieren)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8061!", "Fehler beim Aktualisieren des Logs!\r\n" + ex.Message);
                    this.Refresh();
                }

                // vorgeschlagene neue Indexbenennungen löschen
                List<MyOleDBParameter> lParamIndexNeu = new List<MyOleDBParameter>();
                lParamIndexNeu.Add(new MyOleDBParameter("tblLoesungenNeu_id", DatensatzID));
                // Index names proposed with this change are linked by tblLoesungenNeu_id; each is
                // deleted on its own, so one failure (8062) does not stop the rest.
                DataTable dtIndexAdd = clsSQL.DS_Suchen("tblIndexAdd", "tblIndexAdd_id", "tblLoesungenNeu_id = ?", lParamIndexNeu, null, Basisform, false);
                if (dtIndexAdd.Rows.Count > 0)
                {
                    for (int i = 0; i < dtIndexAdd.Rows.Count; i++)
                    {
                        try
                        {
                            clsSQL.DS_Loeschen("tblIndexAdd", Convert.ToInt32(dtIndexAdd.Rows[i]["tblIndexAdd_id"]), Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(8062, Tabcontainer.Status, "Rev_Lsg_AenderungVerwerfen (Datensatzänderung verwerfen -> neuen Index löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8062!", "Fehler beim Löschen eines neuen Indexes!\r\n" + ex.Message);
                            this.Refresh();
                        }
                    }
                }

                // variable deklarieren
                int namenID = -1;

                // evtl vorgeschlagene neue Kontakte löschen
                for (int i = 0; i < loesNamen1.Length; i++)
                {
                    // Contacts are queried again, now with LinksP, because deleting a new contact
                    // also deletes the files attached to it; released contacts (Freigabe true) are
                    // skipped.
                    namenID = Convert.ToInt32(loesNamen1[i]);
                    List<MyOleDBParameter> LParamNeu = new List<MyOleDBParameter>();
                    LParamNeu.Add(new MyOleDBParameter("tblNamen_id", namenID));
                    LParamNeu.Add(new MyOleDBParameter("Freigabe", false));
                    DataTable dtNamenP = clsSQL.DS_Suchen("tblNamen", "tblNamen_id, LinksP", "tblNamen_id = ? AND Freigabe = ?", LParamNeu, null, Basisform, false);
                    if (dtNamenP.Rows.Count > 0)
                    {
                        string strName = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(dtNamenP.Rows[0]["tblNamen_id"]), false);
                        string strDatei = dtNamenP.Rows[0]["LinksP"].ToString();
                        try
                        {
                            // The contact row is deleted before its files; if a later step in this
                            // block throws outside the inner handlers, the contact is already gone
                            // and the error is reported as 8065.
                            clsSQL.DS_Loeschen("tblNamen", Convert.ToInt32(dtNamenP.Rows[0]["tblNamen_id"]), Basisform);
                            // zugehðrige Dateien ebenfalls löschen, wenn sie vorhanden sind
                            if (strDatei != ",")
                            {
                                // LinksP is stored with a comma at each end, and a value of just
                                // "," means no files. The two Substring calls strip the first and
                                // last character, e.g. ",3,15," becomes "3,15".
                                strDatei = strDatei.Substring(1, strDatei.Length - 1);
                                strDatei = strDatei.Substring(0, strDatei.Length - 1);
                                // Each ID is parsed to an integer and written back, so the IN list
                                // holds only digits and commas; a piece that does not parse throws
                                // and is handled as 8065.
                                strDatei = string.Join(",", strDatei.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Select(s => Convert.ToInt32(s).ToString()).ToArray());
                                // Fetches all attached file records in one query; the parameter
                                // list is null because the IDs are already part of the condition
                                // text.
                                DataTable myDt = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, LinkName, LinkDatei", "tblLinksP_id In (" + strDatei + ")", null, null, Basisform, false);
                                if (myDt.Rows.Count > 0)
                                {
                                    for (int h = 0; h < myDt.Rows.Count; h++)
                                    {
                                        string myDatei = myDt.Rows[h]["LinkDatei"].ToString();
                                        string myName = myDt.Rows[h]["LinkName"].ToString();
                                        try
                                        {
                                            // The file is deleted before its database row; if
                                            // File.Delete throws (8064) the row and its revision
                                            // entry stay. File.Delete raises no error when the
                                            // file is absent from an existing folder, so the row
                                            // is still removed then.
                                            File.Delete(Basisform.DateiPfad + myDatei);
                                            // den Datensatz in der Datenbank löschen
                                            try
                                            {
                                                int myID = Convert.ToInt32(myDt.Rows[h]["tblLinksP_id"]);
                                                // After the tblLinksP row is removed,
                                                // DateiRevisionEntfernen is called with true, the
                                                // value this file passes for tblLinksP IDs, while
                                                // tblLinks IDs get false.
                                                clsSQL.DS_Loeschen("tblLinksP", myID, Basisform);
                                                // ggf den Datensatz aus der Revisionsliste löschen
                                                Basisform.DateiRevisionEntfernen(myID, true);

                                            }
                                            catch (Exception ex)
                                            {
                                                clsErrorLog.Fehler(8063, Tabcontainer.Status, "pnlLsg_Revision_AenderungVerwerfen (neuen Kontakt löschen -> Dokument in DB löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8063!", "Fehler beim Löschen des Dokumentes \"" + myName + "\"!\r\n" + ex.Message);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            clsErrorLog.Fehler(8064, Tabcontainer.Status, "pnlLsg_Revision_AenderungVerwerfen (neuenen Kontakt löschen -> Dokument im FS löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8064!", "Fehler beim Löschen des Dokumentes \"" + myName + "\"!\r\n" + ex.Message);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(8065, Tabcontainer.Status, "pnlLsg_Revision_AenderungVerwerfen (Datensatzänderung verwerfen -> neuen Kontakt löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8065!", "Fehler beim Löschen eines neuen Kontaktes!\r\n" + ex.Message);
                            this.Refresh();
                        }
                    }
                }

                // variable deklarieren
                int linkID = -1;
                
                // evtl neue Dateien löschen
                for (int i = 0; i < loesLinks.Length; i++)
                {
                    linkID = Convert.ToInt32(loesLinks[i]);
                    List<MyOleDBParameter> LParamNeu = new List<MyOleDBParameter>();
                    LParamNeu.Add(new MyOleDBParameter("tblLinks_id", linkID));
                    LParamNeu.Add(new MyOleDBParameter("Freigabe", false));
                    // Files proposed with the change come from tblLinks, and as above only those
                    // still flagged Freigabe false are deleted.
                    DataTable dtLinksNeu = clsSQL.DS_Suchen("tblLinks", "tblLinks_id, LinkName, LinkDatei", "tblLinks_id = ? AND Freigabe = ?", LParamNeu, null, Basisform, false);
                    if (dtLinksNeu.Rows.Count > 0)
                    {
                        string strName = dtLinksNeu.Rows[0]["LinkName"].ToString();
                        string strDatei = dtLinksNeu.Rows[0]["LinkDatei"].ToString();
                        try
                        {
                            // Same order as for contact files: disk first, then the tblLinks row
                            // and DateiRevisionEntfernen with false; a disk failure (8067) skips
                            // the database delete for that file.
                            File.Delete(Basisform.DateiPfad + strDatei);
                            // den Datensatz in der Datenbank löschen
                            try
                            {
                                // linkID is reassigned from the fetched row, which holds the same
                                // ID that was queried; the loop counter i is unaffected.
                                linkID = Convert.ToInt32(dtLinksNeu.Rows[0]["tblLinks_id"]);
                                clsSQL.DS_Loeschen("tblLinks", linkID, Basisform);
                                // ggf den Datensatz aus der Revisionsliste löschen
                                Basisform.DateiRevisionEntfernen(linkID, false);

                            }
                            catch (Exception ex)
                            {
                                clsErrorLog.Fehler(8066, Tabcontainer.Status, "pnlLsg_Revision_AenderungVerwerfen (Datensatzänderung verwerfen -> neue Datei in der DB löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8066!", "Fehler beim Löschen der Datei \"" + strName + "\" in der Datenbank!\r\n" + ex.Message);
                                this.Refresh();
                            }
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(8067, Tabcontainer.Status, "pnlLsg_Revision_AenderungVerwerfen (Datensatzänderung verwerfen -> neue Datei im FS löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8067!", "Die Datei \"" + strName + "\" konnte nicht gelöscht werden!\r\n" + ex.Message);
                            this.Refresh();
                        }
                    }
                }

                // Änderungsvorschlag aus der Revisionsliste herausnehmen
                string liste_Rev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString();
                // Entries in Revision are framed by commas, so the key is replaced together with
                // both commas by a single comma, e.g. ",7-d,12-c,3-p," with key "12-c" becomes
                // ",7-d,3-p,". Only a comma-framed key is removed. The read above uses Rows[0], so
                // tblSpecial needs at least one row or the outer catch runs.
                liste_Rev = liste_Rev.Replace("," + strIDRevisionChange + ",", ",");
                List<MyOleDBParameter> lParamRev = new List<MyOleDBParameter>();
                lParamRev.Add(new MyOleDBParameter("Revision", liste_Rev));
                try
                {
                    // The updated list is written back to the tblSpecial row with ID 1.
                    clsSQL.DS_Aendern("tblSpecial", 1, lParamRev, Basisform);
                    this.Refresh();
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(8068, Tabcontainer.Status, "pnlLsg_Revision_AenderungVerwerfen (Datensatzänderung verwerfen -> DS aus der Revisionsliste entfernen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    // Unlike the other inner failures, this one aborts: the grid row is kept,
                    // matching the entry still in the list, and cursor, status bar and timer are
                    // reset before returning.
                    this.Cursor = Cursors.Default;
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8068!", "Fehler beim Löschen des Änderungsvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                    this.Refresh();
                    Basisform.frmBase_Timer.Start();
                    return;
                }

                // Ansicht im GridView-Datensatzvorschlag löschen und Anzeige updaten
                pnlLsg_Reset(false);
                // Removes the grid's current row and sets lblThemen to the remaining count, e.g.
                // "(4)".
                this.dgvThemen.Rows.Remove(this.dgvThemen.CurrentRow);
                this.lblThemen.Text = "(" + this.dgvThemen.RowCount.ToString() + ")";
                Basisform.User_NeuRevision(false);
                // When the last proposal is gone, the tab status returns to "Revision" and
                // Toplabel redraws the header.
                if (this.dgvThemen.Rows.Count == 0)
                {
                    Tabcontainer.Status = "Revision";
                    Basisform.Toplabel(false, Tabcontainer, false);
                }

                this.Refresh();

                // X-Cursor ausschalten
                this.Cursor = Cursors.Default;
                Basisform.SEnde();

                //fertig - kurze Info
                Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Änderungsvorschlag gelöscht!", "Die Datensatzänderung wurde verworfen!");

                // Timer wieder starten
                Basisform.frmBase_Timer.Start();
                this.Refresh();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Basisform.SEnde();
                clsErrorLog.Fehler(8069, Tabcontainer.Status, "pnlLsg_Revision_AenderungVerwerfen (Datensatzänderung verwerfen -> Datensatzvorschlag aus tblLsgNeu löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8069!", "Der Datensatzvorschlag konnte nicht gelöscht werden!\r\n" + ex.Message);
                Basisform.frmBase_Timer.Start();
                this.Refresh();
            }
        }

        /// <summary>
        /// Discards a deletion proposal for a solution: nothing is deleted, the solution's History
        /// gets a note and its DelInfo is cleared, then the "-d" key leaves the revision list and
        /// the grid row is removed. Unlike the change handler, it does not stop or restart
        /// frmBase_Timer.
        /// </summary>
        internal void Rev_Lsg_LoeschungVerwerfen()
        {
            // Here the grid ID is the tblLoesungen ID of the solution itself, not of a separate
            // proposal row.
            int DatensatzID = Convert.ToInt32(this.dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);

            // prüfen ob der Vorschlag nicht vielleicht schon von einem anderen User bearbeitet worden ist
            bool blnAktuell = this.Revision_Aktuell("-d", DatensatzID);
            if (!blnAktuell) { return; } // Änderung schon von einem anderen User verarbeitet wurden, daher Abbruch (Funktion ist im Base)

            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Löschung verwerfen?", "Soll das Löschen des Datensatzes verworfen werden?") == cyvolorResult.No)
            {
                return;
            }

            this.Refresh();
            // X Cursor einschalten
            this.Cursor = Cursors.WaitCursor;
            // Cursor and status bar are set before any database access; the revision-list failure
            // is the only early exit after this point, and it resets both.
            Basisform.SStart("verwerfen . . .");

            System.Data.DataTable dt = null;
            string strIDRevisionChange = DatensatzID.ToString() + "-d";

            // Log aktualisieren und Löschinfo zurücksetzen
            List<MyOleDBParameter> lParamNL = new List<MyOleDBParameter>();
            lParamNL.Add(new MyOleDBParameter("tblLoesungen_id", DatensatzID));
            // If the solution row no longer exists, the log step is skipped but the key is still
            // removed from the revision list.
            dt = clsSQL.DS_Suchen("tblLoesungen", "History", "tblLoesungen_id = ?", lParamNL, null, Basisform, false);
            if (dt.Rows.Count > 0)
            {
                List<MyOleDBParameter> lParamLsg = new List<MyOleDBParameter>();
                lParamLsg.Add(new MyOleDBParameter("History", dt.Rows[0]["History"].ToString() + "\r\n\r\n" + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nLöschvorschlag verworfen\r\n---"));
                // Clearing DelInfo to an empty string is written in the same update as the History
                // note.
                lParamLsg.Add(new MyOleDBParameter("DelInfo", ""));
                try
                {
                    clsSQL.DS_Aendern("tblLoesungen", DatensatzID, lParamLsg, Basisform);
                }
                catch (Exception ex)
                {
                    // A log failure (8070) is reported but does not stop removal from the revision
                    // list.
                    clsErrorLog.Fehler(8070, Tabcontainer.Status, "Rev_Lsg_LoeschungVerwerfen (Datensatzlöschung verwerfen -> Datensatzlog aktualisieren)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8070!", "Fehler beim Aktualisieren des Logs!\r\n" + ex.Message);
                    this.Refresh();
                }
            }

            // aus der Revisionsliste löschen
            string liste_Rev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString();
            // Same comma-framed removal as in the change handler, here for the "-d" key, e.g.
            // ",5-d,9-c," becomes ",9-c,".
            liste_Rev = liste_Rev.Replace("," + strIDRevisionChange + ",", ",");
            List<MyOleDBParameter> lParamRev = new List<MyOleDBParameter>();
            lParamRev.Add(new MyOleDBParameter("Revision", liste_Rev));
            try
            {
                clsSQL.DS_Aendern("tblSpecial", 1, lParamRev, Basisform);
            }
            catch (Exception ex)
            {
                clsErrorLog.Fehler(8071, Tabcontainer.Status, "Rev_Lsg_LoeschungVerwerfen (Datensatzlöschung verwerfen -> Datensatz aus der Revisionsliste entfernen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                // On failure the grid row is kept and the handler returns after resetting cursor
                // and status bar.
                this.Cursor = Cursors.Default;
                Basisform.SEnde();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8071!", "Fehler beim Löschen des Löschvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                this.Refresh();
                return;
            }


            // Ansicht im GridView-Datensatzvorschlag löschen und Anzeige updaten
            pnlLsg_Reset(false);
            // Same display update as after discarding a change: current row removed, counter
            // refreshed, and status reset to "Revision" once the grid is empty.
            this.dgvThemen.Rows.Remove(this.dgvThemen.CurrentRow);
            this.lblThemen.Text = "(" + this.dgvThemen.RowCount.ToString() + ")";
            Basisform.User_NeuRevision(false);
            if (this.dgvThemen.Rows.Count == 0)
            {
                Tabcontainer.Status = "Revision";
                Basisform.Toplabel(false, Tabcontainer, false);
            }

            this.Refresh();

            // X-Cursor ausschalten
            this.Cursor = Cursors.Default;
            Basisform.SEnde();

            //fertig - kurze Info
            Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Löschvorschlag verworfen!", "Die Datensatz-Löschung wurde verworfen!");

            this.Refresh();
        }

        /// <summary>
        /// Opens a pnlPersDetail over the tab for contact KontaktID. Aktion "p", "x" and "y" each
        /// run KontaktSuche with different flags and set their own Tabcontainer.Status; any other
        /// value adds the panel but runs no search and sets no status.
        /// </summary>
        internal void Rev_Kontakt_Anzeigen(int KontaktID, string Aktion)
        {
            pnlPersDetail pPD = new pnlPersDetail(Basisform, Tabcontainer);
            pPD.Location = new Point(0, 0);
            // Placing the panel at 0,0 with Tabcontainer.ClientSize makes it cover the tab's whole
            // client area.
            Size size = Tabcontainer.ClientSize;
            pPD.Size = size;
            Tabcontainer.Controls.Add(pPD);

            // These four picture boxes are hidden in every mode, before any search runs.
            pPD.pBoxHistorieNew.Visible = false;
            pPD.pBoxHistorieSafe.Visible = false;
            pPD.pBoxHistorieRefresh.Visible = false;
            pPD.pBoxFavorit.Visible = false;

            // In each mode a false result from KontaktSuche disposes the new panel and returns
            // before Show, so Status and Toplabel stay unchanged.
            if (Aktion == "p")
            {
                // Only mode "p" shows the original label and picture box, and only it calls
                // setChange after the search.
                pPD.lblOriginal.Visible = true;
                pPD.pBoxOriginal.Visible = true;
                // ab Revision 2019-1-2 muss eine Kontaktsuche hier ausgeführt werden, weil ggf Dateien nicht geladen werden
                if (!pPD.KontaktSuche(null, KontaktID, true, false, true)) { pPD.Dispose(); return; }
                pPD.setChange();
                pPD.Show();
                pPD.BringToFront();

                // The status string set per mode is read by Toplabel through Tabcontainer; all
                // three modes pass true as Toplabel's last argument.
                Tabcontainer.Status = "Revision-P-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Aktion == "x")
            {
                // ab Revision 2019-1-2 muss eine Kontaktsuche hier ausgeführt werden, weil ggf Dateien nicht geladen werden
                if (!pPD.KontaktSuche(null, KontaktID, false, true, true)) { pPD.Dispose(); return; }
                pPD.Show();
                pPD.BringToFront();

                Tabcontainer.Status = "Revision-X-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Aktion == "y")
            {
                // ab Revision 2019-1-2 muss eine Kontaktsuche hier ausgeführt werden, weil ggf Dateien nicht geladen werden
                if (!pPD.KontaktSuche(null, KontaktID, false, false, true)) { pPD.Dispose(); return; }
                pPD.Show();
                pPD.BringToFront();

                Tabcontainer.Status = "Revision-Y-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
        }

        /// <summary>
        /// Discards a contact change proposal from tblNamenNeu: deletes the proposal row, deletes
        /// files it added that the original contact does not reference, writes a new ChangeLog to
        /// the original tblNamen row, drops the "-p" key from the revision list and removes the
        /// grid row. It does not stop frmBase_Timer.
        /// </summary>
        internal void Rev_Kontakt_AenderungVerwerfen()
        {
            int DatensatzID = Convert.ToInt32(this.dgvThemen.Rows[this.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);

            // prüfen ob der Vorschlag nicht vielleicht schon von einem anderen User bearbeitet worden ist
            bool blnAktuell = this.Revision_Aktuell("-p", DatensatzID);
            if (!blnAktuell) { return; } // Änderung schon von einem anderen User verarbeitet wurden, daher Abbruch (Funktion ist im Base)

            // Declining leaves everything untouched; cursor and status bar change only after this
            // answer.
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Änderung verwerfen?", "Sollen die Änderungen an den Kontaktdetails verworfen werden?") == cyvolorResult.No) { return; }
            this.Refresh();

            // SBar vorbereiten
            Basisform.SStart("verwerfen . . .");
            // Zeiger rumdrehen
            this.Cursor = Cursors.WaitCursor;

            System.Data.DataTable dt = null;
            string strIDRevisionChange = DatensatzID.ToString() + "-p";
            // Stays -1 when the proposal row is not found; that skips file cleanup and the
            // ChangeLog update, while the revision-list entry and the grid row are still removed.
            int namenID = -1;

            List<MyOleDBParameter> lParamNL = new List<MyOleDBParameter>();
            lParamNL.Add(new MyOleDBParameter("tblNamenNeu_id", DatensatzID));
            // tblNamen_id points to the original contact; LinksP is the proposal's comma-separated
            // list of tblLinksP IDs.
            dt = clsSQL.DS_Suchen("tblNamenNeu", "tblNamen_id, LinksP", "tblNamenNeu_id = ?", lParamNL, null, Basisform, false);
            if (dt.Rows.Count > 0)
            {
                // relevante Daten des Vorschlages vorbereiten
                namenID = Convert.ToInt32(dt.Rows[0]["tblNamen_id"]);
                string linksOrg = "";
                string linksNeu = dt.Rows[0]["LinksP"].ToString();
                // aus der DB löschen
                try
                {
                    // The proposal row is deleted first; if that fails (8005) the method returns
                    // with nothing else changed.
                    clsSQL.DS_Loeschen("tblNamenNeu", DatensatzID, Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(8005, Tabcontainer.Status, "Rev_Kontakt_AenderungVerwerfen (Kontakt-Änderungsvorschlag löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    this.Cursor = Cursors.Default;
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8005!", "Fehler beim Löschen des Änderungsvorschlages!\r\n" + ex.Message);
                    return;
                }

                List<MyOleDBParameter> lParamN = new List<MyOleDBParameter>();
                lParamN.Add(new MyOleDBParameter("tblNamen_id", namenID));
                // The original contact's LinksP is read after the proposal is deleted; if the
                // contact is missing, linksOrg stays empty and every proposal link counts as new.
                DataTable dtNamen = clsSQL.DS_Suchen("tblNamen", "LinksP", "tblNamen_id = ?", lParamN, null, Basisform, false);
                if (dtNamen.Rows.Count > 0)
                {
                    linksOrg = dtNamen.Rows[0]["LinksP"].ToString();
                }

                // Equal strings mean the proposal added no files, so the token comparison is
                // skipped.
                if (linksNeu != linksOrg)
                {
                    // mit den Links vergleichen, die im Datensatz-Log-Vorschlag enthalten sind bzw waren
                    string[] lArrayOld = linksNeu.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    string[] lArrayActual = linksOrg.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    // A link ID in the proposal that is absent from the original list was added
                    // with the proposal and is removed. Tokens are compared as text, e.g. proposal
                    // ",3,5,8," against original ",3,5," deletes only 8.
                    foreach (string link in lArrayOld)
                    {
                        bool gibtsUeberhaupt = false;
                        foreach (string compare in lArrayActual)
                        {
                            if (link == compare)
                            {
                                gibtsUeberhaupt = true;
                                break;
                            }
                        }
                        if (!gibtsUeberhaupt)
                        {
                            // wenn der Link nicht Bestandteil des Datensatzes ist, daher neu ist, dann auch löschen
                            List<MyOleDBParameter> lParamL = new List<MyOleDBParameter>();
                            lParamL.Add(new MyOleDBParameter("tblLinksP_id", Convert.ToInt32(link)));
                            System.Data.DataTable dtNL = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, LinkDatei", "tblLinksP_id = ?", lParamL, null, Basisform, false);
                            if (dtNL.Rows.Count > 0)
                            {
                                for (int i = 0; i < dtNL.Rows.Count; i++)
                                {
                                    string dateiPfad = Basisform.DateiPfad + dtNL.Rows[i]["LinkDatei"].ToString();
                                    int linkPID = Convert.ToInt32(dtNL.Rows[i]["tblLinksP_id"]);
                                    try
                                    {
                                        // The file is deleted before its tblLinksP row; a disk
                                        // failure (8019) keeps the row, and a database failure
                                        // (8018) happens after the file is already gone.
                                        File.Delete(dateiPfad);
                                        try
                                        {
                                            clsSQL.DS_Loeschen("tblLinksP", linkPID, Basisform);
                                            // true is passed here, as for the other tblLinksP IDs
                                            // in this file.
                                            Basisform.DateiRevisionEntfernen(linkPID, true);
                                        }
                                        catch (Exception ex)
                                        {
                                            clsErrorLog.Fehler(8018, Tabcontainer.Status, "Rev_Kontakt_AenderungVerwerfen(Kontakt-Datei in der DB löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8018!", "Fehler beim Löschen der Datei in der Datenbank!\r\n" + ex.Message);
                                            this.Refresh();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.Fehler(8019, Tabcontainer.Status, "Rev_Kontakt_AenderungVerwerfen(Kontakt-Datei im FS löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8019!", "Die Datei konnte nicht gelöscht werden!\r\n" + ex.Message);
                                        this.Refresh();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // vermerken, dass Änderung verworfen wurde
            if (namenID > -1)
            {
                List<MyOleDBParameter> lParamLog = new List<MyOleDBParameter>();
                // Rev_Kontakt_LogEintrag builds the ChangeLog value for the original contact with
                // the action "AenderungVerwerfen"; only that column is written, and a failure
                // (8021) does not stop the handler.
                string newLog = Rev_Kontakt_LogEintrag(namenID, "AenderungVerwerfen");
                lParamLog.Add(new MyOleDBParameter("ChangeLog", newLog));
                try
                {
                    clsSQL.DS_Aendern("tblNamen", namenID, lParamLog, Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(8021, Tabcontainer.Status, "Rev_Kontakt_AenderungVerwerfen(Original-DS-Log aktualisieren)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8021!", "Fehler beim Aktualisieren des Datensatzes!\r\n" + ex.Message);
                }
            }

            // Änderungsvorschlag aus der Revisionsliste herausnehmen
            string liste_Rev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString();
            // Same comma-framed removal, here for the "-p" key, e.g. ",12-p,4-c," becomes ",4-c,".
            liste_Rev = liste_Rev.Replace("," + strIDRevisionChange + ",", ",");
            List<MyOleDBParameter> lParamRev = new List<MyOleDBParameter>();
            lParamRev.Add(new MyOleDBParameter("Revision", liste_Rev));
            try
            {
                clsSQL.DS_Aendern("tblSpecial", 1, lParamRev, Basisform);
            }
            catch (Exception ex)
            {
                // Unlike the two solution handlers, this failure does not return, so the grid row
                // below is removed even if the key is still in the list.
                clsErrorLog.Fehler(8006, Tabcontainer.Status, "Rev_Kontakt_AenderungVerwerfen (Änderungsvorschlag aus Revisionsliste löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8006!", "Fehler beim Löschen des Löschvorschlages aus der Revisionsliste!\r\n" + ex.Message);
            }

            // Ansicht im GridView-Datensatzvorschlag löschen und Anzeige updaten
            this.dgvThemen.Rows.Remove(this.dgvThemen.CurrentRow);
            // Unlike the two solution handlers, this one neither calls pnlLsg_Reset nor resets
            // Tabcontainer.Status when the grid becomes empty.
            this.lblThemen.Text = "(" + this.dgvThemen.RowCount.ToString() + ")";
            Basisform.User_NeuRevision(false);

            // Curosr auf Standard
            this.Cursor = Cursors.Default;
            Basisform.SEnde();

            Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Datensatz gelöscht!", "Die Änderungen an den Kontaktdetails wurden verworfen!");
        }
    }
}
