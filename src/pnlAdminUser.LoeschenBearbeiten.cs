/*
 * Handles editing and deleting on the user-administration panel: it switches detail fields between
 * read-only and editable, puts a lock box in front of each field group in multi-user mode, and
 * deletes users with their bookmarks, notes and messages. A lock box stores its state in Tag, with
 * true meaning locked; MultiUser resets it, each click handler acts on the old value, and
 * PBoxEdit_SetImage then flips it. Deletion reads the user row first, hands each unread entry to
 * Basisform, deletes the row and then its dependent records. Group dialogs add rows to
 * dgvUserGroups, which Check_dgvUserGroups searches by ID and new flag or by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlAdminUser : UserControl
    {
        /// <summary>
        /// Puts the detail fields into edit mode (Aktiv true) or view mode. Text boxes become
        /// writable or read-only, and the three combo boxes switch between DropDown with list-based
        /// autocomplete and Simple with none. Checkboxes gain or lose AutoCheck. colIndeterminate
        /// is used here as the editable flag, not as a check state.
        /// </summary>
        internal void DetailFelderAktiv(bool Aktiv)
        {
            // Diese Funktion aktiviert / deaktiviert die Benutzerdetailfelder und erlaubt / verbietet 
            // Schreibzugriff auf die Datenbank
            bool colIndeterminate = true;
            bool felderReadonly = true;

            ComboBoxStyle comboStyle = ComboBoxStyle.DropDown;
            AutoCompleteMode autoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource autoCompleteSource = AutoCompleteSource.ListItems;

            // The defaults above already equal the Aktiv branch except for felderReadonly, and
            // both branches set every value explicitly anyway.
            if (Aktiv)
            {
                colIndeterminate = true;
                felderReadonly = false;

                comboStyle = ComboBoxStyle.DropDown;
                autoCompleteMode = AutoCompleteMode.SuggestAppend;
                autoCompleteSource = AutoCompleteSource.ListItems;
            }
            else
            {
                colIndeterminate = false;
                felderReadonly = true;

                comboStyle = ComboBoxStyle.Simple;
                autoCompleteMode = AutoCompleteMode.None;
                autoCompleteSource = AutoCompleteSource.None;
            }

            cboAnrede.DropDownStyle = comboStyle;
            cboAnrede.AutoCompleteMode = autoCompleteMode;
            cboAnrede.AutoCompleteSource = autoCompleteSource;

            cboFa.DropDownStyle = comboStyle;
            cboFa.AutoCompleteMode = autoCompleteMode;
            cboFa.AutoCompleteSource = autoCompleteSource;

            cboMessiGroup.DropDownStyle = comboStyle;
            cboMessiGroup.AutoCompleteMode = autoCompleteMode;
            cboMessiGroup.AutoCompleteSource = autoCompleteSource;

            txtTitel.ReadOnly = felderReadonly;
            txtVorname.ReadOnly = felderReadonly;
            txtNachname.ReadOnly = felderReadonly;
            txtUsername.ReadOnly = felderReadonly;
            txtTel.ReadOnly = felderReadonly;
            txtMail.ReadOnly = felderReadonly;
            txtBem.ReadOnly = felderReadonly;

            // With AutoCheck false a click no longer toggles Checked while the stored value is
            // still shown, which is how checkboxes are made read-only here.
            chkAktiv.AutoCheck = colIndeterminate;
            LlblPasswort.Enabled = colIndeterminate;

            pBoxNewGroup.Visible = colIndeterminate;
            pBoxDelGroup.Visible = colIndeterminate;

            // In edit mode chkIntern becomes clickable only when DBAdmin and Gast are both
            // unchecked; if DBAdmin is checked and Gast is not, its AutoCheck keeps whatever it
            // was before. Trace: DBAdmin unchecked and Gast checked first sets true, then false,
            // so false wins because the Gast test runs second.
            if (colIndeterminate == true)
            {
                if (chkDBAdmin.Checked == false)
                {
                    chkIntern.AutoCheck = true;
                }
                if (chkGast.Checked == true)
                {
                    chkIntern.AutoCheck = false;
                }
            }
            else
            {
                chkIntern.AutoCheck = false;
                // pBoxDelGroups is only hidden here; edit mode does not show it, unlike
                // pBoxNewGroup and pBoxDelGroup.
                pBoxDelGroups.Visible = false;
            }

            chkDBAdmin.AutoCheck = colIndeterminate;
            chkPoweruser.AutoCheck = colIndeterminate;
            chkUser.AutoCheck = colIndeterminate;
            chkGast.AutoCheck = colIndeterminate;

            chkWebupdates.AutoCheck = colIndeterminate;
            chkMessi.AutoCheck = colIndeterminate;
            chkMailInfo.AutoCheck = colIndeterminate;
        }

        /// <summary>
        /// Switches the panel into (Ein true) or out of the mode used when several users are edited
        /// at once. When it is on, the per-user fields are grayed and disabled and every field
        /// group gets a visible lock box; when it is off, the fields are white and enabled and the
        /// lock boxes are hidden.
        /// </summary>
        internal void MultiUser(bool Ein)
        {
            // Multibenutzeroperation einstellen/beenden**************************
            Color warnFarbe = Color.LightGray;
            bool txtenabled = false;
            bool pboxVisible = true;
            // Every lock box gets the Locked image whatever Ein is, so entering the mode always
            // starts with all groups locked.
            Image imgPboxEdit = Cyvolor.Properties.Resources.Locked;

            if (Ein == true)
            {
                warnFarbe = Color.LightGray;
                txtenabled = false;
                pboxVisible = true;
                lblUserGroups.Text = "Gruppen hinzufügen /entfernen:";
            }
            else
            {
                warnFarbe = Color.White;
                txtenabled = true;
                pboxVisible = false;
                lblUserGroups.Text = "Gruppenmitgliedschaften:";
            }

            txtUsername.BackColor = warnFarbe;
            txtUsername.Enabled = txtenabled;

            cboAnrede.BackColor = warnFarbe;
            // cboAnrede only gets the color and a height one pixel below txtTitel; its Enabled
            // state is not touched.
            cboAnrede.Height = txtTitel.Height - 1;

            txtTitel.BackColor = warnFarbe;
            txtTitel.Enabled = txtenabled;

            txtVorname.BackColor = warnFarbe;
            txtVorname.Enabled = txtenabled;

            txtNachname.BackColor = warnFarbe;
            txtNachname.Enabled = txtenabled;

            txtTel.BackColor = warnFarbe;
            txtTel.Enabled = txtenabled;

            txtMail.BackColor = warnFarbe;
            txtMail.Enabled = txtenabled;

            txtBem.BackColor = warnFarbe;
            txtBem.Enabled = txtenabled;

            pBoxEdit_Aktiv.Visible = pboxVisible;
            // Tag true marks a lock box as locked. The click handlers read it before
            // PBoxEdit_SetImage flips it, so this reset has to stay in step with the Locked image
            // set on the next line.
            pBoxEdit_Aktiv.Tag = true;
            pBoxEdit_Aktiv.Image = imgPboxEdit;

            pBoxEdit_Intern.Visible = pboxVisible;
            pBoxEdit_Intern.Tag = true;
            pBoxEdit_Intern.Image = imgPboxEdit;

            pBoxEdit_Rolle.Visible = pboxVisible;
            pBoxEdit_Rolle.Tag = true;
            pBoxEdit_Rolle.Image = imgPboxEdit;

            pBoxEdit_Mailinfo.Visible = pboxVisible;
            pBoxEdit_Mailinfo.Tag = true;
            pBoxEdit_Mailinfo.Image = imgPboxEdit;

            pBoxEdit_Webupdate.Visible = pboxVisible;
            pBoxEdit_Webupdate.Tag = true;
            pBoxEdit_Webupdate.Image = imgPboxEdit;

            pBoxEdit_Messi.Visible = pboxVisible;
            pBoxEdit_Messi.Tag = true;
            pBoxEdit_Messi.Image = imgPboxEdit;

            pBoxEdit_MessiGruppe.Visible = pboxVisible;
            pBoxEdit_MessiGruppe.Tag = true;
            pBoxEdit_MessiGruppe.Image = imgPboxEdit;

            pBoxEdit_Firma.Visible = pboxVisible;
            pBoxEdit_Firma.Tag = true;
            pBoxEdit_Firma.Image = imgPboxEdit;

            pBoxEdit_UserGroups.Visible = pboxVisible;
            pBoxEdit_UserGroups.Tag = true;
            pBoxEdit_UserGroups.Image = imgPboxEdit;
        }

        /// <summary>
        /// Deletes one user and returns true only when the user row was deleted; it returns false
        /// on a self-delete, on No, or when the delete fails. The confirmation text comes from
        /// chkListUser.SelectedItem, which is therefore expected to be the MyComboItem of UserID,
        /// and that same item is removed after the delete.
        /// </summary>
        internal bool User_loeschen(int UserID)
        {
            // Diese Funktion löscht den ausgewählten Benutzer aus der tblBenutzer
            if (UserID == Basisform.Benutzer_ID)
            {
                // Abbruch:
                // Der aktuell angemledete Systembenutzer kann sich nicht selbst löschen!
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Sie können sich nicht selbst aus der Datenbank löschen!");
                return false;
            }

            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Benutzer löschen?", "Soll der Benutzer \"" + ((MyComboItem)chkListUser.SelectedItem).Text + "\" gelöscht werden?") == cyvolorResult.No)
            {
                return false;
            }

            // Control.Refresh repaints the panel before the database calls start.
            Refresh();

            string ungelesene = string.Empty;
            string tblUserGroupsIDs = string.Empty;

            List<MyOleDBParameter> p = new List<MyOleDBParameter>();
            p.Add(new MyOleDBParameter("id_Benutzer", UserID));

            // The unread list and the group list are read before the row is deleted, because they
            // cannot be read afterward. If no row matches, both stay empty strings.
            System.Data.DataTable dt = clsSQL.DS_Suchen("tblBenutzer", "ungelesene, UserGroup", "id_Benutzer = ?", p, null, Basisform, false);
            if (dt.Rows.Count > 0)
            {
                ungelesene = dt.Rows[0]["ungelesene"].ToString();
                tblUserGroupsIDs = dt.Rows[0]["UserGroup"].ToString();
            }

            // A lone comma stands for an empty list. Otherwise the value is split with empty
            // entries dropped, e.g. ",12,15," gives "12" and "15", and each one goes to
            // Ungelesene_CheckInfoDSforDelete. An empty string splits into nothing.
            if (ungelesene != ",")
            {
                string[] ungeleseneSplit = ungelesene.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string u in ungeleseneSplit)
                {
                    Basisform.Ungelesene_CheckInfoDSforDelete(u, false);
                }
            }

            try
            {

                // The user row is deleted before the list item is removed, so the list keeps the
                // entry if the delete throws.
                clsSQL.DS_Loeschen("tblBenutzer", UserID, Basisform);
                chkListUser.Items.Remove(chkListUser.SelectedItem);
            }
            catch (Exception ex)
            {
                // On failure the method returns here with error 4005, so the user's bookmarks,
                // notes and messages are left in place.
                clsErrorLog.Fehler(4005, Tabcontainer.Status, "User_loeschen (User löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);

                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 4005!", "Fehler beim Löschen des Benutzers!\r\n" + ex.Message);
                return false;
            }

            //lesezeichen löschen        
            List<MyOleDBParameter> p2 = new List<MyOleDBParameter>();
            p2.Add(new MyOleDBParameter("Benutzer", UserID));

            // Bookmarks are found by the Benutzer column and deleted one at a time by their own
            // ID.
            System.Data.DataTable dt2 = clsSQL.DS_Suchen("tblFavoriten", "tblFavoriten_id", "Benutzer = ?", p2, null, Basisform, false);
            if (dt2.Rows.Count > 0)
            {
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    // Each bookmark delete has its own try, so a failure is logged and shown as
                    // 4006 and the loop goes on with the next row.
                    try
                    {
                        //* Löschen eines DS tblFavoriten mit der ID: tblFavoriten_id

                        clsSQL.DS_Loeschen("tblFavoriten", Convert.ToInt32(dt2.Rows[i]["tblFavoriten_id"]), Basisform);
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(4006, Tabcontainer.Status, "User_loeschen (User löschen -> Löschen eines Lesezeichens)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 4006!", "Fehler beim Löschen eines Lesezeichens!\r\n" + ex.Message);
                    }
                }
            }

            // Benutzergruppen ids in Liste speichern
            if (tblUserGroupsIDs != ",")
            {
                string[] Splitter = tblUserGroupsIDs.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                List<int> tblUserGGrids = new List<int>();

                foreach (string s in Splitter)
                {
                    tblUserGGrids.Add(Convert.ToInt32(s));
                }
            }

            //Notizen löschen
            UserNotizDel(UserID);

            //msg dazu löschen           
            UserMsgDel(UserID);

            // The success message is shown even if some bookmark or note deletes failed, because
            // those errors were only reported.
            Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Löschen erfolgreich!", "Benutzer wurde gelöscht!");
            return true;
        }

        /// <summary>
        /// Deletes every checked user in chkListUser after a single confirmation. Unlike
        /// User_loeschen, it does not stop at a failed user: the failure is logged as 4012 and the
        /// loop moves on. Messages are removed with UserMsgDelSilent, so no dialog opens for each
        /// user.
        /// </summary>
        internal void MultiUser_loeschen()
        {
            // All checked items are tested for the logged-in user's ID before asking, so nothing
            // is deleted if the user's own account is among them.
            for (int p = 0; p < chkListUser.CheckedItems.Count; p++)
            {
                if (((MyComboItem)chkListUser.CheckedItems[p]).ID == Basisform.Benutzer_ID)
                {
                    // Abbruch:
                    // Der aktuell angemledete Systembenutzer kann sich nicht selbst löschen!
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Sie können sich nicht selbst aus der Datenbank löschen!");
                    return;
                }
            }

            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Benutzer löschen?", "Sollen die markierten " + chkListUser.CheckedItems.Count.ToString() + " Benutzer gelöscht werden?") == cyvolorResult.No)
            {
                return;
            }

            // Runs from the last index down, so RemoveAt(i) only shifts items that were already
            // visited. With 5 items and indices 1 and 3 checked, removing 3 leaves index 1 where
            // it was.
            for (int i = chkListUser.Items.Count - 1; i > -1; i--)
            {
                if (chkListUser.GetItemChecked(i) == true)
                {
                    string benutzername = ((MyComboItem)chkListUser.Items[i]).Text;
                    int benutzerID = ((MyComboItem)chkListUser.Items[i]).ID;
                    string ungelesene = "";

                    List<MyOleDBParameter> pUser = new List<MyOleDBParameter>();
                    pUser.Add(new MyOleDBParameter("id_Benutzer", benutzerID));

                    System.Data.DataTable dtUser = clsSQL.DS_Suchen("tblBenutzer", "ungelesene", "id_Benutzer = ?", pUser, null, Basisform, false);
                    if (dtUser.Rows.Count > 0)
                    {
                        ungelesene = dtUser.Rows[0]["ungelesene"].ToString();
                    }

                    if (ungelesene != ",")
                    {
                        string[] ungeleseneSplit = ungelesene.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string u in ungeleseneSplit)
                        {
                            Basisform.Ungelesene_CheckInfoDSforDelete(u, false);
                        }
                    }

                    // One try covers the user row, bookmarks, notes, messages and the list
                    // removal. If any step throws, the remaining steps for this user are skipped
                    // and the item stays in the list, still checked.
                    try
                    {
                        clsSQL.DS_Loeschen("tblBenutzer", benutzerID, Basisform);

                        //lesezeichen löschen        
                        List<MyOleDBParameter> p = new List<MyOleDBParameter>();
                        p.Add(new MyOleDBParameter("Benutzer", benutzerID));

                        System.Data.DataTable dt = clsSQL.DS_Suchen("tblFavoriten", "tblFavoriten_id", "Benutzer = ?", p, null, Basisform, false);
                        if (dt.Rows.Count > 0)
                        {
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                try
                                {
                                    //* Löschen eines DS tblFavoriten mit der ID: tblFavoriten_id

                                    clsSQL.DS_Loeschen("tblFavoriten", Convert.ToInt32(dt.Rows[j]["tblFavoriten_id"]), Basisform);
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.Fehler(4013, Tabcontainer.Status, "MultiUser_loeschen (User löschen -> Löschen eines Lesezeichens)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 4013!", "Fehler beim Löschen eines Lesezeichens!\r\n" + ex.Message);
                                }
                            }
                        }

                        //Notizen löschen
                        UserNotizDel(benutzerID);
                        //msg dazu löschen
                        UserMsgDelSilent(benutzerID);

                        chkListUser.Items.RemoveAt(i);
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(4012, Tabcontainer.Status, "MultiUser_loeschen (User löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 4012!", "Fehler beim Löschen des Benutzers!  " + benutzername + "\r\n" + ex.Message);
                    }
                }
            }

            // Brings the tri-state chkAlle box in line with what is left in the list.
            SelectionCheck();
        }

        /// <summary>
        /// Removes the user's messages through bgw_UsermsgDel while a modal frmSpeichern is shown.
        /// The dialog is also stored on Basisform as frmBaseSpeicherform.
        /// </summary>
        private void UserMsgDel(int UserID)
        {
            // Funktion löscht Messages von zugewiesenen Messagegruppen
            frmSpeichern frmsp = new frmSpeichern(Basisform);

            Basisform.frmBaseSpeicherform = frmsp;

            // A minimized main form gives nothing to center on, so the dialog is centered on the
            // screen and kept on top; otherwise it copies the main form's TopMost.
            if (Basisform.WindowState == FormWindowState.Minimized)
            {
                frmsp.StartPosition = FormStartPosition.CenterScreen;
                frmsp.TopMost = true;
            }
            else
            {
                frmsp.TopMost = Basisform.TopMost;
                frmsp.StartPosition = FormStartPosition.CenterParent;
            }

            // Called with false and 0 before the dialog opens.
            frmsp.SetInfoProgbarVisible(false, 0);

            // The worker is started with the user ID before ShowDialog, because ShowDialog blocks
            // this method until the dialog closes.
            bgw_UsermsgDel.RunWorkerAsync(UserID);
            frmsp.ShowDialog();
        }

        /// <summary>
        /// Deletes, without any dialog, every message sent by the user (von_id) or addressed to the
        /// user. The whole tblMessi table is read and filtered here in code.
        /// </summary>
        private void UserMsgDelSilent(int UserID)
        {
            // Funktion löscht Messages von zugewiesenen Messagegruppen silent
            System.Data.DataTable dt = clsSQL.DS_Suchen("tblMessi", "tblMessi_id, von_id, an", "", null, null, Basisform, false);
            if (dt.Rows.Count > 0)
            {
                // The base form's timer is stopped for the loop and started again after it; if
                // there are no messages at all, the timer is not touched.
                Basisform.frmBase_Timer.Stop();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The recipient column is matched against the ID framed by commas. For UserID
                    // 17, an = ",3,17," matches, while ",170," does not, because ",17," must
                    // appear whole.
                    if (Convert.ToInt32(dt.Rows[i]["von_id"]) == UserID || dt.Rows[i]["an"].ToString().Contains("," + UserID.ToString() + ","))
                    {
                        Basisform.MessageDel(Convert.ToInt32(dt.Rows[i]["tblMessi_id"]), UserID, true, true);
                    }
                }

                Basisform.frmBase_Timer.Start();
            }
        }

        /// <summary>
        /// Deletes every note whose NotizUserID equals the user. Each delete has its own try, so a
        /// failing note is logged and shown as 4011 and then skipped.
        /// </summary>
        private void UserNotizDel(int UserID)
        {
            // Diese Funktion löscht alle dem User zugeordenten Notizen aus Datenbank
            List<MyOleDBParameter> p = new List<MyOleDBParameter>();
            p.Add(new MyOleDBParameter("NotizUserID", UserID));

            System.Data.DataTable dt = clsSQL.DS_Suchen("tblNotizen", "tblNotizen_id", "NotizUserID = ?", p, null, Basisform, false);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    try
                    {
                        clsSQL.DS_Loeschen("tblNotizen", Convert.ToInt32(dt.Rows[i]["tblNotizen_id"]), Basisform);
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(4011, Tabcontainer.Status, "UserNotizDel (Notiz löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 4011!", "Fehler beim Löschen einer Notiz!\r\n" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Refills cboMessiGroup with the distinct non-empty MessiGroup values of all tblBenutzer
        /// rows held in clsDataSet.
        /// </summary>
        private void MessiGroups()
        {
            // Funktion lädt Messigruppen in Combobox
            cboMessiGroup.Items.Clear();

            DataRow[] rows = clsDataSet.Suchen("tblBenutzer", "", "", Basisform);

            if (rows != null && rows.Length > 0)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    // Contains compares exact strings, so two values that differ only in case are
                    // both added.
                    if (rows[i]["MessiGroup"].ToString() != "" && !cboMessiGroup.Items.Contains(rows[i]["MessiGroup"].ToString()))
                    {
                        cboMessiGroup.Items.Add(rows[i]["MessiGroup"].ToString());
                    }
                }
            }

            // Setting Sorted after filling sorts the items already in the list alphabetically.
            cboMessiGroup.Sorted = true;
        }

        /// <summary>
        /// Appends only when cboSuchOpt shows exactly "Benutzer-Gruppe anzeigen"; any other text
        /// leaves cboSucheGruppen unchanged.
        /// </summary>
        internal void cboSucheGruppenAddnew(string GruppeNeu, int GrpID)
        {
            // Funktion fügt neue Benutzergruppe in cboSucheGruppen wenn die Option "Benutzer-Gruppe anzeigen" ausgewählt ist
            if (cboSuchOpt.Text == "Benutzer-Gruppe anzeigen")
            {
                cboSucheGruppen.Items.Add(new MyComboItem(GruppeNeu, GrpID));
            }
        }

        /// <summary>
        /// Sets chkAlle from the checked count. An empty list or no checked items gives Unchecked,
        /// all checked gives Checked, and anything in between gives Indeterminate, e.g. 2 of 5
        /// checked.
        /// </summary>
        private void SelectionCheck()
        {
            if (chkListUser.Items.Count == 0)
            {
                chkAlle.CheckState = CheckState.Unchecked;
                return;
            }

            if (chkListUser.CheckedItems.Count == 0)
            {
                chkAlle.CheckState = CheckState.Unchecked;
                return;
            }

            if (chkListUser.CheckedItems.Count == chkListUser.Items.Count)
            {
                chkAlle.CheckState = CheckState.Checked;
                return;
            }

            if (chkListUser.CheckedItems.Count != chkListUser.Items.Count)
            {
                chkAlle.CheckState = CheckState.Indeterminate;
                return;
            }
        }

        #region "ToolStrip-Funktionen"

        /// <summary>
        /// Tag is true while the mouse button is held down on the menu item and false again after
        /// release.
        /// </summary>
        private void msButtons_Button_MouseDown(object sender, MouseEventArgs e)
        {
            ((ToolStripMenuItem)sender).Tag = true;
        }

        private void msButtons_Button_MouseUp(object sender, MouseEventArgs e)
        {
            ((ToolStripMenuItem)sender).Tag = false;
        }

        #endregion "ToolStrip-Funktionen"

        #region "PBoxEdit-Funktionen"

        /// <summary>
        /// Shows the "Bearbeiten" tooltip for whichever lock box the mouse enters; MouseLeave stops
        /// it again.
        /// </summary>
        private void PBoxEdit_MouseEnter(object sender, System.EventArgs e)
        {
            PictureBox senderpbox = (PictureBox)sender;
            Basisform.ToolTipShow(senderpbox, "Bearbeiten", false);
        }

        private void PBoxEdit_MouseLeave(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        /// <summary>
        /// Flips a lock box: Tag true (locked) becomes the edit image with Tag false, and the
        /// reverse. Each click handler calls this last, after acting on the old Tag.
        /// </summary>
        private void PBoxEdit_SetImage(PictureBox pBox)
        {
            if (Convert.ToBoolean(pBox.Tag))
            {
                pBox.Image = Cyvolor.Properties.Resources.Edit_15;
                pBox.Tag = false;
            }
            else
            {
                pBox.Image = Cyvolor.Properties.Resources.Locked;
                pBox.Tag = true;
            }
        }

        /// <summary>
        /// Clicking a locked box makes chkIntern clickable. Clicking an unlocked box clears it and
        /// makes it read-only again, so a relocked field never keeps a changed value.
        /// </summary>
        private void pBoxEdit_Intern_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();

            if (Convert.ToBoolean(pBoxEdit_Intern.Tag))
            {
                chkIntern.AutoCheck = true;
            }
            else
            {
                chkIntern.Checked = false;
                chkIntern.AutoCheck = false;
            }

            PBoxEdit_SetImage(pBoxEdit_Intern);
        }

        private void pBoxEdit_Aktiv_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();

            if (Convert.ToBoolean(pBoxEdit_Aktiv.Tag))
            {
                chkAktiv.AutoCheck = true;
            }
            else
            {
                chkAktiv.Checked = false;
                chkAktiv.AutoCheck = false;
            }

            PBoxEdit_SetImage(pBoxEdit_Aktiv);
        }

        /// <summary>
        /// The role lock controls all four role checkboxes together, and relocking clears all four.
        /// </summary>
        private void pBoxEdit_Rolle_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();

            if (Convert.ToBoolean(pBoxEdit_Rolle.Tag))
            {
                chkDBAdmin.AutoCheck = true;
                chkPoweruser.AutoCheck = true;
                chkUser.AutoCheck = true;
                chkGast.AutoCheck = true;
            }
            else
            {
                chkDBAdmin.Checked = false;
                chkDBAdmin.AutoCheck = false;
                chkPoweruser.Checked = false;
                chkPoweruser.AutoCheck = false;
                chkUser.Checked = false;
                chkUser.AutoCheck = false;
                chkGast.Checked = false;
                chkGast.AutoCheck = false;
            }

            PBoxEdit_SetImage(pBoxEdit_Rolle);
        }

        private void pBoxEdit_Webupdate_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();

            if (Convert.ToBoolean(pBoxEdit_Webupdate.Tag))
            {
                chkWebupdates.AutoCheck = true;
            }
            else
            {
                chkWebupdates.Checked = false;
                chkWebupdates.AutoCheck = false;
            }

            PBoxEdit_SetImage(pBoxEdit_Webupdate);
        }

        private void pBoxEdit_Messi_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();

            if (Convert.ToBoolean(pBoxEdit_Messi.Tag))
            {
                chkMessi.AutoCheck = true;
            }
            else
            {
                chkMessi.Checked = false;
                chkMessi.AutoCheck = false;
            }

            PBoxEdit_SetImage(pBoxEdit_Messi);
        }

        private void pBoxEdit_Mailinfo_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();

            if (Convert.ToBoolean(pBoxEdit_Mailinfo.Tag))
            {
                chkMailInfo.AutoCheck = true;
            }
            else
            {
                chkMailInfo.Checked = false;
                chkMailInfo.AutoCheck = false;
            }

            PBoxEdit_SetImage(pBoxEdit_Mailinfo);
        }

        /// <summary>
        /// Relocking the messenger group clears its text as well as turning off the drop-down and
        /// autocomplete.
        /// </summary>
        private void pBoxEdit_MessiGruppe_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();

            if (Convert.ToBoolean(pBoxEdit_MessiGruppe.Tag))
            {
                cboMessiGroup.DropDownStyle = ComboBoxStyle.DropDown;
                cboMessiGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboMessiGroup.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            else
            {
                cboMessiGroup.Text = "";
                cboMessiGroup.DropDownStyle = ComboBoxStyle.Simple;
                cboMessiGroup.AutoCompleteMode = AutoCompleteMode.None;
                cboMessiGroup.AutoCompleteSource = AutoCompleteSource.None;
            }

            PBoxEdit_SetImage(pBoxEdit_MessiGruppe);
        }

        /// <summary>
        /// Relocking the company combo only turns off the drop-down and autocomplete; its text is
        /// kept.
        /// </summary>
        private void pBoxEdit_Firma_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();

            if (Convert.ToBoolean(pBoxEdit_Firma.Tag))
            {
                cboFa.DropDownStyle = ComboBoxStyle.DropDown;
                cboFa.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboFa.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            else
            {
                cboFa.DropDownStyle = ComboBoxStyle.Simple;
                cboFa.AutoCompleteMode = AutoCompleteMode.None;
                cboFa.AutoCompleteSource = AutoCompleteSource.None;
            }

            PBoxEdit_SetImage(pBoxEdit_Firma);
        }

        /// <summary>
        /// Unlocking shows all three group buttons. Relocking empties dgvUserGroups, so any group
        /// rows added so far are discarded.
        /// </summary>
        private void pBoxEdit_UserGroups_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            if (Convert.ToBoolean(pBoxEdit_UserGroups.Tag))
            {
                pBoxNewGroup.Visible = true;
                pBoxDelGroup.Visible = true;
                pBoxDelGroups.Visible = true;
            }
            else
            {
                dgvUserGroups.Rows.Clear();

                pBoxNewGroup.Visible = false;
                pBoxDelGroup.Visible = false;
                pBoxDelGroups.Visible = false;
            }

            PBoxEdit_SetImage(pBoxEdit_UserGroups);
        }

        /// <summary>
        /// Returns the index of the first dgvUserGroups row whose ID (column 0) equals GruppenID
        /// and whose new flag (column 3) equals Neu, or -1 when no row matches.
        /// </summary>
        internal int Check_dgvUserGroups(int GruppenID, bool Neu)
        {
            // Funktion überprüft ob die Benutzergruppe (GruppenID + Neu) bereits in dgvUserGroups existiert 
            int index = -1;

            for (int i = 0; i < dgvUserGroups.Rows.Count; i++)
            {
                if (Convert.ToInt32(dgvUserGroups.Rows[i].Cells[0].Value) == GruppenID && Convert.ToBoolean(dgvUserGroups.Rows[i].Cells[3].Value) == Neu)
                {
                    index = i;
                    break;
                }
            }

            return index;
        }

        /// <summary>
        /// Compares names case-insensitively after removing the "  (neu)" marker with its two
        /// leading spaces, so "Vertrieb  (neu)" matches "vertrieb".
        /// </summary>
        internal bool Check_dgvUserGroups(string Suche)
        {
            // Funktion überprüft ob die Benutzergruppe Suche in dgvUserGroups existiert 
            for (int i = 0; i < dgvUserGroups.Rows.Count; i++)
            {
                if (dgvUserGroups.Rows[i].Cells[2].Value.ToString().ToLower().Replace("  (neu)", "") == Suche.ToLower())
                {
                    return true;
                }
            }

            return false;
        }

        #endregion "PBoxEdit-Funktionen"

        #region "Hilfe"

        /// <summary>
        /// Shows the help text for the user-groups area in an info box.
        /// </summary>
        private void pBoxgGrpUserGroups_Click(object sender, EventArgs e)
        {
            var sb = new System.Text.StringBuilder();

            sb.Append("Die Anzeige von Datensätzen kann auf bestimmte ");
            sb.Append("Benuztergruppen eingeschränkt werden. ");
            sb.Append("Die Mitgliedschaft eines Datenbankbenutzers  ");
            sb.Append("zu Benuztergruppen kann hier festgelegt werden.\r\n\r\n");

            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Benutzer-Gruppen:", sb.ToString());
        }

        #endregion "Hilfe"

        #region "add/edit Benutzergruppe"

        /// <summary>
        /// Opens frmUserGroups for a single selected user and offers the tblUsergroup rows not yet
        /// in the grid as new. The checked groups and an optional typed name are then added as rows
        /// with the new flag set.
        /// </summary>
        private void pBoxNewGroup_Click_Solo()
        {
            // Funktion fügt Benutzergruppe hinzu (solo) - nur wenn ein Benutzer ausgewählt ist
            frmUserGroups F = new frmUserGroups(Basisform, this);

            // Centers the dialog on the main form using MaximumSize: a main form at X 100 with
            // width 800 and a dialog with max width 400 give X = 100 + 400 - 200 = 300.
            F.Location = new Point(
                Basisform.Location.X + Basisform.Width / 2 - F.MaximumSize.Width / 2,
                Basisform.Location.Y + Basisform.Height / 2 - F.MaximumSize.Height / 2);

            F.TopMost = Basisform.TopMost;

            F.ShowNewGroup();

            //vorhandene Gruppen
            DataRow[] rows = clsDataSet.Suchen("tblUsergroup", "", "Gruppe ASC", Basisform);

            if (rows != null && rows.Length > 0)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    // Only rows already flagged new are excluded, so a group that is present with
                    // the flag false is still offered.
                    if (Check_dgvUserGroups(Convert.ToInt32(rows[i]["tblUsergroup_id"]), true) == -1)
                    {
                        F.chkListGroups.Items.Add(new MyComboItem(rows[i]["Gruppe"].ToString(), Convert.ToInt32(rows[i]["tblUsergroup_id"])));
                    }
                }
            }

            F.ShowDialog();
            F.BringToFront();

            //neue / vorhandene Gruppe zuweisen
            if (F.Speichern == true)
            {
                // Rows are only added when F.Speichern is true.
                int intGrpID = -1;
                string strGruppe = "";

                for (int i = 0; i < F.chkListGroups.Items.Count; i++)
                {
                    if (F.chkListGroups.GetItemChecked(i))
                    {
                        intGrpID = ((MyComboItem)F.chkListGroups.Items[i]).ID;
                        strGruppe = ((MyComboItem)F.chkListGroups.Items[i]).Text;

                        dgvUserGroups.Rows.Add(intGrpID, Basisform.imgUsers, strGruppe, true);
                    }
                }

                // A typed name is added only if no tblUsergroup row has that name and the grid has
                // no row with that name, with or without the marker. It gets ID -1 and the "
                // (neu)" suffix, which Check_dgvUserGroups strips again.
                if (F.txtNeu.Text.Trim() != "")
                {
                    //gruppenname bereits vorhanden?
                    bool isdouble = false;
                    //datenbankabfrage
                    List<MyOleDBParameter> p = new List<MyOleDBParameter>();
                    p.Add(new MyOleDBParameter("Gruppe", F.txtNeu.Text.Trim()));
                    System.Data.DataTable dt = clsSQL.DS_Suchen("tblUsergroup", "tblUsergroup_id", "Gruppe = ?", p, null, Basisform, false);
                    if (dt.Rows.Count > 0)
                    {
                        isdouble = true;
                    }

                    //noch nicht in dgvUserGroups vorhanden?
                    if (isdouble == false && Check_dgvUserGroups(F.txtNeu.Text.Trim()) == false)
                    {
                        //dgvUserGroups
                        dgvUserGroups.Rows.Add(-1, Basisform.imgUsers, F.txtNeu.Text.Trim() + "  (neu)", true);
                    }
                }
            }

            // Sorting and clearing the selection run even when nothing was saved.
            dgvUserGroups.Sort(dgvUserGroups_ColText, ListSortDirection.Ascending);
            dgvUserGroups.ClearSelection();

            // Dispose is needed because ShowDialog does not dispose the form when it closes.
            F.Dispose();
        }

        /// <summary>
        /// Works like pBoxNewGroup_Click_Solo but for multi-user mode: a checked group replaces an
        /// existing row with the same ID and flag false, and added rows use the Create_11 image.
        /// </summary>
        private void pBoxNewGroup_Click_Multi()
        {
            // Funktion fügt Benutzergruppe hinzu (multi) - auch, wenn kein Benutzer ausgewählt ist
            frmUserGroups F = new frmUserGroups(Basisform, this);

            F.Location = new Point(
                Basisform.Location.X + Basisform.Width / 2 - F.MaximumSize.Width / 2,
                Basisform.Location.Y + Basisform.Height / 2 - F.MaximumSize.Height / 2);

            F.TopMost = Basisform.TopMost;

            F.ShowNewGroup();

            //vorhandene Gruppen
            DataRow[] rows = clsDataSet.Suchen("tblUsergroup", "", "Gruppe ASC", Basisform);

            if (rows != null && rows.Length > 0)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    if (Check_dgvUserGroups(Convert.ToInt32(rows[i]["tblUsergroup_id"]), true) == -1)
                    {
                        F.chkListGroups.Items.Add(new MyComboItem(rows[i]["Gruppe"].ToString(), Convert.ToInt32(rows[i]["tblUsergroup_id"])));
                    }
                }
            }

            F.ShowDialog();
            F.BringToFront();

            //neue / vorhandene Gruppe zuweisen
            if (F.Speichern == true)
            {
                int intGrpID = -1;
                string strGruppe = "";

                for (int i = 0; i < F.chkListGroups.Items.Count; i++)
                {
                    if (F.chkListGroups.GetItemChecked(i))
                    {
                        intGrpID = ((MyComboItem)F.chkListGroups.Items[i]).ID;

                        //in dgv vorhanden?
                        int index = -1;
                        // Removing the unflagged row first keeps a single row per group ID; the
                        // group is then added again with the new flag set.
                        index = Check_dgvUserGroups(intGrpID, false);
                        if (index > -1)
                        {
                            dgvUserGroups.Rows.RemoveAt(index);
                        }

                        strGruppe = ((MyComboItem)F.chkListGroups.Items[i]).Text;

                        dgvUserGroups.Rows.Add(intGrpID, Properties.Resources.Create_11, strGruppe, true);
                    }
                }

                if (F.txtNeu.Text.Trim() != "")
                {
                    //gruppenname bereits vorhanden?
                    bool isdouble = false;
                    //datenbankabfrage
                    List<MyOleDBParameter> p = new List<MyOleDBParameter>();
                    p.Add(new MyOleDBParameter("Gruppe", F.txtNeu.Text.Trim()));
                    System.Data.DataTable dt = clsSQL.DS_Suchen("tblUsergroup", "tblUsergroup_id", "Gruppe = ?", p, null, Basisform, false);
                    if (dt.Rows.Count > 0)
                    {
                        isdouble = true;
                    }

                    //noch nicht in dgvUserGroups vorhanden?
                    if (isdouble == false && Check_dgvUserGroups(F.txtNeu.Text.Trim()) == false)
                    {
                        //dgvUserGroups
                        dgvUserGroups.Rows.Add(-1, Properties.Resources.Create_11, F.txtNeu.Text.Trim() + "  (neu)", true);
                    }
                }

                // Here sorting and clearing the selection happen only when the dialog was saved.
                dgvUserGroups.Sort(dgvUserGroups_ColText, ListSortDirection.Ascending);
                dgvUserGroups.ClearSelection();
            }

            F.Dispose();
        }

        #endregion
    }
}
