/*
 * Deletes solution records from the topic grid and handles the grid's context actions, toolbar
 * warning icons, text zoom, side-by-side text comparison, printing and line counting. For a
 * deletion, an editor removes the row from tblLoesungen and then clears its id from the index
 * lists, the linked name and file checks, the tblLoesungenNeu info table, every user's unread
 * list, the revision list in tblSpecial and the bookmarks, finally offering to notify other users.
 * Any other user only marks the record with a deletion proposal and appends it to the revision
 * list, where an editor later confirms it through the Revision path. The comparison code shares
 * the fields RTB1, RTB2, diffs and the chunk lists, so collectChunks and paintChunks are
 * meaningful only after Vergleichen has filled them.
 */
using System;
using DiffMatchPatch;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Cyvolor
{
    public partial class pnlLsg : UserControl
    {


        #region "Funktionen allgemein"

        /// <summary>
        /// Revision is true when an editor confirms a deletion proposal from the revision list, and
        /// false for a direct deletion request from the normal list. The id is read from column 0
        /// of the row holding the first selected cell, so the method does nothing without a
        /// selection.
        /// </summary>
        internal void DatensatzLoeschen(bool Revision)
        {
            if (dgvThemen.SelectedCells.Count == 0) return;

            int id = -1;
            id = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
            // Sollen Lösungen, die noch gesperrt sind gelöscht werden?
            if (!Revision)
            {
                // If Basisform.DS_Gesperrt reports this solution id, the request stops here before
                // any question is asked.
                if (Basisform.DS_Gesperrt(RevSuche.Loesung, id, true)) return;
                // The Tag of pBox_Secure is read as a bool and only chooses the wording of the
                // question; a record shared with several groups gets a warning that mentions
                // removing single group permissions instead.
                if (Convert.ToBoolean(pBox_Secure.Tag))
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Der Datensatz ist für mehrere Gruppen freigegeben. Soll er trotzdem gelöscht werden? Alternativ können Sie auch nur bestimmte Gruppenberechtigungen entfernen.") == cyvolorResult.No) return;
                }
                else
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Soll der Datensatz gelöscht werden?") == cyvolorResult.No) return;
                }
            }
            else
            {
                // In revision mode Revision_Aktuell must first confirm the "-d" entry for this id,
                // otherwise the deletion is abandoned without a question.
                if (!Revision_Aktuell("-d", id)) return;
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Soll der Datensatz gelöscht werden?") == cyvolorResult.No) return;
            }

            // The wait cursor and status text set here are reset by the completed paths further
            // down.
            Refresh();
            Cursor = Cursors.WaitCursor;
            Basisform.SStart("löschen . . .");

            #region "Abfrage für alle benötigten Felder der Tabelle"
            DataTable tabelle = null;
            List<MyOleDBParameter> parameter = new List<MyOleDBParameter>();
            parameter.Add(new MyOleDBParameter("tblLoesungen_id", id));
            // Die lastuserliste wird hier noch benötigt
            tabelle = clsSQL.DS_Suchen("tblLoesungen", "Stichwort, Namen, Links" + ", DelInfo, History, AccessList" + "", "tblLoesungen_id = ?", parameter, null, Basisform, false);
            // The record may have been removed by someone else since the grid was loaded; in that
            // case nothing is changed.
            if (tabelle.Rows.Count == 0)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen abgebrochen!", "Der Datensatz wurde nicht mehr gefunden!");
                return;
            }

            // The base form timer is paused while the database is rewritten; the paths below start
            // it again before they return.
            Basisform.frmBase_Timer.Stop();
            // The access list is kept before the row is deleted, because the optional deletion
            // notice further down is stored and distributed with it.
            string al = tabelle.Rows[0]["AccessList"].ToString();
            #endregion


            #region "Löschen möglich, auch wenn die Löschvorlage noch nicht durch einen Redakteur bestätigt worden ist"
            // Wenn der Benutzer ein Redakteur ist, wird die Lösung direkt gelöscht
            if (Basisform.Benutzer_Redakteur)
            {


                #region "Für die Links und Namen prüfen, ob sie allein stehen und dann löschen"
                string[] Namen = null;
                string[] Links = null;
                // The Namen and Links columns are split on commas with empty entries dropped, so a
                // value like ",3,7," yields the ids 3 and 7; each entry is later passed to
                // Convert.ToInt32.
                Namen = tabelle.Rows[0]["Namen"].ToString().Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                Links = tabelle.Rows[0]["Links"].ToString().Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                string Stichwort = tabelle.Rows[0]["Stichwort"].ToString();
                string Zusatz = "";
                if (Revision)
                {
                    // DelInfo holds the proposal text written by the non-editor branch
                    // ("Löschvorschlag: user, date"); only its prefix is reworded, so the notice
                    // still names the proposer and the date of the proposal.
                    Zusatz = tabelle.Rows[0]["DelInfo"].ToString();
                    Zusatz = Zusatz.Replace("Löschvorschlag: ", "Datensatz wurde gelöscht von: ");
                }
                #endregion


                #region "Datensatz löschen, Index anpassen"
                // The main record is deleted first; if that fails the method returns before
                // touching any dependent table, so nothing is cleaned up for a record that still
                // exists.
                try
                {
                    clsSQL.DS_Loeschen("tblLoesungen", id, Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(8032, Tabcontainer.Status, "DatensatzLoeschen (Datensatz löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8032!", "Fehler beim Löschen eines Datensatzes!\r\n" + ex.Message);
                    Refresh();
                    Basisform.frmBase_Timer.Start();
                    return;
                }

                // Every index row is loaded and its Ind_Lsg list is searched for the id wrapped in
                // commas, which keeps id 12 from matching 112. Example: ",4,12,9," becomes
                // ",4,9,"; a list that was ",12," becomes "," and the whole index row is deleted.
                // A failure on one index row is logged and shown, and the loop goes on with the
                // next.
                DataTable Index_Table = clsSQL.DS_Suchen("tblIndex", "tblIndex_id, Ind_Lsg", "", null, null, Basisform, false);
                if (Index_Table.Rows.Count > 0)
                {
                    string idliste = string.Empty;
                    for (int i = 0; i < Index_Table.Rows.Count; i++)
                    {
                        idliste = Index_Table.Rows[i]["Ind_Lsg"].ToString();
                        if (idliste.Contains("," + id + ","))
                        {
                            idliste = idliste.Replace("," + id + ",", ",");
                            if (idliste == ",")
                            {
                                // den kompletten Index löschen
                                try
                                {
                                    clsSQL.DS_Loeschen("tblIndex", Convert.ToInt32(Index_Table.Rows[i]["tblIndex_id"]), Basisform);
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.Fehler(8033, Tabcontainer.Status, "DatensatzLoeschen (Lösung gelöscht - verwaisten Index löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8033!", "Fehler beim Löschen eines verwaisten Indexes!\r\n" + ex.Message);
                                    Refresh();
                                }
                            }
                            else
                            {
                                List<MyOleDBParameter> par = new List<MyOleDBParameter>();
                                par.Add(new MyOleDBParameter("Ind_Lsg", idliste));
                                try
                                {
                                    clsSQL.DS_Aendern("tblIndex", Convert.ToInt32(Index_Table.Rows[i]["tblIndex_id"]), par, Basisform);
                                    // AlloneKeyword runs only after the shortened list has been
                                    // written, and is skipped if that write throws.
                                    Basisform.AlloneKeyword(Convert.ToInt32(Index_Table.Rows[i]["tblIndex_id"]));
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.Fehler(8034, Tabcontainer.Status, "DatensatzLoeschen (Lösung löschen -> Index aktualisieren)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8034!", "Fehler beim Aktualisieren eines Indexes!\r\n" + ex.Message);
                                    Refresh();
                                }
                            }
                        }
                    }
                }
                #endregion


                #region "Namen und Links löschen, wenn sie allein im Index stehen"
                // Only link ids that still exist in tblLinks are collected, and AlloneFile is
                // called for them afterwards; the check is skipped entirely when
                // Benutzer_NoAlloneFile is set.
                if (!Basisform.Benutzer_NoAlloneFile)
                {
                    List<string> Rueckgabe = new List<string>();
                    for (int i = 0; i < Links.Length; i++)
                    {
                        List<MyOleDBParameter> parameter2 = new List<MyOleDBParameter>();
                        parameter2.Add(new MyOleDBParameter("tblLinks_id", Convert.ToInt32(Links[i])));
                        if (clsSQL.DS_Suchen2("tblLinks", "tblLinks_id", "tblLinks_id = ?", parameter2, null, Basisform, false, false).Rows.Count > 0)
                            Rueckgabe.Add(Links[i]);
                    }

                    for (int i = 0; i < Rueckgabe.Count; i++)
                        Basisform.AlloneFile(Rueckgabe[i], this, true, false, false);
                }
                // Same procedure for the name ids against tblNamen, controlled by
                // Benutzer_NoAlloneName.
                if (!Basisform.Benutzer_NoAlloneName)
                {
                    List<string> Rueckgabe = new List<string>();
                    for (int i = 0; i < Namen.Length; i++)
                    {
                        List<MyOleDBParameter> parameter2 = new List<MyOleDBParameter>();
                        parameter2.Add(new MyOleDBParameter("tblNamen_id", Convert.ToInt32(Namen[i])));
                        if (clsSQL.DS_Suchen2("tblNamen", "tblNamen_id", "tblNamen_id = ?", parameter2, null, Basisform, false, false).Rows.Count > 0)
                            Rueckgabe.Add(Namen[i]);
                    }

                    for (int i = 0; i < Rueckgabe.Count; i++)
                        Basisform.AlloneName(Rueckgabe[i], this, true, false, false);
                }
                #endregion


                #region "Datensatz aus Neue Lösungen entfernen (wenn vorhanden)"
                // Only the first tblLoesungenNeu row found for this solution id is deleted; a
                // failure is reported but the deletion goes on.
                List<MyOleDBParameter> parameter3 = new List<MyOleDBParameter>();
                parameter3.Add(new MyOleDBParameter("tblLoesungen_id", id));
                DataTable tableNeu = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id", "tblLoesungen_id = ?", parameter3, null, Basisform, false);
                if (tableNeu.Rows.Count > 0)
                {
                    try
                    {
                        clsSQL.DS_Loeschen("tblLoesungenNeu", Convert.ToInt32(tableNeu.Rows[0]["tblLoesungenNeu_id"]), Basisform);
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(8035, Tabcontainer.Status, "DatensatzLoeschen (Löschen eines Datensatzes aus der Info-Tabelle)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8035!", "Fehler beim Löschen des Datensatzes aus der Info-Tabelle!\r\n" + ex.Message);
                    }
                }
                #endregion


                #region "Datensatz aus den Ungelesenen eines Datenbank-Benutzers löschen (wenn vorhanden)"
                // Unread entries have the form ",id-c,". Example with id 12: ",5-c,12-c,3-d,"
                // becomes ",5-c,3-d,". Only users whose list contains the entry are rewritten, and
                // the parameter list is cleared for each of them because it is reused across the
                // loop.
                string delitem = "," + id + "-c,";
                DataTable tblUng = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, ungelesene", "", null, null, Basisform, false);
                if (tblUng.Rows.Count > 0)
                {
                    string value = string.Empty;
                    List<MyOleDBParameter> par = new List<MyOleDBParameter>();

                    for (int i = 0; i < tblUng.Rows.Count; i++)
                    {
                        value = tblUng.Rows[i]["ungelesene"].ToString();
                        if (value.Contains(delitem))
                        {
                            par.Clear();
                            value = value.Replace(delitem, ",");
                            par.Add(new MyOleDBParameter("ungelesene", value));
                            try
                            {
                                clsSQL.DS_Aendern("tblBenutzer", Convert.ToInt32(tblUng.Rows[i]["id_Benutzer"]), par, Basisform);
                            }
                            catch (Exception ex)
                            {
                                clsErrorLog.Fehler(8036, Tabcontainer.Status, "DatensatzLoeschen (Löschen eines Datensatzes aus den Ungelesenen eines DB-Users)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8036!", "Fehler beim Aktualisieren der ungelesenen Datensätze.\r\n" + ex.Message);
                            }
                        }
                    }
                }
                #endregion


                #region "Falls die Lösung in der Revisionsliste stand, dort entfernen"
                // Removes the ",id-d," entry that the proposal branch appended; the Revision list
                // is read from the first row of tblSpecial and written back to the record with id
                // 1.
                if (Revision)
                {
                    // benötigt wird: tables("special").revision
                    List<MyOleDBParameter> par = new List<MyOleDBParameter>();
                    string speccnt = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString();
                    speccnt = speccnt.Replace("," + id + "-d,", ",");
                    par.Add(new MyOleDBParameter("Revision", speccnt));
                    try
                    {
                        clsSQL.DS_Aendern("tblSpecial", 1, par, Basisform);
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(8037, Tabcontainer.Status, "DatensatzLoeschen (Lösung löschen -> Datensatz aus der Revisionsliste entfernen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8037!", "Fehler beim Löschen des gelöschten Datensatzes aus der Revisionsliste!\r\n" + ex.Message);
                    }
                }
                #endregion


                #region "Optische Maßnahmen"
                // The detail view is reset before the grid row is removed, and the counter label
                // is refreshed from the new row count.
                pnlLsg_Reset(false);
                dgvThemen.Rows.Remove(dgvThemen.CurrentRow);
                lblThemen.Text = "(" + dgvThemen.RowCount + ")";
                if (dgvThemen.Rows.Count > 0)
                    dgvThemen.Select();
                // When the last proposal in the revision list has been handled, the container's
                // status is set to "Revision" and the top label is refreshed.
                if (Revision)
                {
                    if (dgvThemen.Rows.Count == 0)
                    {
                        Tabcontainer.Status = "Revision";
                        Basisform.Toplabel(false, Tabcontainer, false);
                    }
                    Refresh();
                }
                // Bookmarks: column 2 holds the solution id, column 0 the tblFavoriten id.
                // Backwards, since RemoveAt(i) moves the following rows up
                for (int i = Basisform.SplitRight_dgvLsg.Rows.Count - 1; i >= 0; i--)
                {
                    // A bookmark row is removed from the grid only after its tblFavoriten record
                    // was deleted successfully; on failure the row stays and the loop continues.
                    if (Basisform.SplitRight_dgvLsg.Rows[i].Cells[2].Value.ToString() == id.ToString())
                    {
                        try
                        {
                            clsSQL.DS_Loeschen("tblFavoriten", Convert.ToInt32(Basisform.SplitRight_dgvLsg.Rows[i].Cells[0].Value), Basisform);
                            Basisform.SplitRight_dgvLsg.Rows.RemoveAt(i);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(8041, Tabcontainer.Status, "DatensatzLoeschen (Lösung löschen -> Lesezeichen löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8041!", "Fehler beim Löschen des Lesezeichens für den Datensatz!\r\n" + ex.Message);
                        }
                    }
                }
                Cursor = Cursors.Default;
                Basisform.SEnde();
                #endregion


                #region "Info an alle Datenbankbenutzer, den Datensatz als gelöscht in die Ungelesenen einzutragen + Infomail"
                // Other users are only informed in multi-user mode with DSChangeInfo enabled;
                // otherwise just the success message appears.
                if (!Basisform.SingleUser && Basisform.DSChangeInfo)
                {
                    cyvolorResult ergbig = cyvolorResult.OK;
                    // With mail info enabled the question offers a third "all" answer; YesAll
                    // stores the notice like Yes and additionally sends the mail at the end.
                    if (Basisform.DSChangeMailInfo)
                        ergbig = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAlle, "Cyvolor! - Datenbank-Benutzer informieren?", "Löschen erfolgreich, sollen  die Datenbank-Benutzer von dem gelöschten Datensatz informiert werden?", "Mail-Info verschicken", true);
                    else
                        ergbig = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datenbank-Benutzer informieren?", "Löschen erfolgreich, sollen  die Datenbank-Benutzer von dem gelöschten Datensatz informiert werden?");

                    if (ergbig == cyvolorResult.Yes | ergbig == cyvolorResult.YesAll)
                    {
                        // The notice is stored as a new tblLoesungenNeu row that points to no
                        // solution (id -1), carries the keyword and the DelInfo type and has empty
                        // comma lists for categories, names, groups and links.
                        List<MyOleDBParameter> neu = new List<MyOleDBParameter>();
                        neu.Add(new MyOleDBParameter("tblLoesungen_id", -1));
                        neu.Add(new MyOleDBParameter("Stichwort", Stichwort));
                        neu.Add(new MyOleDBParameter("DSTyp", ChangeInfo.DelInfo.ToString()));
                        // unverbindlich!!! -> der genaue Inhalt wird in Basisform.Ungelesene_Add geregelt
                        neu.Add(new MyOleDBParameter("AccessList", al));
                        neu.Add(new MyOleDBParameter("Kategorie3_id", ","));
                        neu.Add(new MyOleDBParameter("Namen", ","));
                        neu.Add(new MyOleDBParameter("Gruppen", ","));
                        neu.Add(new MyOleDBParameter("Links", ","));

                        // An in-memory RichTextBox turns the plain notice text into navy RTF for
                        // the Loesung column; a direct deletion names the current login and time,
                        // a confirmed proposal uses the reworded DelInfo text.
                        RichTextBox myrtb = new RichTextBox();
                        myrtb.ForeColor = Color.Navy;
                        myrtb.Font = Basisform.F_Standard;
                        if (!Revision)
                        {
                            myrtb.Text = "Datensatz wurde gelöscht von: " + Basisform.lblLogin.Text + ", " + DateTime.Now;
                            neu.Add(new MyOleDBParameter("Loesung", myrtb.Rtf));
                        }
                        else
                        {
                            myrtb.Text = Zusatz;
                            neu.Add(new MyOleDBParameter("Loesung", myrtb.Rtf));
                        }

                        try
                        {
                            // DS_Neu returns the id of the new notice row, which is entered with
                            // the suffix "-d" into the unread lists via Ungelesene_Add together
                            // with the saved access list.
                            int abc = clsSQL.DS_Neu("tblLoesungenNeu", neu, Basisform);
                            Basisform.Ungelesene_Add(abc + "-d", al);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(8038, Tabcontainer.Status, "DatensatzLoeschen (Lösung löschen -> Löschinfo als Datensatz in tblLoesungenNeu speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8038!", "Fehler beim Speichern des gelöschten Datensatzes in den ungelesenen Datensätzen!\r\n" + ex.Message);
                        }

                        // The mail is sent whenever YesAll was chosen, even if storing the notice
                        // failed above.
                        if (ergbig == cyvolorResult.YesAll) // Infomail
                            Basisform.MailInfo(Stichwort, -1, id, al);
                    }
                    Basisform.User_NeuRevision(false);
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Löschen erfolgreich!", "Der Datensatz wurde gelöscht!");
                }
                else
                {
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Löschen erfolgreich!", "Der Datensatz wurde gelöscht!");
                }
                #endregion
                Basisform.frmBase_Timer.Start();
            }
            #endregion


            #region "Löschung ist noch zu bestätigen"
            else
            {
                // Two line breaks are added to the existing history so the new entry starts a
                // separate block; the same hist value is written back if the revision list update
                // below fails.
                string hist = tabelle.Rows[0]["History"].ToString() + "\r\n\r\n";
                List<MyOleDBParameter> pars = new List<MyOleDBParameter>();
                // DelInfo receives the proposer and the short date; the Revision path of this
                // method later rewrites this prefix when an editor confirms the deletion.
                pars.Add(new MyOleDBParameter("DelInfo", "Löschvorschlag: " + Basisform.lblLogin.Text + ", " + DateTime.Now.ToShortDateString()));
                pars.Add(new MyOleDBParameter("History", hist + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nLöschvorschlag erstellt\r\n---"));
                try
                {
                    clsSQL.DS_Aendern("tblLoesungen", id, pars, Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(8039, Tabcontainer.Status, "DatensatzLoeschen (Lösung löschen -> Löschvorhaben-Info im Datensatz speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Cursor = Cursors.Default;
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8039!", "Fehler beim Speichern des Löschvorhabens!\r\n" + ex.Message);
                    Basisform.frmBase_Timer.Start();
                    return;
                }
                // The new entry is appended as "id-d," directly after the current list, which
                // assumes the list already ends in a comma. Example: ",7-d," with id 12 becomes
                // ",7-d,12-d,".
                string speccnt = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString() + id + "-d,";
                List<MyOleDBParameter> pars2 = new List<MyOleDBParameter>();
                pars2.Add(new MyOleDBParameter("Revision", speccnt));
                // Der genaue Status wird vom BG gesetzt
                try
                {
                    clsSQL.DS_Aendern("tblSpecial", 1, pars2, Basisform);
                    Cursor = Cursors.Default;
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - gespeichert!", "Das Löschvorhaben wurde gespeichert, ist aber noch von einem Redakteur zu bestätigen!");
                    Basisform.frmBase_Timer.Start();
                }
                catch (Exception ex)
                {
                    // If the revision list cannot be written, DelInfo is cleared and the history
                    // written back, so the record carries no proposal that an editor could never
                    // see.
                    Basisform.SEnde();
                    clsErrorLog.Fehler(8040, Tabcontainer.Status, "DatensatzLoeschen (Lösung löschen -> Löschvorhaben in Revisionsliste speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8040!", "Fehler beim Aktualisieren der Revisionsliste! Der Datensatz wurde nicht aufgenommen!\r\n" + ex.Message);
                    List<MyOleDBParameter> revert = new List<MyOleDBParameter>();
                    revert.Add(new MyOleDBParameter("DelInfo", ""));
                    revert.Add(new MyOleDBParameter("History", hist));
                    try
                    {
                        clsSQL.DS_Aendern("tblLoesungen", id, revert, Basisform);
                    }
                    catch (Exception exc)
                    {
                        clsErrorLog.Fehler(8039, Tabcontainer.Status, "DatensatzLoeschen (Lösung löschen -> Speichern als Revisionsdatensatz fehlgeschlagen, Datensatz zurücksetzen)", exc.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8039!", "Fehler beim Zurücksetzen des Datensatzes!\r\n" + exc.Message);
                    }
                    Cursor = Cursors.Default;
                    Basisform.frmBase_Timer.Start();
                }
            }
            #endregion
        }

        #endregion

        #region "Kontextmenü"

        /// <summary>
        /// Opens the search panel for the solution text only when a row is selected. An existing
        /// pnlSuchen in SubPanelArray is only brought to the front, so at most one is opened from
        /// here.
        /// </summary>
        private void Suchmaske()
        {
            if (dgvThemen.SelectedCells.Count > 0)
            {
                foreach (UserControl sp in SubPanelArray)
                {
                    if (sp is pnlSuchen)
                    {
                        sp.BringToFront();
                        return;
                    }
                }

                // A new panel is placed at a fixed position on the base form's main panel.
                pnlSuchen pSuch = new pnlSuchen(Tabcontainer, Basisform, SubPanelArray, rxtLsg, false);
                pSuch.Top = 350;
                pSuch.Left = 850;
                Basisform.pnlBase.Controls.Add(pSuch);

                // With animation on, the panel starts at 7 by 7 pixels and the container's opening
                // timer enlarges it through ScrollPanel; the closing timer is stopped first so
                // both don't act on it. Without animation it appears at its MaximumSize straight
                // away.
                if (Basisform.Animation)
                {
                    Tabcontainer.ScrollPanel = pSuch;
                    pSuch.Width = 7;
                    pSuch.Height = 7;
                    pSuch.Visible = true;
                    pSuch.BringToFront();
                    Tabcontainer.TimerPanelZu.Enabled = false;
                    Tabcontainer.TimerPanelAuf.Enabled = true;
                }
                else
                {
                    pSuch.Size = pSuch.MaximumSize;
                    pSuch.Visible = true;
                    pSuch.BringToFront();
                }

                // Selected solution text is used as the initial search term.
                if (rxtLsg.SelectionLength > 0)
                {
                    pSuch.txtText.Text = rxtLsg.SelectedText;
                }
                pSuch.txtText.Focus();
            }
        }


        #endregion


        #region "ms Events"

        // Button 1 - 4 mit Stop-Symbol versehen
        internal void Set_ms_ButtonsWarning()
        {
            // Each of the four toolbar buttons gets the grey stop image when its entry in
            // htButtonConfig is true and no image otherwise. The keys Button1 to Button4 must hold
            // bools, since a missing key cannot be unboxed.
            if ((bool)htButtonConfig["Button1"] == true)
            {
                Basisform.msButtons_Button1.Image = Cyvolor.Properties.Resources.Stop_24_Grau;
            }
            else
            {
                Basisform.msButtons_Button1.Image = null;
            }
            if ((bool)htButtonConfig["Button2"] == true)
            {
                Basisform.msButtons_Button2.Image = Cyvolor.Properties.Resources.Stop_24_Grau;
            }
            else
            {
                Basisform.msButtons_Button2.Image = null;
            }
            if ((bool)htButtonConfig["Button3"] == true)
            {
                Basisform.msButtons_Button3.Image = Cyvolor.Properties.Resources.Stop_24_Grau;
            }
            else
            {
                Basisform.msButtons_Button3.Image = null;
            }
            if ((bool)htButtonConfig["Button4"] == true)
            {
                Basisform.msButtons_Button4.Image = Cyvolor.Properties.Resources.Stop_24_Grau;
            }
            else
            {
                Basisform.msButtons_Button4.Image = null;
            }
            // The message text from the same configuration is stored in the Tag of the button
            // panel.
            Basisform.pnlButtons.Tag = (string)htButtonConfig["MsgText"];
        }
        #endregion


        #region "Events"
        /// <summary>
        /// Maps the track bar position to a zoom factor: 0 gives 0.75, 1 gives 1.0, 2 gives 1.25
        /// and 3 gives 1.5. Each branch sets 1.0 before its target factor; any other position
        /// leaves the zoom unchanged.
        /// </summary>
        internal void SetRtfZoom()
        {
            if (trackBar1.Value == 0)
            {
                rxtLsg.ZoomFactor = 1.0f;
                rxtLsg.ZoomFactor = 0.75f;
            }
            else if (trackBar1.Value == 1)
            {
                rxtLsg.ZoomFactor = 1.0f;
            }
            else if (trackBar1.Value == 2)
            {
                rxtLsg.ZoomFactor = 1.0f;
                rxtLsg.ZoomFactor = 1.25f;
            }
            else if (trackBar1.Value == 3)
            {
                rxtLsg.ZoomFactor = 1.0f;
                rxtLsg.ZoomFactor = 1.5f;
            }
        }

        /// <summary>
        /// Paint handler that draws a dim grey frame around the PictureBox raising the event.
        /// </summary>
        private void pBox_Rahmen(object sender, PaintEventArgs e)
        {
            clsGrafik.Rahmen((sender as PictureBox), Color.DimGray, e);
        }

        /// <summary>
        /// Compares the plain texts of two boxes and colours both in place. diff_main produces the
        /// edit sequence from the first text to the second, and diff_cleanupEfficiency merges short
        /// edits into larger blocks so the colouring is less fragmented. The chunk lists must be
        /// built before painting, because selecting and recolouring ranges depends on positions in
        /// the unchanged text.
        /// </summary>
        private void Vergleichen(System.Windows.Forms.RichTextBox rtb1, System.Windows.Forms.RichTextBox rtb2)
        {
            RTB1 = rtb1;
            RTB2 = rtb2;
            diffs = DIFF.diff_main(RTB1.Text, RTB2.Text);
            DIFF.diff_cleanupEfficiency(diffs);
            chunklist1 = this.collectChunks(RTB1);
            chunklist2 = this.collectChunks(RTB2);
            // Now go with the painting
            this.paintChunks(RTB1, chunklist1);
            this.paintChunks(RTB2, chunklist2);
            // Painting leaves the last chunk selected in each box; the selection is collapsed
            // afterwards.
            RTB1.SelectionLength = 0;
            RTB2.SelectionLength = 0;
        }

        /// <summary>
        /// Turns the shared diff list into character ranges for one box. The first box skips INSERT
        /// parts, which exist only in the second text, and the second box skips DELETE parts;
        /// curPos advances by each kept part. Example: EQUAL "ab", DELETE "c", INSERT "xy", EQUAL
        /// "d" gives (0,2),(2,1),(3,1) for the first box and (0,2),(2,2),(4,1) for the second.
        /// </summary>
        private List<Chunk> collectChunks(RichTextBox RTB)
        {
            List<Chunk> chunk_list = new List<Chunk>();
            Chunk PaintChunk;
            var curPos = 0;
            foreach (Diff aDiff in diffs)
            {
                if (RTB == RTB2 && aDiff.operation == DiffMatchPatch.Operation.DELETE)
                    continue; // goto next iteration
                if (RTB == RTB1 && aDiff.operation == DiffMatchPatch.Operation.INSERT)
                    continue; // goto next iteration
                PaintChunk = new Chunk();

                PaintChunk.startpos = curPos;
                PaintChunk.length = aDiff.text.Length;
                // Colours are looked up by the numeric value of the diff operation, so each colour
                // array needs an entry for DELETE, INSERT and EQUAL.
                PaintChunk.BackColor = RTB == RTB1 ? colors1[(int)aDiff.operation] : colors2[(int)aDiff.operation];
                PaintChunk.BackColor = colors1[(int)aDiff.operation];
                chunk_list.Add(PaintChunk);
                curPos = curPos + aDiff.text.Length;
            }

            return chunk_list;
        }
        /// <summary>
        /// Selects each chunk's range and applies its colour as background; colours1[2] belongs to
        /// EQUAL parts, so unchanged text keeps its original text colour.
        /// </summary>
        private void paintChunks(RichTextBox RTB, List<Chunk> theChunks)
        {
            foreach (Chunk AChunk in theChunks)
            {
                RTB.Select(AChunk.startpos, AChunk.length);
                RTB.SelectionBackColor = AChunk.BackColor;
                // Mono does not paint SelectionBackColor: show changed parts in the text colour too
                if (AChunk.BackColor != colors1[2]) RTB.SelectionColor = AChunk.BackColor;
                // colors1[1] is the INSERT color (Operation.INSERT is 1 in diff-match-patch); text
                // with that color is also struck through.
                if (AChunk.BackColor == colors1[1])
                {
                    RTB.SelectionFont = new Font(RTB.SelectionFont, FontStyle.Strikeout);
                }
            }
        }

        /// <summary>
        /// Prints only while a row is selected. The printer dialog is centered over the base form,
        /// inherits its TopMost setting and is shown modally; when the user confirms, the chosen
        /// printer name is copied to printDocument1 before the dialog is disposed and printing
        /// starts.
        /// </summary>
        private void drucken()
        {
            if (dgvThemen.SelectedCells.Count > 0)
            {
                frmDrucken frm = new frmDrucken(Basisform, printDocument1);
                frm.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frm.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frm.Height / 2);
                frm.TopMost = Basisform.TopMost;
                frm.ShowDialog();
                frm.BringToFront();
                if (frm.Drucken)
                {
                    printDocument1.PrinterSettings.PrinterName = frm.Druckername;
                    frm.Dispose();
                    printDocument1.Print();
                }
                else
                {
                    frm.Dispose();
                }
            }
        }
        #endregion


        // geht davon aus, dass in dem String die Zeilenumbrüche als \n vorhanden sind
        private int Zeilenzähler(string text, int breite, System.Drawing.Font f, out int Zeilenhoehe)
        {
            // Counts how many lines the text needs at the given width. Each paragraph between '\n'
            // characters is measured in one line and contributes its width divided by breite,
            // rounded up. Example: a paragraph 250 pixels wide at breite 100 gives 3 lines; a
            // paragraph measuring 0 adds none. breite must be positive.
            int Wert = 0;
            int Wert2 = 0;
            Label lbl = new Label();
            lbl.Width = breite;
            lbl.Text = text;
            lbl.Font = f;
            float hoehe = f.GetHeight(lbl.CreateGraphics());
            Graphics gg = lbl.CreateGraphics();
            SizeF Groesse = new SizeF();
            // The returned line height is the font height for the label's graphics, rounded up,
            // plus 2 pixels.
            Zeilenhoehe = (int)(Math.Ceiling(hoehe)) + 2;
            string[] Absaetze = text.Split('\n');
            foreach (string Text in Absaetze)
            {
                lbl.Text = Text;
                Groesse = gg.MeasureString(Text, f); // Font
                Wert2 = Convert.ToInt32(Math.Ceiling(Convert.ToSingle(Groesse.Width) / Convert.ToSingle(breite)));
                Wert += Wert2;
            }
            return Wert;
        }
    }
}
