/*
 * Handles the user's actions on contact and file entries in the revision list grid (dgvThemen):
 * discarding or carrying out a proposed contact deletion, discarding or releasing a new contact,
 * releasing a changed contact, and discarding a proposed file change. Every action reads the
 * record id from the first cell of the selected grid row. Except for the file action, each then
 * checks through Revision_Aktuell that the matching revision entry, keyed by a suffix such as
 * "-x", "-y" or "-p", is still current, and asks the user to confirm. The pending revisions live
 * as one comma-delimited string in the Revision column of tblSpecial row 1, so each successful
 * action cuts its "id-suffix" token out of that string or calls DateiRevisionEntfernen. Each then
 * removes the grid row, refreshes the count label and calls User_NeuRevision(false). Database
 * failures are logged through clsErrorLog with a numeric code and shown to the user.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlLsg : System.Windows.Forms.UserControl
    {
        //
        // Reviskontakt_LoeschungVerwerfen - Benutzeraktion [Revisionsliste]
        //
        internal void Rev_Kontakt_LoeschungVerwerfen()
        {
            #region Variablenbelegun

            //tblNamen_id aus der Revisionsliste lesen
            int tblNamen_id = Convert.ToInt32(this.dgvThemen.Rows[this.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);

            #endregion

            #region Datensatz auf noch vorhanden prüfen

            //Datensatz auf noch vorhanden prüfen -> wenn nicht mehr vorhanden, dann letzten Revisionseintrag aktualisieren
            if (!this.Revision_Aktuell("-x", tblNamen_id)) return;

            #endregion

            #region Sicherheitsabfrage

            //Sicherheitsabfrage
            if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Löschung verwerfen?", "Soll der Kontakt-Löschvorschlag verworfen werden?") == cyvolorResult.No)
                return;

            #endregion

            #region Screenupdate und Cursor

            //Screenupdate und Cursor
            this.Refresh();

            // Shows a busy text in the main form's status area; each SStart here is paired with
            // SEnde on both the success path and the error path.
            this.Basisform.SStart("verwerfen . . .");

            // The wait cursor stays until the success or error branch below resets it to Default.
            this.Cursor = Cursors.WaitCursor;

            #endregion

            #region Revision aktualisieren (Revisionsvorschlag aus der tblSpecial und aus der Revisionsliste entfernen)

            //Revision aktualisieren (Revisionsvorschlag aus der tblSpecial und aus der Revisionsliste entfernen)
            string strRev_Change_id = tblNamen_id.ToString() + "-x";

            #region Löschvermerk in der tblNamen zurücksetzen

            //Löschvermerk in der tblNamen zurücksetzen und Datensatz-Log anfügen
            List<MyOleDBParameter> lstFelder = new List<MyOleDBParameter>();
            // The log text is built before the update so that the same string can go into the
            // ChangeLog field of the tblNamen row.
            string strLog = Rev_Kontakt_LogEintrag(tblNamen_id, "LoeschungVerwerfen");

            // If this update fails, the error is logged and shown, but the method still goes on to
            // remove the revision entry below.
            try
            {
                // An empty DelInfo clears the deletion mark on the contact, so it is no longer
                // flagged for deletion.
                lstFelder.Add(new MyOleDBParameter("DelInfo", ""));
                lstFelder.Add(new MyOleDBParameter("ChangeLog", strLog));
                // The row id is read from the selected grid row again; it is the same value as
                // tblNamen_id as long as the selection has not changed.
                clsSQL.DS_Aendern("tblNamen", Convert.ToInt32(this.dgvThemen.Rows[this.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value), lstFelder, this.Basisform);
            }
            catch (Exception ex)
            {
                // Error 8011 covers only the reset of the deletion mark and the log entry.
                clsErrorLog.Fehler(8011, this.Tabcontainer.Status, "Rev_Kontakt_LoeschungVerwerfen (Kontakt-Löschvorschlag verwerfen -> Datensatz-Log aktualisieren)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                // This warning does not return, so the flow continues with the revision string
                // update.
                this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8011!", "Fehler beim Aktualsieren des Datensatz-Logs!");
            }

            #endregion

            #region Revision aus dem index der tableSpecial lesen

            //Revision aus dem index der tableSpecial lesen
            string strRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, this.Basisform).Rows[0]["Revision"].ToString();
            // Replace only matches a token with a comma on both sides. For example, with id 42,
            // ",17-y,42-x,5-p," becomes ",17-y,5-p,", and the single remaining comma keeps the
            // list delimited.
            strRev = strRev.Replace("," + strRev_Change_id + ",", ",");

            #endregion

            #region Revision aktualisieren

            //Revision aktualisieren
            lstFelder = new List<MyOleDBParameter>();
            // The whole rebuilt revision string is written back as one field value.
            lstFelder.Add(new MyOleDBParameter("Revision", strRev));

            try
            {
                // tblSpecial row 1 holds the global revision string that every action in this file
                // reads and rewrites.
                clsSQL.DS_Aendern("tblSpecial", 1, lstFelder, this.Basisform);

                // Zeile aus der Revisionsliste löschen
                this.dgvThemen.Rows.Remove(this.dgvThemen.CurrentRow);

                // The label shows the number of remaining grid rows in parentheses, e.g. "(3)"
                // after one of four rows is removed.
                this.lblThemen.Text = "(" + this.dgvThemen.RowCount + ")";

                //Indikator ganz klicken
                this.Basisform.User_NeuRevision(false);
                // The cursor and status text are reset before the modal confirmation, so the user
                // does not see a busy state while the message is open.
                this.Cursor = Cursors.Default;
                this.Basisform.SEnde();
                // msgButton.None with msgTyp.OK is used here for the plain success notice.
                this.Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Löschvorschlag verworfen!", "Der Kontakt-Löschvorschlag wurde verworfen!");
            }
            catch (Exception ex)
            {
                // Error 8012 means the revision string could not be saved; the grid row is then
                // left in place because the removal follows the failed call in the same try block.
                clsErrorLog.Fehler(8012, this.Tabcontainer.Status, "Rev_Kontakt_LoeschungVerwerfen (Kontakt-Löschvorschlag verwerfen -> Löschvorschlag von Revisionsliste entfernen)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                this.Cursor = Cursors.Default;
                this.Basisform.SEnde();
                this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8012!", "Fehler beim Löschen des Kontakt-Löschvorschlages aus der Revisionsliste!\r\n" + ex.Message);
            }

            #endregion

            #endregion
        }

        //
        // Rev_Kontakt_LoeschungLoeschen - Benutzeraktion [Revisionsliste]
        //
        internal void Rev_Kontakt_LoeschungLoeschen()
        {
            #region Variablenbelegun

            //tblNamen_id aus der Revisionsliste lesen
            int tblNamen_id = Convert.ToInt32(this.dgvThemen.Rows[this.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);

            #endregion

            #region Datensatz auf noch vorhanden prüfen

            //Datensatz auf noch vorhanden prüfen -> wenn nicht mehr vorhanden, dann letzten Revisionseintrag aktualisieren
            if (!this.Revision_Aktuell("-x", tblNamen_id)) return;

            #endregion

            //Kontakt löschen, wenn möglich
            string strLoeschen = "";
            // The deletion itself, including any confirmation and bookkeeping, happens inside
            // KontaktLoeschen. The grid row and count are updated only when it returns true, so a
            // refused or failed deletion leaves the entry in the list.
            if (this.Basisform.KontaktLoeschen(tblNamen_id, true, this, true, false, out strLoeschen) == true)
            {
                // Zeile aus der Revisionsliste löschen
                this.dgvThemen.Rows.Remove(this.dgvThemen.CurrentRow);

                // The count label is refreshed after the row removal, so it reflects the new
                // RowCount.
                this.lblThemen.Text = "(" + this.dgvThemen.RowCount + ")";

                //Indikator ganz klicken
                this.Basisform.User_NeuRevision(false);
            }
        }

        //
        // Rev_Kontakt_NeuVerwerfen - Benutzeraktion [Revisionsliste]
        //
        internal void Rev_Kontakt_NeuVerwerfen()
        {
            #region Variablenbelegun

            //tblNamen_id aus der Revisionsliste lesen
            int tblNamen_id = Convert.ToInt32(this.dgvThemen.Rows[this.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);

            #endregion

            #region Datensatz auf noch vorhanden prüfen

            //Datensatz auf noch vorhanden prüfen -> wenn nicht mehr vorhanden, dann letzten Revisionseintrag aktualisieren
            if (!this.Revision_Aktuell("-y", tblNamen_id)) return;

            #endregion

            //den Raus-Verwerfen-Kontakt löschen, wenn möglich
            string strLoeschen = "";
            // Discarding a new contact ("-y" entry) means deleting that contact record through the
            // same KontaktLoeschen call used for carrying out a deletion proposal.
            if (this.Basisform.KontaktLoeschen(tblNamen_id, true, this, true, false, out strLoeschen) == true)
            {
                // Zeile aus der Revisionsliste löschen
                this.dgvThemen.Rows.Remove(this.dgvThemen.CurrentRow);

                // The grid row and count are only updated after a successful deletion.
                this.lblThemen.Text = "(" + this.dgvThemen.RowCount + ")";

                //Indikator ganz klicken
                this.Basisform.User_NeuRevision(false);
            }
        }

        //
        // Rev_Kontakt_AenderungAnnehmen - Benutzeraktion [Revisionsliste]
        //
        internal void Rev_Kontakt_AenderungAnnehmen()
        {
            // For "-p" entries the first grid cell holds the id of the proposal row in
            // tblNamenNeu, not the tblNamen id; the target contact id is read from the proposal
            // below.
            int pintTblNamenNeuID = Convert.ToInt32(this.dgvThemen.Rows[this.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);

            #region Datensatz auf noch vorhanden prüfen

            //Datensatz auf noch vorhanden prüfen -> wenn nicht mehr vorhanden, dann letzten Revisionseintrag aktualisieren
            if (!this.Revision_Aktuell("-p", pintTblNamenNeuID)) return;

            #endregion

            #region Sicherheitsabfrage

            //Sicherheitsabfrage
            if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz freigeben?", "Soll der geänderte Kontakt freigegeben werden?") == cyvolorResult.No)
                return;

            #endregion

            #region Screenupdate

            //Screenupdate
            this.Refresh();

            #endregion

            #region Änderungsvorschlag aus der tblNamenNeu lesen

            // Variableninit
            int Changeid = -1;
            // This stays empty when the target contact has no row or no file links, and then the
            // link cleanup after the update is skipped.
            string oldLink_LinksP = "";

            //alle Felder des Änderungsvorschlages aus der tblNamenNeu holen
            List<MyOleDBParameter> lstFelder = new List<MyOleDBParameter>();
            // The parameter value fills the "?" placeholder in the WHERE clause of the query
            // below.
            lstFelder.Add(new MyOleDBParameter("tblNamenNeu_id", pintTblNamenNeuID));
            // Loads the full proposal row; every column copied into tblNamen further down must
            // appear in this column list.
            DataTable dtbTMP = clsSQL.DS_Suchen("tblNamenNeu", "tblNamenNeu_id, tblNamen_id, Anrede, Vorname, Name, LinksP, Firma, Abteilung, Gruppen, Telefon1, Telefon2, Mobil, Fax, Fax2, Mail, Zusatz1, Zusatz2, Strasse, StrasseNr, Raum, PLZ, Ort, Bemerkung, CreateDate, CreateFrom, ChangeDate, ChangeFrom, Mail2, Homepage, LinksP, Titel, Foto, FaPosition, Land, PLZprivat, OrtPrivat, LandPrivat, StrassePrivat, StrasseNrPrivat, ZusatzStrassePrivat, HomepagePrivat, MobilPrivat, Historie, Geburtstag, AccessList", "tblNamenNeu_id = ?", lstFelder, null, this.Basisform, true);

            // With no proposal row left, the else branch only removes the "-p" token from the
            // revision string and reports an abort.
            if (dtbTMP.Rows.Count > 0)
            {
                // The proposal's tblNamen_id names the existing contact that the proposal will
                // overwrite.
                Changeid = Convert.ToInt32(dtbTMP.Rows[0]["tblNamen_id"]);

                #region Duplikate ermitteln

                // This header is only shown when duplicates are found; otherwise the string is not
                // used.
                string strOut = "In der Datenbank gibt es bereits folgende Kontakte gleichen Namens:\r\n\r\n";
                ArrayList arlOut = new ArrayList();

                string strAnrede = dtbTMP.Rows[0]["Anrede"].ToString();
                string strVorname = dtbTMP.Rows[0]["Vorname"].ToString();
                string strName = dtbTMP.Rows[0]["Name"].ToString();

                // The duplicate check uses the proposed title, first name and last name, so a
                // renamed contact is checked under its new name.
                arlOut = this.Basisform.KontaktDuplikate(strAnrede, strVorname, strName, Changeid);

                // Each entry returned by KontaktDuplikate goes on its own line under the header,
                // followed by a yes/no question.
                if (arlOut.Count > 0)
                {
                    for (int intIndex = 0; intIndex < arlOut.Count; intIndex++)
                    {
                        strOut = strOut + arlOut[intIndex] + "\r\n";
                    }
                    strOut = strOut + "\r\nWollen Sie den geänderten Kontakt trotzdem freigeben?";

                    // Answering No ends the method before anything is written, so the proposal and
                    // its revision entry remain.
                    if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Duplikat?", strOut) == cyvolorResult.No)
                        return;
                }

                #endregion

                #region alten LinksP-Dateiname aus dem LinkP-index holen

                // The current LinksP must be read before the update below overwrites it; otherwise
                // the old and new link lists could not be compared.
                lstFelder = new List<MyOleDBParameter>();
                lstFelder.Add(new MyOleDBParameter("tblNamen_id", Changeid));

                // Only the LinksP column of the target contact is fetched.
                DataTable dataTable = clsSQL.DS_Suchen("tblNamen", "LinksP", "tblNamen_id = ?", lstFelder, null, this.Basisform);

                if (dataTable.Rows.Count > 0)
                {
                    // LinksP is treated below as a comma-separated list of tblLinksP ids.
                    oldLink_LinksP = dataTable.Rows[0]["LinksP"].ToString();
                }

                #endregion

                #region neuen LinkP-Dateinamen in Variable holen

                // The proposed link list is what the contact will hold after the update.
                string newLink_LinksP = dtbTMP.Rows[0]["LinksP"].ToString();

                #endregion

                #region Übernahme der Daten in die Tabelle tblNamen

                // Every data column of the proposal is copied over the target contact. Text
                // columns go through ToString, so a database null becomes an empty string.
                lstFelder = new List<MyOleDBParameter>();
                lstFelder.Add(new MyOleDBParameter("Anrede", dtbTMP.Rows[0]["Anrede"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Name", dtbTMP.Rows[0]["Name"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Vorname", dtbTMP.Rows[0]["Vorname"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Firma", dtbTMP.Rows[0]["Firma"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Abteilung", dtbTMP.Rows[0]["Abteilung"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Gruppen", dtbTMP.Rows[0]["Gruppen"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Telefon1", dtbTMP.Rows[0]["Telefon1"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Telefon2", dtbTMP.Rows[0]["Telefon2"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Mobil", dtbTMP.Rows[0]["Mobil"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Fax", dtbTMP.Rows[0]["Fax"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Fax2", dtbTMP.Rows[0]["Fax2"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Mail", dtbTMP.Rows[0]["Mail"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Zusatz1", dtbTMP.Rows[0]["Zusatz1"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Zusatz2", dtbTMP.Rows[0]["Zusatz2"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Strasse", dtbTMP.Rows[0]["Strasse"].ToString()));
                lstFelder.Add(new MyOleDBParameter("StrasseNr", dtbTMP.Rows[0]["StrasseNr"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Raum", dtbTMP.Rows[0]["Raum"].ToString()));
                lstFelder.Add(new MyOleDBParameter("PLZ", dtbTMP.Rows[0]["PLZ"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Ort", dtbTMP.Rows[0]["Ort"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Bemerkung", dtbTMP.Rows[0]["Bemerkung"].ToString()));
                // Setting Freigabe to true marks the updated contact as released.
                lstFelder.Add(new MyOleDBParameter("Freigabe", true));
                // The date columns are converted with Convert.ToDateTime rather than ToString, so
                // they are written as date parameters.
                lstFelder.Add(new MyOleDBParameter("CreateDate", Convert.ToDateTime(dtbTMP.Rows[0]["CreateDate"])));
                lstFelder.Add(new MyOleDBParameter("CreateFrom", dtbTMP.Rows[0]["CreateFrom"].ToString()));
                lstFelder.Add(new MyOleDBParameter("ChangeDate", Convert.ToDateTime(dtbTMP.Rows[0]["ChangeDate"])));
                lstFelder.Add(new MyOleDBParameter("ChangeFrom", dtbTMP.Rows[0]["ChangeFrom"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Mail2", dtbTMP.Rows[0]["Mail2"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Homepage", dtbTMP.Rows[0]["Homepage"].ToString()));
                lstFelder.Add(new MyOleDBParameter("LinksP", dtbTMP.Rows[0]["LinksP"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Titel", dtbTMP.Rows[0]["Titel"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Foto", dtbTMP.Rows[0]["Foto"].ToString()));
                lstFelder.Add(new MyOleDBParameter("FaPosition", dtbTMP.Rows[0]["FaPosition"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Land", dtbTMP.Rows[0]["Land"].ToString()));
                lstFelder.Add(new MyOleDBParameter("PLZprivat", dtbTMP.Rows[0]["PLZprivat"].ToString()));
                lstFelder.Add(new MyOleDBParameter("OrtPrivat", dtbTMP.Rows[0]["OrtPrivat"].ToString()));
                lstFelder.Add(new MyOleDBParameter("LandPrivat", dtbTMP.Rows[0]["LandPrivat"].ToString()));
                lstFelder.Add(new MyOleDBParameter("StrassePrivat", dtbTMP.Rows[0]["StrassePrivat"].ToString()));
                lstFelder.Add(new MyOleDBParameter("StrasseNrPrivat", dtbTMP.Rows[0]["StrasseNrPrivat"].ToString()));
                lstFelder.Add(new MyOleDBParameter("ZusatzStrassePrivat", dtbTMP.Rows[0]["ZusatzStrassePrivat"].ToString())); //ab V9.0
                lstFelder.Add(new MyOleDBParameter("HomepagePrivat", dtbTMP.Rows[0]["HomepagePrivat"].ToString()));
                lstFelder.Add(new MyOleDBParameter("MobilPrivat", dtbTMP.Rows[0]["MobilPrivat"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Historie", dtbTMP.Rows[0]["Historie"].ToString()));
                lstFelder.Add(new MyOleDBParameter("Geburtstag", Convert.ToDateTime(dtbTMP.Rows[0]["Geburtstag"])));
                // AccessList is copied from the proposal as well, so the released contact takes
                // over the proposed access list.
                lstFelder.Add(new MyOleDBParameter("AccessList", dtbTMP.Rows[0]["AccessList"].ToString()));

                //fügt den Datensatz-Log an den aktuellen Eintrag an
                string strLog = Rev_Kontakt_LogEintrag(Changeid, "AenderungAnnehmen");
                // The ChangeLog entry built by Rev_Kontakt_LogEintrag for the target contact is
                // written together with the field values in the same update.
                lstFelder.Add(new MyOleDBParameter("ChangeLog", strLog));

                //Cursor und Screenupdate
                this.Cursor = Cursors.WaitCursor;
                // From here on, every exit path of the try block resets the status text with
                // SEnde, either in the success branches or in the catch for error 8007.
                this.Basisform.SStart("freigeben . . .");

                // Everything that follows depends on the main update succeeding; a failure in it
                // jumps straight to error 8007, so no files or proposals are removed.
                try
                {
                    // Overwrites the tblNamen row with id Changeid using all the collected fields.
                    clsSQL.DS_Aendern("tblNamen", Changeid, lstFelder, this.Basisform);

                    #region LinkP-Datei aus dem Index löschen

                    // Geänderte Feldlinks
                    if ((oldLink_LinksP != "") & (newLink_LinksP != oldLink_LinksP))
                    {
                        // RemoveEmptyEntries drops blanks, so "3,,7," splits into "3" and "7".
                        string[] newLinks_LinksP = newLink_LinksP.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        // Both lists are split the same way so that their tokens can be compared
                        // as strings.
                        string[] oldLinks_LinksP = oldLink_LinksP.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                        // Each old link id that is missing from the new list is treated as
                        // removed. For example, old "3,7,9" and new "3,9" give only 7 to delete.
                        foreach (string oldLink_LinksPunit in oldLinks_LinksP)
                        {
                            // The flag records whether the old id was found in the new list; the
                            // inner search stops at the first match.
                            bool flag = false;
                            foreach (string newLink_LinksPunit in newLinks_LinksP)
                            {
                                if (oldLink_LinksPunit == newLink_LinksPunit)
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (! flag)
                            {
                                lstFelder = new List<MyOleDBParameter>();
                                // Convert.ToInt32 throws on a non-numeric token; that exception is
                                // not caught by the inner handlers and lands in the catch for
                                // error 8007.
                                lstFelder.Add(new MyOleDBParameter("tblLinksP_id", Convert.ToInt32(oldLink_LinksPunit)));
                                // Looks up the file record of the removed link to get its stored
                                // file name.
                                DataTable dtbLinkIndex = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, LinkDatei", "tblLinksP_id = ?", lstFelder, null, this.Basisform);
                                // A link id without a tblLinksP row is skipped silently.
                                if (dtbLinkIndex.Rows.Count > 0)
                                {
                                    // The full path is the main form's DateiPfad with the stored
                                    // LinkDatei appended directly, so DateiPfad must already end
                                    // with a separator.
                                    string strLinksPDatei = this.Basisform.DateiPfad + dtbLinkIndex.Rows[0]["LinkDatei"].ToString();
                                    // The id is taken from the result row so that the later DB
                                    // delete and revision removal use the same record.
                                    int intLinksP = Convert.ToInt32(dtbLinkIndex.Rows[0]["tblLinksP_id"]);

                                    // The file is deleted first; the database row is only deleted
                                    // if File.Delete did not throw. File.Delete does not throw for
                                    // a file that is already gone, so the row is still removed in
                                    // that case.
                                    try
                                    {
                                        //Datei löschen
                                        System.IO.File.Delete(strLinksPDatei);

                                        //in der DB die Datei löschen
                                        try
                                        {
                                            // Removes the tblLinksP record of the file that was
                                            // just deleted.
                                            clsSQL.DS_Loeschen("tblLinksP", intLinksP, this.Basisform);

                                            //aus der Revisionsliste nehmen
                                            this.Basisform.DateiRevisionEntfernen(intLinksP, true);

                                        }
                                        catch (Exception ex)
                                        {
                                            // Error 8020 covers the DB delete and the revision
                                            // removal; the loop continues with the next old link.
                                            clsErrorLog.Fehler(8020, this.Tabcontainer.Status, "Rev_Kontakt_AenderungAnnehmen(Kontakt-Datei in der DB löschen)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                                            this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8020!", "Fehler beim Löschen der Datei in der Datenbank!\r\n" + ex.Message);
                                            // Refresh repaints the control after the modal
                                            // warning.
                                            this.Refresh();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Error 8021 means the file could not be deleted, so its
                                        // database row and revision entry are kept.
                                        clsErrorLog.Fehler(8021, this.Tabcontainer.Status, "Rev_Kontakt_AenderungAnnehmen(Kontakt-Datei im FS löschen)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                                        this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8021!", "Die Datei konnte nicht gelöscht werden!\r\n" + ex.Message);
                                        this.Refresh();
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    #region tmpTable aus der DB löschen

                    // The proposal row is deleted only after tblNamen has been updated, so the
                    // proposal data is not lost if the main update fails.
                    try
                    {
                        // A separate list holds only the Revision field for the tblSpecial update.
                        List<MyOleDBParameter> arlFelder = new List<MyOleDBParameter>();
                        // The id is read again from the selected grid row; it is the tblNamenNeu
                        // id of this proposal.
                        clsSQL.DS_Loeschen("tblNamenNeu", Convert.ToInt32(this.dgvThemen.Rows[this.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value), this.Basisform);

                        #region Revision aktualisieren

                        //Revision aktualisieren

                        // - Revision aus der Tabelle tblSpecial holen
                        string strRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, this.Basisform).Rows[0]["Revision"].ToString();

                        // - Revsionsvermerkt im String löschen
                        strRev = strRev.Replace("," + pintTblNamenNeuID.ToString() + "-p,", ",");

                        // - Revision in der Tabelle tblSpecial aktualisieren
                        arlFelder.Add(new MyOleDBParameter("Revision", strRev));
                        // A failure here is logged as 8008 but does not stop the method, so the
                        // grid row is still removed further down.
                        try
                        {
                            // Writes the revision string without the "-p" token back to tblSpecial
                            // row 1.
                            clsSQL.DS_Aendern("tblSpecial", 1, arlFelder, this.Basisform);

                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(8008, this.Tabcontainer.Status, "Rev_Kontakt_AenderungAnnehmen (geänderter Kontakt -> DS von Revisionsliste entfernen)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                            // After this warning the method continues with the release message and
                            // the grid cleanup.
                            this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8008!", "Fehler beim Entfernen des Änderungsvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                        }

                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Error 8009 means the proposal row could not be deleted. At this point
                        // tblNamen is already updated.
                        clsErrorLog.Fehler(8009, this.Tabcontainer.Status, "Rev_Kontakt_AenderungAnnehmen (geänderter Kontakt -> Änderungsvorschlag aus der Vorschlagsliste löschen)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                        this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8009!", "Fehler beim Löschen des Änderungsvorschlag-Datensatzes!\r\n" + ex.Message);
                        // The early return leaves the grid row and the "-p" revision token in
                        // place.
                        return;
                    }
                    #endregion

                    #region AlloneName

                    //Freigabemeldung durch AlloneName-Call
                    if (this.Basisform.Benutzer_NoAlloneName)
                    {
                        // When Benutzer_NoAlloneName is set, no AlloneName call is made and the
                        // plain release message is shown.
                        this.Cursor = Cursors.Default;
                        this.Basisform.SEnde();
                        this.Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Freigabe erfolgt!", "Der Datensatz wurde freigegeben!");
                    }
                    else
                    {
                        // AlloneName receives the released contact id as a string; its result
                        // decides whether the release message is still needed.
                        YesNoAllDone YNA = this.Basisform.AlloneName(Changeid.ToString(), this, true, false, false);
                        this.Cursor = Cursors.WaitCursor;
                        // When AlloneName reports Done, no extra release message is shown here.
                        if (YNA.Done)
                        {
                            this.Cursor = Cursors.Default;
                            this.Basisform.SEnde();
                        }
                        else
                        {
                            // When AlloneName did not report Done, the method falls back to the
                            // plain release message.
                            this.Cursor = Cursors.Default;
                            this.Basisform.SEnde();
                            this.Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Freigabe erfolgt!", "Der Datensatz wurde freigegeben!");
                        }
                    }
                    #endregion

                    #region pnlDetail schliessen

                    //pnlPersDetail in der tpgA schliessen
                    pnlPersDetail panel = (pnlPersDetail)this.Basisform.PanelRef("pnlPersDetail");
                    // The detail panel is closed only if PanelRef returned an instance, so the
                    // next view of the contact is loaded fresh.
                    if (panel != null) panel.pnlPersDetail_Schliessen();

                    #endregion

                    #region Zeile aus der Revisionsliste löschen

                    // Zeile aus der Revisionsliste löschen
                    this.dgvThemen.Rows.Remove(this.dgvThemen.CurrentRow);
                    // The label is updated from the grid's RowCount after the row has been
                    // removed.
                    this.lblThemen.Text = "(" + this.dgvThemen.RowCount + ")";

                    //Indikator ganz klicken
                    this.Basisform.User_NeuRevision(false);

                    #endregion

                }
                catch (Exception ex)
                {
                    // Error 8007 catches the failed main update and any exception from the link
                    // cleanup that the inner handlers do not catch.
                    clsErrorLog.Fehler(8007, this.Tabcontainer.Status, "Rev_Kontakt_AenderungAnnehmen (geänderten Kontakt speichern)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                    this.Cursor = Cursors.Default;
                    this.Basisform.SEnde();
                    // The message includes the exception text after a line break.
                    this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8007!", "Fehler beim Ändern des Datensatzes!\r\n" + ex.Message);
                }

                #endregion
            }
            else
            {
                #region DS von Revisionsliste entfernen

                //Revision aus dem index der tableSpecial lesen
                string strRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, this.Basisform).Rows[0]["Revision"].ToString();

                //Revision aktualisieren
                strRev = strRev.Replace("," + pintTblNamenNeuID.ToString() + "-p,", ",");
                // The revision string is rebuilt here the same way as in the success path,
                // removing only the ",id-p," token.
                lstFelder = new List<MyOleDBParameter>();
                lstFelder.Add(new MyOleDBParameter("Revision", strRev));

                try
                {
                    // Only the revision string is written; no tblNamen or tblNamenNeu rows are
                    // touched in this branch.
                    clsSQL.DS_Aendern("tblSpecial", 1, lstFelder, this.Basisform);
                }
                catch (Exception ex)
                {
                    // Error 8010 is logged if the stale entry could not be removed; the abort
                    // message is shown anyway.
                    clsErrorLog.Fehler(8010, this.Tabcontainer.Status, "Rev_Kontakt_AenderungAnnehmen (geänderter Kontakt nicht mehr gefunden -> DS von Revisionsliste entfernen)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                    this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8010!", "Fehler beim Entfernen des Änderungsvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                }
                // The cursor and status are reset before the abort notice, as in the other exit
                // paths.
                this.Cursor = Cursors.Default;
                this.Basisform.SEnde();
                // The grid row is not removed in this branch; the user is only told that the
                // proposal no longer exists.
                this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Der Änderungsvorschlag wurde in der Datenbank nicht gefunden!");
                #endregion
            }

            #endregion
        }

        //
        // Rev_Kontakt_NeuAnnehmen - Benutzeraktion [Revisionsliste]
        //
        internal void Rev_Kontakt_NeuAnnehmen()
        {
            // For "-y" entries the grid id is the tblNamen id of the new contact itself, since a
            // new contact already exists there and only awaits release.
            int pintTblNamenNeuID = Convert.ToInt32(this.dgvThemen.Rows[this.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);

            #region Datensatz auf noch vorhanden prüfen

            //Datensatz auf noch vorhanden prüfen -> wenn nicht mehr vorhanden, dann letzten Revisionseintrag aktualisieren
            if (!this.Revision_Aktuell("-y", pintTblNamenNeuID)) return;

            #endregion

            #region Sicherheitsabfrage

            //Sicherheitsabfrage
            if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz freigeben?", "Soll der neue Kontakt freigegeben werden?") == cyvolorResult.No)
                return;

            #endregion

            #region Screenupdate

            //Screenupdate
            this.Refresh();

            #endregion

            #region Kontaktnamen auf Duplikate prüfen

            //der KontaktName in der tblNamen wird auf Duplikate geprüft
            DataTable tmpTable = null;


            // The id fills the "?" placeholder of the name lookup.
            List<MyOleDBParameter> lstFelder = new List<MyOleDBParameter>();
            lstFelder.Add(new MyOleDBParameter("tblNamen_id", pintTblNamenNeuID));

            // Reads the name fields of the new contact for the duplicate check.
            tmpTable = clsSQL.DS_Suchen("tblNamen", "Anrede, Name, Vorname", "tblNamen_id = ?", lstFelder, null, this.Basisform);

            // If the contact row is not found, the duplicate check is skipped and the release
            // update below still runs.
            if ((tmpTable.Rows.Count > 0))
            {
                #region Duplikate suchen

                // The header is only used when at least one duplicate is found.
                string strOut = "In der Datenbank gibt es bereits folgende Kontakte gleichen Namens:\r\n\r\n";
                ArrayList arlOut = new ArrayList();

                string strAnrede = tmpTable.Rows[0]["Anrede"].ToString();
                string strVorname = tmpTable.Rows[0]["Vorname"].ToString();
                string strName = tmpTable.Rows[0]["Name"].ToString();

                // KontaktDuplikate is called with -1 here, whereas the change path passes the
                // contact's own id.
                arlOut = this.Basisform.KontaktDuplikate(strAnrede, strVorname, strName, -1);

                // Duplicates trigger a yes/no question that lists one entry per line.
                if (arlOut.Count > 0)
                {
                    for (int intIndex = 0; intIndex < arlOut.Count; intIndex++)
                    {
                        strOut = strOut + arlOut[intIndex] + "\r\n";
                    }
                    strOut = strOut + "\r\nWollen Sie den neuen Kontakt trotzdem freigeben?";

                    // Answering No ends the method before the contact is released.
                    if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Duplikat?", strOut) == cyvolorResult.No)
                        return;
                }
                #endregion
            }

            #endregion

            #region Übernahme der Daten in die Tabelle tblNamen

            // Releasing a new contact only sets Freigabe and appends to ChangeLog; no other fields
            // change.
            List<MyOleDBParameter> lstNeu = new List<MyOleDBParameter>();
            lstNeu.Add(new MyOleDBParameter("Freigabe", true));

            //fügt den Datensatz-Log an den aktuellen Eintrag an
            string strLog = Rev_Kontakt_LogEintrag(pintTblNamenNeuID, "NeuAnnehmen");
            // The log entry is built for the same tblNamen id that is being released.
            lstNeu.Add(new MyOleDBParameter("ChangeLog", strLog));

            //Cursor und Screenupdate
            this.Cursor = Cursors.WaitCursor;
            // The status text is reset by SEnde in both the success path and the error 8017 path.
            this.Basisform.SStart("freigeben . . .");

            // If the release update throws, the revision token, the detail panel and the grid row
            // are all left unchanged.
            try
            {
                // Updates the new contact's own row in tblNamen.
                clsSQL.DS_Aendern("tblNamen", pintTblNamenNeuID, lstNeu, this.Basisform);

                #region Revision aktualisieren

                //Revision aktualisieren

                // - Revision aus der Tabelle tblSpecial holen
                List<MyOleDBParameter> arlFelder = new List<MyOleDBParameter>();
                // Row 0 of the tblSpecial result is read without a row count check, so tblSpecial
                // must contain its revision row.
                string strRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, this.Basisform).Rows[0]["Revision"].ToString();

                // - Revsionsvermerkt im String löschen
                strRev = strRev.Replace("," + pintTblNamenNeuID.ToString() + "-y,", ",");

                // - Revision in der Tabelle tblSpecial aktualisieren
                arlFelder.Add(new MyOleDBParameter("Revision", strRev));
                // A failure here is logged as 8016 and shown; the release stays in effect and the
                // grid row is still removed.
                try
                {
                    // Writes the reduced revision string back to tblSpecial row 1.
                    clsSQL.DS_Aendern("tblSpecial", 1, arlFelder, this.Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(8016, this.Tabcontainer.Status, "Rev_Kontakt_NeuAnnehmen (neuen Kontak freigegeben -> von Revisionsliste entfernen)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                    this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8016!", "Fehler beim Entfernen des Datensatz-Vorschlages aus der Revisionsliste!\r\n" + ex.Message);
                }

                #endregion

                #region Freigabemeldung

                //Freigabemeldung
                this.Cursor = Cursors.Default;
                this.Basisform.SEnde();
                // The success notice appears before the detail panel is closed and the grid row is
                // removed.
                this.Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Freigabe erfolgt!", "Der Datensatz wurde freigegeben!");

                #endregion

                #region pnlDetail schliessen

                //pnlPersDetail in der tpgA schliessen
                pnlPersDetail panel = (pnlPersDetail)this.Basisform.PanelRef("pnlPersDetail");
                // The detail panel is closed only when PanelRef returned one.
                if (panel != null) panel.pnlPersDetail_Schliessen();

                #endregion

                #region Zeile aus der Revisionsliste löschen

                // Zeile aus der Revisionsliste löschen
                this.dgvThemen.Rows.Remove(this.dgvThemen.CurrentRow);

                //Indikator ganz klicken
                this.lblThemen.Text = "(" + this.dgvThemen.RowCount + ")";
                // User_NeuRevision(false) is called after every successful revision action in this
                // file.
                this.Basisform.User_NeuRevision(false);

                #endregion

            }
            catch (Exception ex)
            {
                // Error 8017 covers a failed release update and any exception thrown later in the
                // try block.
                clsErrorLog.Fehler(8017, this.Tabcontainer.Status, "Rev_Kontakt_NeuAnnehmen (neuen Kontakt freigeben)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                this.Cursor = Cursors.Default;
                this.Basisform.SEnde();
                // The message includes the exception text after a line break.
                this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8017!", "Fehler beim Freigeben des Datensatzes!\r\n" + ex.Message);
            }

            #endregion
        }

        //
        // Rev_Datei_AenderungVerwerfen - Benutzeraktion [Revisionsliste]
        //
        internal void Rev_Datei_AenderungVerwerfen()
        {
            #region Sicherheitsabfrage

            //Sicherheitsabfrage
            if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Änderungen verwerfen?", "Sollen die Änderungen an den Datei-Details verworfen werden?") == cyvolorResult.No)
                return;

            #endregion

            #region Screenupdate

            //Screenupdate
            this.Refresh();

            #endregion

            #region Datensatz auf noch vorhanden prüfen

            //Datensatz auf noch vorhanden prüfen -> wenn nicht mehr vorhanden, dann letzten Revisionseintrag aktualisieren
            int intDatei = Convert.ToInt32(this.dgvThemen.Rows[this.dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
            // Column 3 of the grid row holds the kind of file change: "f" for a record file in
            // tblLinks, "g" for a contact file in tblLinksP.
            string strAenderung = this.dgvThemen.Rows[this.dgvThemen.SelectedCells[0].RowIndex].Cells[3].Value.ToString();
            // These stay empty for any other code, because only "f" and "g" set them.
            string strDatei = "";
            string strTabelle = "";
            // The flag is passed to DateiRevisionEntfernen so that it knows which kind of file
            // entry to remove.
            bool blnKontaktDatei = false;
            // This text names the file kind in the message titles below.
            string strVon = "";

            // Unlike the contact actions, the staleness check runs after the confirmation, because
            // the suffix depends on the change kind in column 3.
            if (strAenderung == "f")
            {
                // A stale "-f" entry ends the method here, after Revision_Aktuell has handled it.
                if (!this.Revision_Aktuell("-f", intDatei)) return;
                strDatei = "tblLinks_id";
                strTabelle = "tblLinks";
                blnKontaktDatei = false;
                strVon = "Datensatz-Datei";
            }
            else if (strAenderung == "g")
            {
                // The "-g" suffix marks contact files, stored in tblLinksP.
                if (!this.Revision_Aktuell("-g", intDatei)) return;
                strDatei = "tblLinksP_id";
                strTabelle = "tblLinksP";
                blnKontaktDatei = true;
                strVon = "Kontakt-Datei";
            }

            #endregion

            #region History + Zugriffsliste auslesen und aktualisiern

            // The key column name depends on the file kind, so the parameter is named after it.
            List<MyOleDBParameter> lstFelder = new List<MyOleDBParameter>();
            lstFelder.Add(new MyOleDBParameter(strDatei, intDatei));

            // Only the current name, access list and history are needed to discard the proposal.
            DataTable dtbTMP = clsSQL.DS_Suchen(strTabelle, "LinkName, AccessList, History", strDatei + " = ?", lstFelder, null, this.Basisform, true);

            // With no file row left, the else branch only clears the revision entry and the grid
            // row.
            if (dtbTMP.Rows.Count > 0)
            {
                //Eintrag an History anhängen
                string strTMPHistory = "";
                // ToString turns a database null into "", which counts as an empty history below.
                string strOlHistory = dtbTMP.Rows[0]["History"].ToString();

                // A blank line separates entries only when a history already exists, so a new
                // history does not start with empty lines.
                if (strOlHistory != "") strTMPHistory = strOlHistory + "\r\n\r\n";

                // Each entry starts with the short date and time, then two spaces and the login
                // name shown in the main form, e.g. "05.03.2024 - 14:07  name".
                strTMPHistory = strTMPHistory + System.DateTime.Now.ToShortDateString() + " - " + System.DateTime.Now.ToShortTimeString() + "  " + this.Basisform.lblLogin.Text + "\r\n";
                // The "---" line closes the entry.
                strTMPHistory = strTMPHistory + "Datei-Änderungsvorschlag verworfen\r\n---";

                // Only three columns are written to the file record.
                List<MyOleDBParameter> lstFelderDM = new List<MyOleDBParameter>();

                // Discarding copies the current AccessList and LinkName into the "New" columns, so
                // the proposed values become equal to the current ones.
                lstFelderDM.Add(new MyOleDBParameter("AccessListNew", dtbTMP.Rows[0]["AccessList"].ToString()));
                lstFelderDM.Add(new MyOleDBParameter("LinkNameNew", dtbTMP.Rows[0]["LinkName"].ToString()));
                // The history with the new entry is saved in the same update.
                lstFelderDM.Add(new MyOleDBParameter("History", strTMPHistory));

                //In die DB schreiben
                try
                {
                    // The file record is updated first; the revision entry and grid row are
                    // removed only if that update succeeds.
                    clsSQL.DS_Aendern(strTabelle, intDatei, lstFelderDM, this.Basisform);
                    // The revision entry is removed through the main form rather than by editing
                    // the tblSpecial string here.
                    this.Basisform.DateiRevisionEntfernen(intDatei, blnKontaktDatei);
                    // The row is removed by the index of CurrentRow, which is assumed to be the
                    // selected entry.
                    this.dgvThemen.Rows.RemoveAt(this.dgvThemen.CurrentRow.Index);

                    this.lblThemen.Text = "(" + this.dgvThemen.RowCount + ")";
                    this.Basisform.User_NeuRevision(false);
                    // This confirmation uses msgTyp.Info with an OK button, unlike the contact
                    // actions.
                    this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - " + strVon + " geändert!", "Der Datei-Änderungsvorschlag wurde verworfen.");
                }
                catch (Exception ex)
                {
                    // Error 8076 leaves the revision entry and the grid row in place.
                    clsErrorLog.Fehler(8076, this.Tabcontainer.Status, "Rev_Datei_AenderungVerwerfen (Fehler beim Verwerfen von Änderungsvorschlägen)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                    // SEnde resets the status area before the warning.
                    this.Basisform.SEnde();
                    this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8076!", "Fehler beim Verwerfen des Änderungsvorschlages der " + strVon + "!\r\n" + ex.Message);
                }
            }
            else
            {
                // When the file record no longer exists, its revision entry and grid row are
                // removed without writing any history.
                this.Basisform.DateiRevisionEntfernen(intDatei, blnKontaktDatei);
                this.dgvThemen.Rows.RemoveAt(this.dgvThemen.CurrentRow.Index);
                this.lblThemen.Text = "(" + this.dgvThemen.RowCount + ")";
                this.Basisform.User_NeuRevision(false);
                // The user is told that the file was not found and that its entry is being removed
                // from the revision list.
                this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - " + strVon + " nicht gefunden!", "Die Datei wurde nicht mehr gefunden und wird aus der Revisionsliste entfernt!");
                return;
            }
            #endregion
        }
    }
}
