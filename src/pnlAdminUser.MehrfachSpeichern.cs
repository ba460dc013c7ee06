/*
 * Applies one set of field changes to every user checked in the admin panel's user list, after
 * several confirmations. It then refreshes the panel to match. MultiUser_safe first builds a
 * German summary of the fields whose edit toggle is open and asks for approval. It refuses a
 * change that would leave no active group-1 user, creates any newly entered user groups, and warns
 * before messenger messages are deleted. It then writes only the differing fields per user and
 * reports counts. refreshAfterSafe runs after at least one save, while Userdetails_reset and
 * SucheAktiv clear the detail controls and switch the search controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlAdminUser : UserControl
    {
        /// <summary>
        /// Returns true once the save loop has run, even if individual users failed or none needed
        /// a change. Returns false when nothing is selected for change, when the user cancels a
        /// dialog, or when a pre-check stops the save. A field takes part only when its pBoxEdit_*
        /// control's Tag converts to false. The same Tag tests decide both the summary text and the
        /// per-user writes, so the two always describe the same fields.
        /// </summary>
        internal bool MultiUser_safe()
        {
            // Becomes true only when some section adds a line to the summary. If it stays false,
            // the method ends with a "no changes" message instead of asking for confirmation.
            bool ok = false;
            // Collects the user-group grid's first-column values while the summary is built.
            List<int> SelectedUsers = new List<int>();
            // Confirmation text, extended with one "- ..." line per changed field. It is shown in
            // the yes/no dialog further down.
            string nok = "Sollen für alle ausgewählten Benutzer folgende Änderungen gesetzt werden:\r\n\r\n";
            // The active flag is always reported when its toggle is open, as either "activate" or
            // "deactivate". This holds even if it matches every selected user's current value,
            // because the per-user comparison only happens later.
            if (!Convert.ToBoolean(pBoxEdit_Aktiv.Tag))
            {
                ok = true;
                if (chkAktiv.Checked)
                    nok += "- auf \"aktiv\" setzen\r\n";
                else
                    nok += "- Benutzer deaktivieren\r\n";
            }
            // The role section checks DB admin, then Redakteur, then Benutzer, then Gast, and
            // stops at the first checked box. The intern box only refines Redakteur and Benutzer.
            // If none of the four is checked, nothing is added and ok is not set by this section.
            if (!Convert.ToBoolean(pBoxEdit_Rolle.Tag))
            {
                if (chkDBAdmin.Checked)
                {
                    ok = true;
                    nok += "- in die Gruppe \"DB-Administratoren (intern)\" aufnehmen\r\n";
                }
                else if (chkPoweruser.Checked)
                {
                    if (chkIntern.Checked)
                    {
                        ok = true;
                        nok += "- in die Gruppe \"Redakteure (intern)\" aufnehmen\r\n";
                    }
                    else
                    {
                        ok = true;
                        nok += "- in die Gruppe \"Redakteure\" aufnehmen\r\n";
                    }
                }
                else if (chkUser.Checked)
                {
                    if (chkIntern.Checked)
                    {
                        ok = true;
                        nok += "- in die Gruppe \"Benutzer (intern)\" aufnehmen\r\n";
                    }
                    else
                    {
                        ok = true;
                        nok += "- in die Gruppe \"Benutzer\" aufnehmen\r\n";
                    }
                }
                else if (chkGast.Checked)
                {
                    ok = true;
                    nok += "- in die Gruppe \"Gäste\" aufnehmen\r\n";
                }
            }
            else if (!Convert.ToBoolean(pBoxEdit_Intern.Tag))
            {
                if (chkIntern.Checked)
                {
                    ok = true;
                    nok += "- Benutzer auf \"intern\" setzen\r\n";
                }
                else
                {
                    ok = true;
                    nok += "- Benutzer auf \"nicht intern\" setzen\r\n";
                }
            }
            if (!Convert.ToBoolean(pBoxEdit_Mailinfo.Tag))
            {
                ok = true;
                if (chkMailInfo.Checked)
                    nok += "- Mailbenachrichtigung aktivieren\r\n";
                else
                    nok += "- Mailbenachrichtigung deaktivieren\r\n";
            }
            if (!Convert.ToBoolean(pBoxEdit_Webupdate.Tag))
            {
                ok = true;
                if (chkWebupdates.Checked)
                    nok += "- Webupdate-Berechtigung aktivieren\r\n";
                else
                    nok += "- Webupdate-Berechtigung deaktivieren\r\n";
            }
            if (!Convert.ToBoolean(pBoxEdit_Messi.Tag))
            {
                ok = true;
                if (chkMessi.Checked)
                    nok += "- Messenger aktivieren\r\n";
                else
                    nok += "- Messenger deaktivieren\r\n";
            }
            // An empty, trimmed company text means removing the company. Any other text is shown
            // quoted as the new company.
            if (!Convert.ToBoolean(pBoxEdit_Firma.Tag))
            {
                ok = true;
                if (cboFa.Text.Trim() == "")
                    nok += "- Entfernen der Firma\r\n";
                else
                    nok = nok + "- Ändern der Firma wird auf \"" + cboFa.Text.Trim() + "\"\r\n";
            }
            // An empty messenger group text is described as removing the user from all messenger
            // groups. The same empty string is later written to MessiGroup.
            if (!Convert.ToBoolean(pBoxEdit_MessiGruppe.Tag))
            {
                ok = true;
                if (cboMessiGroup.Text.Trim() != "")
                    nok = nok + "- Aufnahme in die Messenger-Gruppe \"" + cboMessiGroup.Text.Trim() + "\"\r\n";
                else
                    nok += "- Entfernen aus allen Messenger-Gruppen\r\n";
            }
            // Column 3 of dgvUserGroups marks a row as "add" (true) or "remove" (false). At most
            // one add line and one remove line are appended, however many rows the grid has.
            if (!Convert.ToBoolean(pBoxEdit_UserGroups.Tag))
            {
                bool fAdd = false;
                bool fRem = false;
                for (int i = 0; i < dgvUserGroups.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvUserGroups.Rows[i].Cells[3].Value))
                    {
                        if (!fAdd)
                        {
                            fAdd = true;
                            ok = true;
                            nok += "- Hinzufügen zu Benutzergruppen\r\n";
                        }
                    }
                    else
                    {
                        if (!fRem)
                        {
                            fRem = true;
                            ok = true;
                            nok += "- Entfernen aus Benutzergruppen\r\n";
                        }
                    }
                    SelectedUsers.Add(Convert.ToInt32(dgvUserGroups.Rows[i].Cells[0].Value));
                }
            }
            if (!ok)
            {
                // Nothing was selected for change, so no database work is done.
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Änderungen!", "Es sind keine Änderungen zu speichern.");
                return false;
            }
            // The user reviews the full summary. Answering No abandons the save before any
            // database access.
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Änderungen speichern?", nok) == cyvolorResult.No)
                return false;

            // Builds the comma-separated ID list spliced into the In (...) clauses. For example,
            // checked items with IDs 4 and 9 give "4,9," and then "4,9" after the trailing comma
            // is cut.
            string ID = "";
            for (int i = 0; i < chkListUser.CheckedItems.Count; i++)
            {
                ID = ID + ((MyComboItem)chkListUser.CheckedItems[i]).ID.ToString() + ",";
            }
            ID = ID.Substring(0, ID.Length - 1);
            // && binds tighter than ||, so this runs when the role toggle is open with DB admin
            // unchecked, or when the active toggle is open with active unchecked. Either case
            // could remove the last active gruppe 1 user. The query counts active gruppe 1 users
            // outside the selection, and zero rows aborts the save.
            if (!Convert.ToBoolean(pBoxEdit_Rolle.Tag) && !chkDBAdmin.Checked || !Convert.ToBoolean(pBoxEdit_Aktiv.Tag) && !chkAktiv.Checked)
            {
                List<MyOleDBParameter> keys = new List<MyOleDBParameter>();
                keys.Add(new MyOleDBParameter("gruppe", 1));
                keys.Add(new MyOleDBParameter("aktiv", true));
                if (clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer", "gruppe = ? AND aktiv = ? AND NOT id_Benutzer In (" + ID + ")", keys, null, Basisform, false).Rows.Count == 0)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speichern abgebrochen!", "Nach dem Speichern der Änderungen würde es keinen aktivenDB-Admin mehr geben, damit wäre kein Benutzermanagement mehr möglich!");
                    return false;
                }
            }
            // Reloads current values for the selected users from tblBenutzer. Each later
            // comparison (aktiv, gruppe, mailinfo, UserGroup, ungelesene and so on) uses these
            // rows, not the panel's controls.
            DataTable dsBenutzer = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, Messi, aktiv, anrede, vorname, nachname, MessiGroup, gruppe, UserGroup, mailinfo, Webupdate, firma, ungelesene", "id_Benutzer In (" + ID + ")", null, null, Basisform, true);
            if (dsBenutzer.Rows.Count == 0)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speichern abgebrochen!", "Es wurde keiner der ausgewählten Benutzer mehr in der Datenbank gefunden!");
                return false;
            }
            // First pass over grid rows with ID -1, which are groups typed in but not yet stored.
            // The "  (neu)" display suffix is stripped before looking the name up in tblUsergroup.
            // An existing name selects the row and aborts before any group is created.
            if (!Convert.ToBoolean(pBoxEdit_UserGroups.Tag))
                if (dgvUserGroups.RowCount > 0)
                    for (int i = 0; i < dgvUserGroups.Rows.Count; i++)
                        if (Convert.ToInt32(dgvUserGroups.Rows[i].Cells[0].Value) == -1)
                        {
                            // neu angelegte Benutzergruppen nachfragen, nicht vorhanden?
                            List<MyOleDBParameter> tbl = new List<MyOleDBParameter>();
                            tbl.Add(new MyOleDBParameter("Gruppe", dgvUserGroups.Rows[i].Cells[2].Value.ToString().Replace("  (neu)", "")));
                            if (clsSQL.DS_Suchen("tblUsergroup", "tblUsergroup_id", "Gruppe = ?", tbl, null, Basisform, false).Rows.Count > 0)
                            {
                                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Benutzergruppe \"" + dgvUserGroups.Rows[i].Cells[2].Value.ToString().Replace("  (neu)", "") + "\" gibt es bereits!");
                                dgvUserGroups.Rows[i].Selected = true;
                                return false;
                            }
                        }
            // Second pass, which actually inserts the new groups. It runs only after the duplicate
            // check has passed for every new row, so a duplicate never leaves a partly created
            // set.
            for (int i = 0; i < dgvUserGroups.Rows.Count; i++)
                if (Convert.ToInt32(dgvUserGroups.Rows[i].Cells[0].Value) == -1)
                {
                    // neu angelegte Benutzergruppen jetzt wirklich anlegen
                    List<MyOleDBParameter> tbl = new List<MyOleDBParameter>();
                    string Neu = dgvUserGroups.Rows[i].Cells[2].Value.ToString().Replace("  (neu)", "");
                    tbl.Add(new MyOleDBParameter("Gruppe", Neu));
                    try
                    {
                        // DS_Neu returns the new key, which is written back into column 0. The
                        // per-user loop then adds real IDs instead of -1 to each UserGroup string.
                        // The name cell loses its "(neu)" suffix, and the search combo learns the
                        // new group.
                        int newID = clsSQL.DS_Neu("tblUsergroup", tbl, Basisform);
                        dgvUserGroups.Rows[i].Cells[0].Value = newID;
                        dgvUserGroups.Rows[i].Cells[2].Value = Neu;
                        cboSucheGruppenAddnew(Neu, newID);
                    }
                    catch (Exception ex)
                    {
                        // A failed insert selects the offending row and aborts. Groups inserted
                        // earlier in this loop remain in the database.
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Die Benutzergruppe \"" + Neu + "\" konnte nicht angelegt werden!\r\n" + ex.Message);
                        dgvUserGroups.Rows[i].Selected = true;
                        return false;
                    }
                }
            // Same condition as the deactivation check, here applied to messenger or active
            // status. Only users whose stored Messi and aktiv are both true are listed, because
            // only they have messenger messages that would be deleted.
            if (!Convert.ToBoolean(pBoxEdit_Messi.Tag) && !chkMessi.Checked || !Convert.ToBoolean(pBoxEdit_Aktiv.Tag) && !chkAktiv.Checked)
            {
                string Users = "";
                for (int i = 0; i < dsBenutzer.Rows.Count; i++)
                {
                    string MyUser = "";
                    string MyAnrede = "";
                    if (Convert.ToBoolean(dsBenutzer.Rows[i]["Messi"]) && Convert.ToBoolean(dsBenutzer.Rows[i]["aktiv"]))
                    {
                        // Display name format: with first name "V", last name "N" and messenger
                        // group "G" the line reads "N, V  (G)". With only last name "N" and
                        // salutation "Frau" it reads "N, Frau". With only a first name, the
                        // salutation is not used.
                        MyAnrede = dsBenutzer.Rows[i]["anrede"].ToString();
                        if (dsBenutzer.Rows[i]["vorname"].ToString() != "")
                            MyUser = dsBenutzer.Rows[i]["vorname"].ToString();
                        if (dsBenutzer.Rows[i]["nachname"].ToString() != "")
                            if (MyUser == "")
                            {
                                MyUser = dsBenutzer.Rows[i]["nachname"].ToString();
                                if (MyAnrede != "")
                                    MyUser = MyUser + ", " + MyAnrede;
                            }
                            else
                                MyUser = dsBenutzer.Rows[i]["nachname"].ToString() + ", " + MyUser;
                        if (dsBenutzer.Rows[i]["MessiGroup"].ToString() != "")
                            MyUser = MyUser + "  (" + dsBenutzer.Rows[i]["MessiGroup"].ToString() + ")";
                        Users = Users + MyUser + "\r\n";
                    }
                }
                // The warning appears only if at least one affected user was listed. Answering No
                // cancels before anything is written.
                if (Users != "")
                {
                    string Body = "";
                    Body += "Bei folgenden Benutzern wird beim Speichern der Status auf ";
                    Body += "inaktiv gesetzt oder der Messenger deaktiviert, damit ";
                    Body += "werden alle ihre Messenger-Nachrichten gelöscht:\r\n\r\n";
                    Body += Users;
                    Body += "\r\nSpeichern fortsetzen?";
                    if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Nachrichten löschen?", Body) == cyvolorResult.No)
                        return false;
                }
            }

            // Shows the busy status. It is hidden with SEnde before any error dialog and restarted
            // if saving continues.
            Basisform.SStart("speichern . . .");
            int SavedCount = 0;
            int CountNothingToDo = 0;
            int CountError = 0;
            // Marks a run that turns off messenger or active status. After each successful write,
            // it triggers UserMsgDelSilent for users who previously had Messi and aktiv set.
            bool NachrMorden = false;
            bool Messigetrennt = false;
            if (!Convert.ToBoolean(pBoxEdit_Messi.Tag) && !chkMessi.Checked || !Convert.ToBoolean(pBoxEdit_Aktiv.Tag) && !chkAktiv.Checked)
                NachrMorden = true;
            // Per-user save loop. Each user gets its own parameter list, so one failure does not
            // affect the writes already made for others.
            for (int i = 0; i < dsBenutzer.Rows.Count; i++)
            {
                int UserID = Convert.ToInt32(dsBenutzer.Rows[i]["id_Benutzer"]);
                int UserGR = Convert.ToInt32(dsBenutzer.Rows[i]["gruppe"]);
                string UserGroups = dsBenutzer.Rows[i]["UserGroup"].ToString();
                string MyUser = "";
                string MyAnrede = "";
                // Builds the same "last name, first name  (group)" label as in the warning list.
                // It is used only in the error dialog for this user.
                MyAnrede = dsBenutzer.Rows[i]["anrede"].ToString();
                if (dsBenutzer.Rows[i]["vorname"].ToString() != "")
                    MyUser = dsBenutzer.Rows[i]["vorname"].ToString();
                if (dsBenutzer.Rows[i]["nachname"].ToString() != "")
                    if (MyUser == "")
                    {
                        MyUser = dsBenutzer.Rows[i]["nachname"].ToString();
                        if (MyAnrede != "")
                            MyUser = MyUser + ", " + MyAnrede;
                    }
                    else
                        MyUser = dsBenutzer.Rows[i]["nachname"].ToString() + ", " + MyUser;
                if (dsBenutzer.Rows[i]["MessiGroup"].ToString() != "")
                    MyUser = MyUser + "  (" + dsBenutzer.Rows[i]["MessiGroup"].ToString() + ")";

                List<MyOleDBParameter> tbl = new List<MyOleDBParameter>();
                // Fields are added to tbl only when the new value differs from the stored one.
                // Users already matching every chosen field produce an empty tbl.
                if (!Convert.ToBoolean(pBoxEdit_Aktiv.Tag) && chkAktiv.Checked != Convert.ToBoolean(dsBenutzer.Rows[i]["aktiv"]))
                {
                    tbl.Add(new MyOleDBParameter("aktiv", chkAktiv.Checked));
                    if (!chkAktiv.Checked)
                        Messigetrennt = true;
                }
                // Maps the role checkboxes to gruppe values: DB admin 1, Redakteur 3 (intern) or
                // 6, Benutzer 4 (intern) or 7, Gast 8. The value is only written when the user's
                // current gruppe differs.
                if (!Convert.ToBoolean(pBoxEdit_Rolle.Tag))
                {
                    if (chkDBAdmin.Checked)
                    {
                        if (UserGR != 1)
                            tbl.Add(new MyOleDBParameter("gruppe", 1));
                    }
                    else if (chkPoweruser.Checked)
                    {
                        if (chkIntern.Checked)
                        {
                            if (UserGR != 3)
                                tbl.Add(new MyOleDBParameter("gruppe", 3));
                        }
                        else if (UserGR != 6)
                            tbl.Add(new MyOleDBParameter("gruppe", 6));
                    }
                    else if (chkUser.Checked)
                    {
                        if (chkIntern.Checked)
                        {
                            if (UserGR != 4)
                                tbl.Add(new MyOleDBParameter("gruppe", 4));
                        }
                        else
                        {
                            if (UserGR != 7)
                                tbl.Add(new MyOleDBParameter("gruppe", 7));
                        }
                    }
                    else if (chkGast.Checked)
                    {
                        if (UserGR != 8)
                            tbl.Add(new MyOleDBParameter("gruppe", 8));
                    }
                }
                else if (!Convert.ToBoolean(pBoxEdit_Intern.Tag))
                {
                    if (chkIntern.Checked)
                    {
                        if (UserGR == 5)
                            tbl.Add(new MyOleDBParameter("gruppe", 2));
                        else if (UserGR == 6)
                            tbl.Add(new MyOleDBParameter("gruppe", 3));
                        else if (UserGR == 7)
                            tbl.Add(new MyOleDBParameter("gruppe", 4));
                    }
                    else
                    {
                        if (UserGR == 2)
                            tbl.Add(new MyOleDBParameter("gruppe", 5));
                        else if (UserGR == 3)
                            tbl.Add(new MyOleDBParameter("gruppe", 6));
                        else if (UserGR == 4)
                            tbl.Add(new MyOleDBParameter("gruppe", 7));
                    }
                }
                if (!Convert.ToBoolean(pBoxEdit_Mailinfo.Tag) && chkMailInfo.Checked != Convert.ToBoolean(dsBenutzer.Rows[i]["mailinfo"]))
                    tbl.Add(new MyOleDBParameter("mailinfo", chkMailInfo.Checked));
                if (!Convert.ToBoolean(pBoxEdit_Webupdate.Tag) && chkWebupdates.Checked != Convert.ToBoolean(dsBenutzer.Rows[i]["Webupdate"]))
                    tbl.Add(new MyOleDBParameter("Webupdate", chkWebupdates.Checked));
                if (!Convert.ToBoolean(pBoxEdit_Messi.Tag) && chkMessi.Checked != Convert.ToBoolean(dsBenutzer.Rows[i]["Messi"]))
                    tbl.Add(new MyOleDBParameter("messi", chkMessi.Checked));
                if (!Convert.ToBoolean(pBoxEdit_MessiGruppe.Tag) && cboMessiGroup.Text.Trim() != dsBenutzer.Rows[i]["MessiGroup"].ToString())
                    tbl.Add(new MyOleDBParameter("MessiGroup", cboMessiGroup.Text.Trim()));
                if (!Convert.ToBoolean(pBoxEdit_Firma.Tag) && cboFa.Text.Trim() != dsBenutzer.Rows[i]["firma"].ToString())
                    tbl.Add(new MyOleDBParameter("firma", cboFa.Text.Trim()));
                // UserGroup is a comma-bounded ID list, with "," meaning no groups. For example,
                // ",3,7," with an add of 5 gives ",3,7,5,". A later removal of 3 then gives
                // ",7,5,". Searching with the surrounding commas keeps ID 3 from matching inside
                // 13.
                string NewUserGroups = UserGroups;
                if (!Convert.ToBoolean(pBoxEdit_UserGroups.Tag) && dgvUserGroups.Rows.Count > 0)
                {
                    for (int ii = 0; ii < dgvUserGroups.Rows.Count; ii++)
                    {
                        int GroupID = Convert.ToInt32(dgvUserGroups.Rows[ii].Cells[0].Value);
                        if (Convert.ToBoolean(dgvUserGroups.Rows[ii].Cells[3].Value)) // add
                        {
                            if (!(NewUserGroups.Contains("," + GroupID.ToString() + ",")))
                                NewUserGroups = NewUserGroups + GroupID.ToString() + ",";
                        }
                        else // delete
                        {
                            if (NewUserGroups.Contains("," + GroupID.ToString() + ","))
                                NewUserGroups = NewUserGroups.Replace("," + GroupID.ToString() + ",", ",");
                        }
                    }
                    // Written only when the resulting string differs. Adding a group the user
                    // already has therefore counts as no change.
                    if (NewUserGroups != UserGroups)
                        tbl.Add(new MyOleDBParameter("UserGroup", NewUserGroups));
                }

                // ChangeDate and ChangeFrom are stamped only when a real field change exists. An
                // untouched user is therefore not written at all and counts as nothing to do.
                if (tbl.Count > 0)
                {
                    tbl.Add(new MyOleDBParameter("ChangeDate", DateTime.Now));
                    tbl.Add(new MyOleDBParameter("ChangeFrom", Basisform.lblLogin.Text));
                    // ungelesene uses the same comma-list form, with "," meaning empty. When it is
                    // non-empty, a deactivation passes each entry to
                    // Ungelesene_CheckInfoDSforDelete and clears the list. A change of user groups
                    // recomputes the list from the old gruppe and the new UserGroup.
                    string UngelS = dsBenutzer.Rows[i]["ungelesene"].ToString();
                    if (UngelS != ",")
                    {
                        if (Messigetrennt) // Nachrichten löschen wenn deaktiviert
                        {
                            foreach (string TMP in UngelS.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                                Basisform.Ungelesene_CheckInfoDSforDelete(TMP, false);
                            tbl.Add(new MyOleDBParameter("ungelesene", ","));
                        }
                        else if (NewUserGroups != UserGroups) // geänderte Berechtigung
                        {
                            string New = Basisform.Ungelesene_CheckAfterUserChanged(UngelS, UserGR, NewUserGroups);
                            tbl.Add(new MyOleDBParameter("ungelesene", New));
                        }
                    }
                    try
                    {
                        // Only a successful DS_Aendern counts as saved. Message deletion and the
                        // logged-in user's refresh follow only after the write went through.
                        clsSQL.DS_Aendern("tblBenutzer", UserID, tbl, Basisform);
                        SavedCount++;
                        // Nachrichten löschen wenn deaktiviert
                        if (NachrMorden && Convert.ToBoolean(dsBenutzer.Rows[i]["Messi"]) && Convert.ToBoolean(dsBenutzer.Rows[i]["aktiv"]))
                            UserMsgDelSilent(UserID);
                        // When the edited user is the one logged in, the main form's messenger
                        // group, its messenger panel label and, if changed, its user groups are
                        // updated to match.
                        if (UserID == Basisform.Benutzer_ID)
                        {
                            Basisform.Benutzer_MessiGroup = cboMessiGroup.Text.Trim();
                            if (Basisform.MessiPanel != null)
                                Basisform.MessiPanel.lblMessiGroup.Text = Basisform.Benutzer_MessiGroup;
                            if (!Convert.ToBoolean(pBoxEdit_UserGroups.Tag) && NewUserGroups != UserGroups)
                                Basisform.SetUsergroups(NewUserGroups); // Usergroups neu setzen
                        }
                    }
                    catch (Exception ex)
                    {
                        // Fehler beim speichern
                        CountError++;
                        // Logs the failure as error 1076 and asks whether to stop. Yes breaks out
                        // of the loop, leaving later users unprocessed. No restarts the status
                        // display and continues with the next user.
                        clsErrorLog.Fehler(1076, Tabcontainer.Status, "MultiUser_safe (geänderten Benutzer speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.SEnde();
                        if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Fehler 1076 - Speichern fehlgeschlagen!", "Fehler beim Speichern der Änderungen für den Benutzer\r\n" + MyUser + "\r\n" + ex.Message + "\r\n\r\nSoll das Speichern abgebrochen werden?") == cyvolorResult.Yes)
                            break;
                        else
                            Basisform.SStart("speichern . . .");
                    }
                }
                else
                    CountNothingToDo++;
            }
            // The combo and list refresh runs only if something was actually written.
            if (SavedCount > 0)
                refreshAfterSafe();
            Basisform.SEnde();
            // Builds the final report. For example, 3 saved, 1 unchanged and 0 errors gives "Es
            // wurden 3 Benutzer geändert." followed by "Ein Benutzer musste nicht geändert
            // werden." on its own line.
            string Ende = "";
            if (SavedCount == 0)
                Ende = "Es wurde kein Benutzer geändert.";
            else if (SavedCount == 1)
                Ende = "Es wurde ein Benutzer geändert.";
            else
                Ende = "Es wurden " + SavedCount.ToString() + " Benutzer geändert.";
            if (CountNothingToDo == 1)
                Ende += "\r\nEin Benutzer musste nicht geändert werden.";
            else if (CountNothingToDo > 1)
                Ende = Ende + "\r\n" + CountNothingToDo.ToString() + " Benutzer mussten nicht geändert werden.";
            if (CountError == 1)
                Ende += "\r\nBei einem Benutzer trat ein Fehler auf.";
            else if (CountError > 1)
                Ende = Ende + "\r\nBei " + CountError.ToString() + " Benutzern trat ein Fehler auf.";
            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Speichern beendet!", Ende);
            // Leaves multi-user mode and re-enables the search controls, which are disabled
            // elsewhere while editing.
            MultiUser(false);
            SucheAktiv(true);
            return true;
        }
        /// <summary>
        /// Brings the panel's lists in line with the values just saved. It adds newly typed
        /// salutations, companies, messenger groups and user groups to their combo boxes. It then
        /// removes or renames entries in chkListUser that no longer fit the active search filter.
        /// With no checked items it works on the single selected user shown in the detail fields.
        /// Otherwise it reloads the checked users' rows through clsDataSet.Suchen.
        /// </summary>
        private void refreshAfterSafe()
        {
            // ComboBox Anrede aktualisieren
            if (cboAnrede.Text.Trim() != "" && !cboAnrede.Items.Contains(cboAnrede.Text.Trim()))
            {
                cboAnrede.Items.Add(cboAnrede.Text.Trim());
                // Setting Sorted after each Add keeps the combo lists alphabetical with the new
                // entry placed in order.
                cboAnrede.Sorted = true;
            }
            // ComboBox Firma aktualisieren
            if (cboFa.Text.Trim() != "" && !cboFa.Items.Contains(cboFa.Text.Trim()))
            {
                cboFa.Items.Add(cboFa.Text.Trim());
                cboFa.Sorted = true;
            }
            // ComboBoxen Messi-Gruppe aktualisieren
            if (cboMessiGroup.Text.Trim() != "")
            {
                if (!cboMessiGroup.Items.Contains(cboMessiGroup.Text.Trim()))
                {
                    cboMessiGroup.Items.Add(cboMessiGroup.Text.Trim());
                    cboMessiGroup.Sorted = true;
                }
                // The search-group combo receives a messenger group only when it currently lists
                // messenger groups. Otherwise it holds other kinds of entries.
                if (cboSuchOpt.Text == "Messenger-Gruppe anzeigen" && !cboSucheGruppen.Items.Contains(cboMessiGroup.Text.Trim()))
                    cboSucheGruppen.Items.Add(cboMessiGroup.Text.Trim());
            }
            // ComboBoxen Benutzer-Gruppen aktualisieren
            if (cboSuchOpt.Text == "Benutzer-Gruppe anzeigen")
            {
                // Only grid rows marked "add" can introduce a user group into the search combo.
                // Groups are matched by ID, not by name, to avoid duplicates.
                for (int i = 0; i < dgvUserGroups.Rows.Count; i++)
                    if (Convert.ToBoolean(dgvUserGroups.Rows[i].Cells[3].Value))
                    {
                        int iUserG = Convert.ToInt32(dgvUserGroups.Rows[i].Cells[0].Value);
                        bool Found = false;
                        for (int ii = 0; ii < cboSucheGruppen.Items.Count; ii++)
                            if (((MyComboItem)cboSucheGruppen.Items[ii]).ID == iUserG)
                                Found = true;
                        if (!Found)
                            cboSucheGruppen.Items.Add(new MyComboItem(dgvUserGroups.Rows[i].Cells[2].Value.ToString(), iUserG));
                    }
            }
            // cboListUser aktualisieren
            if (chkListUser.CheckedItems.Count == 0)
            {
                // Single-user branch: Remove becomes true when the edited user no longer matches
                // the current search option. "Benutzernamen suchen" and "Alle anzeigen" never
                // remove, except under the intern-only filter.
                bool Remove = false;
                if (chkInternOnly.Checked && !chkIntern.Checked)
                    Remove = true;
                else if (cboSuchOpt.Text != "Benutzernamen suchen" && cboSuchOpt.Text != "Alle anzeigen")
                {
                    if (cboSuchOpt.Text == "Namen suchen")
                    {
                        // For name searches the user stays listed only if the last name still
                        // starts with the trimmed search text.
                        if (txtSuche.Text.Trim() != "" && !txtNachname.Text.StartsWith(txtSuche.Text.Trim()))
                            Remove = true;
                    }
                    else if (cboSuchOpt.Text == "Messenger-Gruppe anzeigen")
                    {
                        if (cboSucheGruppen.Text.Trim() == "- ohne Messenger-Gruppe -")
                        {
                            if (cboMessiGroup.Text.Trim() != "")
                                Remove = true;
                        }
                        else if (cboMessiGroup.Text.Trim() != cboSucheGruppen.Text.Trim())
                            Remove = true;
                    }
                    else if (cboSuchOpt.Text.Trim() == "Benutzer-Gruppe anzeigen")
                    {
                        if (cboSucheGruppen.Text.Trim() == "- ohne Benutzer-Gruppe -")
                        {
                            if (dgvUserGroups.RowCount > 0)
                                Remove = true;
                        }
                        else if (dgvUserGroups.RowCount == 0)
                            Remove = true;
                        else
                        {
                            // Keeps the user only if the grid holds the group currently chosen in
                            // the search combo. The combo's selected item is expected to be a
                            // MyComboItem in this mode.
                            int selGr = ((MyComboItem)cboSucheGruppen.SelectedItem).ID;
                            bool Found = false;
                            for (int i = 0; i < dgvUserGroups.Rows.Count; i++)
                                if (Convert.ToInt32(dgvUserGroups.Rows[i].Cells[0].Value) == selGr)
                                {
                                    Found = true;
                                    break;
                                }
                            if (!Found)
                                Remove = true;
                        }
                    }
                    else if (cboSuchOpt.Text == "DB-Administratoren anzeigen")
                    {
                        if (!chkDBAdmin.Checked)
                            Remove = true;
                    }
                    else if (cboSuchOpt.Text == "Benutzer (Redakteure) anzeigen")
                    {
                        if (!chkPoweruser.Checked)
                            Remove = true;
                    }
                    else if (cboSuchOpt.Text == "Benutzer anzeigen")
                    {
                        if (!chkUser.Checked)
                            Remove = true;
                    }
                    else if (cboSuchOpt.Text == "Gäste anzeigen")
                    {
                        if (!chkGast.Checked)
                            Remove = true;
                    }
                }
                if (Remove)
                    chkListUser.Items.Remove(chkListUser.SelectedItem);
                else
                {
                    // A kept user's list entry is replaced by one labelled "last name, first
                    // name". It falls back to the username if both names are empty. The list is
                    // then re-sorted and the same ID reselected so the detail view stays on that
                    // user.
                    if (cboSuchOpt.Text != "Benutzernamen suchen")
                    {
                        string MyUser = string.Empty;
                        if (txtNachname.Text != "")
                            MyUser = txtNachname.Text;
                        if (txtVorname.Text != "")
                        {
                            if (MyUser == "")
                                MyUser = txtVorname.Text;
                            else
                                MyUser = MyUser + ", " + txtVorname.Text;
                        }
                        if (MyUser == "")
                            MyUser = txtUsername.Text;
                        int ID = ((MyComboItem)chkListUser.SelectedItem).ID;
                        chkListUser.Items.RemoveAt(chkListUser.SelectedIndex);
                        chkListUser.Items.Add(new MyComboItem(MyUser, ID));
                        chkListUser.Sorted = true;
                        for (int i = 0; i < chkListUser.Items.Count; i++)
                            if (((MyComboItem)chkListUser.Items[i]).ID == ID)
                            {
                                chkListUser.SelectedIndex = i;
                                break;
                            }
                    }
                }
            }
            else // Mehrfachauswahl -> neue Werte aus Tabelle ermitteln
            {
                // Multi-user branch: each checked user's current row is tested against the filter.
                // Here intern-only keeps gruppe 1 to 4, and the role filters use 1, 3 or 6, 4 or
                // 7, and 8.
                bool DelDSUser = false;
                string ID = "";
                for (int i = 0; i < chkListUser.CheckedItems.Count; i++)
                {
                    ID = ID + ((MyComboItem)chkListUser.CheckedItems[i]).ID.ToString() + ",";
                }
                ID = ID.Substring(0, ID.Length - 1);
                DataRow[] ds = clsDataSet.Suchen("tblBenutzer", "id_Benutzer In (" + ID + ")", "", Basisform);
                if (ds != null)
                {
                    if (ds.Length > 0)
                    {
                        for (int i = 0; i < ds.Length; i++)
                        {
                            DelDSUser = false;
                            int iUserID = Convert.ToInt32(ds[i]["id_Benutzer"]);
                            int iUserGR = Convert.ToInt32(ds[i]["gruppe"]);
                            if (chkInternOnly.Checked)
                            {
                                if (iUserGR != 1 && iUserGR != 2 && iUserGR != 3 && iUserGR != 4)
                                {
                                    DelDSUser = true;
                                }
                            }
                            if (cboSuchOpt.Text == "Messenger-Gruppe anzeigen")
                            {
                                if (cboSucheGruppen.Text.Trim() == "- ohne Messenger-Gruppe -")
                                {
                                    if (ds[i]["MessiGroup"].ToString() != "")
                                        DelDSUser = true;
                                }
                                else if (ds[i]["MessiGroup"].ToString() != cboSucheGruppen.Text.Trim())
                                    DelDSUser = true;
                            }
                            else if (cboSuchOpt.Text.Trim() == "Benutzer-Gruppe anzeigen")
                            {
                                if (cboSucheGruppen.Text.Trim() == "- ohne Benutzer-Gruppe -")
                                {
                                    // A UserGroup value of exactly "," means the user has no
                                    // groups, which is what the "- ohne Benutzer-Gruppe -" filter
                                    // keeps.
                                    if (ds[i]["UserGroup"].ToString() != ",")
                                        DelDSUser = true;
                                }
                                else
                                {
                                    string nid = ((MyComboItem)cboSucheGruppen.SelectedItem).ID.ToString();
                                    if (!(ds[i]["UserGroup"].ToString().Contains("," + nid + ",")))
                                        DelDSUser = true;
                                }
                            }
                            else if (cboSuchOpt.Text == "DB-Administratoren anzeigen")
                            {
                                if (iUserGR != 1)
                                    DelDSUser = true;
                            }
                            else if (cboSuchOpt.Text == "Benutzer (Redakteure) anzeigen")
                            {
                                if (iUserGR != 3 && iUserGR != 6)
                                    DelDSUser = true;
                            }
                            else if (cboSuchOpt.Text == "Benutzer anzeigen")
                            {
                                if (iUserGR != 4 && iUserGR != 7)
                                    DelDSUser = true;
                            }
                            else if (cboSuchOpt.Text == "Gäste anzeigen")
                            {
                                if (iUserGR != 8)
                                    DelDSUser = true;
                            }
                            // Removes the matching checked entry from the list. break stops after
                            // the first match, since CheckedItems changes once an item is removed.
                            if (DelDSUser)
                                for (int ii = 0; ii < chkListUser.CheckedItems.Count; ii++)
                                    if (((MyComboItem)chkListUser.CheckedItems[ii]).ID == iUserID)
                                    {
                                        chkListUser.Items.Remove(chkListUser.CheckedItems[ii]);
                                        break;
                                    }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Empties every detail control and unchecks all flags, and reloads the messenger group
        /// choices through MessiGroups. It also clears SpeichernSoll, so the cleared form is not
        /// treated as having unsaved edits.
        /// </summary>
        internal void Userdetails_reset()
        {
            cboAnrede.SelectedIndex = -1;
            cboAnrede.Text = "";
            txtTitel.Clear();
            cboFa.SelectedIndex = -1;
            cboFa.Text = "";
            cboMessiGroup.SelectedIndex = -1;
            cboMessiGroup.Text = "";
            MessiGroups();
            cboMessiGroup.Visible = true;
            dgvUserGroups.Rows.Clear();
            txtVorname.Clear();
            txtNachname.Clear();
            txtUsername.Clear();
            txtTel.Clear();
            txtMail.Clear();
            txtBem.Clear();
            chkAktiv.Checked = false;
            chkIntern.Checked = false;
            chkDBAdmin.Checked = false;
            chkPoweruser.Checked = false;
            chkUser.Checked = false;
            chkGast.Checked = false;
            chkMailInfo.Checked = false;
            chkWebupdates.Checked = false;
            chkMessi.Checked = false;
            lblLogin.Text = "";
            lblVersion.Text = "";
            lblNachrichten.Text = "";
            lblUngelesen.Text = "";
            lblNotizen.Text = "";
            lblLesezeichen.Text = "";
            lblLastChange.Text = "";
            lblMailinfoUser.Text = "";
            SpeichernSoll = false;
        }
        /// <summary>
        /// Turns the search and selection controls on or off together. MultiUser_safe passes true
        /// after a completed save to unlock them again.
        /// </summary>
        internal void SucheAktiv(bool Aktiv)
        {
            cboSuchOpt.Enabled = Aktiv;
            cboSucheGruppen.Enabled = Aktiv;
            chkAlle.Enabled = Aktiv;
            chkInternOnly.Enabled = Aktiv;
            txtSuche.ReadOnly = false;
            chkListUser.Enabled = Aktiv;
            msButtons.Enabled = Aktiv;
        }
    }
}
