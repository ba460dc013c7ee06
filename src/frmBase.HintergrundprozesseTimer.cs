/*
 * Runs the form's long file jobs on background workers and animates menus and a label panel with
 * timers. Each DoWork handler reads its inputs from a Hashtable passed as e.Argument and returns a
 * Hashtable or bool in e.Result, which the matching RunWorkerCompleted handler unpacks by the same
 * keys. The jobs are: deleting a stored file and detaching its ID from solution records;
 * decrypting one file, or a list of files, to a chosen place; and opening a decrypted cache copy
 * whose edits can be encrypted back over the server file. A further job mirrors the database
 * directory into an external backup directory. The workers share form state such as DateiPfad,
 * DBVerzeichnis, DateiCache and the save form frmBaseSpeicherform, whose progress bar they step
 * and which they close through SpeicherformClose or bgwStop. The menu timers work on CMSAuf or
 * CMSZu and their step sizes, which have to be set before the timer is enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class frmBase : Form
    {
        #region frmBase_bgwFileDel - Löschen von Dateien im Dateiserver

        /// <summary>
        /// Löscht die Datei und entfernt sie aus allen Datensätzen, in denen sie verwendet wird
        /// </summary>
        private void frmBase_bgwFileDel_DoWork(object sender, DoWorkEventArgs e)
        {
            // The form timer stays stopped for the whole delete. The completed handler starts it
            // again before it looks at the result, so the timer also comes back after each early
            // return below.
            frmBase_Timer.Stop();

            // The argument needs the keys "int32FileID", a boxed int because the direct cast fails
            // for any other numeric type, and "dgvRow", the grid row to remove once the delete
            // succeeds.
            Hashtable hasArg = (Hashtable)e.Argument;
            int fID = (int)hasArg["int32FileID"];
            DataGridViewRow dgvRow = (DataGridViewRow)hasArg["dgvRow"];
            string strDatei = string.Empty;
            // Only tblLinks is searched, not tblLinksP. A null result ends the worker silently,
            // and an empty one shows a warning first. Both leave e.Result null, so the completed
            // handler keeps the grid row.
            DataRow[] drSuchResult = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + fID, "", this);
            if (drSuchResult != null)
            {
                if (drSuchResult.Length > 0)
                {
                    // Only the first match is used, because the lookup is by primary key.
                    strDatei = drSuchResult[0]["LinkDatei"].ToString();
                }
                else
                {
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Die Datei wurde in der Datenbank nicht mehr gefunden!");
                    bgwStop(frmBase_bgwFileDel);
                    return;
                }
            }
            else
            {
                bgwStop(frmBase_bgwFileDel);
                return;
            }
            
            //Server Pfad + Datei
            FileInfo fiSrc = new FileInfo(DateiPfad + strDatei);
            // Stays unassigned until both the file and the record have been deleted; it counts
            // only the solution records that were rewritten successfully.
            int intFilesChanged;
            try
            {
                // The file on disk is deleted before the database row. If this throws, the record
                // is left as it was and the worker stops. FileInfo.Delete does nothing for a file
                // that does not exist, so a missing file still goes on to the database delete.
                fiSrc.Delete();
            }
            catch (Exception eDelFile)
            {
                // Logs the error under code 1025 to the file in LogFile before the user sees the
                // warning.
                clsErrorLog.Fehler(1025, "frmBase-bgwFileDel", "frmBase_bgwFileDel_DoWork (Datei im FS  löschen)", eDelFile.Message, LogFile.ToString(), this);
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1025!", "Fehler beim Löschen der Datei!\r\n" + eDelFile.Message);
                bgwStop(frmBase_bgwFileDel);
                return;
            }
            
            try
            {
                // Removes the tblLinks row first and then calls DateiRevisionEntfernen for the
                // same ID with false. At this point the file is already gone from disk, so an
                // exception here stops the worker with message 1026 and tblLoesungen is not
                // touched.
                clsSQL.DS_Loeschen("tblLinks", fID, this);
                DateiRevisionEntfernen(fID, false);
            }
            catch (Exception eDelFileDB)
            {
                clsErrorLog.Fehler(1026, "frmBase-bgwFileDel", "frmBase_bgwFileDel_DoWork (Datei in DB  löschen)", eDelFileDB.Message, LogFile.ToString(), this);
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1026!", "Fehler beim Löschen der Datei aus der Datenbank!\r\n" + eDelFileDB.Message);
                bgwStop(frmBase_bgwFileDel);
                return;
            }
            // The counter starts here because only the loop below adds to it.
            intFilesChanged = 0;
            // LIKE '%id%' matches the ID as a substring, so ID 5 also picks up rows whose Links
            // contain 15 or 50. Those rows are rewritten too, but the Replace below only removes
            // the exact ",5," token, so their value stays the same and they are still counted.
            DataRow[] drLoesungen = clsDataSet.Suchen("tblLoesungen", "Links like '%" + fID + "%'", "", this);
            if (drLoesungen != null)
            {
                if (drLoesungen.Length > 0)
                {
                    frmBaseSpeicherform.SetInfoLabelText("Datensätze aktualisieren . . .");
                    // Adds ten percent of the row count in whole hundreds to the progress maximum,
                    // using integer division. For 250 rows, 250/100 = 2 and 2*10 = 20, giving a
                    // total of 270. Fewer than 100 rows add nothing.
                    int intInfoSteps = drLoesungen.Length / 100 * 10;
                    int intTotalSteps = drLoesungen.Length + intInfoSteps;
                    frmBaseSpeicherform.SetInfoProgbarVisible(true, intTotalSteps);
                    string strLinks = "";
                    List<MyOleDBParameter> lstParam = new List<MyOleDBParameter>();
                    for (int i = 0; i < drLoesungen.Length; i++)
                    {
                        strLinks = drLoesungen[i]["Links"].ToString();
                        // Links is treated as a comma-separated ID list with a comma on each side.
                        // For fID 7, ",3,7,12," becomes ",3,12,". Only occurrences enclosed by
                        // commas on both sides are replaced.
                        strLinks = strLinks.Replace("," + fID + ",", ",");
                        // One parameter list is reused for every row. It is cleared after each
                        // update so that each DS_Aendern call gets only its own Links value.
                        lstParam.Add(new MyOleDBParameter("Links", strLinks));
                        try
                        {
                            // Each solution row is updated by its own id. A failure shows warning
                            // 1027 and moves on to the next row without counting this one.
                            clsSQL.DS_Aendern("tblLoesungen", Convert.ToInt32(drLoesungen[i]["tblLoesungen_id"]), lstParam, this);
                            intFilesChanged += 1;
                        }
                        catch (Exception eDelLinkDB)
                        {
                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1027!", "Fehler beim Entfernen der Datei aus einem Datensatz!\r\n" + eDelLinkDB.Message);
                        }
                        lstParam.Clear();
                        // The progress step runs for every row, whether its update succeeded or
                        // failed.
                        frmBaseSpeicherform.InfoProgbarPerformStep();
                    }
                }
            }
            // This point is reached only when both the file and the record were deleted, so a
            // non-null Result tells the completed handler that the delete succeeded.
            Hashtable htResult = new Hashtable();
            htResult.Add("dgvRow", dgvRow);
            htResult.Add("Int32Datensaetze", intFilesChanged);
            e.Result = htResult;
            bgwStop(frmBase_bgwFileDel);
        }
        /// <summary>
        /// Entfernt die Zeile der gelöschten Datei und zeigt Meldung an
        /// </summary>
        private void frmBase_bgwFileDel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            frmBase_Timer.Start();
            // Result is null after any early return in DoWork. In that case the row stays in the
            // grid and no message is shown.
            if (e.Result != null)
            {
                Hashtable htResult = (Hashtable)e.Result;
                int intFilesChanged = (int)htResult["Int32Datensaetze"];
                DataGridViewRow dgvRow = (DataGridViewRow)htResult["dgvRow"];
                // The row is removed through whichever grid owns it. This handler runs on the
                // thread that started the worker, so the grid is changed here and not in DoWork.
                dgvRow.DataGridView.Rows.Remove(dgvRow);
                // Only exactly one changed record gets the singular text. Zero or several use the
                // plural message with the number, for example "von 0 Datensätzen".
                if (intFilesChanged == 1)
                {
                    MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Datei gelöscht!", "Die Datei wurde gelöscht und von einem Datensatz entfernt!");
                }
                else
                {
                    MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Datei gelöscht!", "Die Datei wurde gelöscht und von " + intFilesChanged + " Datensätzen entfernt!");
                }
                Refresh();
            }
        }
        #endregion

        #region frmBase_bgwFileSafe - Datei aus Server holen und speichern
        
        private void frmBase_bgwFileSafe_DoWork(object sender, DoWorkEventArgs e)
        {
            DirectoryInfo dirQuelle = new DirectoryInfo(DateiPfad);
            // The argument gives full source and target paths under "strQuelle" and "strZiel". The
            // encrypted source file is decrypted straight to the target.
            Hashtable hasWorkerArgument = (Hashtable)e.Argument;
            string strQuellDatei = (string)hasWorkerArgument["strQuelle"];
            string strZielDatei = (string)hasWorkerArgument["strZiel"];
            // The save form is closed in both branches before the result is set, so it never stays
            // open after this worker.
            if (clsKryptoFile.DecryptFile_AES(strQuellDatei, strZielDatei, this, true))
            {
                SpeicherformClose();
                e.Result = true;
            }
            else
            {
                SpeicherformClose();
                e.Result = false;
            }
            // Cancellation is requested only after the result has been set. DoWork never sets
            // e.Cancel, so the completed handler can still read e.Result.
            frmBase_bgwFileSafe.CancelAsync();
        }
        private void frmBase_bgwFileSafe_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Convert.ToBoolean maps a null or false result to false, so a failed decrypt shows no
            // message here.
            if (Convert.ToBoolean(e.Result))
            {
                MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - gespeichert!", "Die Datei wurde gespeichert!");
            }
        }
        #endregion

        #region frmBase_bgwFileSafeAll - alle Dateien aus Server holen und speichern
        
        private void frmBase_bgwFileSafeAll_DoWork(object sender, DoWorkEventArgs e)
        {
            // The files are read from the Dateien folder under DBVerzeichnis, not from DateiPfad
            // as in the other workers.
            string strQuellDatei = DBVerzeichnis + "\\Dateien\\";
            Hashtable hasWorkerArgument = (Hashtable)e.Argument;
            // "LsgDoku" selects tblLinks when true and tblLinksP when false. "strDateien" is a
            // comma-separated ID list that goes verbatim into the IN clause.
            bool boolLsgDoku = Convert.ToBoolean(hasWorkerArgument["LsgDoku"]);
            string strZielVerzeichnis = (string)hasWorkerArgument["strZiel"];
            string strDateien = (string)hasWorkerArgument["strDateien"];
            int intFileCount = 0;
            DataRow[] drResult = null;
            if (boolLsgDoku)
            {
                // The rows are sorted by LinkName, so the files are processed and decrypted in
                // name order.
                drResult = clsDataSet.Suchen("tblLinks", "tblLinks_id In (" + strDateien + ")", "LinkName ASC", this);
            }
            else
            {
                drResult = clsDataSet.Suchen("tblLinksP", "tblLinksP_id In (" + strDateien + ")", "LinkName ASC", this);
            }

            if (drResult != null)
            {
                if (drResult.Length > 0)
                {
                    for (int i = 0; i < drResult.Length; i++)
                    {
                        // Cancellation is checked once per file. Returning here skips
                        // SpeicherformClose and the summary message below.
                        if (frmBase_bgwFileSafeAll.CancellationPending) return;
                        FileInfo fiServerFile = new FileInfo(strQuellDatei + drResult[i]["LinkDatei"].ToString());
                        string strSource = strQuellDatei + drResult[i]["LinkDatei"].ToString();
                        // The decrypted copy is named after LinkName in the target folder, so two
                        // records with the same LinkName map to the same target path.
                        string strSaveAS = strZielVerzeichnis + "\\" + drResult[i]["LinkName"].ToString();
                        short intTest = 0;
                        // As the messages below show, 0 means the file was not found, -1 means a
                        // checksum mismatch and 1 means a match. Any other value skips the file
                        // without a progress step.
                        intTest = DateiCRCtest(strSource, drResult[i]["CRC"].ToString());
                        if (intTest == 0)
                        {
                            cyvolorResult dlgst = MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei \" " + drResult[i]["LinkName"].ToString() + "\" wurde nicht gefunden!\r\nSoll der Export abgebrochen werden?");
                            if (dlgst == cyvolorResult.Yes)
                            {
                                // Leaving the loop still closes the save form and reports the
                                // number of files decrypted up to this point.
                                break;
                            }
                            else
                            {
                                // Choosing to go on skips this file but still advances the
                                // progress bar.
                                frmBaseSpeicherform.InfoProgbarPerformStep();
                            }
                        }
                        else if (intTest == -1)
                        {
                            cyvolorResult dlgst = MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "CRC-Fehler beim Entschlüsseln der Datei \" " + drResult[i]["LinkName"].ToString() + "\", die verschlüsselte\r\nDatei entspricht nicht dem Original!\r\nSoll der Export abgebrochen werden?");
                            if (dlgst == cyvolorResult.Yes)
                            {
                                break;
                            }
                            else
                            {
                                frmBaseSpeicherform.InfoProgbarPerformStep();
                            }
                        }
                        else if (intTest == 1)
                        {
                            // Only a successful decrypt is counted. The progress step runs either
                            // way.
                            if (clsKryptoFile.DecryptFile_AES(strSource, strSaveAS, this, true)) intFileCount += 1;
                            frmBaseSpeicherform.InfoProgbarPerformStep();
                        }
                    }
                    SpeicherformClose();
                    // Zero saved files, whether from a cancel on the first file or from failures,
                    // gets only an info message and no offer to open the folder.
                    if (intFileCount == 0)
                    {
                        MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern abgebrochen!", "Es wurde keine Datei gespeichert!");
                    }
                    else if (intFileCount == 1)
                    {
                        cyvolorResult result = MsgShow(msgTyp.OK, msgButton.JaNein, "Cyvolor! - Speichern beendet!", "Es wurde eine Datei gespeichert!\r\nSoll der Zielordner geöffnet werden?");
                        if (result == cyvolorResult.Yes)
                        {
                            // The /e switch opens the target folder in Explorer. The path is
                            // quoted so that folders with spaces work.
                            Process.Start("explorer.exe", " /e, \"" + strZielVerzeichnis + "\"");
                        }
                    }
                    else
                    {
                        cyvolorResult result = MsgShow(msgTyp.OK, msgButton.JaNein, "Cyvolor! - Speichern beendet!", "Es wurden " + intFileCount + " Dateien gespeichert!\r\nSoll der Zielordner geöffnet werden?");
                        if (result == cyvolorResult.Yes)
                        {
                            Process.Start("explorer.exe", " /e, \"" + strZielVerzeichnis + "\"");
                        }
                    }
                    frmBase_bgwFileSafeAll.CancelAsync();
                }
                else
                {
                    // The IDs matched no records, so nothing was decrypted.
                    SpeicherformClose();
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Die gesuchten Dateien wurden nicht gefunden!\r\nEs wurde keine Datei gespeichert!");
                    frmBase_bgwFileSafeAll.CancelAsync();
                }
            }
            else
            {
                // A null search result closes the save form without a message.
                SpeicherformClose();
                frmBase_bgwFileSafeAll.CancelAsync();
            }
        }

        #endregion

        #region frmBase_bgwFileOpen - Datei aus Server holen, speichern und öffnen

        private void frmBase_bgwFileOpen_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable hasArg = (Hashtable)e.Argument;
            // The argument keys are "LsgDoku" (tblLinks if true, tblLinksP if false),
            // "Ueberwachen" (return data for watching the opened file) and "DateiID".
            bool boolLsgDoku = Convert.ToBoolean(hasArg["LsgDoku"]);
            bool boolUeberwachen = Convert.ToBoolean(hasArg["Ueberwachen"]);
            int int32DateiID = Convert.ToInt32(hasArg["DateiID"]);
            string strCRC = "";
            // This is only a default. It is replaced by the record's ChangeDate before it is ever
            // used.
            DateTime dateSpeicherDatumAlt = Convert.ToDateTime("01.01.1900");
            DirectoryInfo diDateiPfad = new DirectoryInfo(DateiPfad);
            DataRow[] drSuchResult = null;
            if (boolLsgDoku)
            {
                drSuchResult = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + int32DateiID, "", this);
            }
            else
            {
                drSuchResult = clsDataSet.Suchen("tblLinksP", "tblLinksP_id = " + int32DateiID, "", this);
            }
            // A null search result ends the worker without a message, and an empty one warns
            // first. In both cases e.Result stays null.
            if (drSuchResult == null)
            {
                SpeicherformClose();
                frmBase_bgwFileOpen.CancelAsync();
                return;
            }
            if (drSuchResult.Length == 0)
            {
                SpeicherformClose();
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Daten!", "Die Datei wurde in der Datenbank nicht gefunden!");
                frmBase_bgwFileOpen.CancelAsync();
                return;
            }

            try
            {
                // The checksum and ChangeDate are read at open time. The completed handler later
                // compares this ChangeDate with the current one to see whether someone else saved
                // the file in between.
                strCRC = drSuchResult[0]["CRC"].ToString();
                dateSpeicherDatumAlt = Convert.ToDateTime(drSuchResult[0]["ChangeDate"]);
                string strSource = DateiPfad + drSuchResult[0]["LinkDatei"].ToString();
                string strDateiname = drSuchResult[0]["LinkName"].ToString();
                // The plain copy goes into DateiCache under the display name. If DateiCache is
                // null, the ?. operator gives null, which concatenates as empty, so the path
                // starts with the backslash.
                string strDestination = DateiCache?.ToString() + "\\" + strDateiname;
                // The same result codes as in the export loop: 0 means not found, -1 means
                // mismatch. Either one stops the worker before anything is decrypted.
                short intTest = DateiCRCtest(strSource, strCRC);
                if (intTest == 0)
                {
                    SpeicherformClose();
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei wurde nicht gefunden!");
                    frmBase_bgwFileOpen.CancelAsync();
                    return;
                }
                else if (intTest == -1)
                {
                    SpeicherformClose();
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Dateifehler!", "CRC-Fehler beim Entschlüsseln der Datei, die verschlüsselte Datei\r\nentspricht nicht dem Original oder konnte nicht überprüft werden!");
                    frmBase_bgwFileOpen.CancelAsync();
                    return;
                }
                FileInfo fiZiel = new FileInfo(strDestination);
                // An older cache copy with the same name is deleted first. If the delete fails,
                // the file is treated as still open in another program and the worker stops.
                if (fiZiel.Exists)
                {
                    try
                    {
                        fiZiel.Delete();
                    }
                    catch
                    {
                        SpeicherformClose();
                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Die Datei \"" + fiZiel.Name + "\" ist bereits geöffnet!");
                        frmBase_bgwFileOpen.CancelAsync();
                        return;
                    }
                }
                // A failed decrypt ends the worker here without a message of its own.
                if (!clsKryptoFile.DecryptFile_AES(strSource, strDestination, this, true))
                {
                    SpeicherformClose();
                    frmBase_bgwFileOpen.CancelAsync();
                    return;
                }
                Process process = new Process();
                // Shell execution opens the file with the application associated with its type. A
                // missing association shows up as the Win32Exception handled below.
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = strDestination;
                try
                {
                    process.Start();
                    SpeicherformClose();
                    // Without watching, e.Result stays null and the completed handler does
                    // nothing.
                    if (boolUeberwachen)
                    {
                        Hashtable hasBack = new Hashtable();
                        hasBack.Add("LsgDoku", boolLsgDoku);
                        hasBack.Add("sZiel", strDestination);
                        hasBack.Add("sQuelle", strSource);
                        hasBack.Add("sDateiname", strDateiname);
                        hasBack.Add("intDateiID", int32DateiID);
                        // The ChangeDate from open time is returned so that later changes to the
                        // record can be detected.
                        hasBack.Add("dateSpeicherDatumAlt", dateSpeicherDatumAlt);
                        e.Result = hasBack;
                    }
                    frmBase_bgwFileOpen.CancelAsync();
                }
                catch (System.ComponentModel.Win32Exception fehler)
                {
                    SpeicherformClose();
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler beim Öffnen!", fehler.Message);
                    frmBase_bgwFileOpen.CancelAsync();
                    return;
                }
            }
            catch (Exception e1)
            {
                // Any other failure in this block, such as a ChangeDate that cannot be converted,
                // is reported as error 1019 after the save form is closed.
                SpeicherformClose();
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1019!", "Fehler beim Öffnen der Datei!\r\n" + e1.Message);
                frmBase_bgwFileOpen.CancelAsync();
                return;
            }

        }
        private void frmBase_bgwFileOpen_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A result exists only when the file was opened with watching requested.
            if (e.Result != null)
            {
                Hashtable hasParam = (Hashtable)e.Result;
                bool boolLsgDoku = Convert.ToBoolean(hasParam["LsgDoku"]);
                string strZiel = hasParam["sZiel"].ToString();
                string strQuelle = hasParam["sQuelle"].ToString();
                string strDateiname = hasParam["sDateiname"].ToString();
                int intDateiID = Convert.ToInt32(hasParam["intDateiID"]);
                DateTime dateSpeicherDatumAlt = Convert.ToDateTime(hasParam["dateSpeicherDatumAlt"]);
                // Yes means the user chose to store the edited cache copy back; any other answer
                // skips to the end and leaves the server file untouched.
                cyvolorResult dlgst = MsgShow(msgTyp.Update, msgButton.UpdateCancel, "Cyvolor! - Dateiüberwachung ...", "Cyvolor! überwacht die Datei \r\n\"" + strDateiname + "\"");
                if (dlgst == cyvolorResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    SStart("Datei aktualisieren . . .");
                    DataRow[] drSuchResult = null;
                    // The record is read again so that the ChangeDate, ChangeFrom and History used
                    // below are current and not the values from open time.
                    if (boolLsgDoku)
                    {
                        drSuchResult = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + intDateiID, "", this);
                    }
                    else
                    {
                        drSuchResult = clsDataSet.Suchen("tblLinksP", "tblLinksP_id = " + intDateiID, "", this);
                    }
                    if (drSuchResult == null)
                    {
                        SEnde();
                        Cursor = Cursors.Default;
                        return;
                    }
                    if (drSuchResult.Length == 0)
                    {
                        SEnde();
                        Cursor = Cursors.Default;
                        MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Aktualisierung nicht möglich, die Datei  \"" + strDateiname + "\" wurde in der Datenbank nicht mehr gefunden!");
                        return;
                    }
                    string strHistory = drSuchResult[0]["History"].ToString();
                    DateTime dateChangeDate = Convert.ToDateTime(drSuchResult[0]["ChangeDate"]);
                    string strChangeFrom = drSuchResult[0]["ChangeFrom"].ToString();
                    string strTauschZiel = strZiel;
                    string strTauschQuelle = strQuelle;
                    // After the swap, strQuelle is the edited cache file and strZiel is the
                    // encrypted server file. Every copy and encryption below therefore runs from
                    // the cache file to the server file or to a chosen path.
                    strQuelle = strTauschZiel;
                    strZiel = strTauschQuelle;

                    // A later ChangeDate in the record means someone saved a newer version while
                    // this copy was open.
                    if (dateChangeDate > dateSpeicherDatumAlt)
                    {
                        string strMess = "Die Datei \"" + strDateiname + "\" wurde am  " + dateChangeDate + " Uhr  von " + strChangeFrom + "  geändert!\r\n";
                        strMess += "Möchten Sie die Datei mit Ihrer Version überschreiben?";
                        // No keeps the server version and offers to save the edited copy
                        // elsewhere. Yes falls through and overwrites the newer server version
                        // with this one.
                        if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datei nicht mehr aktuell!", strMess) == cyvolorResult.No)
                        {
                            // The loop repeats until the dialog is cancelled or a copy succeeds. A
                            // declined overwrite or a failed copy shows the dialog again.
                            while (true)
                            {
                                SStart("Datei speichern unter . . .");
                                SaveFileDialog sfdlg = null;
                                sfdlg = new SaveFileDialog();
                                sfdlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                                sfdlg.Title = "Speicherort wählen ...";
                                sfdlg.FileName = strDateiname;
                                // The dialog's own overwrite prompt is off because overwriting is
                                // confirmed with MsgShow below.
                                sfdlg.OverwritePrompt = false;
                                if (sfdlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                {
                                    break;
                                }
                                else
                                {
                                    Refresh();
                                    FileInfo fiSave = new FileInfo(sfdlg.FileName);
                                    if (fiSave.Exists)
                                    {
                                        if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datei überschreiben?", "Die Datei \"" + fiSave.Name + "\" existiert bereits, soll sie überschrieben werden?") == cyvolorResult.No)
                                        {
                                            // Declining the overwrite only repaints the form, and
                                            // the loop opens the dialog again.
                                            Refresh();
                                        }
                                        else
                                        {
                                            string strDestination = sfdlg.FileName;
                                            string strDateinameZiel = new FileInfo(strDestination).Name;
                                            FileInfo fiSource = new FileInfo(strQuelle);
                                            try
                                            {
                                                // The unencrypted cache copy is written to the
                                                // chosen path, replacing the existing file there.
                                                fiSource.CopyTo(strDestination, true);
                                                MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Datei kopiert!", "Die Datei \"" + strDateinameZiel + "\" wurde kopiert!");
                                            }
                                            catch (Exception fehler)
                                            {
                                                MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Speicherfehler!", fehler.Message);
                                                Refresh();
                                                // After a copy error, the dialog is offered again.
                                                continue;
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        string strDestination = sfdlg.FileName;
                                        string strDateinameZiel = new FileInfo(strDestination).Name;
                                        FileInfo fiSource = new FileInfo(strQuelle);
                                        try
                                        {
                                            fiSource.CopyTo(strDestination, true);
                                            MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Datei kopiert!", "Die Datei \"" + strDateinameZiel + "\" wurde kopiert!");
                                        }
                                        catch (Exception fehler)
                                        {
                                            MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Speicherfehler!", fehler.Message);
                                            Refresh();
                                            continue;
                                        }
                                        break;
                                    }
                                }
                            }
                            // When the Save As loop ends, neither the server file nor its record
                            // has been changed.
                            Cursor = Cursors.Default;
                            SEnde();
                            return;
                        }
                    }

                    SStart("Datei speichern unter . . .");
                    long longSize = 0;
                    string strCRC = "";
                    string strSicherung = "";
                    bool boolGesichert = false;
                    try
                    {
                        // GetTempFileName creates an empty temporary file, and the current server
                        // file is copied over it. If this fails, boolGesichert stays false, so the
                        // server file is never restored from this copy.
                        strSicherung = Path.GetTempFileName();
                        File.Copy(strZiel, strSicherung, true);
                        boolGesichert = true;
                    }
                    catch (Exception)
                    {
                    }
                    // The edited cache file is encrypted over the server file before the database
                    // update. If the update then fails, the previous server file is written back
                    // from the local copy made above.
                    if (clsKryptoFile.EncrpytFile_AES(strQuelle, strZiel, this, true))
                    {
                        // Size and checksum are taken from the newly encrypted server file, so the
                        // record describes what is now stored.
                        FileInfo fiNeu = new FileInfo(strZiel);
                        if (fiNeu.Exists)
                        {
                            longSize = fiNeu.Length;
                            // An empty string is taken to mean that the checksum could not be
                            // computed.
                            strCRC = DateiCRCstring(strZiel);
                            if (strCRC == "")
                            {
                                // This path closes the save form, writes the previous server file
                                // back and resets the wait cursor.
                                SpeicherformClose();
                                DateiSicherungAufloesen(strSicherung, strZiel, boolGesichert);
                                SEnde();
                                Cursor = Cursors.Default;
                                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Aktualisieren der Datei \"" + strDateiname + "\"!\r\nDie Prüfsumme konnte nicht ermittelt werden!");
                                return;
                            }
                        }
                        else
                        {
                            // No encrypted file was found after a reported success. The local
                            // backup is only deleted here, not written back.
                            SEnde();
                            Cursor = Cursors.Default;
                            DateiSicherungAufloesen(strSicherung, strZiel, false);
                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Aktualisieren der Datei \"" + strDateiname + "\"!\r\nDie verschlüsselte Datei wurde nicht gefunden!");
                            return;
                        }
                        // Entries in History are separated by a blank line. For an existing value
                        // "A", the new value is "A", a blank line, the date and time with the
                        // user, then "Datei editiert", then "---".
                        if (strHistory != "")
                        {
                            strHistory = strHistory + "\r\n\r\n";
                        }
                        string strHistDS = strHistory;
                        // lblLogin.Text provides the user name that is stored both in ChangeFrom
                        // and in the history line.
                        strHistDS = strHistDS + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + lblLogin.Text + "\r\n";
                        strHistDS = strHistDS + "Datei editiert";
                        strHistDS = strHistDS + "\r\n---";
                        
                        try
                        {
                            // The update sets the new checksum, the change time and user, the
                            // extended history and the encrypted file size. The update goes to
                            // whichever table the file was opened from.
                            List<MyOleDBParameter> lstParam = new List<MyOleDBParameter>();
                            lstParam.Add(new MyOleDBParameter("CRC", strCRC));
                            lstParam.Add(new MyOleDBParameter("ChangeDate", DateTime.Now));
                            lstParam.Add(new MyOleDBParameter("ChangeFrom", lblLogin.Text));
                            lstParam.Add(new MyOleDBParameter("History", strHistDS));
                            lstParam.Add(new MyOleDBParameter("Groesse", longSize));
                            if (boolLsgDoku)
                            {
                                clsSQL.DS_Aendern("tblLinks", intDateiID, lstParam, this);
                            }
                            else
                            {
                                clsSQL.DS_Aendern("tblLinksP", intDateiID, lstParam, this);
                            }
                        }
                        catch (Exception eDSSpeichern)
                        {
                            clsErrorLog.Fehler(1041, "frmBase_bgwFileOpen_DoWork", "frmBase_bgwFileOpen_DoWork (aktualisierte Datei in der Datenbank speichern)", eDSSpeichern.Message, LogFile.ToString(), this);
                            // The previous server file is written back and the edited cache file
                            // is opened again, so the user can save their changes elsewhere as the
                            // message asks.
                            DateiSicherungAufloesen(strSicherung, strZiel, boolGesichert);
                            Process.Start(strQuelle);
                            SEnde();
                            Cursor = Cursors.Default;
                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1041!", "Fehler beim Aktualisieren der Datei \"" + strDateiname
                                + "\"! Bitte sichern Sie die Datei zunächst mit \"Speichern unter ...\" in einem Verzeichnis Ihrer Wahl!\r\n\r\n" + eDSSpeichern.Message);
                            return;
                        }
                        SEnde();
                        Cursor = Cursors.Default;
                        // After a successful update, the backup is only deleted.
                        DateiSicherungAufloesen(strSicherung, strZiel, false);
                        MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Datei aktualisiert!", "Die neue Dateiversion wurde in Cyvolor! gespeichert!");
                    }
                    else
                    {
                        // After a failed encryption, the backup is deleted without being written
                        // back.
                        DateiSicherungAufloesen(strSicherung, strZiel, false);
                        SEnde();
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                // Reached after a successful update or when the user did not choose to update;
                // both end with the normal cursor.
                SEnde();
                Cursor = Cursors.Default;
                return;
            }
        }

        /// <summary>
        /// Schreibt bei Bedarf die gesicherte Serverdatei zurück und entfernt die lokale Kopie
        /// </summary>
        private void DateiSicherungAufloesen(string strSicherung, string strZiel, bool boolZurueck)
        {
            // When boolZurueck is true, the backup is copied over the target before the backup is
            // deleted. All exceptions are swallowed, so a failed restore also skips the delete and
            // leaves the temporary file behind.
            try
            {
                if (boolZurueck) File.Copy(strSicherung, strZiel, true);
                File.Delete(strSicherung);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region TimerCMSAuf_Tick - ToolStripMenü aufklappen

        /// <summary>
        /// öffnet und vergrößert Submenüs
        /// </summary>
        private void TimerCMSAuf_Tick(object sender, EventArgs e)
        {
            // Each tick grows the menu by CMSAuf_StepH and CMSAuf_StepW. The last step is cut to
            // what is left below MaximumSize: with a maximum height of 300, a current height of
            // 280 and a step of 30, the difference is 20, so the height becomes exactly 300.
            int intBreite = CMSAuf.Width;
            int intHoehe = CMSAuf.Height;
            int intDeltaH = 0;
            int intDeltaW = 0;
            intDeltaH = CMSAuf.MaximumSize.Height - intHoehe;
            if (intDeltaH >= CMSAuf_StepH)
            {
                CMSAuf.Height += CMSAuf_StepH;
            }
            else
            {
                CMSAuf.Height += intDeltaH;
            }
            intDeltaW = CMSAuf.MaximumSize.Width - intBreite;
            if (intDeltaW >= CMSAuf_StepW)
            {
                CMSAuf.Width += CMSAuf_StepW;
            }
            else
            {
                CMSAuf.Width += intDeltaW;
            }
            // Windows keeps a drop-down inside its screen's working area whenever its bounds are
            // set (also the Left/Top the callers set at the mouse after CMSAufStart); Mono does
            // not, so the growing menu is moved back inside the working area here.
            System.Drawing.Rectangle rectArbeit = Screen.GetWorkingArea(CMSAuf.Bounds);
            CMSAuf.Location = new System.Drawing.Point(Math.Min(CMSAuf.Left, rectArbeit.Right - CMSAuf.Width), Math.Min(CMSAuf.Top, rectArbeit.Bottom - CMSAuf.Height));
            // Item heights are fitted into the current height minus 4, shared among
            // CMSAuf_VisibleItems, which must not be zero. With a height of 124 and 5 visible
            // items, each item gets 24. This is applied only while the value does not exceed
            // SubmenueItemHeihgt.
            int intFitHeihgt = (CMSAuf.Height - 4) / (CMSAuf_VisibleItems);
            if (intFitHeihgt <= SubmenueItemHeihgt)
            {
                foreach (ToolStripMenuItem msi in CMSAuf.Items)
                {
                    msi.Height = intFitHeihgt;
                }
            }
            // The stop test uses the size read before this tick's growth, so the timer stops on
            // the tick after both maximums have been reached.
            if (intHoehe >= CMSAuf.MaximumSize.Height)
            {
                if (intBreite >= CMSAuf.MaximumSize.Width)
                {
                    TimerCMSAuf.Enabled = false;
                }
            }
        }

        #endregion

        #region TimerCMSZu_Tick - ToolStripMenü zuklappn

        /// <summary>
        /// schließt und verkleinert Submenüs
        /// </summary>
        private void TimerCMSZu_Tick(object sender, EventArgs e)
        {
            int intBreite = CMSZu.Width;
            int intHoehe = CMSZu.Height;
            // intDeltaH starts as the current height and ends as the new height. With a height of
            // 50 and a step of 20 it becomes 30; with a height of 15, below the step, it becomes
            // 0.
            int intDeltaH = CMSZu.Height;

            // Menü verkleinern
            if (intHoehe >= CMSZu_StepH)
            {
                intDeltaH -= CMSZu_StepH;
            }
            else
            {
                intDeltaH -= intHoehe;
            }
            // Items are squeezed into the new height minus 4, shared among CMSZu_VisibleItems,
            // which must not be zero. With a new height of 104 and 5 items, each item gets 20.
            int intFitHeihgt = (intDeltaH - 4) / (CMSZu_VisibleItems);
            foreach (ToolStripMenuItem msi in CMSZu.Items)
            {
                msi.Height = intFitHeihgt;
            }
            CMSZu.Height = intDeltaH;
            // Breite vermindern
            if (intBreite >= CMSZu_StepW)
            {
                CMSZu.Width -= CMSZu_StepW;
            }
            else
            {
                // A width smaller than the step goes straight to 0 instead of below it.
                CMSZu.Width -= intBreite;
            }
            // The width test uses ==, so only a width of exactly 5 closes the menu through it;
            // otherwise closing relies on the height dropping below 5, or on the height no longer
            // shrinking: Mono lays a drop-down out to the size of its items (each at least 22
            // pixels high) after every resize.
            if ((CMSZu.Height < 5) || (CMSZu.Width == 5) || (CMSZu.Height == intHoehe))
            {
                CMSZu.Visible = false;
                // Setting CMSZu to null means a caller has to assign a menu again before enabling
                // the timer, because a tick with a null menu would throw a NullReferenceException.
                CMSZu = null;
                TimerCMSZu.Enabled = false;
                CMSZu_IsClosed = false;
            }
        }
        #endregion

        #region frmBase_bgwSichernExtern

        private void frmBase_bgwSichernExtern_DoWork(object sender, DoWorkEventArgs e)
        {
            string strZiel = "";
            // Makes a one-way mirror from DBVerzeichnis into the directory stored in DasiExt of
            // the first tblSpecial row. Files and folders that exist only in the target are
            // deleted, and new or newer source files are copied.
            string strQuelle = DBVerzeichnis;
            int intErstelltDatei = 0;
            int intGeloeschtDatei = 0;
            int intErstelltOrdner = 0;
            int intGeloeschtOrdner = 0;
            Hashtable htSicherungProtokoll = new Hashtable();
            DataRow[] SpecialRow = clsDataSet.Suchen("tblSpecial", "", "", this);
            // A null settings result returns without a result and without closing the save form.
            // The completed handler then stops at its null check.
            if (SpecialRow == null) return;
            if (SpecialRow.Length > 0)
            {
                strZiel = SpecialRow[0]["DasiExt"].ToString();
                if (strZiel == "")
                {
                    MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - kein Sicherungsverzeichnis!", "In den Datenbankeinstellungen ist kein Sicherungsverzeichis angegeben!");
                    // Zero counts are returned so that the completed handler still shows its
                    // summary after this error.
                    htSicherungProtokoll.Add("ErstelltDatei", intErstelltDatei);
                    htSicherungProtokoll.Add("GeloeschtDatei", intGeloeschtDatei);
                    htSicherungProtokoll.Add("ErstelltOrdner", intErstelltOrdner);
                    htSicherungProtokoll.Add("GeloeschtOrdner", intGeloeschtOrdner);
                    e.Result = htSicherungProtokoll;
                    SpeicherformClose();
                    frmBase_bgwSichernExtern.CancelAsync();
                    return;
                }
            }
            else
            {
                MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - fehlende Datenbankeinstellungen!", "Die Datenbankeinstellungen konnten nicht gelesen werden!");
                htSicherungProtokoll.Add("ErstelltDatei", intErstelltDatei);
                htSicherungProtokoll.Add("GeloeschtDatei", intGeloeschtDatei);
                htSicherungProtokoll.Add("ErstelltOrdner", intErstelltOrdner);
                htSicherungProtokoll.Add("GeloeschtOrdner", intGeloeschtOrdner);
                e.Result = htSicherungProtokoll;
                SpeicherformClose();
                frmBase_bgwSichernExtern.CancelAsync();
                return;
            }

            List<DirectoryInfo> SourceDirs = new List<DirectoryInfo>();
            List<FileInfo> SourceFiles = new List<FileInfo>();
            List<DirectoryInfo> TargetDirs = new List<DirectoryInfo>();
            List<FileInfo> TargetFiles = new List<FileInfo>();

            // DirTree fills the directory and file lists for the source root and for the target
            // root before anything is changed.
            DirTree(strQuelle, SourceDirs, SourceFiles);
            DirTree(strZiel, TargetDirs, TargetFiles);
            int intInformationen = SourceFiles.Count;
            // The progress maximum adds ten percent in whole hundreds of files, using integer
            // division. With 1500 source files, 1500/100*10 = 150, giving 1650 steps in total.
            int intSteps = (intInformationen / 100) * 10;
            int inttotalSteps = intInformationen + intSteps;
            frmBaseSpeicherform.SetInfoProgbarVisible(true, inttotalSteps);
            frmBaseSpeicherform.SetInfoLabelText("Datenbank sichern . . .");

            //Dateien löschen, die nicht mehr in der Hauptdatenbank vorhanden sind
            foreach (FileInfo fiTargetFile in TargetFiles)
            {
                // A target file is mapped back to its source path by replacing the target root
                // with the source root in its folder name. A target file with no source
                // counterpart is deleted.
                FileInfo fiSFile = new FileInfo(fiTargetFile.DirectoryName.Replace(strZiel, strQuelle) + "\\" + fiTargetFile.Name);
                if (fiSFile.Exists == false)
                {
                    try
                    {
                        File.Delete(fiTargetFile.FullName);
                        intGeloeschtDatei += 1;
                    }
                    catch (Exception fehler)
                    {
                        // Yes continues with the next file. No stops the backup and returns the
                        // counts reached so far.
                        cyvolorResult dlgs = MsgShow(msgTyp.Error, msgButton.JaNein, "Cyvolor! - Speicherfehler!", "Fehler beim Löschen der Datei \"" + fiTargetFile.Name + "\"\r\n" + fehler.Message + "\r\n\r\nSichern fortsetzen?");
                        if (dlgs == cyvolorResult.No)
                        {
                            htSicherungProtokoll.Add("ErstelltDatei", intErstelltDatei);
                            htSicherungProtokoll.Add("GeloeschtDatei", intGeloeschtDatei);
                            htSicherungProtokoll.Add("ErstelltOrdner", intErstelltOrdner);
                            htSicherungProtokoll.Add("GeloeschtOrdner", intGeloeschtOrdner);
                            e.Result = htSicherungProtokoll;
                            SpeicherformClose();
                            frmBase_bgwSichernExtern.CancelAsync();
                            return;
                        }
                    }
                }
            }

            //Ordner löschen, die nicht mehr in der Hauptdatenbank vorhanden sind
            foreach (DirectoryInfo diTargetDir in TargetDirs)
            {
                // Directory.Delete without the recursive flag removes only empty folders. The file
                // pass above has already removed the files of folders that are missing from the
                // source.
                DirectoryInfo diTDir = new DirectoryInfo(diTargetDir.FullName.Replace(strZiel, strQuelle));
                if (diTDir.Exists == false)
                {
                    try
                    {
                        Directory.Delete(diTargetDir.FullName);
                        intGeloeschtOrdner += 1;
                    }
                    catch (Exception fehler)
                    {
                        cyvolorResult dlgs = MsgShow(msgTyp.Error, msgButton.JaNein, "Cyvolor! - Speicherfehler!", "Fehler beim Löschen des Ordners \"" + diTargetDir.Name + "\"\r\n" + fehler.Message + "\r\n\r\nSichern fortsetzen?");
                        if (dlgs == cyvolorResult.No)
                        {
                            htSicherungProtokoll.Add("ErstelltDatei", intErstelltDatei);
                            htSicherungProtokoll.Add("GeloeschtDatei", intGeloeschtDatei);
                            htSicherungProtokoll.Add("ErstelltOrdner", intErstelltOrdner);
                            htSicherungProtokoll.Add("GeloeschtOrdner", intGeloeschtOrdner);
                            e.Result = htSicherungProtokoll;
                            SpeicherformClose();
                            frmBase_bgwSichernExtern.CancelAsync();
                            return;
                        }
                    }
                }
            }

            foreach (FileInfo fiSourceFile in SourceFiles)
            {
                // The step runs first for each source file, so the number of steps matches the
                // file count used for the progress maximum.
                frmBaseSpeicherform.InfoProgbarPerformStep();
                // The target folder is found by replacing the source root with the target root in
                // the folder name of the source file.
                string strSourceDir = fiSourceFile.DirectoryName.Replace(strQuelle, strZiel);
                DirectoryInfo diSourceDir = new DirectoryInfo(strSourceDir);
                if (diSourceDir.Exists == false)
                {
                    try
                    {
                        // CreateDirectory also creates any missing parent folders, but each call
                        // is counted as one created folder.
                        Directory.CreateDirectory(strSourceDir);
                        intErstelltOrdner += 1;
                    }
                    catch (Exception fehler)
                    {
                        cyvolorResult dlgs = MsgShow(msgTyp.Error, msgButton.JaNein, "Cyvolor! - Speicherfehler!", "Fehler beim Erstellen des Ordners \"" + fiSourceFile.DirectoryName + "\"\r\n" + fehler.Message + "\r\n\r\nSichern fortsetzen?");
                        if (dlgs == cyvolorResult.No)
                        {
                            htSicherungProtokoll.Add("ErstelltDatei", intErstelltDatei);
                            htSicherungProtokoll.Add("GeloeschtDatei", intGeloeschtDatei);
                            htSicherungProtokoll.Add("ErstelltOrdner", intErstelltOrdner);
                            htSicherungProtokoll.Add("GeloeschtOrdner", intGeloeschtOrdner);
                            e.Result = htSicherungProtokoll;
                            SpeicherformClose();
                            frmBase_bgwSichernExtern.CancelAsync();
                            return;
                        }
                    }
                }
                FileInfo diTargetFile = new FileInfo(strSourceDir + "\\" + fiSourceFile.Name);
                // A file is copied when it is missing in the target or when the source was written
                // later. Equal or older timestamps are skipped.
                if (diTargetFile.Exists == false || fiSourceFile.LastWriteTime > diTargetFile.LastWriteTime)
                {
                    try
                    {
                        File.Copy(fiSourceFile.FullName, diTargetFile.FullName, true);
                        intErstelltDatei += 1;
                    }
                    catch (Exception fehler)
                    {
                        cyvolorResult dlgs = MsgShow(msgTyp.Error, msgButton.JaNein, "Cyvolor! - Speicherfehler!", "Fehler beim Sichern der Datei \"" + fiSourceFile.Name + "\"\r\n" + fehler.Message + "\r\n\r\nSichern fortsetzen?");
                        if (dlgs == cyvolorResult.No)
                        {
                            htSicherungProtokoll.Add("ErstelltDatei", intErstelltDatei);
                            htSicherungProtokoll.Add("GeloeschtDatei", intGeloeschtDatei);
                            htSicherungProtokoll.Add("ErstelltOrdner", intErstelltOrdner);
                            htSicherungProtokoll.Add("GeloeschtOrdner", intGeloeschtOrdner);
                            e.Result = htSicherungProtokoll;
                            SpeicherformClose();
                            frmBase_bgwSichernExtern.CancelAsync();
                            return;
                        }
                    }
                }
            }
            // The normal end also returns all four counts in the same Hashtable shape as the early
            // returns.
            htSicherungProtokoll.Add("ErstelltDatei", intErstelltDatei);
            htSicherungProtokoll.Add("GeloeschtDatei", intGeloeschtDatei);
            htSicherungProtokoll.Add("ErstelltOrdner", intErstelltOrdner);
            htSicherungProtokoll.Add("GeloeschtOrdner", intGeloeschtOrdner);
            e.Result = htSicherungProtokoll;
            SpeicherformClose();
            frmBase_bgwSichernExtern.CancelAsync();
        }

        private void frmBase_bgwSichernExtern_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception that escaped DoWork means the save form was not closed there, so it is
            // closed here before the error is shown.
            if (e.Error != null)
            {
                SpeicherformClose();
                MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Sichern der Datenbank!\r\n" + e.Error.Message);
                return;
            }
            Hashtable htSicherungProtokoll = e.Result as Hashtable;
            // A null result comes from the early return when the settings could not be read; no
            // summary is shown then.
            if (htSicherungProtokoll == null) return;
            string strGeloeschtDatei = "";
            string strErstelltDatei = "";
            // The direct casts work because DoWork always stores these counts as boxed ints.
            int intGeloeschtDatei = (int)htSicherungProtokoll["GeloeschtDatei"];
            int intErstelltDatei = (int)htSicherungProtokoll["ErstelltDatei"];
            // Only the file counts switch between "Datei" and "Dateien"; the folder counts are
            // always followed by "Ordner".
            if (intGeloeschtDatei == 1)
            {
                strGeloeschtDatei = intGeloeschtDatei + " Datei";
            }
            else
            {
                strGeloeschtDatei = intGeloeschtDatei + " Dateien";
            }
            if (intErstelltDatei == 1)
            {
                strErstelltDatei = intErstelltDatei + " Datei";
            }
            else
            {
                strErstelltDatei = intErstelltDatei + " Dateien";
            }
            string strMess = "Es wurden " + htSicherungProtokoll["ErstelltOrdner"] + " aktuelle Ordner und " + strErstelltDatei + " gesichert sowie\r\n";
            strMess += htSicherungProtokoll["GeloeschtOrdner"] + " Ordner und " + strGeloeschtDatei + " aus dem Sicherungsverzeichnis gelöscht.";
            MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Sicherung beendet!", strMess);
        }

        #endregion

        #region Timer_lblTop_Tick - Labelpanel einblenden

        private void Timer_lblTop_Tick(object sender, System.EventArgs e)
        {
            // The panel grows by one pixel per tick until it reaches its maximum height. A maximum
            // height of 0 fails the test at once, so the timer stops on its first tick.
            if (pnlTop_pnlLabels.Height < pnlTop_pnlLabels.MaximumSize.Height)
            {
                pnlTop_pnlLabels.Height += 1;
            }
            else
            {
                Timer_lblTop.Enabled = false;
            }
        }

        #endregion
    }
}
