/*
 * Validates, saves and applies the general database settings of the admin panel, and handles the
 * controls that feed that save. The checkbox handlers keep dependent controls enabled or disabled
 * and set SpeichernSoll, which pnlAllgemein_cmdGo_C clears once it has run. pnlAllgemein_cmdGo_C
 * checks the input, writes every setting into tblSpecial in one call, and copies the values into
 * the shared Basisform state. It then recalculates user rights if needed, clears unread markers,
 * adjusts forms and turns the messenger on or off. Two timers grow and shrink ScrollPanel,
 * DS_Anzahl counts records or nodes below a category or group node, and SetKatGrp points the
 * shared table-name fields at either hierarchy.
 */
using System.IO;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;


namespace Cyvolor
{
    public partial class pnlAdminDB : UserControl
    {

        // Admin-DB allgemein ... ...
 
        #region   p n l A l l g e m e i n :    A l l g e m e i n . - . D B   

        #region  pnlAllgemein_cmdGo
        internal void pnlAllgemein_cmdGo_C()
        { 
            // Error and WarnungsText hold the first validation failure; the three flags record
            // which follow-up steps the save must trigger after the write succeeds.
            bool Error = false;
            string WarnungsText = string.Empty;
            bool RedoRights;
            bool UpdateFormulare;
            bool UpdateExport;

            // Single-user mode may only be saved while the revision list is empty, so this check
            // runs before any other validation or write.
            if (pnlAllgemein_pnlMultiuser_chkSingleUser.Checked)
            {
                // Auf Revisionen prüfen
                DataTable dt_revi = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                // The Rows.Count test keeps Rows[0] in range; a Revision value of exactly ","
                // counts as an empty list, and any other value means proposals are pending.
                if (dt_revi.Rows.Count > 0 && dt_revi.Rows[0]["Revision"].ToString() != ",")
                {
                    // Möchten Sie die Revisionsliste anzeigen lassen?
                    if (Basisform.MsgShow(msgTyp.Error, msgButton.JaNein, "Cyvolor! - Speicherabbruch!",
                        "Die Revisionsliste enthält noch Datensatz-Vorschläge. Daher kann diese Datenbank nicht in den Einzelbenutzer-Modus versetzt werden. Möchten Sie die Revisionsliste anzeigen lassen?") == cyvolorResult.Yes)
                    {
                        // The user's choice only decides whether the list is shown; the save is
                        // cancelled either way.
                        Basisform.RevisionenAnzeigen();
                    }
                    // Leaving here writes nothing and leaves SpeichernSoll set, so the panel still
                    // counts as unsaved.
                    return;
                }
            }
            // Übergaben ermitteln

            #region  Vorbereitung

            Error = false;
            WarnungsText = "";
            RedoRights = false;
            UpdateFormulare = false;
            UpdateExport = false;


            // This must run before the Basisform values are overwritten further down. Empty text
            // is later replaced by a default label, so with ZusatzD = "Zusatz geschäftlich" and an
            // empty box the values differ and UpdateFormulare becomes true on every save.
            if(Basisform.ZusatzD != pnlAllgemein_pnlPersonenfelder_txtZusatzD.Text.Trim() ||    
                Basisform.ZusatzP != pnlAllgemein_pnlPersonenfelder_txtZusatzP.Text.Trim())
            {
                UpdateFormulare = true;
            } 
            // A checked chkExport means DB_NoExport is true, which matches how the value is saved
            // and assigned later; any mismatch means the export forms must be adjusted.
            if(pnlAllgemein_pnlExport_chkExport.Checked != Basisform.DB_NoExport)
            {
                UpdateExport = true;
            }
            // With mail notification on, each of the three subjects needs either text or its Thema
            // checkbox. The else-if chain tests new, then changed, then deleted records, so only
            // the first gap is reported.
            if(pnlAllgemein_pnlMailInfo_chkMailInfo.Checked == true)
            { 
                if (pnlAllgemein_pnlMailInfo_txtDSNeu.Text.Trim() == "" && pnlAllgemein_pnlMailInfo_chkDSNeuThema.Checked == false )
                {
                    WarnungsText = "Für die Mail-Benachrichtigungen bei neuen Datensätzen ist kein Betreff gewählt!";
                    Error = true;
                }
                else if (pnlAllgemein_pnlMailInfo_txtDSAlt.Text.Trim() == "" && pnlAllgemein_pnlMailInfo_chkDSAltThema.Checked == false)
                {
                    WarnungsText = "Für die Mail-Benachrichtigungen bei geänderten Datensätzen ist kein Betreff gewählt!";
                    Error = true;
                }
                else if (pnlAllgemein_pnlMailInfo_txtDSDel.Text.Trim() == "" && pnlAllgemein_pnlMailInfo_chkDSDelThema.Checked == false)
                {
                    WarnungsText = "Für die Mail-Benachrichtigungen bei gelöschten Datensätzen ist kein Betreff gewählt!";
                    Error = true;
                }
            }
            // A validation failure stops the save before anything reaches the database.
            if (Error)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", WarnungsText );
                return;
            }

