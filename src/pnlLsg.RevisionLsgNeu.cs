/*
 * Handles the two revision decisions for a pending new solution record selected in dgvThemen.
 * Accepting releases the record and appends to its history, turns its keyword suggestions into
 * index links, and releases its unreleased contacts and files. Discarding deletes the record
 * together with its index-only keywords, unreleased contacts, unreleased files and their documents
 * on disk. Both paths end by removing the record's "<id>-n" marker from the shared revision list
 * in tblSpecial and then updating the grid. Most sub-steps log and report an error per item and
 * carry on; only the first write on the record and the revision-list update end the whole action
 * early.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Cyvolor
{
    partial class pnlLsg
    {
        /// <summary>
        /// Releases the pending new record chosen in the grid. It collects every index it links the
        /// record to and passes each one to AlloneKeyword. It may ask afterwards whether other
        /// users should be told about the new record.
        /// </summary>
        internal void Rev_Lsg_NeuAnnehmen()
        {
            // The record ID is taken from the first cell of the row that holds the first selected
            // cell, so at least one cell must be selected.
            int MyDSDB_ID = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);

            // The "-n" suffix is the same marker form (id + "-n") that is later removed from the
            // revision list; when the check returns false the method leaves without writing
            // anything.
            if (!Revision_Aktuell("-n", MyDSDB_ID))
            {
                return;
            }

            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz freigeben?", "Soll der neue Datensatz freigegeben werden?") == cyvolorResult.No)
            {
                return;
            }

            this.Refresh();

            List<MyOleDBParameter> myParameter = new List<MyOleDBParameter>();
            myParameter.Add(new MyOleDBParameter("tblLoesungen_id", MyDSDB_ID));
            // Only the fields used later are loaded: history for the new entry, keyword and access
            // list for notification, and the comma-wrapped Namen and Links lists for releasing
            // contacts and files.
            DataTable MyDS = clsSQL.DS_Suchen("tblLoesungen", "Stichwort, Namen, Links, History, AccessList, Von, Bis", "tblLoesungen_id = ?", myParameter, null, Basisform, true);

            if (MyDS.Rows.Count == 0)
            {
                return;
            }

            try
            {
                // A Von date after 1900-01-01 is treated as a dated appointment record. Any
                // conversion failure, such as a DBNull value, is swallowed by the empty catch
                // below, so the release goes ahead without the warning.
                if (Convert.ToDateTime(Convert.ToDateTime(MyDS.Rows[0]["Von"])) > Convert.ToDateTime("01.01.1900"))
                {
                    // Warns only when Bis plus three days lies before today. Example: Bis = 1
                    // March gives 4 March, so the warning shows from 5 March on; on 4 March itself
                    // there is no warning.
                    if (Convert.ToDateTime(Convert.ToDateTime(MyDS.Rows[0]["Bis"])).AddDays(3) < DateTime.Now.Date)
                    {
                        string MyM = "Das Enddatum des Termin-Datensatzes liegt bereits über 3 Tage zurück. Damit wird der Datensatz direkt nach der Freigabe gelöscht. Speichern fortsetzen?";
                        if (Basisform.MsgShow(msgTyp.Info, msgButton.JaNein, "Cyvolor! - abgelaufener Termindatensatz!", MyM) == cyvolorResult.No)
                        {
                            return;
                        }
                    }
                }
            }
            catch { }

            // From here on every exit from the method restarts the timer, on both error paths and
            // at the normal end.
            Basisform.frmBase_Timer.Stop();
            this.Cursor = Cursors.WaitCursor;
            Basisform.SStart("freigeben . . .");
            // Marker of this pending record in the revision list, e.g. "42-n" for record 42.
            string MyAction = MyDSDB_ID.ToString() + "-n";

            // Gathers the IDs of every existing index the record gets linked to; each one is
            // passed to AlloneKeyword after the suggestion rows are deleted.
            ArrayList MyIndexArray = new ArrayList();

            string MyHistory = MyDS.Rows[0]["History"].ToString() + "\r\n\r\n";
            string MyStichwort = MyDS.Rows[0]["Stichwort"].ToString();
            string MyNamen = MyDS.Rows[0]["Namen"].ToString();
            string MyLinkID = MyDS.Rows[0]["Links"].ToString();
            string MyAccessList = MyDS.Rows[0]["AccessList"].ToString();

            List<MyOleDBParameter> MyPara = new List<MyOleDBParameter>();
            MyPara.Add(new MyOleDBParameter("Freigabe", true));
            // Release flag and history entry are written in one update. The entry follows a blank
            // line and holds the current date, time and login name, a fixed text and a "---"
            // separator.
            MyPara.Add(new MyOleDBParameter("History", MyHistory + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nDatensatz freigegeben\r\n---"));
            try
            {
                // If this first write fails, the method stops before any index, contact, file or
                // revision-list step, so the marker stays in the revision list.
                clsSQL.DS_Aendern("tblLoesungen", MyDSDB_ID, MyPara, Basisform);
            }
            catch (Exception MyEx)
            {
                clsErrorLog.Fehler(8031, Tabcontainer.Status, "Rev_Lsg_NeuAnnehmen (neuen Datensatz freigeben)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8031!", "Fehler beim Freigeben des Datensatzes!\r\n" + MyEx.Message);
                this.Refresh();
                Basisform.frmBase_Timer.Start();
                return;
            }

            // Index-Vorschlag - Liste
            MyPara.Clear();
            // Suggestions with tblIndex_id = -1 carry only keyword text and are not yet tied to an
            // index entry; this first pass resolves them by text.
            MyPara.Add(new MyOleDBParameter("tblLoesungenNeu_id", MyDSDB_ID));
            MyPara.Add(new MyOleDBParameter("tblIndex_id", -1));
            DataTable MyDS21 = clsSQL.DS_Suchen("tblIndexAdd", "IndexText", "tblLoesungenNeu_id = ? AND tblIndex_id = ?", MyPara, null, Basisform, false);
            if (MyDS21.Rows.Count > 0)
            {
                List<MyOleDBParameter> MyPara2 = new List<MyOleDBParameter>();
                // Ind_Lsg lists are wrapped in commas, e.g. ",7,15,". Searching for ",42," keeps
                // record 142 from counting as a match for 42. Appending "42," to ",7,15," gives
                // ",7,15,42,", which relies on the stored list ending with a comma.
                string MyNeu = "," + MyDSDB_ID.ToString() + ",";
                for (int MyJ = 0; MyJ < MyDS21.Rows.Count; MyJ++)
                {
                    MyPara2.Clear();
                    string OldLsg = "";
                    // A result of -1 is taken to mean that no index with this text exists;
                    // otherwise OldLsg holds that index's current Ind_Lsg list.
                    int MyIndex_ID = Basisform.IndexExist(MyDS21.Rows[MyJ]["IndexText"].ToString(), out OldLsg);
                    if (MyIndex_ID != -1)
                    {
                        // The ID is recorded even when the record is already in the list, so
                        // AlloneKeyword still runs for that index.
                        MyIndexArray.Add(MyIndex_ID);
                        // Only rewrites Ind_Lsg when the record is missing from it, so calling
                        // this again does not add a second copy of the ID.
                        if (!OldLsg.Contains(MyNeu))
                        {
                            OldLsg = OldLsg + MyDSDB_ID.ToString() + ",";
                            MyPara2.Add(new MyOleDBParameter("Ind_Lsg", OldLsg));
                            try
                            {
                                clsSQL.DS_Aendern("tblIndex", MyIndex_ID, MyPara2, Basisform);
                            }
                            catch (Exception MyEx)
                            {
                                clsErrorLog.Fehler(8024, Tabcontainer.Status, "Rev_Lsg_NeuAnnehmen (neuen Datensatz freigeben -> vorh. Index -> zu Lösung hinzufügen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8024!", "Fehler beim Entfernen eines Keywords!\r\n" + MyEx.Message);
                                this.Refresh();
                            }
                        }
                    }
                    else
                    {
                        // A missing keyword becomes a new released index whose list holds only
                        // this record, e.g. ",42,". Its new ID is not added to MyIndexArray.
                        MyPara2.Add(new MyOleDBParameter("Freigabe", true));
                        MyPara2.Add(new MyOleDBParameter("IndexText", MyDS21.Rows[MyJ]["IndexText"].ToString()));
                        MyPara2.Add(new MyOleDBParameter("Ind_Lsg", MyNeu));
                        try
                        {
                            clsSQL.DS_Neu("tblIndex", MyPara2, Basisform);
                        }
                        catch (Exception MyEx)
                        {
                            clsErrorLog.Fehler(8025, Tabcontainer.Status, "Rev_Lsg_NeuAnnehmen (neuen Datensatz freigeben -> neuen Index freigeben)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8025!", "Fehler beim Freigeben eines neuen Indexes!\r\n" + MyEx.Message);
                            this.Refresh();
                        }
                    }
                }
            }
            // Bestehende Indexe mit DS verknüpfen
            // Index-Vorschlag - Liste
            List<MyOleDBParameter> MyPara3 = new List<MyOleDBParameter>();
            // The second pass covers suggestions that already point to an index (tblIndex_id above
            // -1). Each index row is read fresh so that its current Ind_Lsg list is extended.
            MyPara3.Add(new MyOleDBParameter("tblLoesungenNeu_id", MyDSDB_ID));
            MyPara3.Add(new MyOleDBParameter("tblIndex_id", -1));
            DataTable MyDS6 = clsSQL.DS_Suchen("tblIndexAdd", "tblIndex_id", "tblLoesungenNeu_id = ? AND tblIndex_id > ?", MyPara3, null, Basisform, false);
            if (MyDS6.Rows.Count > 0)
            {
                List<MyOleDBParameter> MyPara5 = new List<MyOleDBParameter>();
                string OldLsg = "";
                for (int MyJ = 0; MyJ < MyDS6.Rows.Count; MyJ++)
                {
                    MyPara5.Clear();

                    List<MyOleDBParameter> MyPara7 = new List<MyOleDBParameter>();
                    MyPara7.Add(new MyOleDBParameter("tblIndex_id", Convert.ToInt32(MyDS6.Rows[MyJ]["tblIndex_id"])));
                    DataTable MyDS7 = clsSQL.DS_Suchen("tblIndex", "tblIndex_id, Ind_Lsg", "tblIndex_id = ?", MyPara7, null, Basisform, false);

                    // A suggestion whose index row no longer exists is skipped without a message.
                    if (MyDS7.Rows.Count > 0)
                    {
                        MyIndexArray.Add(Convert.ToInt32(MyDS7.Rows[0]["tblIndex_id"]));

                        OldLsg = MyDS7.Rows[0]["Ind_Lsg"].ToString();

                        // Uses the same comma-delimited containment test and append as the first
                        // pass.
                        if (!OldLsg.Contains("," + MyDSDB_ID.ToString() + ","))
                        {
                            OldLsg = OldLsg + MyDSDB_ID.ToString() + ",";
                            MyPara5.Add(new MyOleDBParameter("Ind_Lsg", OldLsg));
                            try
                            {
                                clsSQL.DS_Aendern("tblIndex", Convert.ToInt32(MyDS7.Rows[0]["tblIndex_id"]), MyPara5, Basisform);
                            }
                            catch (Exception MyEx)
                            {
                                clsErrorLog.Fehler(8026, Tabcontainer.Status, "Rev_Lsg_NeuAnnehmen (neuen Datensatz freigeben -> vorh. Index -> zu Lösung hinzufügen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8026!", "Fehler beim Entfernen eines Keywords!\r\n" + MyEx.Message);
                            }
                        }
                    }
                }
            }

            // Index-Vorschlag löschen
            List<MyOleDBParameter> MyPara10 = new List<MyOleDBParameter>();
            // All suggestion rows of this record are deleted after both passes, whether or not the
            // individual index updates above succeeded.
            MyPara10.Add(new MyOleDBParameter("tblLoesungenNeu_id", MyDSDB_ID));
            DataTable MyDS10 = clsSQL.DS_Suchen("tblIndexAdd", "tblIndexAdd_id", "tblLoesungenNeu_id = ?", MyPara10, null, Basisform, false);
            if (MyDS10.Rows.Count > 0)
            {
                for (int MyJ = 0; MyJ < MyDS10.Rows.Count; MyJ++)
                {
                    try
                    {
                        clsSQL.DS_Loeschen("tblIndexAdd", Convert.ToInt32(MyDS10.Rows[MyJ]["tblIndexAdd_id"]), Basisform);
                    }
                    catch (Exception MyEx)
                    {
                        clsErrorLog.Fehler(8027, Tabcontainer.Status, "Rev_Lsg_NeuAnnehmen (neuen Datensatz freigeben -> Index aus tblIndexAdd löschen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8027!", "Fehler beim Löschen eines Index-Vorschlages!\r\n" + MyEx.Message);
                        this.Refresh();
                    }
                }
            }

            // The ArrayList holds boxed ints, hence the conversion. An index reached by both
            // passes is in the list twice and is processed twice.
            for (int MyI = 0; MyI < MyIndexArray.Count; MyI++)
            {
                // Allones herausfiltern
                Basisform.AlloneKeyword(Convert.ToInt32(MyIndexArray[MyI]));
            }

            // Namen is a comma-wrapped ID list; a lone "," means the record has no contacts.
            if (MyNamen != ",")
            {
                List<MyOleDBParameter> myParameter2 = new List<MyOleDBParameter>();
                // These two Substring calls drop the first and then the last character: ",3,5,"
                // becomes "3,5,", then "3,5". Rev_NurIDs then keeps only integer entries before
                // the list is placed into the IN clause.
                MyNamen = MyNamen.Substring(1, MyNamen.Length - 1);
                MyNamen = MyNamen.Substring(0, MyNamen.Length - 1);
                MyNamen = Rev_NurIDs(MyNamen);
                List<MyOleDBParameter> myParameter1 = new List<MyOleDBParameter>();
                myParameter1.Add(new MyOleDBParameter("Freigabe", false));
                // Only contacts still unreleased are touched; contacts that are already released
                // keep their ChangeLog unchanged.
                DataTable MyDS3 = clsSQL.DS_Suchen("tblNamen", "tblNamen_id", "tblNamen_id In (" + MyNamen + ") AND Freigabe = ?", myParameter1, null, Basisform, false);

                if (MyDS3.Rows.Count > 0)
                {
                    for (int MyI = 0; MyI < MyDS3.Rows.Count; MyI++)
                    {
                        myParameter2.Clear();

                        // The ChangeLog text is built per contact and written in the same update
                        // that releases it.
                        string MyKontaktRev = Rev_Kontakt_LogEintrag(Convert.ToInt32(MyDS3.Rows[MyI]["tblNamen_id"]), "NeuAnnehmen");
                        myParameter2.Add(new MyOleDBParameter("ChangeLog", MyKontaktRev));
                        myParameter2.Add(new MyOleDBParameter("Freigabe", true));
                        try
                        {
                            clsSQL.DS_Aendern("tblNamen", Convert.ToInt32(MyDS3.Rows[MyI]["tblNamen_id"]), myParameter2, Basisform);
                        }
                        catch (Exception MyEx)
                        {
                            clsErrorLog.Fehler(8029, Tabcontainer.Status, "Rev_Lsg_NeuAnnehmen (neuen Datensatz freigeben -> neuen Kontakt freigeben)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8029!", "Fehler beim Freigeben eines neuen Kontaktes!\r\n" + MyEx.Message);
                            this.Refresh();
                        }
                    }
                }
            }

            // Files follow the same comma-wrapped list rules as contacts. The parameter list is
            // built once and reused for every file, because each file gets the same update.
            if (MyLinkID != ",")
            {
                List<MyOleDBParameter> myParameter2 = new List<MyOleDBParameter>();
                myParameter2.Add(new MyOleDBParameter("Freigabe", true));

                string MyLinks2 = MyLinkID;
                MyLinks2 = MyLinks2.Substring(1, MyLinks2.Length - 1);
                MyLinks2 = MyLinks2.Substring(0, MyLinks2.Length - 1);
                MyLinks2 = Rev_NurIDs(MyLinks2);

                List<MyOleDBParameter> myParameter1 = new List<MyOleDBParameter>();
                myParameter1.Add(new MyOleDBParameter("Freigabe", false));
                // Only unreleased files are selected, so files already shared with released
                // records are left as they are.
                DataTable MyDS3 = clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "tblLinks_id In (" + MyLinks2 + ") AND Freigabe = ?", myParameter1, null, Basisform, false);
                if (MyDS3.Rows.Count > 0)
                {
                    for (int MyI = 0; MyI < MyDS3.Rows.Count; MyI++)
                    {
                        try
                        {
                            clsSQL.DS_Aendern("tblLinks", Convert.ToInt32(MyDS3.Rows[MyI]["tblLinks_id"]), myParameter2, Basisform);
                        }
                        catch (Exception MyEx)
                        {
                            clsErrorLog.Fehler(8028, Tabcontainer.Status, "Rev_Lsg_NeuAnnehmen (neuen Datensatz freigeben ->  neue Datei freigeben)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8028!", "Fehler beim Freigeben einer neuen Datei!\r\n" + MyEx.Message);
                            this.Refresh();
                        }
                    }
                }
            }

            // The revision list is kept as one comma-delimited string in tblSpecial; it is read
            // from the first returned row and written back to row 1.
            string MyRevision = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString();
            // Example: ",12-n,42-n," with marker "42-n" becomes ",12-n,". The surrounding commas
            // keep "142-n" from being hit.
            MyRevision = MyRevision.Replace("," + MyAction + ",", ",");
            List<MyOleDBParameter> myParaRV = new List<MyOleDBParameter>();
            myParaRV.Add(new MyOleDBParameter("Revision", MyRevision));

            try
            {
                // If this write fails, the record is already released but stays listed for
                // revision; the method restores cursor, status and timer and ends without touching
                // the grid.
                clsSQL.DS_Aendern("tblSpecial", 1, myParaRV, Basisform);
            }
            catch (Exception MyEx)
            {
                clsErrorLog.Fehler(8030, Tabcontainer.Status, "Rev_Lsg_NeuAnnehmen (neuen Datensatz freigeben -> Datensatz aus der Revisionsliste löschen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                this.Cursor = Cursors.Default;
                Basisform.SEnde();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8030!", "Fehler beim Löschen des Datensatz-Vorschlages aus der Revisionsliste!\r\n" + MyEx.Message);
                this.Refresh();
                Basisform.frmBase_Timer.Start();
                return;
            }

            // The grid is only changed after all database steps. The row removed is CurrentRow,
            // which is assumed to be the row whose ID was read at the start.
            pnlLsg_Reset(false);
            dgvThemen.Rows.Remove(dgvThemen.CurrentRow);
            lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
            // Once no pending rows are left, the container status falls back to "Revision" and the
            // top label is refreshed.
            if (dgvThemen.Rows.Count == 0)
            {
                Tabcontainer.Status = "Revision";
                Basisform.Toplabel(false, Tabcontainer, false);
            }
            this.Refresh();
            this.Cursor = Cursors.Default;
            Basisform.SEnde();

            // The NoAll default means that, when no question is asked, neither the unread marking
            // nor the mail notice below runs.
            cyvolorResult MyErg = cyvolorResult.NoAll;
            // Users are only asked in multi-user mode with change info switched on. With mail info
            // also switched on, a third "all" answer offers a mail on top of the unread marking.
            if (Basisform.SingleUser == false && Basisform.DSChangeInfo == true)
            {
                if (Basisform.DSChangeMailInfo == true)
                {
                    MyErg = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAlle, "Cyvolor! - Freigabe erfolgt!", "Sollen  die Datenbank-Benutzer von dem neuen Datensatz informiert werden?", "Mail-Info verschicken", true);
                }
                else
                {
                    MyErg = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Freigabe erfolgt!", "Sollen  die Datenbank-Benutzer von dem neuen Datensatz informiert werden?");
                }
                if (MyErg == cyvolorResult.Yes || MyErg == cyvolorResult.YesAll)
                {
                    // Both Yes and YesAll mark the record as unread, using the same "-n" marker
                    // and the record's access list.
                    Basisform.Ungelesene_Add(MyDSDB_ID.ToString() + "-n", MyAccessList);
                }
            }
            else
            {
                Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Freigabe erfolgt!", "Der Datensatz wurde freigegeben!");
            }
            this.Refresh();

            // Runs on every successful path. The mail for YesAll is sent only after this call.
            Basisform.User_NeuRevision(false);
            if (MyErg == cyvolorResult.YesAll)
            {
                Basisform.MailInfo(MyStichwort, 0, MyDSDB_ID, MyAccessList);
            }

            Basisform.frmBase_Timer.Start();
            return;
        }


        /// <summary>
        /// Discards the pending new record chosen in the grid. The record row is deleted first; its
        /// unreleased keywords, contacts, contact documents, suggestions and files are then cleaned
        /// up one by one. A failure on one item is logged and reported, and the loop moves on to
        /// the next.
        /// </summary>
        internal void Rev_Lsg_NeuVerwerfen()
        {
            // The ID is read the same way as when accepting, and it is checked against the same
            // "-n" marker form.
            int MyDSID = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
            if (!Revision_Aktuell("-n", MyDSID))
            {
                return;
            }

            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Vorschlag verwerfen?", "Soll der neue Datensatz verworfen werden?") == cyvolorResult.No)
            {
                return;
            }

            this.Refresh();

            string MyID = MyDSID.ToString();
            string MyAction = MyID + "-n";
            this.Cursor = Cursors.WaitCursor;
            Basisform.SStart("Datensatz verwerfen . . .");

            List<MyOleDBParameter> MyDS = new List<MyOleDBParameter>();
            MyDS.Add(new MyOleDBParameter("tblLoesungen_id", MyDSID));
            // Namen and Links are read before the record is deleted, because both lists are still
            // needed for the cleanup afterwards.
            DataTable MyDS1 = clsSQL.DS_Suchen("tblLoesungen", "Namen, Links", "tblLoesungen_id = ?", MyDS, null, Basisform, false);

            if (MyDS1.Rows.Count == 0)
            {
                return;
            }

            // Every exit after this point restarts the timer.
            Basisform.frmBase_Timer.Stop();
            // Split with RemoveEmptyEntries turns ",3,5," into ["3","5"] and a lone "," into an
            // empty array, so the loops below then do nothing.
            string[] MyLinks1 = MyDS1.Rows[0]["Links"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string[] MyNamen1 = MyDS1.Rows[0]["Namen"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            try
            {   // den neuen Datensatz löschen
                // If deleting the record fails, the whole action ends with the marker still in the
                // revision list.
                clsSQL.DS_Loeschen("tblLoesungen", MyDSID, Basisform);
            }
            catch (Exception MyEx)
            {
                clsErrorLog.Fehler(8042, Tabcontainer.Status, "Rev_Lsg_NeuVerwerfen (neuen Revisionsdatensatz verwerfen -> Datensatz  löschen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.SEnde();
                this.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8042!", "Fehler beim Löschen des neuen Datensatzes!\r\n" + MyEx.Message);
                this.Refresh();
                Basisform.frmBase_Timer.Start();
                return;
            }

            List<MyOleDBParameter> MyParameter = new List<MyOleDBParameter>();
            MyParameter.Add(new MyOleDBParameter("Ind_Lsg", "," + MyID + ","));
            MyParameter.Add(new MyOleDBParameter("Freigabe", false));
            // Exact equality on Ind_Lsg together with Freigabe = false only matches unreleased
            // keywords listed for this record alone. Example: ",42," matches, but ",7,42," does
            // not.
            DataTable MyDS2 = clsSQL.DS_Suchen("tblIndex", "tblIndex_id", "Ind_Lsg = ? AND Freigabe = ?", MyParameter, null, Basisform, false);
            if (MyDS2.Rows.Count > 0)
            {
                for (int Schleife = 0; Schleife < MyDS2.Rows.Count; Schleife++)
                {
                    try
                    {   // Keyword löschen sofern nur diese Lösung das Keyword als einzigste benutzt
                        clsSQL.DS_Loeschen("tblIndex", Convert.ToInt32(MyDS2.Rows[Schleife]["tblIndex_id"]), Basisform);
                    }
                    catch (Exception MyEx)
                    {
                        clsErrorLog.Fehler(8042, Tabcontainer.Status, "Rev_Lsg_NeuVerwerfen (neuen Revisionsdatensatz verwerfen -> neues Keyword löschen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8042!", "Fehler beim Löschen eines neuen Indexes!\r\n" + MyEx.Message);
                        this.Refresh();
                    }
                }
            }

            // Holds the contact ID of the current loop pass.
            int MyI2 = -1;
            for (int MyI = 0; MyI < MyNamen1.Length; MyI++)
            {
                MyI2 = Convert.ToInt32(MyNamen1[MyI]);
                // Personen - Datensätze, die noch nicht zu uns gelangt sind, löschen
                List<MyOleDBParameter> myParameter = new List<MyOleDBParameter>();
                myParameter.Add(new MyOleDBParameter("tblNamen_id", MyI2));
                myParameter.Add(new MyOleDBParameter("Freigabe", false));
                // Only unreleased contacts are deleted; their LinksP list of documents is read
                // before the row is removed.
                DataTable MyDSN = clsSQL.DS_Suchen("tblNamen", "LinksP", "tblNamen_id = ? AND Freigabe = ?", myParameter, null, Basisform, false);
                if (MyDSN.Rows.Count > 0)
                {
                    string MyLinksP2 = MyDSN.Rows[0]["LinksP"].ToString();

                    try
                    {   // Person löschen 
                        clsSQL.DS_Loeschen("tblNamen", MyI2, Basisform);
                        // Guards against an empty list or a lone ","; the list is then stripped of
                        // its wrapping commas and filtered in the same way as when accepting.
                        if (MyLinksP2.Length > 1 && MyLinksP2 != ",")
                        {
                            MyLinksP2 = MyLinksP2.Substring(1, MyLinksP2.Length - 1);
                            MyLinksP2 = MyLinksP2.Substring(0, MyLinksP2.Length - 1);
                            MyLinksP2 = Rev_NurIDs(MyLinksP2);

                            // Links, die z. B. zu einem neuen Kontakt gehören löschen und die Links auf den zugehörigen physischen Links entfernen 
                            DataTable MyDSLL = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, LinkName, LinkDatei", "tblLinksP_id In (" + MyLinksP2 + ")", null, null, Basisform, false);
                            if (MyDSLL.Rows.Count > 0)
                            {
                                for (int MyK = 0; MyK < MyDSLL.Rows.Count; MyK++)
                                {
                                    string MyPDF = MyDSLL.Rows[MyK]["LinkDatei"].ToString();
                                    try
                                    {
                                        // File.Delete does not throw when the file is already
                                        // missing, so a missing document still leads to its
                                        // database row being removed. If the delete itself throws,
                                        // the row is kept and error 8044 is reported.
                                        System.IO.File.Delete(Basisform.DateiPfad + MyPDF);
                                        try
                                        {   // Link für den Kontakt löschen
                                            int MyIDP5 = Convert.ToInt32(MyDSLL.Rows[MyK]["tblLinksP_id"]);
                                            clsSQL.DS_Loeschen("tblLinksP", MyIDP5, Basisform);
                                            // The second argument is true here for contact
                                            // documents and false further down for record files.
                                            Basisform.DateiRevisionEntfernen(MyIDP5, true);
                                        }
                                        catch (Exception MyEx)
                                        {
                                            clsErrorLog.Fehler(8043, Tabcontainer.Status, "Rev_Lsg_NeuVerwerfen (verwaister Kontakt löschen -> Dokument in DB löschen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8043!", "Fehler beim Löschen des Dokumentes \"" + MyDSLL.Rows[MyK]["LinkName"].ToString() + "\"!\r\n" + MyEx.Message);
                                        }
                                    }
                                    catch (Exception MyEx)
                                    {
                                        clsErrorLog.Fehler(8044, Tabcontainer.Status, "Rev_Lsg_NeuVerwerfen (verwaister Kontakt löschen ->Dokument im FS löschen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8044!", "Fehler beim Löschen des Dokumentes \"" + MyDSLL.Rows[MyK]["LinkName"].ToString() + "\"!\r\n" + MyEx.Message);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception MyEx)
                    {
                        // If deleting the contact fails, its document cleanup is skipped as well,
                        // because that cleanup sits inside the same try block.
                        clsErrorLog.Fehler(8045, Tabcontainer.Status, "Rev_Lsg_NeuVerwerfen (neuen Revisionsdatensatz verwerfen -> neue Person löschen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8045!", "Fehler beim Löschen einer neuen Person!\r\n" + MyEx.Message);
                        this.Refresh();
                    }
                }
            }

            // Index-Vorschlag löschen
            List<MyOleDBParameter> MyPara10 = new List<MyOleDBParameter>();
            // Removes every keyword suggestion of the discarded record, whether it points to an
            // index or only carries text.
            MyPara10.Add(new MyOleDBParameter("tblLoesungenNeu_id", MyDSID));
            DataTable MyDS10 = clsSQL.DS_Suchen("tblIndexAdd", "tblIndexAdd_id", "tblLoesungenNeu_id = ?", MyPara10, null, Basisform, false);
            if (MyDS10.Rows.Count > 0)
            {
                for (int MyJ = 0; MyJ < MyDS10.Rows.Count; MyJ++)
                {
                    try
                    {
                        clsSQL.DS_Loeschen("tblIndexAdd", Convert.ToInt32(MyDS10.Rows[MyJ]["tblIndexAdd_id"]), Basisform);
                    }
                    catch (Exception MyEx)
                    {
                        clsErrorLog.Fehler(8046, Tabcontainer.Status, "Rev_Lsg_NeuVerwerfen (neuen Revisionsdatensatz verwerfen -> neue Lösung von einem Index löschen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8046!", "Fehler beim Entfernen des neuen Datensatzes von einem Index!\r\n" + MyEx.Message);
                        this.Refresh();
                    }
                }
            }

            int MyI3 = -1;
            for (int MyI = 0; MyI < MyLinks1.Length; MyI++)
            {
                MyI3 = Convert.ToInt32(MyLinks1[MyI]);
                // Dateien, die noch nicht zu uns gelangt sind, löschen
                List<MyOleDBParameter> myParameter = new List<MyOleDBParameter>();
                myParameter.Add(new MyOleDBParameter("tblLinks_id", MyI3));
                myParameter.Add(new MyOleDBParameter("Freigabe", false));
                // Only unreleased files are removed; released files may belong to other records
                // and are kept.
                DataTable MyDS4 = clsSQL.DS_Suchen("tblLinks", "LinkDatei", "tblLinks_id = ? AND Freigabe = ?", myParameter, null, Basisform, false);
                if (MyDS4.Rows.Count > 0)
                {
                    try
                    {   // erst das PDF löschen
                        // The document on disk is deleted before its database row. If this throws,
                        // the row and its revision entry stay and error 8047 is reported.
                        System.IO.File.Delete(Basisform.DateiPfad + MyDS4.Rows[0]["LinkDatei"].ToString());
                        try
                        {   // einen Link löschen
                            clsSQL.DS_Loeschen("tblLinks", MyI3, Basisform);
                            Basisform.DateiRevisionEntfernen(MyI3, false);
                        }
                        catch (Exception MyEx)
                        {
                            clsErrorLog.Fehler(8046, Tabcontainer.Status, "Rev_Lsg_NeuVerwerfen (neuen Revisionsdatensatz verwerfen -> neue Datei in der Datenbank löschen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8046!", "Fehler beim Löschen einer neuen Datei in der Datenbank!\r\n" + MyEx.Message);
                            this.Refresh();
                        }
                    }
                    catch (Exception MyEx)
                    {
                        clsErrorLog.Fehler(8047, Tabcontainer.Status, "Rev_Lsg_NeuVerwerfen (neuen Revisionsdatensatz verwerfen -> neue Datei löschen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8047!", "Fehler beim Löschen einer neuen Datei!\r\n" + MyEx.Message);
                        this.Refresh();
                    }
                }
            }

            // Removes the marker in the same way as when accepting, e.g. ",42-n,9-n," becomes
            // ",9-n,".
            string MyRevision = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString();
            MyRevision = MyRevision.Replace("," + MyAction + ",", ",");
            List<MyOleDBParameter> myParaRV = new List<MyOleDBParameter>();
            myParaRV.Add(new MyOleDBParameter("Revision", MyRevision));

            try
            {
                // On failure the record and its dependents are already gone, but the marker stays;
                // the grid is left unchanged.
                clsSQL.DS_Aendern("tblSpecial", 1, myParaRV, Basisform);
                this.Refresh();
            }
            catch (Exception MyEx)
            {
                clsErrorLog.Fehler(8048, Tabcontainer.Status, "Rev_Lsg_NeuVerwerfen (neuen Revisionsdatensatz verwerfen -> Datensatz aus der Revisionsliste löschen)", MyEx.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.SEnde();
                this.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8048!", "Fehler beim Löschen des Änderungsvorschlages aus der Revisionsliste!\r\n" + MyEx.Message);
                this.Refresh();
                Basisform.frmBase_Timer.Start();
                return;
            }

            // The grid row is only removed after the revision list has been updated.
            pnlLsg_Reset(false);
            dgvThemen.Rows.Remove(dgvThemen.CurrentRow);
            lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";

            Basisform.User_NeuRevision(false);
            if (dgvThemen.Rows.Count == 0)
            {
                Tabcontainer.Status = "Revision";
                Basisform.Toplabel(false, Tabcontainer, false);
            }

            this.Cursor = Cursors.Default;
            Basisform.SEnde();
            Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Datensatz gelöscht!", "Der neue Datensatz wurde verworfen!");

            this.Refresh();
            Basisform.frmBase_Timer.Start();
            return;
        }

        // nur ganzzahlige IDs einer kommagetrennten Liste übernehmen
        private static string Rev_NurIDs(string MyListe)
        {
            // Keeps only entries that parse as int and writes each one back in its parsed form: "
            // 3, x,007" becomes "3,7". Leading and trailing spaces and a sign are accepted, so
            // "-1" is kept. An input with no integer entries gives an empty string.
            List<string> MyIDs = new List<string>();
            foreach (string MyTeil in MyListe.Split(','))
            {
                int MyZahl;
                if (int.TryParse(MyTeil.Trim(), out MyZahl))
                {
                    MyIDs.Add(MyZahl.ToString());
                }
            }
            return string.Join(",", MyIDs);
        }

    }
}
