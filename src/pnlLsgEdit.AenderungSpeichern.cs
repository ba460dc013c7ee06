/*
 * Saves the edits made to an opened record, from the editor panel. pnlLsgEdit_ChangeSafe first
 * checks the content, the access groups and the required fields, asking the user where needed. It
 * then reads the stored lists, builds a history entry and the field parameters, and writes in one
 * of three ways. A revision record is updated and its keywords go to tblIndexAdd. An editor writes
 * straight into tblLoesungen and updates tblIndex and the unread lists. Any other user inserts a
 * change proposal into tblLoesungenNeu and queues it in tblSpecial. Afterwards it updates the row
 * in pnlLsg.dgvThemen, closes the editor, sets Tabcontainer.Status and may send a mail.
 * IdListeBereinigen reduces ID lists to integers before they go into In (...) filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Cyvolor
{
    public partial class pnlLsgEdit : UserControl
    {
        // ruft check für formvalidität auf - return true if user can save
        internal bool pnlLsgEdit_ChangeSafe()
        {
            //wenn keine veränderungen aufgetreten sind
            if (!SpeichernSoll)
            {
                // SpeichernSoll is false when nothing was edited. No database access happens then,
                // and the method returns false.
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Datensatzdetails zu speichern!");
                return false;
            }

            //pflicht-controls prüfen
            //-> thema, lösung
            //-> ggf. von und bis datum
            pnlLsg pnlLsg = (pnlLsg)Tabcontainer.PanelRef("pnlLsg");
            // sqlParas collects the column values. The same list is used for the update or for the
            // insert, depending on the save path.
            List<MyOleDBParameter> sqlParas = new List<MyOleDBParameter>();
            // The ID lists use the comma-framed form ",3,17,". sqlLinks and sqlNamen hold the
            // stored lists, the TEMP variables collect IDs the user may not see, and the TEMPnew
            // variables build the lists to be saved.
            string sqlLinks = string.Empty;
            string sqlLinksTEMP = string.Empty;
            string sqlLinksTEMPnew = ",";
            string sqlKategorien = ",";
            string sqlNamen = string.Empty;
            string sqlNamenTEMP = string.Empty;
            string sqlNamenTEMPnew = ",";
            string sqlHistory = string.Empty;
            string sqlHistoryTEMP = string.Empty;
            string sqlGruppen = ",";
            string sqlAccessListOLD = string.Empty;
            string strAccessList = ",";
            System.Collections.Hashtable OriginalHashtable = null;
            // The topic is captured before the editor is closed, because MailInfo needs it at the
            // very end.
            string strChangedDS_Thema = txtThema.Text.Trim();

            // A "{\pict\" group in the RTF means an embedded image. The save is refused, and the
            // focus goes back to the text.
            if(rxtLsg.Rtf.Contains("{\\pict\\"))
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Der Lösungstext enthält eingebettete Grafiken. Eingefügte Grafiken in Lösungstexten sind nicht zulässig. Bitte speichern Sie erläuternde Grafiken als Datensatzanlagen!");
                rxtLsg.Focus();
                return false;
            }

            //auf veränderten datensatz prüfen && prüfung über boolField : Aktuell
            //wenn geändert wird muss entsprechend auch weitergearbeitet werden
            //-> dann darf nicht vom benutzer eine änderung übersehen werden
            //-> eine entsprechende frage muss dann gestellt werden
            bool tempBoolLsgNeu;
            string dbTabelle = "";
            string dbTabelleID = "";
            // tblLsgNeu selects whether the opened record lives in the proposal table or the main
            // table. The name pair is passed to Aktuell_DS.
            if (tblLsgNeu)
            {
                dbTabelle = "tblLoesungenNeu";
                dbTabelleID = "tblLoesungenNeu_id";
            }
            else
            {
                dbTabelle = "tblLoesungen";
                dbTabelleID = "tblLoesungen_id";
            }
            // When Aktuell_DS returns false, the save stops without a further message here. This
            // happens before SStart, so there is no status to end.
            if (!Aktuell_DS(dbTabelle, dbTabelleID, DatensatzID))
            {
                return false;
            }



            string strPflichtfehlt = "";
            // No group is checked and the unrestricted option (item 1 of chkListGroupsADM) is off.
            // The access list then becomes ",-1,", which the warning describes as administrators
            // only.
            if (chkListGroups.CheckedItems.Count == 0 && !(chkListGroupsADM.GetItemChecked(1)))
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!", "Mit dem Speichern würde der Datensatz nur für Administratoren zugänglich sein" + ". Datensatz trotzdem speichern?") == cyvolorResult.No)
                {
                    return false;
                }
            }
            else
            {
                // The loop looks for at least one checked group that the current user belongs to.
                // If there is none, the user is warned that the record would vanish for them after
                // saving.
                if (chkListGroups.CheckedItems.Count > 0)
                {
                    tempBoolLsgNeu = false;
                    for (int z = 0; z < chkListGroups.CheckedItems.Count; z++)
                    {
                        if (Basisform.Benutzer_Usergruppen.Contains(((MyComboItem)(chkListGroups.CheckedItems[z])).ID))
                        {
                            tempBoolLsgNeu = true;
                            break;
                        }
                    }
                    if (!tempBoolLsgNeu)
                    {
                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!", "Mit dem Speichern würde der Datensatz für keine Ihrer Gruppen und damit auch für Sie nicht mehr zugänglich sein" + ". Datensatz trotzdem speichern?") == cyvolorResult.No)
                        {
                            return false;
                        }
                    }
                }
            }



            //---------------



            strPflichtfehlt = "";
            // The topic and the solution text are always required. Both are trimmed, so whitespace
            // alone counts as missing.
            if (txtThema.Text.Trim() == "") strPflichtfehlt = strPflichtfehlt + "\r\n" + "- Thema";
            if (rxtLsg.Text.Trim() == "") strPflichtfehlt = strPflichtfehlt + "\r\n" + "- Lösungstext";
            // A calendar record also needs valid start and end dates and a short text.
            if (chkTermin.Checked)
            {
                if (!DatumVon())
                {
                    strPflichtfehlt = strPflichtfehlt + "\r\n" + "- Termindatensatz-Startdatum";
                }
                if (!DatumBis())
                {
                    strPflichtfehlt = strPflichtfehlt + "\r\n" + "- Termindatensatz-Enddatum";
                }
                else
                {
                    // The end date may be at most three days in the past. An end date three days
                    // ago still passes, because today is not earlier than today, but four days ago
                    // fails.
                    if (Convert.ToDateTime(pnlTerminDS_MtxtDatumBis.Text.Trim()).AddDays(3) < DateTime.Now.Date)
                    {
                        strPflichtfehlt = strPflichtfehlt + "\r\n" + "- Termindatensatz-Enddatum ungültig";
                    }
                }
                if (txtTerminKurztext.Text.Trim() == "") strPflichtfehlt = strPflichtfehlt + "\r\n" + "- Termindatensatz-Kurztext";
            }
            // When required fields are missing, hints about empty keywords and categories are
            // added to the same message, and the save aborts without asking.
            if (strPflichtfehlt != "")
            {
                if (dgvIndex.Rows.Count == 0 && dgvKategorien.Rows.Count == 0)
                {
                    strPflichtfehlt = strPflichtfehlt + "\r\n" + "\r\n" + "Außerdem sind keine Suchwörter und Kategorien für den geänderten Datensatz angegeben (optional)."; ;
                }
                else
                {
                    if (dgvIndex.Rows.Count == 0)
                    {
                        strPflichtfehlt = strPflichtfehlt + "\r\n" + "\r\n" + "Außerdem sind keine Suchwörter für den geänderten Datensatz angegeben (optional)."; ;
                    }
                    if (dgvKategorien.Rows.Count == 0)
                    {
                        strPflichtfehlt = strPflichtfehlt + "\r\n" + "\r\n" + "Außerdem sind keine Kategorien für den geänderten Datensatz angegeben (optional)."; ;
                    }
                }
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Der geänderte Datensatz kann nicht gespeichert werden, es fehlen noch folgende Pflicht-Details:" + "\r\n" + strPflichtfehlt);
                return false;
            }
            // Keywords and categories are optional. If either grid is empty, the user can still
            // choose to save. When both are empty, a single combined question is shown.
            if (dgvIndex.Rows.Count == 0 || dgvKategorien.Rows.Count == 0)
            {
                if (dgvIndex.Rows.Count == 0 && dgvKategorien.Rows.Count == 0)
                {
                    strPflichtfehlt = "Für den geänderten Datensatz sind keine Suchwörter und Kategorien angegeben (optional).";
                }
                else
                {
                    if (dgvIndex.Rows.Count == 0)
                    {
                        strPflichtfehlt = "Für den geänderten Datensatz sind keine Suchwörter angegeben (optional).";
                    }
                    if (dgvKategorien.Rows.Count == 0)
                    {
                        strPflichtfehlt = "Für den geänderten Datensatz sind keine Kategorien angegeben (optional).";
                    }
                }
                if (strPflichtfehlt != "" && Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!", strPflichtfehlt + "\r\n" + "Datensatz trotzdem speichern?") == cyvolorResult.No)
                {
                    return false;
                }
            }


            // From here on, every abort ends the status text with SEnde and resets the cursor. The
            // earlier aborts ran before SStart.
            this.Cursor = Cursors.WaitCursor;
            Basisform.SStart("speichern . . .");

            // The stored lists are read from the same table that will be written, so later
            // comparisons use the database state, not the editor state.
            DataTable DReader = null;
            if (tblLsgNeu)
            {
                List<MyOleDBParameter> sqlParaSuche = new List<MyOleDBParameter>();
                sqlParaSuche.Add(new MyOleDBParameter("tblLoesungenNeu_id", DatensatzID));
                DReader = clsSQL.DS_Suchen("tblLoesungenNeu", "Kategorie3_id, Namen, Gruppen, Links, History, AccessList", "tblLoesungenNeu_id  = ?", sqlParaSuche, null, Basisform);
            }
            else
            {
                List<MyOleDBParameter> sqlParaSuche = new List<MyOleDBParameter>();
                sqlParaSuche.Add(new MyOleDBParameter("tblLoesungen_id", DatensatzID));
                DReader = clsSQL.DS_Suchen("tblLoesungen", "Kategorie3_id, Namen, Gruppen, Links, History, AccessList", "tblLoesungen_id  = ?", sqlParaSuche, null, Basisform);
            }
            // With no row, the record was deleted in the meantime, and the else branch aborts.
            if (DReader.Rows.Count > 0)
            {
                sqlNamen = DReader.Rows[0]["Namen"].ToString();
                sqlLinks = DReader.Rows[0]["Links"].ToString();
                // Unless the record was opened from the admin search, contacts and files that the
                // user's groups cannot access are set aside. They are kept in the record, not
                // dropped.
                if (AdminsucheOnLoad == false)
                {
                    //LinkListe mit berechtigung abgleichen
                    //-> damit Inhalte die ein anderer Redakteur angefügt hat nicht
                    //   aufgrund fehlender Berechtigungen bei diesem Redakteur gelöscht werden

                    if (sqlNamen != ",")
                    {
                        // The framing commas are stripped for the In list. For example, ",3,17,"
                        // becomes "3,17" and then "(3,17)".
                        string searchString = sqlNamen;
                        searchString = searchString.Substring(1, searchString.Length - 1);
                        searchString = searchString.Substring(0, searchString.Length - 1);
                        searchString = "(" + IdListeBereinigen(searchString) + ")";
                        DataTable DReaderTEST = clsSQL.DS_Suchen("tblNamen", "tblNamen_id, AccessList", "tblNamen_id In " + searchString, null, null, Basisform);
                        if (DReaderTEST.Rows.Count > 0)
                        {
                            for (int i = 0; i < DReaderTEST.Rows.Count; i++)
                            {
                                string AccessList = DReaderTEST.Rows[i]["AccessList"].ToString();
                                // An AccessList of "," means unrestricted. A hidden contact is
                                // removed from sqlNamen and remembered in sqlNamenTEMP. For
                                // example, ",3,17," with 17 hidden gives sqlNamen ",3," and
                                // sqlNamenTEMP "17,". Because 17 is no longer in sqlNamen, the
                                // later removal checks never treat it as deleted.
                                if (AccessList != "," && !Basisform.User_IsInGroups(AccessList, -1, Basisform.Benutzer_UsergruppenDB))
                                {
                                    sqlNamen = sqlNamen.Replace("," + DReaderTEST.Rows[i]["tblNamen_id"].ToString() + ",", ",");
                                    sqlNamenTEMP = sqlNamenTEMP + DReaderTEST.Rows[i]["tblNamen_id"].ToString() + ",";
                                }
                            }
                        }
                    }
                    // Same handling for files. Hidden link IDs leave sqlLinks and are collected in
                    // sqlLinksTEMP, to be appended to the new list later.
                    if (sqlLinks != ",")
                    {
                        string searchString = sqlLinks;
                        searchString = searchString.Substring(1, searchString.Length - 1);
                        searchString = searchString.Substring(0, searchString.Length - 1);
                        searchString = "(" + IdListeBereinigen(searchString) + ")";
                        DataTable DReaderTEST = clsSQL.DS_Suchen("tblLinks", "tblLinks_id, AccessList", "tblLinks_id In " + searchString, null, null, Basisform);
                        if (DReaderTEST.Rows.Count > 0)
                        {
                            for (int i = 0; i < DReaderTEST.Rows.Count; i++)
                            {
                                string AccessList = DReaderTEST.Rows[i]["AccessList"].ToString();
                                if (AccessList != "," && !Basisform.User_IsInGroups(AccessList, -1, Basisform.Benutzer_UsergruppenDB))
                                {
                                    sqlLinks = sqlLinks.Replace("," + DReaderTEST.Rows[i]["tblLinks_id"].ToString() + ",", ",");
                                    sqlLinksTEMP = sqlLinksTEMP + DReaderTEST.Rows[i]["tblLinks_id"].ToString() + ",";
                                }
                            }
                        }
                    }
                }
                // The old access list is kept for the editor path, which compares it with the new
                // one to decide whether unread markers must be recalculated.
                sqlAccessListOLD = DReader.Rows[0]["AccessList"].ToString();




                // prüfung für Änderungen bei History!
                sqlHistory = DReader.Rows[0]["History"].ToString();
                if (sqlHistory != "")
                {
                    sqlHistoryTEMP = sqlHistory + "\r\n" + "\r\n";
                }
                // Editors get "Datensatz geändert", other users get "Änderungsvorschlag erstellt",
                // and editing an existing revision gets "Datensatzvorschlag geändert".
                if (Revision == false)
                {
                    if (Basisform.Benutzer_Redakteur)
                    {
                        sqlHistory = sqlHistoryTEMP + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n" + "Datensatz geändert:";
                    }
                    else
                    {
                        sqlHistory = sqlHistoryTEMP + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n" + "Änderungsvorschlag erstellt:";
                    }
                }
                else
                {
                    //wenn revision dann vereinfachter protokolleintrag anhängen
                    sqlHistory = sqlHistoryTEMP + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n" + "Datensatzvorschlag geändert:";
                }
                sqlHistory = sqlHistory + pnlLsgEdit_DatensatzLog();
                sqlHistory = sqlHistory + "\r\n" + "---";
            }
            else
            {
                // The record vanished between opening and saving. The save ends here, before
                // anything is written.
                Basisform.SEnde();

                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Der Datensatz wurde nicht gefunden!" + "\r\n" + "Speichern wird abgebrochen!");

                this.Cursor = Cursors.Default;

                return false;
            }

            // nach fehlenden Links und Namen suchen
            for (int i = 0; i < dgvKontakte.Rows.Count; i++)
            {
                // ID -1 marks a contact added in the editor. It is created now from the parameter
                // list stored in the row's Tag, and its new ID is written into the grid. If
                // creation fails (-1), the contact is left out of the saved list.
                if (Convert.ToInt32(dgvKontakte.Rows[i].Cells[0].Value) == -1)
                {
                    int KontaktID = Basisform.KontaktNeu((List<MyOleDBParameter>)(dgvKontakte.Rows[i].Tag));
                    if (KontaktID != -1)
                    {
                        sqlNamenTEMPnew = sqlNamenTEMPnew + KontaktID.ToString() + ",";
                        dgvKontakte.Rows[i].Cells[0].Value = KontaktID;
                    }
                }
                else
                {
                    //user ist noch in der liste
                    if ((Bitmap)dgvKontakte.Rows[i].Cells[1].Value == Basisform.imgUsers)
                    {
                        sqlGruppen = sqlGruppen + dgvKontakte.Rows[i].Cells[0].Value.ToString() + ",";
                    }
                    else if ((Bitmap)dgvKontakte.Rows[i].Cells[1].Value == Basisform.imgUser)
                    {
                        sqlNamenTEMPnew = sqlNamenTEMPnew + dgvKontakte.Rows[i].Cells[0].Value.ToString() + ",";
                    }
                }
            }
            // nach fehlenden Dateien suchen
            int lngLinkID = -1;
            for (int i = 0; i < dgvDokus.Rows.Count; i++)
            {
                lngLinkID = Convert.ToInt32(dgvDokus.Rows[i].Cells[0].Value);
                // ID -1 marks a file attached in the editor. Column 3 holds the temporary file,
                // column 2 the display name without its first six characters, and column 4 the
                // file's access list.
                if (lngLinkID == -1)
                {
                    string DateiTemp = dgvDokus.Rows[i].Cells[3].Value.ToString();
                    string DateiBezeichnung = dgvDokus.Rows[i].Cells[2].Value.ToString().Remove(0, 6);
                    string verwAccessList = dgvDokus.Rows[i].Cells[4].Value.ToString();
                    // Only the third argument differs: editors pass true, all other users false.
                    if (Basisform.Benutzer_Redakteur)
                    {
                        lngLinkID = Basisform.DateiNeuDB(DateiTemp, DateiBezeichnung, true, false, true, -1, verwAccessList);
                    }
                    else
                    {
                        lngLinkID = Basisform.DateiNeuDB(DateiTemp, DateiBezeichnung, false, false, true, -1, verwAccessList);
                    }
                    // Only files that were stored successfully enter the list, and the grid row
                    // gets the new ID.
                    if (lngLinkID > -1)
                    {
                        sqlLinksTEMPnew = sqlLinksTEMPnew + lngLinkID.ToString() + ",";
                        dgvDokus.Rows[i].Cells[0].Value = lngLinkID;
                    }
                }
                else
                {
                    sqlLinksTEMPnew = sqlLinksTEMPnew + lngLinkID.ToString() + ",";
                }
            }
            // mit den links aus der TEMP-Liste vereinigen
            if (sqlLinksTEMP != string.Empty)
            {
                sqlLinksTEMPnew = sqlLinksTEMPnew + sqlLinksTEMP;
            }
            if (sqlNamenTEMP != string.Empty)
            {
                sqlNamenTEMPnew = sqlNamenTEMPnew + sqlNamenTEMP;
            }

            //Kategorien
            for (int i = 0; i < dgvKategorien.Rows.Count; i++)
            {
                sqlKategorien = sqlKategorien + dgvKategorien.Rows[i].Cells[0].Value.ToString() + ",";
            }

            //Zugriffsliste erstellen
            strAccessList = ",-1,";
            if (chkListGroupsADM.GetItemChecked(1))
            {
                // uneingeschränkter Zugriff bei angehakter Option oberhalb des Seperator-Strichs
                strAccessList = ",";
            }
            else
            {
                if (chkListGroups.CheckedItems.Count > 0)
                {
                    int lngLoopTemp = -1;
                    strAccessList = ",";
                    for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                    {
                        lngLoopTemp = ((MyComboItem)(chkListGroups.CheckedItems[i])).ID;
                        strAccessList = strAccessList + lngLoopTemp.ToString() + ",";
                    }
                }
            }

            //Parameter anhängen
            sqlParas.Add(new MyOleDBParameter("Kategorie3_id", sqlKategorien));
            sqlParas.Add(new MyOleDBParameter("AccessList", strAccessList));
            sqlParas.Add(new MyOleDBParameter("Stichwort", txtThema.Text.Trim()));
            sqlParas.Add(new MyOleDBParameter("Loesung", rxtLsg.Rtf.Trim()));
            sqlParas.Add(new MyOleDBParameter("Namen", sqlNamenTEMPnew));
            sqlParas.Add(new MyOleDBParameter("Gruppen", sqlGruppen));
            sqlParas.Add(new MyOleDBParameter("Links", sqlLinksTEMPnew));
            sqlParas.Add(new MyOleDBParameter("ChangeDate", DateTime.Now));
            sqlParas.Add(new MyOleDBParameter("ChangeFrom", Basisform.lblLogin.Text));
            // Records without a calendar get 01.01.1900 for both dates and an empty short text.
            // The list search treats a Von later than that date as a calendar record.
            if (chkTermin.Checked)
            {
                sqlParas.Add(new MyOleDBParameter("Von", Convert.ToDateTime(pnlTerminDS_MtxtDatumVon.Text)));
                sqlParas.Add(new MyOleDBParameter("Bis", Convert.ToDateTime(pnlTerminDS_MtxtDatumBis.Text)));
                sqlParas.Add(new MyOleDBParameter("Kurztext", txtTerminKurztext.Text.Trim()));
            }
            else
            {
                sqlParas.Add(new MyOleDBParameter("Von", Convert.ToDateTime("01.01.1900")));
                sqlParas.Add(new MyOleDBParameter("Bis", Convert.ToDateTime("01.01.1900")));
                sqlParas.Add(new MyOleDBParameter("Kurztext", ""));
            }
            sqlParas.Add(new MyOleDBParameter("History", sqlHistory));
            // Only a proposal by a non-editor gets these extra columns. They go with the insert
            // into tblLoesungenNeu further down, which keeps the original creation data, the link
            // to the original via tblLoesungen_id, and the type Change.
            if ((Revision == false) && (Basisform.Benutzer_Redakteur == false))
            {
                sqlParas.Add(new MyOleDBParameter("ChangeInfo", Basisform.lblLogin.Text + ", " + DateTime.Now.ToShortDateString()));
                // Create info bei ursprünglichem datensatz wieder mit übergeben, wenn es diese Info gibt
                List<MyOleDBParameter> sqlParasTEMP = new List<MyOleDBParameter>();
                sqlParasTEMP.Add(new MyOleDBParameter("tblLoesungen_id", DatensatzID));
                // The creation data is read from the original record. If it is not found,
                // CreateDate and CreateFrom are simply not sent.
                DataTable DReaderTEMP = clsSQL.DS_Suchen("tblLoesungen", "CreateDate, CreateFrom", "tblLoesungen_id  = ?", sqlParasTEMP, null, Basisform, false);
                if (DReaderTEMP.Rows.Count > 0)
                {
                    sqlParas.Add(new MyOleDBParameter("CreateDate", Convert.ToDateTime(DReaderTEMP.Rows[0]["CreateDate"])));
                    sqlParas.Add(new MyOleDBParameter("CreateFrom", DReaderTEMP.Rows[0]["CreateFrom"].ToString()));
                }

                sqlParas.Add(new MyOleDBParameter("tblLoesungen_id", DatensatzID));
                sqlParas.Add(new MyOleDBParameter("DSTyp", ChangeInfo.Change.ToString()));
            }




            //DATENSATZ ÄNDERN !!!
            if (Revision)
            {
                // vor dem Speichern auf entfernte neue Links und Kontakte prüfen !!!
                //in neuen listen speichern um evtl. zu löschende dateien aus dem fs/db löschen zu können
                List<string> newLinksTEMP = new List<string>();
                List<string> newNamenTEMP = new List<string>();
                // Before writing, each original file that is missing from the new list and not yet
                // released (Freigabe false) is collected by name. Removing such a file from a
                // revision deletes it for good, so the user must confirm.
                string[] sqlLinksTEMPList = sqlLinks.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sqlLinksTEMPList.Length; i++)
                {
                    //wenn vom Originaldatensatz nicht in der Datenliste des Änderungsdatensatzes
                    //enthalten dann Datei nach Sicherheitsstatus NEU (Freigabe bool) überprüfen 
                    if (sqlLinksTEMPnew.Contains("," + sqlLinksTEMPList[i] + ",") == false)
                    {
                        List<MyOleDBParameter> sqlParasTEMP = new List<MyOleDBParameter>();
                        sqlParasTEMP.Add(new MyOleDBParameter("tblLinks_id", Convert.ToInt32(sqlLinksTEMPList[i])));
                        DataTable DReaderTEMP = clsSQL.DS_Suchen("tblLinks", "LinkName, Freigabe", "tblLinks_id = ?", sqlParasTEMP, null, Basisform, false);
                        if (DReaderTEMP.Rows.Count > 0)
                        {
                            if (Convert.ToBoolean(DReaderTEMP.Rows[0]["Freigabe"]) == false)
                            {
                                newLinksTEMP.Add(DReaderTEMP.Rows[0]["LinkName"].ToString());
                            }
                        }
                    }
                }
                // Same check for contacts. Unreleased contacts that were removed are shown with
                // their long display text from KontaktAnzeigeLang.
                string[] sqlNamenTEMPList = sqlNamen.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sqlNamenTEMPList.Length; i++)
                {
                    //selbe prüfung wie oben
                    if (sqlNamenTEMPnew.Contains("," + sqlNamenTEMPList[i] + ",") == false)
                    {
                        List<MyOleDBParameter> sqlParasTEMP = new List<MyOleDBParameter>();
                        sqlParasTEMP.Add(new MyOleDBParameter("tblNamen_id", Convert.ToInt32(sqlNamenTEMPList[i])));
                        DataTable DReaderTEMP = clsSQL.DS_Suchen("tblNamen", "tblNamen_id, Freigabe", "tblNamen_id = ?", sqlParasTEMP, null, Basisform, false);
                        if (DReaderTEMP.Rows.Count > 0)
                        {
                            if (Convert.ToBoolean(DReaderTEMP.Rows[0]["Freigabe"]) == false)
                            {
                                string sqlFieldsTEMP = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(DReaderTEMP.Rows[0]["tblNamen_id"]), false);
                                newNamenTEMP.Add(sqlFieldsTEMP);
                            }
                        }
                    }
                }
                // The confirmation lists the files first and then the contacts. It is shown only
                // when at least one would be deleted.
                string rsltMessage = "";
                if (newLinksTEMP.Count > 0)
                {
                    rsltMessage = "Folgende neuen Dateien wurden von dem Revisions-Datensatz entfernt und werden endgültig gelöscht:" + "\r\n";
                    foreach (string sqlFieldName in newLinksTEMP)
                    {
                        rsltMessage = rsltMessage + sqlFieldName + "\r\n";
                    }
                    rsltMessage = rsltMessage + "\r\n";
                }
                if (newNamenTEMP.Count > 0)
                {
                    rsltMessage = rsltMessage + "Folgende neuen Kontakte wurden von dem Revisions-Datensatz entfernt und werden endgültig gelöscht:" + "\r\n";
                    foreach (string sqlFieldName in newNamenTEMP)
                    {
                        rsltMessage = rsltMessage + sqlFieldName + "\r\n";
                    }
                }
                if (rsltMessage != "")
                {
                    // Answering No aborts before anything was written, so nothing is deleted
                    // either.
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Speichern fortsetzen?", rsltMessage + "\r\n" + " Speichern fortsetzen?") == cyvolorResult.No)
                    {
                        Basisform.SEnde();
                        this.Cursor = Cursors.Default;
                        return false;
                    }
                }


                try
                {
                    // The revision is updated in whichever table it was opened from. Afterwards
                    // the category rows are marked "alt" in column 2, since they now match the
                    // database.
                    if (tblLsgNeu)
                    {
                        clsSQL.DS_Aendern("tblLoesungenNeu", DatensatzID, sqlParas, Basisform);
                    }
                    else
                    {
                        clsSQL.DS_Aendern("tblLoesungen", DatensatzID, sqlParas, Basisform);
                    }

                    for (int i = 0; i < dgvKategorien.Rows.Count; i++)
                    {
                        dgvKategorien.Rows[i].Cells[2].Value = "alt"; //state synchron-alt
                    }
                }
                catch (Exception ex)
                {
                    // A failed update aborts the whole save, so no file or contact deletion below
                    // is attempted.
                    clsErrorLog.Fehler(9010, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderten Revisions-Datensatz speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9010 - Speicherabbruch!", "Fehler beim Ändern des Revisions-Datensatzes." + "\r\n" + ex.Message);

                    this.Cursor = Cursors.Default;
                    return false;
                }

                // lösche bei Revision-Datensatz aufgrund des entfernen der Datei aus dem Revisions-Datensatz die Datei in DB und FS
                string[] sqlLinksTEMPList2 = sqlLinks.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sqlLinksTEMPList2.Length; i++)
                {
                    //wenn vom Originaldatensatz nicht in der Datenliste des Änderungsdatensatzes
                    //enthalten dann Datei nach Sicherheitsstatus NEU (Freigabe bool) überprüfen 
                    if (sqlLinksTEMPnew.Contains("," + sqlLinksTEMPList2[i] + ",") == false)
                    {
                        List<MyOleDBParameter> sqlParasTEMP = new List<MyOleDBParameter>();
                        sqlParasTEMP.Add(new MyOleDBParameter("tblLinks_id", Convert.ToInt32(sqlLinksTEMPList2[i])));
                        DataTable DReaderTEMP = clsSQL.DS_Suchen("tblLinks", "tblLinks_id, LinkName, LinkDatei, Freigabe", "tblLinks_id = ?", sqlParasTEMP, null, Basisform, false);
                        if (DReaderTEMP.Rows.Count > 0)
                        {
                            if (Convert.ToBoolean(DReaderTEMP.Rows[0]["Freigabe"]) == false)
                            {
                                string strLinkNameTEMP = DReaderTEMP.Rows[0]["LinkName"].ToString();
                                string strLinkDateiTEMP = DReaderTEMP.Rows[0]["LinkDatei"].ToString();
                                try
                                {
                                    // Datei im FS löschen
                                    File.Delete(Basisform.DateiPfad + strLinkDateiTEMP);
                                    try
                                    {
                                        // Datensatz aus DB löschen
                                        int lngLinkIDTEMP = Convert.ToInt32(DReaderTEMP.Rows[0]["tblLinks_id"]);
                                        // The tblLinks row is removed, and then
                                        // DateiRevisionEntfernen runs with false for a normal file
                                        // (the contact documents below pass true).
                                        clsSQL.DS_Loeschen("tblLinks", lngLinkIDTEMP, Basisform);
                                        Basisform.DateiRevisionEntfernen(lngLinkIDTEMP, false);
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.Fehler(9025, "pnlLsgEdit_ChangeSafe()", "(entfernte Revisions-Datei -> Datei in der DB löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9025!", "Fehler beim Löschen der Datei \"" + strLinkNameTEMP + "\" in der Datenbank!" + "\r\n" + ex.Message);
                                        Refresh();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.Fehler(9026, "pnlLsgEdit_ChangeSafe()", "(entfernte Revisions-Datei -> Datei im FS löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9026!", "Die Datei \"" + strLinkNameTEMP + "\" konnte nicht gelöscht werden!" + "\r\n" + ex.Message);
                                    Refresh();
                                }
                            }
                        }
                    }
                }
                //lösche dann auch bei Revision-Datensatz aufgrund des entfernen der Datei aus dem Revisions-Datensatz den Kontakt in DB und FS
                string[] sqlNamenTEMPList2 = sqlNamen.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sqlNamenTEMPList2.Length; i++)
                {
                    //selbe prüfung wie oben
                    if (sqlNamenTEMPnew.Contains("," + sqlNamenTEMPList2[i] + ",") == false)
                    {
                        List<MyOleDBParameter> sqlParasTEMP = new List<MyOleDBParameter>();
                        sqlParasTEMP.Add(new MyOleDBParameter("tblNamen_id", Convert.ToInt32(sqlNamenTEMPList2[i])));
                        DataTable DReaderTEMP = clsSQL.DS_Suchen("tblNamen", "tblNamen_id, Freigabe, LinksP", "tblNamen_id = ?", sqlParasTEMP, null, Basisform, false);
                        if (DReaderTEMP.Rows.Count > 0)
                        {
                            if (Convert.ToBoolean(DReaderTEMP.Rows[0]["Freigabe"]) == false)
                            {
                                string sqlFieldsTEMP = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(DReaderTEMP.Rows[0]["tblNamen_id"]), false);
                                string sqlLinksPTEMP = DReaderTEMP.Rows[0]["LinksP"].ToString();
                                try
                                {
                                    // Kontaktdatensatz aus DB löschen
                                    clsSQL.DS_Loeschen("tblNamen", Convert.ToInt32(DReaderTEMP.Rows[0]["tblNamen_id"]), Basisform);
                                    // Personalpapiere aus der db löschen
                                    if (sqlLinksPTEMP != ",")
                                    {
                                        // LinksP is comma-framed like the other lists. The outer
                                        // commas are stripped, and IdListeBereinigen keeps the
                                        // integer IDs for the In filter.
                                        sqlLinksPTEMP = sqlLinksPTEMP.Substring(1, sqlLinksPTEMP.Length - 1);
                                        sqlLinksPTEMP = sqlLinksPTEMP.Substring(0, sqlLinksPTEMP.Length - 1);
                                        DataTable DReaderX = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, LinkName, LinkDatei", "tblLinksP_id In (" + IdListeBereinigen(sqlLinksPTEMP) + ")", null, null, Basisform, false);
                                        if (DReaderX.Rows.Count > 0)
                                        {
                                            for (int i2 = 0; i2 < DReaderX.Rows.Count; i2++)
                                            {
                                                string strLinkDateiTEMP2 = DReaderX.Rows[i2]["LinkDatei"].ToString();
                                                string strLinkNameTEMP2 = DReaderX.Rows[i2]["LinkName"].ToString();
                                                try
                                                {
                                                    //Datei aus FS löschen
                                                    File.Delete(Basisform.DateiPfad + strLinkDateiTEMP2);
                                                    try
                                                    {
                                                        //Datensatz aus DB löschen
                                                        int lngLinkIDTEMP = Convert.ToInt32(DReaderX.Rows[i2]["tblLinksP_id"]);
                                                        clsSQL.DS_Loeschen("tblLinksP", lngLinkIDTEMP, Basisform);
                                                        Basisform.DateiRevisionEntfernen(lngLinkIDTEMP, true);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        clsErrorLog.Fehler(9027, "pnlLsgEdit_ChangeSafe", "(entfernten Revisions-Kontakt löschen -> Dokument in DB löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9027!", "Fehler beim Löschen des Dokumentes \"" + strLinkNameTEMP2 + "\"!" + "\r\n" + ex.Message);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    clsErrorLog.Fehler(9028, "pnlLsgEdit_ChangeSafe", "(entfernten Revisions-Kontakt löschen -> Dokument im FS löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9028!", "Fehler beim Löschen des Dokumentes \"" + strLinkNameTEMP2 + "\"!" + "\r\n" + ex.Message);
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.Fehler(9029, "pnlLsgEdit_ChangeSafe", "(entfernten Revisions-Kontakt löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Löschen fehlgeschlagen - Fehler 9029!", "Fehler beim Löschen des Kontaktes" + "\r\n" + sqlFieldsTEMP + "\r\n" + ex.Message);
                                    Refresh();
                                }
                            }
                        }
                    }
                }





                // REVISION : IN TMPINDEX schreiben, noch nicht in index selbst
                //-----
                //vorherige indexe löschen
                List<MyOleDBParameter> sqlParasX = new List<MyOleDBParameter>();
                // Revision keywords are not written to tblIndex. All tblIndexAdd rows of this
                // proposal are deleted first, so saving again does not duplicate them.
                sqlParasX.Add(new MyOleDBParameter("tblLoesungenNeu_id", DatensatzID));
                DataTable DReaderRS = clsSQL.DS_Suchen("tblIndexAdd", "tblIndexAdd_id", "tblLoesungenNeu_id = ?", sqlParasX, null, Basisform, false);
                if (DReaderRS.Rows.Count > 0)
                {
                    for (int i = 0; i < DReaderRS.Rows.Count; i++)
                    {
                        try
                        {
                            clsSQL.DS_Loeschen("tblIndexAdd", Convert.ToInt32(DReaderRS.Rows[i]["tblIndexAdd_id"]), Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(9016, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (Revisions-Datensatz ändern -> bisherige Indexe löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9016!", "Fehler beim Löschen eines neuen Indexes!" + "\r\n" + ex.Message);
                            Refresh();
                        }
                    }
                }
                string strIndexListTEMP = string.Empty;
                List<MyOleDBParameter> sqlParas3 = new List<MyOleDBParameter>();
                strIndexListTEMP = DatensatzID.ToString();
                for (int i = 0; i < dgvIndex.Rows.Count; i++)
                {
                    sqlParas3.Clear();
                    string strLinkIDTEMP = "";
                    // IndexExist returns the ID of an existing keyword or -1. The out string holds
                    // its current record list and is not used on this path.
                    int iIDTEMP = Basisform.IndexExist(dgvIndex.Rows[i].Cells[1].Value.ToString(), out strLinkIDTEMP);
                    sqlParas3.Add(new MyOleDBParameter("tblIndex_id", iIDTEMP));
                    sqlParas3.Add(new MyOleDBParameter("tblLoesungenNeu_id", DatensatzID));

                    // A known keyword is stored by its tblIndex_id.
                    if (iIDTEMP != -1)
                    {
                        try
                        {
                            clsSQL.DS_Neu("tblIndexAdd", sqlParas3, Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(9017, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (Revisions-Datensatz ändern -> vorhandenen Index in tblIndexAdd speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9017!", "Fehler beim Hinzufügen des Datensatzes zu einem Index!");
                        }
                    }
                    else
                    {
                        //neuen Index anlegen
                        sqlParas3.Add(new MyOleDBParameter("IndexText", dgvIndex.Rows[i].Cells[1].Value.ToString()));
                        try
                        {
                            //eintrag in tblIndexAdd
                            clsSQL.DS_Neu("tblIndexAdd", sqlParas3, Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(9018, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (Revisions-Datensatz ändern -> neuen Index in tblIndexAdd speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9018!", "Fehler beim Speichern eines neuen Indexes!");
                        }
                    }
                }
            }
            else if (Basisform.Benutzer_Redakteur)
            {
                // zum rückbau von änderungen
                OriginalHashtable = Basisform.DatensatzHashtable(DatensatzID);
                if (OriginalHashtable == null)
                {
                    Basisform.SEnde();

                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Der gesuchte Datensatz wurde nicht mehr gefunden, Speichern wird abgebrochen!");
                    this.Cursor = Cursors.Default;
                    return false;
                }

                try
                {
                    // The editor path always writes to tblLoesungen, even though the check above
                    // used the table chosen by tblLsgNeu.
                    clsSQL.DS_Aendern("tblLoesungen", DatensatzID, sqlParas, Basisform);

                    for (int i = 0; i < dgvKategorien.Rows.Count; i++)
                    {
                        dgvKategorien.Rows[i].Cells[2].Value = "alt"; //state synchron-alt
                    }
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(9011, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderten Datensatz als Redakteur speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9011 - Speicherabbruch!", "Fehler beim Ändern des Datensatzes." + "\r\n" + ex.Message);
                    this.Cursor = Cursors.Default;
                    return false;
                }

                //auf neue einträge in abteilungsliste prüfen, damit diese ungelesenen datensätze
                //nun auch diesen benutzern zustehen
                //wichtig!!!
                //  -> wo bereits gelesen wurde muss dementsprechend auch ein eintrag ans ungelesen-ende
                //     angefügt werden
                if (sqlAccessListOLD != ",-1," && strAccessList != ",")
                {
                    if (sqlAccessListOLD == "," && strAccessList != ",")
                    {
                        Basisform.Ungelesene_CheckAfterDSChanged(DatensatzID, strAccessList, "speichern . . .");
                    }
                    else
                    {
                        string[] strArrayData = sqlAccessListOLD.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        List<string> grupp = new List<string>(strAccessList.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
                        foreach (string gruppenid in strArrayData)
                        {
                            if (grupp.Contains(gruppenid) == false)
                            {
                                Basisform.Ungelesene_CheckAfterDSChanged(DatensatzID, strAccessList, "speichern . . .");
                                break;
                            }
                        }
                    }
                }

                // update oder entfernen von Dateiinformationen bzgl Verwendung im FS
                if (Basisform.Benutzer_NoAlloneFile == false)
                {
                    string[] sqlLinksTEMPList = sqlLinks.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < sqlLinksTEMPList.Length; i++)
                    {
                        // wenn vom Originaldatensatz nicht in der Datenliste des Änderungsdatensatzes enthalten dann link aus der Zeile entfernen!
                        if (sqlLinksTEMPnew.Contains("," + sqlLinksTEMPList[i] + ",") == false)
                        {
                            // wenn link aus datensatz entfernt wurde, dann nachschauen ob der link noch von anderen datensätzen verwendet wird
                            Basisform.AlloneFile(sqlLinksTEMPList[i], this, true);
                            this.Cursor = Cursors.WaitCursor;
                        }
                    }
                }
                // update oder entfernen von Adressbucheinträgen
                if (Basisform.Benutzer_NoAlloneName == false)
                {
                    string[] sqlNamenTEMPList = sqlNamen.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < sqlNamenTEMPList.Length; i++)
                    {
                        // wenn vom Originaldatensatz nicht in der Datenliste des Änderungsdatensatzes enthalten dann name aus der Zeile entfernen!
                        if (sqlNamenTEMPnew.Contains("," + sqlNamenTEMPList[i] + ",") == false)
                        {
                            // wenn name aus datensatz entfernt wurde, dann nachschauen ob der name noch von anderen datensätzen verwendet wird
                            Basisform.AlloneName(sqlNamenTEMPList[i], this, true);
                            this.Cursor = Cursors.WaitCursor;
                        }
                    }
                }


                //---------
                // erst mal suchen nach ind_lsg werten
                DataTable DReaderRS = clsSQL.DS_Suchen("tblIndex", "tblIndex_id, Ind_Lsg", "", null, null, Basisform, false);
                if (DReaderRS.Rows.Count > 0)
                {
                    List<int> lngIndexTEMP1 = new List<int>();
                    for (int i = 0; i < DReaderRS.Rows.Count; i++)
                    {
                        if ((DReaderRS.Rows[i]["Ind_Lsg"].ToString()).Contains("," + DatensatzID.ToString() + ","))
                        {
                            lngIndexTEMP1.Add(Convert.ToInt32(DReaderRS.Rows[i]["tblIndex_id"]));
                        }
                    }
                    // List des dgvIndex mit aktuellen Indexdaten vergleichen
                    // bei vorhandenem Index diesen belassen
                    // bei verschwundenem text, diesen selben anhand des FS-Wertes ändern
                    List<MyOleDBParameter> sqlParasTEMP = new List<MyOleDBParameter>();

                    foreach (int item in lngIndexTEMP1)
                    {
                        Boolean boolTEMP = true;
                        // Column 0 of dgvIndex holds the index ID. A previously linked keyword
                        // whose ID is no longer in the grid counts as removed.
                        for (int z = 0; z < dgvIndex.Rows.Count; z++)
                        {
                            int iIDTEMP = Convert.ToInt32(dgvIndex.Rows[z].Cells[0].Value);
                            if (item == iIDTEMP)
                            {
                                boolTEMP = false;
                                break;
                            }
                        }
                        if (boolTEMP)
                        {
                            // hier also nur noch die entfernten schlüsselwörter
                            List<MyOleDBParameter> sqlParasTEMP3 = new List<MyOleDBParameter>();
                            sqlParasTEMP3.Add(new MyOleDBParameter("tblIndex_id", item));
                            DataTable DReaderTEMP = clsSQL.DS_Suchen("tblIndex", "Ind_Lsg", "tblIndex_id = ?", sqlParasTEMP3, null, Basisform, false);
                            if (DReaderTEMP.Rows.Count > 0)
                            {
                                string tempIndsString = DReaderTEMP.Rows[0]["Ind_Lsg"].ToString();
                                // The record's ID is cut out of Ind_Lsg. For record 42,
                                // ",3,42,17," becomes ",3,17,". AlloneKeyword then runs for that
                                // keyword.
                                tempIndsString = tempIndsString.Replace("," + DatensatzID.ToString() + ",", ",");
                                sqlParasTEMP.Add(new MyOleDBParameter("Ind_Lsg", tempIndsString));
                                try
                                {
                                    clsSQL.DS_Aendern("tblIndex", item, sqlParasTEMP, Basisform);
                                    Basisform.AlloneKeyword(item);
                                }
                                catch (Exception ex)
                                {
                                    sqlParasTEMP.Clear();
                                    clsErrorLog.Fehler(9019, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderten Datensatz speichern -> Index vom Datensatz entfernen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9019!", "Fehler beim Entfernen eines Keywords!" + "\r\n" + ex.Message);
                                    Refresh();
                                }
                                // The parameter list is shared across iterations, so it is cleared
                                // after every attempt, whether it succeeded or failed.
                                sqlParasTEMP.Clear();
                            }
                        }
                    }
                }
                //---------
                // neu hinzugefügte anlegen/ergänzen
                int lngIndexIDTEMP = 0;
                string strIndexListTEMP = string.Empty;
                List<MyOleDBParameter> sqlParas3 = new List<MyOleDBParameter>();
                strIndexListTEMP = DatensatzID.ToString();
                for (int i = 0; i < dgvIndex.Rows.Count; i++)
                {
                    sqlParas3.Clear();
                    string strLinkIDTEMP = "";
                    int iIDTEMP = Basisform.IndexExist(dgvIndex.Rows[i].Cells[1].Value.ToString(), out strLinkIDTEMP);
                    if (iIDTEMP != -1)
                    {
                        // nachsehen ob der datensatz bereits mit diesem index verknüpft ist
                        if (strLinkIDTEMP.Contains("," + DatensatzID.ToString() + ",") == false)
                        {
                            strLinkIDTEMP = strLinkIDTEMP + strIndexListTEMP + ",";
                            sqlParas3.Add(new MyOleDBParameter("Ind_Lsg", strLinkIDTEMP));
                            try
                            {
                                clsSQL.DS_Aendern("tblIndex", iIDTEMP, sqlParas3, Basisform);
                            }
                            catch (Exception ex)
                            {
                                clsErrorLog.Fehler(9020, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderten Datensatz speichern -> Datensatz zu Index hinzufügen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9020!", "Fehler beim Hinzufügen des Datensatzes zu einem Index!");
                            }
                        }
                    }
                    else
                    {
                        //neuen Index anlegen mit datensatzreferenz
                        List<MyOleDBParameter> sqlParasTEMP2 = new List<MyOleDBParameter>();

                        // An unknown keyword becomes a released tblIndex row whose Ind_Lsg holds
                        // only this record, for example ",42,". Its new ID is written into the
                        // grid.
                        sqlParasTEMP2.Add(new MyOleDBParameter("Freigabe", true));
                        sqlParasTEMP2.Add(new MyOleDBParameter("IndexText", dgvIndex.Rows[i].Cells[1].Value.ToString()));
                        sqlParasTEMP2.Add(new MyOleDBParameter("Ind_Lsg", "," + strIndexListTEMP + ","));
                        try
                        {
                            //ID von neuem index index speichern
                            lngIndexIDTEMP = clsSQL.DS_Neu("tblIndex", sqlParasTEMP2, Basisform);
                            dgvIndex.Rows[i].Cells[0].Value = lngIndexIDTEMP;
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(9021, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderten Datensatz speichern -> neuen Index speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9021!", "Fehler beim Speichern eines neuen Indexes!");
                        }
                    }
                }
            }
            else if (Basisform.Benutzer_Redakteur == false)
            {
                //-> erstmal nur änderungen möglich (kein löschen)
                int Revision_NeuID = -1;
                try
                {
                    //ID von neuem änderungsdatensatz speichern
                    Revision_NeuID = clsSQL.DS_Neu("tblLoesungenNeu", sqlParas, Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(9012, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderter Datensatz -> Änderungsvorschlag in tblLoesungenNeu speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9012!", "Fehler beim Speichern des Änderungsvorschlages!" + "\r\n" + ex.Message);
                    this.Cursor = Cursors.Default;
                    return false;
                }

                //original-datensatz protokoll anpassen
                //  -> es wurde ein vorschlag für die Änderung eines Datensatzes
                //     von einem Nicht-Redakteur gemacht

                List<MyOleDBParameter> sqlParaHolen = new List<MyOleDBParameter>();
                // Only the History column of the original is updated, so the proposal shows up in
                // its log. A failure here is reported, but the save goes on.
                sqlParaHolen.Add(new MyOleDBParameter("History", sqlHistory));

                try
                {
                    clsSQL.DS_Aendern("tblLoesungen", DatensatzID, sqlParaHolen, Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(9013, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderten Datensatz als Vorschlag speichern -> Datensatzlog das Originales ändern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9013!", "Fehler beim Aktualisieren des Logs!" + "\r\n" + ex.Message);
                }

                string strIndexListTEMP = string.Empty;
                List<MyOleDBParameter> sqlParas3 = new List<MyOleDBParameter>();
                strIndexListTEMP = Revision_NeuID.ToString();
                // Each keyword is stored in tblIndexAdd under the new proposal ID. Unknown
                // keywords get tblIndex_id -1 and their text, like on the revision path.
                for (int i = 0; i < dgvIndex.Rows.Count; i++)
                {
                    sqlParas3.Clear();
                    string strLinkIDTEMP = "";
                    int iIDTEMP = Basisform.IndexExist(dgvIndex.Rows[i].Cells[1].Value.ToString(), out strLinkIDTEMP);
                    if (iIDTEMP != -1)
                    {
                        sqlParas3.Add(new MyOleDBParameter("tblIndex_id", iIDTEMP));
                        sqlParas3.Add(new MyOleDBParameter("tblLoesungenNeu_id", Revision_NeuID));
                        try
                        {
                            //eintrag in tblIndexAdd
                            clsSQL.DS_Neu("tblIndexAdd", sqlParas3, Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(9014, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderten Datensatz als Vorschlag speichern -> hinzugefügten Index in tblIndexAdd speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9014!", "Fehler beim Hinzufügen des Datensatzes zu einem Index!");
                        }
                    }
                    else
                    {
                        sqlParas3.Add(new MyOleDBParameter("tblIndex_id", -1));
                        sqlParas3.Add(new MyOleDBParameter("tblLoesungenNeu_id", Revision_NeuID));
                        sqlParas3.Add(new MyOleDBParameter("IndexText", dgvIndex.Rows[i].Cells[1].Value.ToString()));

                        //neuen Index anlegen
                        try
                        {
                            //eintrag in tblIndexAdd
                            clsSQL.DS_Neu("tblIndexAdd", sqlParas3, Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(9015, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderten Datensatz speichern -> neuen Index speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9015!", "Fehler beim Speichern eines neuen Indexes!");
                        }
                    }
                }

                //die ID von dem änderungsdatensatz in special hinzufügen                
                List<MyOleDBParameter> sqlParasSpecial = new List<MyOleDBParameter>();
                // The queue string in the first tblSpecial row gets "id-c," appended. For example,
                // "," becomes ",57-c," for proposal 57. This is the same "id-type" form that the
                // unread lists use.
                string strRS = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString();
                strRS = strRS + Revision_NeuID.ToString() + "-c" + ",";
                sqlParasSpecial.Add(new MyOleDBParameter("Revision", strRS));
                try
                {
                    // The update targets row ID 1 of tblSpecial, while the value was read from the
                    // first returned row.
                    clsSQL.DS_Aendern("tblSpecial", 1, sqlParasSpecial, Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(9022, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderten Datensatz speichern -> Datensatz in Revisionsliste aufnehmen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9022!", "Fehler beim Aufnehmen des geänderten Datensatzes in die Revisionsliste!" + "\r\n" + ex.Message);
                }
            }

            Basisform.SEnde();
            this.Cursor = Cursors.Default;

            // NoAll is the default. Only a YesAll answer below leads to MailInfo at the end.
            cyvolorResult rsltMailTEMP = cyvolorResult.NoAll;
            if (Revision)
            {
                //listview eintrag ändern
                DataGridView dgv = pnlLsg.dgvThemen;
                int dg = -1;
                // The edited record's row is looked up by ID in column 0, and its topic cell gets
                // the new text.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dgv.Rows[i].Cells[0].Value) == DatensatzID)
                    {
                        dg = i;
                        break;
                    }
                }
                dgv.Rows[dg].Cells[2].Value = txtThema.Text.Trim();

                // The panel is reset and the record is loaded again by ID, so the list shows the
                // saved revision state.
                pnlLsg.pnlLsg_Reset(false);
                //Suche nach neuem zugriff auf revisions-datensatz ist hier nur nötig wenn im selben panel editiert wird
                pnlLsg.Suche_DS_NachID(DatensatzID, tblLsgNeu, Revision);
                Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - gespeichert!", "Der geänderte Datensatz-Vorschlag wurde gespeichert!");
            }
            else
            {
                //admin hat geändert -> da er den fokus auf panel hat
                bool boolTemp = false;
                if (Basisform.Benutzer_Redakteur)
                {
                    DataGridView dataGridView;
                    int IndexTEMP = -1;
                    // Users are asked about informing others only in multi-user mode with
                    // DSChangeInfo on. With DSChangeMailInfo, the question also offers the "All"
                    // answer that sends a mail.
                    if (Basisform.SingleUser == false && Basisform.DSChangeInfo)
                    {
                        if (Basisform.DSChangeMailInfo)
                        {
                            rsltMailTEMP = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAlle, "Cyvolor! - Datensatz geändert!", "Sollen " + " die Datenbank-Benutzer von dem geänderten Datensatz informiert werden?", "Mail-Info verschicken", true);
                        }
                        else
                        {
                            rsltMailTEMP = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz geändert!", "Sollen " + " die Datenbank-Benutzer von dem geänderten Datensatz informiert werden?");
                        }
                        if (rsltMailTEMP == cyvolorResult.Yes || rsltMailTEMP == cyvolorResult.YesAll)
                        {
                            // Yes or YesAll adds "id-c" for the groups in strAccessList to the
                            // unread lists, and boolTemp later marks the grid row as "c".
                            boolTemp = true;
                            Basisform.Ungelesene_Add(DatensatzID + "-c", strAccessList);

                            // backup des original datensatzes anhängen wenn es der Redakteur will
                            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Originaldaten sichern?", "Sollen die Originaldaten des Datensatzes noch einmal aufrufbar sein?") == cyvolorResult.Yes)
                            {
                                System.Collections.Hashtable NewHashtable = null;
                                NewHashtable = Basisform.DatensatzHashtable(DatensatzID, true);
                                // A missing saved state is reported, but the code still goes on to
                                // DS_ChangeInfo and the backup write.
                                if (NewHashtable == null)
                                {
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Der geänderte Datensatz wurde nicht mehr gefunden, Daher werden die Änderungen nicht protokolliert!");
                                }

                                List<MyOleDBParameter> sqlParasRS = Basisform.DS_ChangeInfo(OriginalHashtable, NewHashtable);

                                //nachsehen ob es den originaldatensatz schon in den änderungsvorschlägen gibt
                                List<MyOleDBParameter> sqlParasRS2 = new List<MyOleDBParameter>();
                                sqlParasRS2.Add(new MyOleDBParameter("tblLoesungen_id", DatensatzID));
                                DataTable DReaderRS = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id", "tblLoesungen_id  = ?", sqlParasRS2, null, Basisform, true);
                                // An existing backup row for this record in tblLoesungenNeu is
                                // updated, otherwise a new one is inserted. Each failure is
                                // logged, and the save itself has already succeeded.
                                if (DReaderRS.Rows.Count > 0)
                                {
                                    try
                                    {
                                        clsSQL.DS_Aendern("tblLoesungenNeu", Convert.ToInt32(DReaderRS.Rows[0]["tblLoesungenNeu_id"]), sqlParasRS, Basisform);
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.Fehler(9024, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderten Lösungs-Datensatz speichern -> Original-Datensatz in tblLoesungenNeu aktualisieren)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9024!", "Fehler beim Sichern des Original-Datensatzes." + "\r\n" + ex.Message);
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        clsSQL.DS_Neu("tblLoesungenNeu", sqlParasRS, Basisform);
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.Fehler(9023, Tabcontainer.Status, "pnlLsgEdit_ChangeSafe (geänderten Lösungs-Datensatz speichern -> Original-Datensatz in tblLoesungenNeu speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9023!", "Fehler beim Sichern des Original-Datensatzes." + "\r\n" + ex.Message);
                                    }
                                }
                            }
                        }
                        Basisform.User_NeuRevision(false);
                        this.Refresh();
                    }
                    else
                    {
                        // In single-user mode, or with DSChangeInfo off, there is no question,
                        // only the "saved" confirmation.
                        Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - gespeichert!", "Der geänderte Datensatz wurde gespeichert!");
                    }
                    //listview eintrag ändern
                    dataGridView = pnlLsg.dgvThemen;
                    IndexTEMP = -1;
                    // The grid row of the record is found again by ID, and its topic is updated.
                    for (int i = 0; i < dataGridView.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(dataGridView.Rows[i].Cells[0].Value) == DatensatzID)
                        {
                            IndexTEMP = i;
                            break;
                        }
                    }
                    dataGridView.Rows[IndexTEMP].Cells[2].Value = txtThema.Text.Trim();
                    // In multi-user mode the row gets the edit icon, a bold topic and the
                    // "changed" tooltip. The type is "c" when users were informed and "s" when
                    // they were not, matching the values that Suche_Liste uses.
                    if (Revision == false && Basisform.Benutzer_Redakteur && !Basisform.SingleUser && Basisform.DSChangeInfo)
                    {
                        // zeile als geändert kennzeichnen
                        dataGridView.Rows[IndexTEMP].Cells[1].Value = Cyvolor.Properties.Resources.FileEdit_16;
                        if (boolTemp)
                        {
                            dataGridView.Rows[IndexTEMP].Cells[3].Value = "c"; //status ungelesen beide
                            dataGridView.Rows[IndexTEMP].Cells[4].Value = "c"; //status ungelesen beide
                        }
                        else
                        {
                            dataGridView.Rows[IndexTEMP].Cells[3].Value = "s"; //status ungelesen redakteur
                            dataGridView.Rows[IndexTEMP].Cells[4].Value = "s"; //status ungelesen redakteur
                        }
                        dataGridView.Rows[IndexTEMP].Cells[2].ToolTipText = "geänderter Datensatz";
                        dataGridView.Rows[IndexTEMP].Cells[2].Style.Font = Basisform.F_Standard_Fett;
                    }

                    if (Revision)
                    {
                        pnlLsg.pnlLsg_Reset(false);
                        pnlLsg.Suche_DS_NachID(DatensatzID, tblLsgNeu, Revision);
                    }
                    else
                    {
                        // The list is re-sorted by topic because the topic may have changed. Then
                        // the record is reloaded from tblLoesungen (false, false).
                        if (Basisform.Benutzer_Redakteur)
                        {
                            dataGridView.Sort(dataGridView.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
                            pnlLsg.pnlLsg_Reset(false);
                            pnlLsg.Suche_DS_NachID(DatensatzID, false, false); ;
                        }
                    }
                    Refresh();
                }
                else
                {
                    // A non-editor only learns that the proposal awaits release by an editor.
                    Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - gespeichert!", "Der geänderte Datensatz wurde gespeichert, ist aber noch von einem Redakteur freizugeben!");
                }
            }

            // The editor is closed before the status is switched back to the list.
            pnlLsgEdit_Schliessen();

            //-------
            pnlLsg panelX = (pnlLsg)Tabcontainer.PanelRef("pnlLsg");
            // Leaving the editor drops the "-lsgC" part of a revision status. Any other status
            // becomes "lsgA".
            if (Tabcontainer.Status == "Revision-C-lsgA-lsgC") Tabcontainer.Status = "Revision-C-lsgA";
            else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC") Tabcontainer.Status = "Revision-N-lsgA";
            else Tabcontainer.Status = "lsgA";
            Basisform.Toplabel(false, Tabcontainer, true);
            //-------

            // wenn redakteur dann hier noch info schicken
            if (rsltMailTEMP == cyvolorResult.YesAll)
            {
                // MailInfo gets the topic captured before the editor was closed, the constant 1,
                // the record ID and the access list.
                Basisform.MailInfo(strChangedDS_Thema, 1, DatensatzID, strAccessList);
            }

            // wenn redakteur dann noch panel ungelesen aktualisieren!
            if (!Tabcontainer.Status.StartsWith("Revision"))
            {
                if (!Basisform.SingleUser && Basisform.DSChangeInfo)
                {
                    pnlLsg.TimerUngelesen.Start();
                }
            }
            return true;
        }

        // kommagetrennte ID-Liste nur mit ganzzahligen Werten zurückgeben
        private static string IdListeBereinigen(string idListe)
        {
            // Every part that parses as an integer is kept and normalized. For example, " 3,
            // x,017" becomes "3,17", and an input with no integers gives an empty string.
            List<string> ids = new List<string>();
            foreach (string id in idListe.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                int wert;
                if (int.TryParse(id.Trim(), out wert)) ids.Add(wert.ToString());
            }
            return string.Join(",", ids);
        }
    }
}