            // Only the change from enabled to disabled asks for confirmation, because it deletes
            // all messages later on; answering No cancels the whole save.
            if (pnlAllgemein_pnlMultiuser_chkMessi.Checked == false && Basisform.Messi == true)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Nachrichten löschen?", "Sie deaktivieren den Messenger, damit werden alle Nachrichten gelöscht. Speichern fortsetzen?") == cyvolorResult.No)
                {
                    return;
                } 
            }

            #endregion

            // SStart is matched by SEnde on the success path and in the catch block, so the status
            // display ends either way.
            Basisform.SStart("speichern . . .");
            // Each parameter pairs a name with a trimmed text or a checkbox state, and the list is
            // written in one DS_Aendern call; PrivatIntern stores the checkbox value even where
            // the in-memory PrivateIntern is forced to false below.
            List<MyOleDBParameter> OleDBParameters = new List<MyOleDBParameter>();
            OleDBParameters.Add(new MyOleDBParameter("MailDSNummer", pnlAllgemein_pnlMailInfo_chkDSNummer.Checked));
            OleDBParameters.Add(new MyOleDBParameter("MailBetreffN", pnlAllgemein_pnlMailInfo_txtDSNeu.Text.Trim()));
            OleDBParameters.Add(new MyOleDBParameter("MailBetreffNThema", pnlAllgemein_pnlMailInfo_chkDSNeuThema.Checked));
            OleDBParameters.Add(new MyOleDBParameter("MailBetreffC", pnlAllgemein_pnlMailInfo_txtDSAlt.Text.Trim()));
            OleDBParameters.Add(new MyOleDBParameter("MailBetreffCThema", pnlAllgemein_pnlMailInfo_chkDSAltThema.Checked));
            OleDBParameters.Add(new MyOleDBParameter("MailBetreffD", pnlAllgemein_pnlMailInfo_txtDSDel.Text.Trim()));
            OleDBParameters.Add(new MyOleDBParameter("MailBetreffDThema", pnlAllgemein_pnlMailInfo_chkDSDelThema.Checked));
            OleDBParameters.Add(new MyOleDBParameter("Zusatz1", pnlAllgemein_pnlPersonenfelder_txtZusatzD.Text.Trim()));
            OleDBParameters.Add(new MyOleDBParameter("Zusatz2", pnlAllgemein_pnlPersonenfelder_txtZusatzP.Text.Trim()));
            OleDBParameters.Add(new MyOleDBParameter("DBZusatz", pnlAllgemein_pnlDBZusatz_txtZusatz.Text.Trim()));
            OleDBParameters.Add(new MyOleDBParameter("NoExport", pnlAllgemein_pnlExport_chkExport.Checked));
            OleDBParameters.Add(new MyOleDBParameter("DasiExt", pnlAllgemein_pnlMailInfo_txtDaSi.Text.Trim()));
            OleDBParameters.Add(new MyOleDBParameter("SingleUser", pnlAllgemein_pnlMultiuser_chkSingleUser.Checked));
            OleDBParameters.Add(new MyOleDBParameter("NoPCKonten", pnlAllgemein_pnlMultiuser_chkNoPCKonten.Checked));
            OleDBParameters.Add(new MyOleDBParameter("DSChangeInfo", pnlAllgemein_pnlMailInfo_chkDSInfo.Checked));
            OleDBParameters.Add(new MyOleDBParameter("MailInfo", pnlAllgemein_pnlMailInfo_chkMailInfo.Checked));
            OleDBParameters.Add(new MyOleDBParameter("PrivatIntern", pnlAllgemein_pnlMultiuser_chkPrivatIntern.Checked));
            OleDBParameters.Add(new MyOleDBParameter("Messi", pnlAllgemein_pnlMultiuser_chkMessi.Checked));

