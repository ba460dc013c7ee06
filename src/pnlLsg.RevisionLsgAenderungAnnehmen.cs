using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlLsg : UserControl
    {
        internal void Rev_Lsg_AenderungAnnehmen()
        {
            // The proposal id comes from the first cell of the row of the first selected cell, so
            // at least one cell must be selected.
            int revId = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
            // "-c" marks a change proposal; the work stops if Revision_Aktuell reports the
            // revision is no longer current.
            if (!Revision_Aktuell("-c", revId)) return;
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz freigeben?", "Soll der geänderte Datensatz freigegeben werden?") == cyvolorResult.No) return;
            Refresh();
            // The timer is stopped for the whole approval and started again on every exit path
            // after this point. The early return when no proposal is found leaves the status text
            // and the wait cursor as they are.
            Basisform.frmBase_Timer.Stop();
            Basisform.SStart("freigeben . . .");
            Cursor = Cursors.WaitCursor;
            string KeyWord = string.Empty;
            string altNamen = string.Empty;
            string altLinks = string.Empty;
            string neuNamen = string.Empty;
            string neuLinks = string.Empty;
            string Revisionsname = revId.ToString() + "-c";
            string accesslist = string.Empty;
            string acl_Original = string.Empty;
            int suchId = -1;
            Hashtable altHash = null;
            // Datensatz des Vorschlags holen
            List<MyOleDBParameter> ParaList = new List<MyOleDBParameter>();
            ParaList.Add(new MyOleDBParameter("tblLoesungenNeu_id", revId));
            DataTable dtfreigabe = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id, tblLoesungen_id, Stichwort, Namen, Links, Gruppen, Kategorie3_id, Stichwort, Loesung, AccessList, CreateDate, CreateFrom, ChangeDate, ChangeFrom, History, Von, Bis, Kurztext", "tblLoesungenNeu_id  = ?", ParaList, null, Basisform, true);
            if (dtfreigabe.Rows.Count == 0)
            {
                Basisform.frmBase_Timer.Start();
                return;
            }

            /* --- Termin-Vorgang: Datum prüfen ------------------------------------------------- */
            try
            {
                // Von later than 01.01.1900 marks an appointment entry. If Bis is more than three
                // days in the past, the user must confirm, because such an entry is deleted right
                // after approval. A Von or Bis that cannot be converted goes to the empty catch,
                // and the check is skipped.
                if (Convert.ToDateTime(Convert.ToDateTime(dtfreigabe.Rows[0]["Von"])) > Convert.ToDateTime("01.01.1900"))
                {
                    if (Convert.ToDateTime(Convert.ToDateTime(dtfreigabe.Rows[0]["Bis"])).AddDays(3d) < DateTime.Now.Date)
                    {
                        string strAntwort = "Das Enddatum des Termin-Datensatzes liegt bereits über 3 Tage zurück. Damit wird der Datensatz direkt nach der Freigabe gelöscht. Speichern fortsetzen?";
                        if (Basisform.MsgShow(msgTyp.Info, msgButton.JaNein, "Cyvolor! - abgelaufener Termindatensatz!", strAntwort) == cyvolorResult.No)
                        {
                            Basisform.SEnde();
                            Cursor = Cursors.Default;
                            Basisform.frmBase_Timer.Start();
                            return;
                        }
                    }
                }
            }
            catch
            {
            }

            /* --- Original-Daten der Lösung holen und Änderungsprüfungen durchführen ---------- */
            accesslist = dtfreigabe.Rows[0]["AccessList"].ToString();
            suchId = Convert.ToInt32(dtfreigabe.Rows[0]["tblLoesungen_id"]);
            KeyWord = dtfreigabe.Rows[0]["Stichwort"].ToString();
            var addKeywordIds = new ArrayList();
            string history = string.Empty;
            List<MyOleDBParameter> ParaList2 = new List<MyOleDBParameter>();
            ParaList2.Add(new MyOleDBParameter("tblLoesungen_id", suchId));
            DataTable dt = clsSQL.DS_Suchen("tblLoesungen", "Namen, Gruppen, Links, AccessList", "tblLoesungen_id  = ?", ParaList2, null, Basisform, true);
            if (dt.Rows.Count == 0)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Fehler beim Ändern des Datensatzes! Der Original-Datensatz ist nicht mehr verfügbar!");
                Basisform.SEnde();
                Cursor = Cursors.Default;
                Basisform.frmBase_Timer.Start();
                return;
            }
            altLinks = dt.Rows[0]["Links"].ToString();
            altNamen = dt.Rows[0]["Namen"].ToString();
            acl_Original = dt.Rows[0]["AccessList"].ToString();

            /* --- Änderungen in tblLoesungen speichern ---------------------------------------- */
            List<MyOleDBParameter> neuParalist = new List<MyOleDBParameter>();
            neuParalist.Add(new MyOleDBParameter("Namen", dtfreigabe.Rows[0]["Namen"].ToString()));
            neuParalist.Add(new MyOleDBParameter("Links", dtfreigabe.Rows[0]["Links"].ToString()));
            neuParalist.Add(new MyOleDBParameter("Gruppen", dtfreigabe.Rows[0]["Gruppen"].ToString()));
            neuNamen = dtfreigabe.Rows[0]["Namen"].ToString();
            neuLinks = dtfreigabe.Rows[0]["Links"].ToString();
            neuParalist.Add(new MyOleDBParameter("Kategorie3_id", dtfreigabe.Rows[0]["Kategorie3_id"].ToString()));
            neuParalist.Add(new MyOleDBParameter("Stichwort", dtfreigabe.Rows[0]["Stichwort"].ToString()));
            neuParalist.Add(new MyOleDBParameter("Loesung", dtfreigabe.Rows[0]["Loesung"].ToString()));
            neuParalist.Add(new MyOleDBParameter("AccessList", dtfreigabe.Rows[0]["AccessList"].ToString()));
            neuParalist.Add(new MyOleDBParameter("CreateDate", Convert.ToDateTime(dtfreigabe.Rows[0]["CreateDate"])));
            neuParalist.Add(new MyOleDBParameter("CreateFrom", dtfreigabe.Rows[0]["CreateFrom"].ToString()));
            neuParalist.Add(new MyOleDBParameter("ChangeDate", Convert.ToDateTime(dtfreigabe.Rows[0]["ChangeDate"])));
            neuParalist.Add(new MyOleDBParameter("ChangeFrom", dtfreigabe.Rows[0]["ChangeFrom"].ToString()));
            neuParalist.Add(new MyOleDBParameter("Freigabe", true));
            neuParalist.Add(new MyOleDBParameter("DelInfo", ""));
            history = dtfreigabe.Rows[0]["History"].ToString();
            // The approval note is appended to the proposal's own History, so the change log of
            // the proposal is carried over.
            neuParalist.Add(new MyOleDBParameter("History", history + "\r\n" + "\r\n" + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n" + "Datensatzänderung freigegeben" + "\r\n" + "---"));
            // Appointment fields are only written for appointment entries. If the date conversion
            // throws, Von and Bis are reset to 01.01.1900 and the short text is cleared, as when
            // an entry is saved without an appointment.
            try
            {
                if (Convert.ToDateTime(dtfreigabe.Rows[0]["Von"]) > Convert.ToDateTime("01.01.1900"))
                {
                    neuParalist.Add(new MyOleDBParameter("Von", Convert.ToDateTime(dtfreigabe.Rows[0]["Von"])));
                    neuParalist.Add(new MyOleDBParameter("Bis", Convert.ToDateTime(dtfreigabe.Rows[0]["Bis"])));
                    neuParalist.Add(new MyOleDBParameter("Kurztext", dtfreigabe.Rows[0]["Kurztext"].ToString()));
                }
            }
            catch
            {
                neuParalist.Add(new MyOleDBParameter("Von", Convert.ToDateTime("01.01.1900")));
                neuParalist.Add(new MyOleDBParameter("Bis", Convert.ToDateTime("01.01.1900")));
                neuParalist.Add(new MyOleDBParameter("Kurztext", ""));
            }

            // The old state is taken before the update, because it is needed later to build the
            // change record.
            altHash = Basisform.DatensatzHashtable(suchId, false);
            if (altHash == null)
            {
                Basisform.SEnde();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Der gesuchte Datensatz wurde nicht mehr gefunden, Speichern wird abgebrochen!");
                Cursor = Cursors.Default;
                Basisform.frmBase_Timer.Start();
                return;
            }

            // On a failed update the method stops, and the proposal and its index rows stay as
            // they are, so it can be approved again.
            try
            {
                clsSQL.DS_Aendern("tblLoesungen", suchId, neuParalist, Basisform);
            }
            catch (Exception e)
            {
                clsErrorLog.Fehler(8049, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> Änderung der Lösung speichern)", e.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.SEnde();
                Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch, Fehler 8049!", "Fehler beim Speichern der Änderungen des Revisions-Datensatzes." + "\r\n" + e.Message);
                Refresh();
                Basisform.frmBase_Timer.Start();
                return;
            }

            // Vorschlagsdatensatz löschen
            try
            {
                // A failed delete is only logged; the rest of the approval goes on, because the
                // main record is already changed.
                clsSQL.DS_Loeschen("tblLoesungenNeu", revId, Basisform);
            }
            catch (Exception e)
            {
                clsErrorLog.Fehler(8050, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> freigegeben -> Vorschlag aus tblLoesungenNeu löschen)", e.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8050!", "Fehler beim Löschen des Änderungsvorschlages!" + "\r\n" + e.Message);
                Refresh();
            }

            // Ungelesen-Tabelle des verändertem DS prüfen
            if (acl_Original != ",-1," && accesslist != ",")
            {
                if (acl_Original == "," && accesslist != ",")
                {
                    Basisform.Ungelesene_CheckAfterDSChanged(suchId, accesslist, "speichern . . .");
                }
                else if (Convert.ToBoolean(Basisform.ACL_Changed(acl_Original, accesslist)["Removed"]))
                {
                    Basisform.Ungelesene_CheckAfterDSChanged(suchId, accesslist, "speichern . . .");
                }
            }

            /* --- neue Kontakte freigeben ----------------------------------------------------- */
            if (neuNamen != ",")
            {
                var para2 = new List<MyOleDBParameter>();
                // Names is stored wrapped in commas, e.g. ",12,7,"; the two Substring calls strip
                // the leading and trailing comma to give "12,7". A value of "," is excluded above,
                // because stripping it would leave nothing. A value shorter than one character
                // would throw here.
                string k1 = neuNamen;
                k1 = k1.Substring(1, k1.Length - 1);
                k1 = k1.Substring(0, k1.Length - 1);
                k1 = IdListe(k1);
                var oxy2 = new List<MyOleDBParameter>();
                oxy2.Add(new MyOleDBParameter("Freigabe", false));
                DataTable ox = clsSQL.DS_Suchen("tblNamen", "tblNamen_id", "tblNamen_id In (" + k1 + ") AND Freigabe = ?", oxy2, null, Basisform, true);
                // Only contacts that are still not approved get a log entry and are approved; ones
                // that are already approved are left unchanged.
                if (ox.Rows.Count > 0)
                {
                    for (int i11 = 0, loopTo = ox.Rows.Count - 1; i11 <= loopTo; i11++)
                    {
                        para2.Clear();
                        string LogNeu = Rev_Kontakt_LogEintrag(Convert.ToInt32(ox.Rows[i11]["tblNamen_id"]), "NeuAnnehmen");
                        para2.Add(new MyOleDBParameter("ChangeLog", LogNeu));
                        para2.Add(new MyOleDBParameter("Freigabe", true));
                        try
                        {
                            clsSQL.DS_Aendern("tblNamen", Convert.ToInt32(ox.Rows[i11]["tblNamen_id"]), para2, Basisform);
                        }
                        catch (Exception e)
                        {
                            clsErrorLog.Fehler(8051, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> neuen Kontakt freigeben)", e.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8051!", "Fehler beim Freigeben eines neuen Kontaktes!" + "\r\n" + e.Message);
                            Refresh();
                        }
                    }
                }
            }

            /* --- neue Dateien freigeben ------------------------------------------------------ */
            if (neuLinks != ",")
            {
                var para2 = new List<MyOleDBParameter>();
                // The same parameter list is reused for every link, since it always sets only
                // Freigabe = true.
                para2.Add(new MyOleDBParameter("Freigabe", true));
                // Same stripping as for contacts: ",3,9," becomes "3,9" before IdListe cleans it
                // for the IN clause.
                string k1 = neuLinks;
                k1 = k1.Substring(1, k1.Length - 1);
                k1 = k1.Substring(0, k1.Length - 1);
                k1 = IdListe(k1);
                var oxy2 = new List<MyOleDBParameter>();
                oxy2.Add(new MyOleDBParameter("Freigabe", false));
                DataTable ox = clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "tblLinks_id In (" + k1 + ") AND Freigabe = ?", oxy2, null, Basisform, true);
                if (ox.Rows.Count > 0)
                {
                    for (int i11 = 0, loopTo1 = ox.Rows.Count - 1; i11 <= loopTo1; i11++)
                    {
                        try
                        {
                            clsSQL.DS_Aendern("tblLinks", Convert.ToInt32(ox.Rows[i11]["tblLinks_id"]), para2, Basisform);
                        }
                        catch (Exception e)
                        {
                            clsErrorLog.Fehler(8052, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> neue Datei freigeben)", e.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8052!", "Fehler beim Freigeben der neuen Datei!" + "\r\n" + e.Message);
                            Refresh();
                        }
                    }
                }
            }

            /* --- neue Dateien in Alloneliste eintragen --------------------------------------- */
            if (!Basisform.Benutzer_NoAlloneFile)
            {
                string[] links2;
                links2 = altLinks.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i10 = 0, loopTo2 = links2.Length - 1; i10 <= loopTo2; i10++)
                {
                    // Ids that were in the old Links list but are no longer in the new one are
                    // handed to AlloneFile. The test wraps the id in commas so that id 1 does not
                    // match inside ",11,". This relies on the stored list keeping its leading and
                    // trailing comma.
                    if (!neuLinks.Contains("," + links2[i10] + ","))
                    {
                        Basisform.AlloneFile(links2[i10], this, true, false, false);
                        // AlloneFile may change the cursor, so the wait cursor is restored after
                        // each call while the loop goes on.
                        Cursor = Cursors.WaitCursor;
                    }
                }
            }

            /* --- neue Kontakte in Alloneliste eintragen -------------------------------------- */
            if (!Basisform.Benutzer_NoAlloneName)
            {
                string[] namen2;
                namen2 = altNamen.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i10 = 0, loopTo3 = namen2.Length - 1; i10 <= loopTo3; i10++)
                {
                    // Same comma-wrapped membership test for contacts dropped from Names;
                    // AlloneName may reset the cursor, so it is set back to wait after each call.
                    if (!neuNamen.Contains("," + namen2[i10] + ","))
                    {
                        Basisform.AlloneName(namen2[i10], this, true, false, false);
                        Cursor = Cursors.WaitCursor;
                    }
                }
            }

            /* --- Indexe in Datensatz übertragen ---------------------------------------------- */
            var pdf = new List<MyOleDBParameter>();
            pdf.Add(new MyOleDBParameter("tblLoesungenNeu_id", revId));
            pdf.Add(new MyOleDBParameter("tblIndex_id", -1));
            DataTable dtIndAdd = clsSQL.DS_Suchen("tblIndexAdd", "tblIndex_id", "tblLoesungenNeu_id = ? AND tblIndex_id > ?", pdf, null, Basisform, false);
            DataTable dtIndex = clsSQL.DS_Suchen("tblIndex", "tblIndex_id, Ind_Lsg", "", null, null, Basisform, false);
            int ind_Id = -1; // ID des gerade bearbeiteten Indexes (tblIndex)


            // keine neuen Indexe vorgemerkt
            if (dtIndAdd.Rows.Count == 0) // keine neuen Indexe vorhanden, Indexe des Row-Index im alten DS löschen (falls die gelöscht wurden)
            {
                if (dtIndex.Rows.Count > 0)
                {
                    List<MyOleDBParameter> oxxxxx1 = new List<MyOleDBParameter>();
                    for (int i3 = 0, loopTo4 = dtIndex.Rows.Count - 1; i3 <= loopTo4; i3++)
                    {
                        // Ind_Lsg holds solution ids as ",a,b,". Replacing ",id," with "," removes
                        // one id and keeps the delimiters, e.g. ",4,17,9," minus 17 gives ",4,9,".
                        if (dtIndex.Rows[i3]["Ind_Lsg"].ToString().Contains("," + suchId + ","))
                        {
                            ind_Id = Convert.ToInt32(dtIndex.Rows[i3]["tblIndex_id"]);
                            var oxxxxxxy = new List<MyOleDBParameter>();
                            oxxxxxxy.Add(new MyOleDBParameter("tblIndex_id", ind_Id));
                            // Ind_Lsg is read again by id rather than taken from dtIndex, so the
                            // replace works on the value as it is now in the table.
                            DataTable dt2 = clsSQL.DS_Suchen("tblIndex", "Ind_Lsg", "tblIndex_id = ?", oxxxxxxy, null, Basisform, false);
                            if (dt2.Rows.Count > 0)
                            {
                                oxxxxx1.Clear();
                                string Ind_Ids = dt2.Rows[0]["Ind_Lsg"].ToString();
                                Ind_Ids = Ind_Ids.Replace("," + suchId + ",", ",");
                                oxxxxx1.Add(new MyOleDBParameter("Ind_Lsg", Ind_Ids));
                                try
                                {
                                    clsSQL.DS_Aendern("tblIndex", ind_Id, oxxxxx1, Basisform);
                                    Basisform.AlloneKeyword(ind_Id);
                                }
                                catch (Exception e)
                                {
                                    clsErrorLog.Fehler(8053, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> nicht mehr vorh. Index -> von der Lösung entfernen", e.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8053!", "Fehler beim Entfernen eines Keywords!" + "\r\n" + e.Message);
                                    Refresh();
                                }
                            }
                        }
                    }
                }
            }
            // neue Indexe vorgemerkt
            else if (dtIndex.Rows.Count > 0) // neue Indexe vorhanden, Indexe des Row-Index im alten DS löschen (falls die gelöscht wurden)
            {
                for (int i2 = 0, loopTo5 = dtIndex.Rows.Count - 1; i2 <= loopTo5; i2++)
                {
                    if (dtIndex.Rows[i2]["Ind_Lsg"].ToString().Contains("," + suchId + ","))
                    {
                        ind_Id = Convert.ToInt32(dtIndex.Rows[i2]["tblIndex_id"]);
                        // Set to false as soon as the index id is found among the pending rows.
                        bool delIndex = true; // True, wenn der Index aus dem DS gelöscht werden darf, weil er nicht mehr in den neuen Index-Ids ist
                        for (int i3 = 0, loopTo6 = dtIndAdd.Rows.Count - 1; i3 <= loopTo6; i3++)
                        {
                            if (Convert.ToInt32(dtIndAdd.Rows[i3]["tblIndex_id"]) == ind_Id)
                            {
                                delIndex = false;
                                break;
                            }
                        }

                        if (delIndex)
                        {
                            var oxxxxxxy = new List<MyOleDBParameter>();
                            oxxxxxxy.Add(new MyOleDBParameter("tblIndex_id", ind_Id));
                            DataTable dt2 = clsSQL.DS_Suchen("tblIndex", "Ind_Lsg", "tblIndex_id = ?", oxxxxxxy, null, Basisform, false);
                            if (dt2.Rows.Count > 0)
                            {
                                var oxxxxx1 = new List<MyOleDBParameter>();
                                string Ind_Ids = dt2.Rows[0]["Ind_Lsg"].ToString();
                                Ind_Ids = Ind_Ids.Replace("," + suchId + ",", ",");
                                oxxxxx1.Add(new MyOleDBParameter("Ind_Lsg", Ind_Ids));
                                try
                                {
                                    clsSQL.DS_Aendern("tblIndex", ind_Id, oxxxxx1, Basisform);
                                    Basisform.AlloneKeyword(ind_Id);
                                }
                                catch (Exception e)
                                {
                                    clsErrorLog.Fehler(8054, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> nicht mehr vorh. Index -> von der Lösung entfernen", e.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8054!", "Fehler beim Entfernen eines Keywords!" + "\r\n" + e.Message);
                                    Refresh();
                                }
                            }
                        }
                    }
                }
            }

            // neue übernommene Indexe ohne eigene Id
            var oxxxxz = new List<MyOleDBParameter>();
            oxxxxz.Add(new MyOleDBParameter("tblLoesungenNeu_id", revId));
            oxxxxz.Add(new MyOleDBParameter("tblIndex_id", -1));
            // Rows with tblIndex_id = -1 are keywords proposed as plain text. IndexExist finds an
            // existing index by that text and returns its Ind_Lsg in L, or -1 if there is none, in
            // which case a new approved index is created with only this solution.
            DataTable dtIndAdd2 = clsSQL.DS_Suchen("tblIndexAdd", "IndexText", "tblLoesungenNeu_id = ? AND tblIndex_id = ?", oxxxxz, null, Basisform, false);
            if (dtIndAdd2.Rows.Count > 0)
            {
                var KxxxxxZ = new List<MyOleDBParameter>();
                string Liste = "," + suchId.ToString() + ",";
                for (int i3 = 0, loopTo7 = dtIndAdd2.Rows.Count - 1; i3 <= loopTo7; i3++)
                {
                    KxxxxxZ.Clear();
                    string L;
                    int iX = Basisform.IndexExist(dtIndAdd2.Rows[i3]["IndexText"].ToString(), out L);
                    if (iX != -1)
                    {
                        addKeywordIds.Add(iX);
                        // Liste is ",id,", so the Contains test is exact. Appending "id," assumes
                        // L already ends in a comma, e.g. ",4," becomes ",4,17,".
                        if (!L.Contains(Liste))
                        {
                            L = L + suchId.ToString() + ",";
                            KxxxxxZ.Add(new MyOleDBParameter("Ind_Lsg", L));
                            try
                            {
                                clsSQL.DS_Aendern("tblIndex", iX, KxxxxxZ, Basisform);
                            }
                            catch (Exception e)
                            {
                                clsErrorLog.Fehler(8055, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> vorh. Index -> zu Lösung hinzufügen)", e.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8055!", "Fehler beim Entfernen eines Keywords!" + "\r\n" + e.Message);
                                Refresh();
                            }
                        }
                    }
                    else
                    {
                        KxxxxxZ.Add(new MyOleDBParameter("Freigabe", true));
                        KxxxxxZ.Add(new MyOleDBParameter("IndexText", dtIndAdd2.Rows[i3]["IndexText"].ToString()));
                        KxxxxxZ.Add(new MyOleDBParameter("Ind_Lsg", Liste));
                        try
                        {
                            clsSQL.DS_Neu("tblIndex", KxxxxxZ, Basisform);
                        }
                        catch (Exception e)
                        {
                            clsErrorLog.Fehler(8056, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> alten Index freigeben", e.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8056!", "Fehler beim Freigeben eines neuen Indexes!" + "\r\n" + e.Message);
                        }
                    }
                }
            }

            // Neue übernommene alte Indexe
            var pdfx = new List<MyOleDBParameter>();
            pdfx.Add(new MyOleDBParameter("tblLoesungenNeu_id", revId));
            pdfx.Add(new MyOleDBParameter("tblIndex_id", -1));
            // Rows with tblIndex_id > -1 point to existing indexes. Each is linked to this
            // solution unless its Ind_Lsg already holds ",suchId,", so running this again adds no
            // duplicate.
            DataTable dtIndAdd3 = clsSQL.DS_Suchen("tblIndexAdd", "tblIndex_id", "tblLoesungenNeu_id = ? AND tblIndex_id > ?", pdfx, null, Basisform, false);
            if (dtIndAdd3.Rows.Count > 0)
            {
                var Kx = new List<MyOleDBParameter>();
                string Liste = "";
                for (int i9 = 0, loopTo8 = dtIndAdd3.Rows.Count - 1; i9 <= loopTo8; i9++)
                {
                    Kx.Clear();
                    var tvx = new List<MyOleDBParameter>();
                    tvx.Add(new MyOleDBParameter("tblIndex_id", Convert.ToInt32(dtIndAdd3.Rows[i9]["tblIndex_id"])));
                    DataTable tab = clsSQL.DS_Suchen("tblIndex", "tblIndex_id, Ind_Lsg", "tblIndex_id = ?", tvx, null, Basisform, false);
                    if (tab.Rows.Count > 0)
                    {
                        // The id is recorded even when no update is needed, so AlloneKeyword runs
                        // for every kept keyword after the loop.
                        addKeywordIds.Add(Convert.ToInt32(tab.Rows[0]["tblIndex_id"]));
                        Liste = tab.Rows[0]["Ind_Lsg"].ToString();
                        if (!Liste.Contains("," + suchId.ToString() + ","))
                        {
                            Liste = Liste + suchId.ToString() + ",";
                            Kx.Add(new MyOleDBParameter("Ind_Lsg", Liste));
                            try
                            {
                                clsSQL.DS_Aendern("tblIndex", Convert.ToInt32(tab.Rows[0]["tblIndex_id"]), Kx, Basisform);
                            }
                            catch (Exception e)
                            {
                                clsErrorLog.Fehler(8057, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> nicht mehr vorh. Index -> von der Lösung entfernen", e.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8057!", "Fehler beim Entfernen eines Keywords!" + "\r\n" + e.Message);
                                Refresh();
                            }
                        }
                    }
                }
            }

            // Vom Benutzer geänderte IndexAdd-Tabelle von diesem Datensatz löschen
            var pdfx2 = new List<MyOleDBParameter>();
            pdfx2.Add(new MyOleDBParameter("tblLoesungenNeu_id", revId));
            // All tblIndexAdd rows of the proposal are removed only after both linking passes have
            // read them; deleting them earlier would hide the pending keywords.
            DataTable dtIndAdd4 = clsSQL.DS_Suchen("tblIndexAdd", "tblIndexAdd_id", "tblLoesungenNeu_id = ?", pdfx2, null, Basisform, false);
            if (dtIndAdd4.Rows.Count > 0)
            {
                for (int i9 = 0, loopTo9 = dtIndAdd4.Rows.Count - 1; i9 <= loopTo9; i9++)
                {
                    try
                    {
                        clsSQL.DS_Loeschen("tblIndexAdd", Convert.ToInt32(dtIndAdd4.Rows[i9]["tblIndexAdd_id"]), Basisform);
                    }
                    catch (Exception e)
                    {
                        clsErrorLog.Fehler(8058, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> Index aus tblIndexAdd löschen)", e.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8058!", "Fehler beim Löschen eines Index-Vorschlages!" + "\r\n" + e.Message);
                        Refresh();
                    }
                }
            }

            /* --- Änderung-Datensatz aus Revision-Spezial-Datensatz löschen ------------------- */
            for (int i2 = 0, loopTo10 = addKeywordIds.Count - 1; i2 <= loopTo10; i2++)
                Basisform.AlloneKeyword(Convert.ToInt32(addKeywordIds[i2]));
            var pMX = new List<MyOleDBParameter>();
            // tblSpecial is read as a single row; Rows[0] throws if the table is empty. The
            // proposal is stored in its Revision list as ",revId-c," and is cut out with the same
            // comma-preserving replace.
            string REV = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString();
            REV = REV.Replace("," + Revisionsname + ",", ",");
            pMX.Add(new MyOleDBParameter("Revision", REV));
            try
            {
                // The update always targets id 1, which assumes the row that was just read has
                // that id.
                clsSQL.DS_Aendern("tblSpecial", 1, pMX, Basisform);
                Refresh();
            }
            catch (Exception e)
            {
                clsErrorLog.Fehler(8059, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> Datensatz aus der Revisionsliste löschen)", e.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.SEnde();
                Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8059!", "Fehler beim Löschen des Änderungsvorschlages aus der Revisionsliste!" + "\r\n" + e.Message);
                Refresh();
                Basisform.frmBase_Timer.Start();
                return;
            }

            pnlLsg_Reset(false);
            // The row is removed after pnlLsg_Reset; this assumes CurrentRow is still the approved
            // proposal.
            dgvThemen.Rows.Remove(dgvThemen.CurrentRow);
            lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
            Basisform.User_NeuRevision(false);
            // Once the list is empty, the tab goes back to the plain "Revision" status.
            if (dgvThemen.Rows.Count == 0)
            {
                Tabcontainer.Status = "Revision";
                Basisform.Toplabel(false, Tabcontainer, false);
            }

            Basisform.SEnde();
            Cursor = Cursors.Default;

            /* --- Info an die User verschicken falls gewünscht -------------------------------- */
            if (!Basisform.SingleUser && Basisform.DSChangeInfo == true)
            {
                cyvolorResult u;
                if (Basisform.DSChangeMailInfo)
                {
                    // The "all" choice (YesAll) is only offered when mail info is on; it both
                    // marks the record as unread and sends mail.
                    u = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAlle, "Cyvolor! - Freigabe erfolgt!", "Sollen  die Datenbank-Benutzer von dem geänderten Datensatz informiert werden?", "Mail-Info verschicken", true);
                }
                else
                {
                    u = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Freigabe erfolgt!", "Sollen  die Datenbank-Benutzer von dem geänderten Datensatz informiert werden?");
                }

                if (u == cyvolorResult.Yes || u == cyvolorResult.YesAll)
                {
                    // The entry is marked unread for the users in the new AccessList, with the key
                    // "suchId-c".
                    Basisform.Ungelesene_Add(suchId + "-c", accesslist);
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Originaldaten sichern?", "Sollen die Originaldaten des Datensatzes noch einmal aufrufbar sein?") == cyvolorResult.Yes)
                    {
                        Hashtable newHash = null;
                        newHash = Basisform.DatensatzHashtable(suchId, true);
                        if (newHash == null)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Der geänderte Datensatz wurde nicht mehr gefunden, Daher werden die Änderungen nicht protokolliert!");
                        }
                        else
                        {
                            // The change record is built from the states before and after the
                            // change. If tblLoesungenNeu already has a row for this solution, that
                            // row is updated; otherwise a new row is inserted.
                            List<MyOleDBParameter> olp = Basisform.DS_ChangeInfo(altHash, newHash);
                            var hjk = new List<MyOleDBParameter>();
                            hjk.Add(new MyOleDBParameter("tblLoesungen_id", suchId));
                            DataTable pgj = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id", "tblLoesungen_id  = ?", hjk, null, Basisform, false);
                            if (pgj.Rows.Count > 0)
                            {
                                // datensatz aktualisieren, falls neu
                                try
                                {
                                    clsSQL.DS_Aendern("tblLoesungenNeu", Convert.ToInt32(pgj.Rows[0]["tblLoesungenNeu_id"]), olp, Basisform);
                                }
                                catch (Exception e)
                                {
                                    clsErrorLog.Fehler(8072, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz speichern -> Original-Datensatz in tblLoesungenNeu aktualisieren)", e.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8072!", "Fehler beim Sichern des Original-Datensatzes." + "\r\n" + e.Message);
                                }
                            }
                            else
                            {
                                // neuen Datensatz speichern
                                try
                                {
                                    clsSQL.DS_Neu("tblLoesungenNeu", olp, Basisform);
                                }
                                catch (Exception e)
                                {
                                    clsErrorLog.Fehler(8060, Tabcontainer.Status, "Rev_Lsg_AenderungAnnehmen (geänderten Datensatz freigeben -> Original-Datensatz in tblLoesungenNeu speichern)", e.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8060!", "Fehler beim Sichern des Original-Datensatzes." + "\r\n" + e.Message);
                                }
                            }
                        }
                    }
                }

                if (u == cyvolorResult.YesAll)
                {
                    /* --- Mail-Infos versenden ---------------------------------------- */
                    Basisform.MailInfo(KeyWord, 1, suchId, accesslist);
                }

                // The revision marker is refreshed again, since the steps above may have added a
                // row to tblLoesungenNeu.
                Basisform.User_NeuRevision(false);
            }

            // Keine User über die Änderung informieren
            else
                Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Freigabe erfolgt!", "Der Datensatz wurde freigegeben!");

            Basisform.frmBase_Timer.Start();
            Refresh();
        }

        /// <summary>
        /// Turns an inner comma list into a safe SQL IN list: only parts that parse as int are
        /// kept, re-formatted, so nothing else reaches the query text. Example: " 12,abc, 7" gives
        /// "12,7"; an empty or all-invalid input gives "-1", which keeps "IN ()" from being built
        /// and matches no row as long as no id is -1.
        /// </summary>
        private static string IdListe(string liste)
        {
            var ids = new List<string>();
            foreach (string teil in liste.Split(','))
            {
                int id;
                if (int.TryParse(teil.Trim(), out id)) ids.Add(id.ToString());
            }
            return ids.Count == 0 ? "-1" : string.Join(",", ids);
        }
    }
}