            // The try covers the write and every later step. If a later step throws, the
            // tblSpecial values are already written while the remaining Basisform fields keep
            // their old values.
            try
            {
                // The settings live in a single tblSpecial record, addressed here with the key 1.
                clsSQL.DS_Aendern("tblSpecial", 1, OleDBParameters, Basisform);
                
                #region Variablen aktualisieren
                string DispNummer = "Cyvolor!";
                // The window title is "Cyvolor!", with " - " and the suffix added if one is set. For
                // example, the suffix "Lager" gives "Cyvolor! - Lager".
                if (pnlAllgemein_pnlDBZusatz_txtZusatz.Text.Trim() != "")
                {
                    DispNummer = DispNummer + " - " + pnlAllgemein_pnlDBZusatz_txtZusatz.Text.Trim();
                }
                Basisform.Text = DispNummer;

                // Empty person-field labels fall back to the defaults "Zusatz geschäftlich" and
                // "Zusatz privat", so the Basisform values are never empty after a save.
                if (pnlAllgemein_pnlPersonenfelder_txtZusatzD.Text.Trim() != "")
                {
                    Basisform.ZusatzD = pnlAllgemein_pnlPersonenfelder_txtZusatzD.Text.Trim();
                }
                else
                {
                    Basisform.ZusatzD = "Zusatz geschäftlich";
                }
                if (pnlAllgemein_pnlPersonenfelder_txtZusatzP.Text.Trim() != "")
                {
                    Basisform.ZusatzP = pnlAllgemein_pnlPersonenfelder_txtZusatzP.Text.Trim();
                }
                else
                {
                    Basisform.ZusatzP = "Zusatz privat";
                }
                if (pnlAllgemein_pnlExport_chkExport.Checked == true)
                {
                    Basisform.DB_NoExport = true;
                }
                else
                {
                    Basisform.DB_NoExport = false;
                }
                // The old DSChangeInfo must be compared before it is overwritten two lines below;
                // any change means user rights must be recalculated.
                if (Basisform.DSChangeInfo != pnlAllgemein_pnlMailInfo_chkDSInfo.Checked)
                {
                    RedoRights = true;
                }
                // DSChangeMailInfo is true only when both DSInfo and MailInfo are checked. DSInfo
                // on with MailInfo off gives true/false, and DSInfo off gives false/false whatever
                // MailInfo shows.
                if (pnlAllgemein_pnlMailInfo_chkDSInfo.Checked)
                {
                    Basisform.DSChangeInfo = true;
                    if (pnlAllgemein_pnlMailInfo_chkMailInfo.Checked)
                    {
                        Basisform.DSChangeMailInfo = true;
                    }
                    else
                    {
                        Basisform.DSChangeMailInfo = false;
                    }
                }
                else
                {
                    Basisform.DSChangeInfo = false;
                    Basisform.DSChangeMailInfo = false;
                }
                // Same pattern as DSChangeInfo: compare with the old SingleUser value before
                // assigning it.
                if (Basisform.SingleUser != pnlAllgemein_pnlMultiuser_chkSingleUser.Checked)
                {
                    RedoRights = true;
                }
                // Single-user mode forces PrivateIntern to false whatever the checkbox says. The
                // single-user CheckedChanged handler also unchecks that box, so the two normally
                // agree.
                if (pnlAllgemein_pnlMultiuser_chkSingleUser.Checked)
                {
                    Basisform.SingleUser = true;
                    Basisform.PrivateIntern = false;
                }
                else
                {
                    Basisform.SingleUser = false;
                    if (pnlAllgemein_pnlMultiuser_chkPrivatIntern.Checked)
                    {
                        Basisform.PrivateIntern = true;
                    }
                    else
                    {
                        Basisform.PrivateIntern = false;
                    }
                }
                #endregion

                #region Benutzer-Rechte-Neuberechnung veranlassen

                // Rights are recalculated at most once, even when both DSChangeInfo and SingleUser
                // changed.
                if (RedoRights)
                {
                    Basisform.User_Rechtevergabe();
                }
                #endregion

                #region  Bei Einzelbenutzer oder deaktivierten Mails, ungelesen entfernen 
                // In single-user mode, or with change info off, every user's unread marker list is
                // reset to ",", the same value the revision check treats as empty.
                if (pnlAllgemein_pnlMultiuser_chkSingleUser.Checked || pnlAllgemein_pnlMailInfo_chkDSInfo.Checked == false)
                {
                    DataTable dt;
                    dt = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer", "", null, null, Basisform, true);

                    if (dt.Rows.Count > 0)
                    {
                        // One parameter list is built once and reused for every user record.
                        List<MyOleDBParameter> OleDBParameters2 = new List<MyOleDBParameter>();
                        OleDBParameters2.Add(new MyOleDBParameter("ungelesene", ","));
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Each user is updated in its own try, so a failure logs error 2161,
                            // shows a message and carries on with the next user. Several failures
                            // give one message box each.
                            try
                            {
                                clsSQL.DS_Aendern("tblBenutzer", Convert.ToInt32(dt.Rows[i]["id_Benutzer"]), OleDBParameters2, Basisform);
                            }
                            catch (Exception exc)
                            {
                                clsErrorLog.Fehler(2161, Tabcontainer.Status, "pnlAllgemein_cmdGo_C (DB-Administration, alle Ungelesenen-Infos löschen)", exc.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 2161!", "Fehler beim Löschen der Benutzer-Datensatz-Benachrichtigungen." + "\r\n" + exc.Message);
                            }
                        }
                    }
                }
                #endregion

                #region  Formulare anpassen

                // FormulareAnpassen runs at most once. The first argument says the person-field
                // labels changed and the second that the export setting changed; if only export
                // changed, the call is (false, true), and if neither changed it is not called.
                if (UpdateFormulare)
                {
                    if (UpdateExport)
                    {
                        Basisform.FormulareAnpassen(true, true);
                    }
                    else
                    {
                        Basisform.FormulareAnpassen(true, false);
                    }
                }
                else if (UpdateExport)
                {
                    Basisform.FormulareAnpassen(false, true);
                }
                #endregion

                #region  Messi reaktivieren/deaktivieren
                // These flags choose which messenger notice follows the success message; the
                // branches below never set both.
                bool show_messi_reactivate_info = false;
                bool show_messi_deactivate_info = false;
                // aktiv -> zu einzel
                if (!pnlAllgemein_pnlMultiuser_chkMessi.Checked)
                {
                    // The cleanup runs only when the messenger goes from on to off, so saving with
                    // it already off changes nothing here.
                    if (Basisform.Messi)
                    {
                        // Trotzdem Online-Liste und Timer von Basisform ausschalten
                        
                        if (Basisform.MessiPanel != null)
                        {
                            show_messi_deactivate_info = true;
                            Basisform.TimerMessi.Enabled = false;
                            Basisform.MessiPanel.pBoxRundsendung.Visible = false;
                            Basisform.MessiPanel.chkRundsendung.Visible = false;
                            Basisform.MessiPanel.dgvOnline.Rows.Clear();

                        }

                        if (Basisform.Messi )
                        {
                            // Tabelle und Autowert rücksetzen
                            clsSQL.DS_LeereTabelle("tblMessi", Basisform);
                            // After the table is emptied the auto-number of tblMessi_id is reset
                            // as well, so new messages start numbering again.
                            clsSQL.DS_ResetAutowert("tblMessi", "tblMessi_id", Basisform);
                        }
                    }
                }
                else if(!Basisform.Messi)
                {
                    // einzel -> aktiv
                    show_messi_reactivate_info = true;
                }
                // The new state is stored only after the branches above, which need the old
                // Basisform.Messi value.
                Basisform.Messi = pnlAllgemein_pnlMultiuser_chkMessi.Checked;
                #endregion

                // The status display is closed before any message box opens.
                Basisform.SEnde();
                Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - gespeichert", "Die Änderungen wurden gespeichert!");

                if(show_messi_deactivate_info)
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Messenger deaktiviert", "Der Cyvolor!-Messenger wurde deaktiviert, beim nächsten Cyvolor!-Start wird das Messenger-Panel nicht mehr geladen.");
                }
                else if(show_messi_reactivate_info)
                {
                    Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Messenger aktiviert", "Der Messenger wurde für Cyvolor! aktiviert. Bitte setzen Sie auch die entsprechenden Berechtigungen in der Benutzerverwaltung und starten Cyvolor! neu, um die Funktion zu nutzen!");
                }
            }
            catch (Exception E)
            {
                // Error 2005 covers the settings write and all later steps apart from the per-user
                // loop, which logs its own error 2161.
                clsErrorLog.Fehler(2005, Tabcontainer.Status, "pnlAllgemein_cmdGo_C (Speichern der allgemeinen Datenbank-Einstellungen)", E.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.SEnde();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 2005!", "Fehler beim Speichern der Einstellungen!" + "\r\n" + E.Message);
            }
            // Reached after success and after a caught exception, but not after the early returns,
            // which leave the panel marked as unsaved.
            SpeichernSoll = false;
        }
        #endregion
 
        /// <summary>
        /// Lets the user choose the backup folder and writes it into txtDaSi; the path is saved
        /// only by the next pnlAllgemein_cmdGo_C call as DasiExt.
        /// </summary>
        private void pnlAllgemein_pnlDaSi_lblSuchen_Click(object sender, EventArgs e)
        { 
            // Reset clears the dialog's settings from earlier use before the description and start
            // path are set for this call.
            Basisform.ToolTipStop();
            folderBrowserDialog1.Reset();
            
            if (pnlAllgemein_pnlMailInfo_txtDaSi.Text.Trim() != "")
            {
                // An existing folder opens as the start path; a missing folder or empty text
                // starts at the MyComputer special folder with a description that asks for a new
                // choice.
                if (new DirectoryInfo(pnlAllgemein_pnlMailInfo_txtDaSi.Text.Trim()).Exists)
                {
                    folderBrowserDialog1.Description = "Aktuelles Sicherungsverzeichnis:";
                    folderBrowserDialog1.SelectedPath = pnlAllgemein_pnlMailInfo_txtDaSi.Text.Trim();
                }
                else
                {
                    folderBrowserDialog1.Description = "Das angegebene Verzeichnis existiert nicht! Bitte ein neues Sicherungsverzeichnis auswählen!";
                    folderBrowserDialog1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                }
            }
            else
            {
                folderBrowserDialog1.Description = "Bitte ein Sicherungsverzeichnis auswählen!";
                folderBrowserDialog1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            }
            
            // Only OK changes the text box; Cancel keeps the previous path.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                pnlAllgemein_pnlMailInfo_txtDaSi.Text = folderBrowserDialog1.SelectedPath;
                pnlAllgemein_pnlMailInfo_txtDaSi.Focus();
            }
        }

        #region  Timer/Animation:  A n g e z e i g t e .-. L i s t e   
        /// <summary>
        /// Each tick grows ScrollPanel toward its MaximumSize. The step is 10 pixels, 15 if the end
        /// size is over 200, and 20 if it is over 400; for example a maximum height of 250 uses 15
        /// and grows 0, 15, …, 240, then 250.
        /// </summary>
        private void TimerAuf_Tick(object sender, EventArgs e)
        {
            int StepH = 10;
            int StepB = 10;
 
            int AktuHoehe = ScrollPanel.Height;
            int AktuBreite = ScrollPanel.Width;
            int EndBreite = ScrollPanel.MaximumSize.Width;

            if (EndBreite > 400)
            {
                StepB = 20;
            }
            else if (EndBreite > 200)
            {
                StepB = 15;
            }
            int EndHoehe = ScrollPanel.MaximumSize.Height;

            if (EndHoehe > 400)
            {
                StepH = 20;
            }
            else if (EndHoehe > 200)
            {
                StepH = 15;
            }
 
            // When less than one step remains, only the remainder is added, so the panel lands
            // exactly on the end size; a current size above the maximum gives a negative
            // difference and moves it back.
            int HoeheDiff = EndHoehe - AktuHoehe;
            if (HoeheDiff >= StepH)
            {
                ScrollPanel.Height = ScrollPanel.Height + StepH;
            }
            else
            {
                ScrollPanel.Height = ScrollPanel.Height + HoeheDiff;
            }
             
            int BreitenDiff = EndBreite - AktuBreite;
            if (BreitenDiff >= StepB)
            {
                ScrollPanel.Width = ScrollPanel.Width + StepB;
            }
            else
            {
                ScrollPanel.Width = ScrollPanel.Width + BreitenDiff;
            }
            
            // The stop test uses the sizes read before this tick changed them. The timer therefore
            // stops on the tick after the end size is reached, and that last tick adds nothing.
            if (AktuHoehe >= EndHoehe && AktuBreite >= EndBreite)
            {
                TimerAuf.Enabled = false;
            }
        }
        #endregion
        #region  Timer/Animation:  A n g e z e i g t e .-. L i s t e 
        /// <summary>
        /// Each tick shrinks ScrollPanel toward zero. AktuHoehe holds the current width and
        /// AktuBreite the current height; StepH comes from the maximum width and StepB from the
        /// maximum height, so each side shrinks by a step that fits its own end size.
        /// </summary>
        private void TimerZu_Tick(object sender, EventArgs e)
        {
            int StepH = 10;
            int StepB = 10;
 
            int AktuHoehe = ScrollPanel.Width;
            int AktuBreite = ScrollPanel.Height;
            int EndBreite = ScrollPanel.MaximumSize.Width;
 
            if (EndBreite > 400)
            {
                StepH = 20;
            }
            else if (EndBreite > 200)
            {
                StepH = 15;
            }

            int EndHoehe = ScrollPanel.MaximumSize.Height;
            if (EndHoehe > 400)
            {
                StepB = 20;
            }
            else if (EndHoehe > 200)
            {
                StepB = 15;
            }

            // Height shrinks by StepB or by whatever is left. For a height of 250 with StepB 15 it
            // goes 235, …, 10, then 0.
            if (AktuBreite >= StepB)
            {
                ScrollPanel.Height = ScrollPanel.Height - StepB;
            }
            else
            {
                ScrollPanel.Height = ScrollPanel.Height - AktuBreite;
            }

            // Width shrinks by StepH or by whatever is left, so it reaches exactly 0 and never
            // goes negative.
            if (AktuHoehe >= StepH)
            {
                ScrollPanel.Width = ScrollPanel.Width - StepH;
            }
            else
            {
                ScrollPanel.Width = ScrollPanel.Width - AktuHoehe;
            }

            // Both values were read before this tick's change, so the panel is hidden one tick
            // after it reaches 0×0. The size is reset to MaximumSize only after it is hidden.
            if (AktuBreite == 0 && AktuHoehe == 0)
            {
                ScrollPanel.Visible = false;
                TimerZu.Enabled = false;
                ScrollPanel.Size = ScrollPanel.MaximumSize;
            }
        }
        #endregion






        #region  pnlAllgemein_pnlMultiuser ... 
        /// <summary>
        /// Any change marks the panel as unsaved. Single-user mode disables all mail controls and
        /// unchecks and disables PrivatIntern and Messi; unchecking raises their own CheckedChanged
        /// handlers when their state actually changes.
        /// </summary>
        private void pnlAllgemein_pnlMultiuser_chkSingleUser_CheckedChanged(object sender, EventArgs e)
        {
            SpeichernSoll = true;
            if (pnlAllgemein_pnlMultiuser_chkSingleUser.Checked)
            {
                // Only Enabled changes here; the Checked values of DSInfo, MailInfo and the
                // subject boxes stay as they are and are still saved.
                pnlAllgemein_pnlMailInfo_chkDSInfo.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkMailInfo.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkDSNummer.Enabled = false;
                pnlAllgemein_pnlMailInfo_txtDSNeu.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkDSNeuThema.Enabled = false;
                pnlAllgemein_pnlMailInfo_txtDSAlt.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkDSAltThema.Enabled = false;
                pnlAllgemein_pnlMailInfo_txtDSDel.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkDSDelThema.Enabled = false;
                pnlAllgemein_pnlMultiuser_chkPrivatIntern.Checked = false;
                pnlAllgemein_pnlMultiuser_chkPrivatIntern.Enabled = false;
                pnlAllgemein_pnlMultiuser_chkMessi.Checked = false;
                pnlAllgemein_pnlMultiuser_chkMessi.Enabled = false;
            }
            else
            {
                // Leaving single-user mode re-enables the controls in the same chain as the other
                // handlers: MailInfo only if DSInfo is checked, and the subject controls only if
                // MailInfo is also checked. PrivatIntern and Messi stay unchecked.
                pnlAllgemein_pnlMailInfo_chkDSInfo.Enabled = true;
                pnlAllgemein_pnlMultiuser_chkPrivatIntern.Enabled = true;
                pnlAllgemein_pnlMultiuser_chkMessi.Enabled = true;
                if (pnlAllgemein_pnlMailInfo_chkDSInfo.Checked)
                {
                    pnlAllgemein_pnlMailInfo_chkMailInfo.Enabled = true;
                    if (pnlAllgemein_pnlMailInfo_chkMailInfo.Checked)
                    {
                        pnlAllgemein_pnlMailInfo_chkDSNummer.Enabled = true;
                        pnlAllgemein_pnlMailInfo_txtDSNeu.Enabled = true;
                        pnlAllgemein_pnlMailInfo_chkDSNeuThema.Enabled = true;
                        pnlAllgemein_pnlMailInfo_txtDSAlt.Enabled = true;
                        pnlAllgemein_pnlMailInfo_chkDSAltThema.Enabled = true;
                        pnlAllgemein_pnlMailInfo_txtDSDel.Enabled = true;
                        pnlAllgemein_pnlMailInfo_chkDSDelThema.Enabled = true;
                    }
                }
            }
        
        }

        #endregion
        #region  chkDSInfo / chkMailInfo  
        /// <summary>
        /// Checking DSInfo enables MailInfo, and the seven subject controls too if MailInfo is
        /// already checked; unchecking disables MailInfo and all subject controls without changing
        /// their Checked values.
        /// </summary>
        private void pnlAllgemein_pnlMailInfo_chkDSInfo_CheckedChanged(object sender, EventArgs e)
        {
            SpeichernSoll = true;
            if (pnlAllgemein_pnlMailInfo_chkDSInfo.Checked)
            {
                pnlAllgemein_pnlMailInfo_chkMailInfo.Enabled = true;
                if (pnlAllgemein_pnlMailInfo_chkMailInfo.Checked)
                {
                    pnlAllgemein_pnlMailInfo_txtDSNeu.Enabled = true;
                    pnlAllgemein_pnlMailInfo_chkDSNeuThema.Enabled = true;
                    pnlAllgemein_pnlMailInfo_txtDSAlt.Enabled = true;
                    pnlAllgemein_pnlMailInfo_chkDSAltThema.Enabled = true;
                    pnlAllgemein_pnlMailInfo_txtDSDel.Enabled = true;
                    pnlAllgemein_pnlMailInfo_chkDSDelThema.Enabled = true;
                    pnlAllgemein_pnlMailInfo_chkDSNummer.Enabled = true;
                    
                }
            }
            else
            {
                pnlAllgemein_pnlMailInfo_chkDSNummer.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkMailInfo.Enabled = false;
                pnlAllgemein_pnlMailInfo_txtDSNeu.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkDSNeuThema.Enabled = false;
                pnlAllgemein_pnlMailInfo_txtDSAlt.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkDSAltThema.Enabled = false;
                pnlAllgemein_pnlMailInfo_txtDSDel.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkDSDelThema.Enabled = false;
            }
        }

        /// <summary>
        /// Enables or disables the seven subject controls together; this handler is reached only
        /// while MailInfo is enabled, that is while DSInfo is checked.
        /// </summary>
        private void pnlAllgemein_pnlMailInfo_chkMailInfo_CheckedChanged(object sender, EventArgs e)
        {
            SpeichernSoll = true;
            if (pnlAllgemein_pnlMailInfo_chkMailInfo.Checked)
            {
                pnlAllgemein_pnlMailInfo_txtDSNeu.Enabled = true;
                pnlAllgemein_pnlMailInfo_chkDSNeuThema.Enabled = true;
                pnlAllgemein_pnlMailInfo_txtDSAlt.Enabled = true;
                pnlAllgemein_pnlMailInfo_chkDSAltThema.Enabled = true;
                pnlAllgemein_pnlMailInfo_txtDSDel.Enabled = true;
                pnlAllgemein_pnlMailInfo_chkDSDelThema.Enabled = true;
                pnlAllgemein_pnlMailInfo_chkDSNummer.Enabled = true;
            }
            else
            {
                pnlAllgemein_pnlMailInfo_chkDSNummer.Enabled = false;
                pnlAllgemein_pnlMailInfo_txtDSNeu.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkDSNeuThema.Enabled = false;
                pnlAllgemein_pnlMailInfo_txtDSAlt.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkDSAltThema.Enabled = false;
                pnlAllgemein_pnlMailInfo_txtDSDel.Enabled = false;
                pnlAllgemein_pnlMailInfo_chkDSDelThema.Enabled = false;
            }
        }
        #endregion
        #region  Multiuser-Additiva
        /// <summary>
        /// These three checkboxes affect nothing in the UI on change; they only mark the panel as
        /// unsaved for the next save.
        /// </summary>
        private void pnlAllgemein_pnlMultiuser_chkPrivatIntern_CheckedChanged(object sender, EventArgs e)
        {
            SpeichernSoll = true;
        }
        private void pnlAllgemein_pnlMultiuser_chkNoPCKonten_CheckedChanged(object sender, EventArgs e)
        {
            SpeichernSoll = true;
        }
        private void pnlAllgemein_pnlMultiuser_chkMessi_CheckedChanged(object sender, EventArgs e)
        {
            SpeichernSoll = true;
        }

        #endregion

        #endregion
        // ... Admin-DB allgemein  


        #region   p n l K a t _ K a t e g o r i e n - A u s w e r t u n g    O V E R V I E W   


        private void pnlKat_dgvKat_pnlNew_pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // Drawing the title bar is left to clsGrafik, using the Paint event arguments.
            clsGrafik.DrawTitelleiste(pnlKat_dgvKat_pnlNew_pnlTop, e);
        }
        /// <summary>
        /// Counts entries below a clicked node; Kategorie picks the category tables or the group
        /// tables. The locals hide the fields of the same names that SetKatGrp sets, and here "K1"
        /// means the second level of the tree, so the shared fields are neither read nor changed.
        /// </summary>
        internal int DS_Anzahl(bool Kategorie, short Kat123, int KatID, bool NurKat3)
        {
            string tblK1_Name = "";
            string tblK1_IdFeld = "";
            string tblK1_tblK2_IdFeld = "";
            string tblK2_Name = "";
            string tblK2_IdFeld = "";
            string tblK2_tblK3_IdFeld = "";
            string tblK3_Name = "";
            string KatFeld = "";


            if (Kategorie)
            {
                tblK1_Name = "tblKategorien2";
                tblK1_IdFeld = "tblKategorien2_id";
                tblK1_tblK2_IdFeld = "Kategorie1_id";

                tblK2_Name = "tblKategorien3";
                tblK2_IdFeld = "tblKategorien3_id";
                tblK2_tblK3_IdFeld = "Kategorie2_id";

                tblK3_Name = "tblLoesungen";
                KatFeld = "Kategorie3_id";
            }
            else 
            {
                tblK1_Name = "tblGruppen2";
                tblK1_IdFeld = "tblGruppen2_id";
                tblK1_tblK2_IdFeld = "Gruppe1_id";

                tblK2_Name = "tblGruppen3";
                tblK2_IdFeld = "tblGruppen3_id";
                tblK2_tblK3_IdFeld = "Gruppe2_id";

                tblK3_Name = "tblNamen";
                KatFeld = "Gruppen";
            }
            int Anzahl = 0;
            // Without NurKat3 the result counts records in tblLoesungen or tblNamen; with it,
            // third-level nodes are counted instead. Any Kat123 other than 1, 2 or 3, or NurKat3
            // with 3, returns 0.
            if (!NurKat3)
            {
                // For a first-level KatID the search goes through every second-level child and
                // each of its third-level children, and adds up the records linked to each
                // third-level node.
                if (Kat123 == 1)
                {
                    #region Kat1 angeklickt
                    //Kat1 angeklickt
                    DataRow[] dr_K1 = clsDataSet.Suchen(tblK1_Name, tblK1_tblK2_IdFeld + " = " + KatID.ToString(), "", Basisform);
                    if (dr_K1 != null)
                    {
                        if (dr_K1.Length > 0)
                        {
                            // A null or empty search result at any level simply adds nothing, so
                            // an unknown KatID returns 0.
                            for (int i = 0; i < dr_K1.Length; i++)
                            {
                                //Alle Kategorien 2 dieser Kategorien 1 suchen
                                DataRow[] dr_K2 = clsDataSet.Suchen(tblK2_Name, tblK2_tblK3_IdFeld + " = " + Convert.ToInt32(dr_K1[i][tblK1_IdFeld]).ToString(), "", Basisform);

                                if (dr_K2 != null)
                                {
                                    if (dr_K2.Length > 0)
                                    {
                                        for (int j = 0; j < dr_K2.Length; j++)
                                        {
                                            //Alle Lösungen zu dieser Kategorie 2 suchen
                                            DataRow[] dr_K3 = clsDataSet.Suchen(tblK3_Name, KatFeld + " like '%," + dr_K2[j][tblK2_IdFeld].ToString() + ",%'", "", Basisform);
                                            if (dr_K3 != null)
                                            {
                                                if (dr_K3.Length > 0)
                                                {
                                                    // Counts are summed per third-level node, so a
                                                    // record linked to two nodes under the same parent
                                                    // is counted twice.
                                                    Anzahl = Anzahl + dr_K3.Length;

                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                    #endregion

                }
                else if (Kat123 == 2)
                {
                    #region Kat2 angeklickt
                    //Kat2 angeklickt
                    //Alle Lösungen zu dieser Kategorie 2 suchen
                    DataRow[] dr_K2 = clsDataSet.Suchen(tblK2_Name, tblK2_tblK3_IdFeld + " = " + KatID.ToString(), "", Basisform);
                    if (dr_K2 != null)
                    {
                        if (dr_K2.Length > 0)
                        {
                            for (int i = 0; i < dr_K2.Length; i++)
                            {
                                // The LIKE pattern matches an id only between two commas. For a
                                // field value ",3,15," the id 15 and the id 3 both match, but 5
                                // does not.
                                DataRow[] dr_K3 = clsDataSet.Suchen(tblK3_Name, KatFeld + " like '%," + dr_K2[i][tblK2_IdFeld].ToString() + ",%'", "", Basisform);
                                if (dr_K3 != null)
                                {
                                    if (dr_K3.Length > 0)
                                    {
                                        Anzahl = Anzahl + dr_K3.Length;
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                }
                else if (Kat123 == 3)
                {
                    #region Kat3 angeklickt, (K3 ist ja immer ein Arbeitsfeld/Kategorie 4 ... )
                    //Kat3 angeklickt, (K3 ist ja immer ein Arbeitsfeld/Kategorie 4 ... ) 
                    DataRow[] dr_K3 = clsDataSet.Suchen(tblK3_Name, KatFeld + " like '%," + KatID.ToString() + ",%'", "", Basisform);
                    // A third-level KatID is matched directly against the records' id list, with
                    // no table walk.
                    if (dr_K3 != null)
                    {
                        if (dr_K3.Length > 0)
                        {
                            Anzahl = Anzahl + dr_K3.Length;
                        }
                    }
                    #endregion
                }
            }
            else //NurKat3 -> Alle 3er-Zuordnungen
            {
                // With NurKat3 and a first-level KatID, the third-level children of all its
                // second-level children are counted, so 2 and 3 children give 5.
                if (Kat123 == 1)
                {
                    #region Kat1 angeklickt
                    //Kat1 angeklickt
                    DataRow[] dr_K1 = clsDataSet.Suchen(tblK1_Name, tblK1_tblK2_IdFeld + " = " + KatID.ToString(), "", Basisform);
                    if (dr_K1 != null)
                    {
                        if (dr_K1.Length > 0)
                        {
                            for (int i = 0; i < dr_K1.Length; i++)
                            {
                                //Alle Kategorien 2 dieser Kategorien 1 suchen
                                DataRow[] dr_K2 = clsDataSet.Suchen(tblK2_Name, tblK2_tblK3_IdFeld + " = " + Convert.ToInt32(dr_K1[i][tblK1_IdFeld]).ToString(), "", Basisform);

                                if (dr_K2 != null)
                                {
                                    if (dr_K2.Length > 0)
                                    {
                                        Anzahl += dr_K2.Length;
                                    }
                                }

                            }
                        }
                    }
                    #endregion
                }
                else if (Kat123 == 2)
                {
                    #region Kat2 angeklickt
                    //Kat2 angeklickt
                    DataRow[] dr_K2 = clsDataSet.Suchen(tblK2_Name, tblK2_tblK3_IdFeld + " = " + KatID.ToString(), "", Basisform);
                    if (dr_K2 != null)
                    {
                        if (dr_K2.Length > 0)
                        {
                            Anzahl = Anzahl + dr_K2.Length;
                        }
                    }


                    #endregion

                }

            }

            return Anzahl;
        }
        /// <summary>
        /// Sets the shared fields that point the category or group views at the right tables,
        /// fields and label. Unlike the locals in DS_Anzahl, tblK1 here is the top-level table, so
        /// the naming is shifted by one level.
        /// </summary>
        internal void SetKatGrp(bool Kategorie)
        {
            if (Kategorie)
            {
                // KategorieIst and the label KategorieGruppe are set together with the table
                // names, so they always describe the same hierarchy.
                KategorieIst = true;
                KategorieGruppe = "Kategorie";
                tblK1_Name = "tblKategorien1";
                tblK1_NamensFeld = "Kategorie1";
                tblK2_Name = "tblKategorien2";
                tblK2_IdFeld = "tblKategorien2_id";
                tblK2_NamensFeld = "Kategorie2";
                tblK2_tblK1_IdFeld = "Kategorie1_id";
                tblK3_Name = "tblKategorien3";
                tblK3_IdFeld = "tblKategorien3_id";
                tblK3_NamensFeld = "Kategorie3";
                tblK3_tblK2_IdFeld = "Kategorie2_id"; 
            }
            else
            {
                KategorieIst = false;
                KategorieGruppe = "Gruppe";
                tblK1_Name = "tblGruppen1";
                tblK1_NamensFeld = "Gruppe1";
                tblK2_Name = "tblGruppen2";
                tblK2_IdFeld = "tblGruppen2_id";
                tblK2_NamensFeld = "Gruppe2";
                tblK2_tblK1_IdFeld = "Gruppe1_id";
                tblK3_Name = "tblGruppen3";
                tblK3_IdFeld = "tblGruppen3_id";
                tblK3_NamensFeld = "Gruppe3";
                tblK3_tblK2_IdFeld = "Gruppe2_id"; 
            }
        }
        #endregion
    }
}
