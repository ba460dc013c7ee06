using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// Für das anlegen und bearbeiten von Benutzerkonten.
    /// Das Panel ist der Einstieg in die Verwaltung von Benutzerkonten
    /// und befindet sich im Tab-Blatt "Benutzerverwaltung".
    /// </summary>
    public partial class pnlAdminUser : UserControl
    {
        #region    *** Button- und Controlroutinen ***

        /// <summary>
        /// Entfernt den Benutzer aus der ausgewählten Gruppe.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBoxDelGroups_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            //UserGroup-IDs, in denen der/die ausgewählten Anwender Mitglied sind
            string UserMemberIDs = ",";

            frmUserGroups frm = new frmUserGroups(Basisform, this);
            //Formulargröße an Eltern koppeln - zentriert setzen    
            frm.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frm.MaximumSize.Width / 2,
            Basisform.Location.Y + Basisform.Height / 2 - frm.MaximumSize.Height / 2);
            frm.TopMost = Basisform.TopMost;
            frm.lblBeschreibung.Text = "Anwender aus diesen Gruppen entfernen:";

            for (int i = 0; i < chkListUser.CheckedItems.Count; i++)
            {
                // Collects the union of group IDs over all checked users. No user is checked when
                // only one list entry is selected, and the dialog then opens with an empty list.
                DataRow[] row = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + ((MyComboItem)chkListUser.CheckedItems[i]).ID.ToString(), "", Basisform);
                if (row != null && row.Length > 0)
                {
                    for (int i1 = 0; i1 < row.Length; i1++)
                    {
                        //Zeichenkette auftrennen (UserGroupIDs)
                        string temp = row[i1]["UserGroup"].ToString();
                        // UserGroup holds comma-separated group IDs; RemoveEmptyEntries drops the
                        // empty parts from leading, trailing or doubled commas.
                        string[] temp2 = temp.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                        foreach (string ID in temp2)
                        {
                            if (!(UserMemberIDs.Contains("," + ID + ",")))
                            {
                                UserMemberIDs += ID + ",";
                            }
                        }
                    }
                }
            }

            // "," means no checked user belongs to any group, and the In (...) query is skipped
            // because its list would be empty.
            if (UserMemberIDs != ",")
            {
                // Strips the outer commas, so ",3,7," becomes "3,7" for the In (...) clause.
                UserMemberIDs = UserMemberIDs.Substring(1, UserMemberIDs.Length - 1); //erstes "," abschneiden
                UserMemberIDs = UserMemberIDs.Substring(0, UserMemberIDs.Length - 1); //letztes "," abschneiden

                //Infos über die gefundenen Gruppen-IDs holen und in das Formular laden
                DataRow[] row36 = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + UserMemberIDs + ")", "Gruppe ASC", Basisform);
                if (row36 != null && row36.Length > 0)
                {
                    for (int i = 0; i < row36.Length; i++)
                    {
                        //nur Gruppen anbieten, die noch nicht in der Tabelle stehen
                        if (Check_dgvUserGroups(Convert.ToInt32(row36[i]["tblUsergroup_id"]), false) == -1)
                        {
                            frm.chkListGroups.Items.Add(new MyComboItem(row36[i]["Gruppe"].ToString(), Convert.ToInt32(row36[i]["tblUsergroup_id"])));
                        }
                    }
                }
            }

            frm.ShowDialog();
            frm.BringToFront();
            if (frm.Speichern)
            {
                int ID = -1;
                string Bez = "";
                for (int i = 0; i < frm.chkListGroups.Items.Count; i++)
                {
                    if (frm.chkListGroups.GetItemChecked(i))
                    {
                        ID = ((MyComboItem)frm.chkListGroups.Items[i]).ID;
                        Bez = ((MyComboItem)frm.chkListGroups.Items[i]).Text;
                        //Zeile hinzufügen
                        if (Check_dgvUserGroups(ID, false) == -1) //pruefen
                        {
                            // The second check with true finds a row for the same ID, which is
                            // removed before the new row is added so each group ID is listed only
                            // once.
                            int x = Check_dgvUserGroups(ID, true);
                            if (x > -1) { dgvUserGroups.Rows.RemoveAt(x); }
                            // Column order is ID, delete icon, group name, flag; the grid is
                            // sorted by name afterwards.
                            dgvUserGroups.Rows.Add(ID, Properties.Resources.Delete_11, Bez, false);
                        }
                    }
                }
                dgvUserGroups.Sort(dgvUserGroups_ColText, System.ComponentModel.ListSortDirection.Ascending);
                dgvUserGroups.ClearSelection();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Löst den Auftrag aus, 1 oder mehrere Benutzer in die ausgewählte Gruppe aufzunehmen.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBoxNewGroup_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // The count being zero means only the selected list entry is processed; with one or
            // more ticked users the multi-user path runs.
            if (chkListUser.CheckedItems.Count == 0)
            {    //1x User ist selektiert
                pBoxNewGroup_Click_Solo();
            }
            else
            {
                pBoxNewGroup_Click_Multi();
            }
        }

        /// <summary>
        /// Löschen der ausgewählte Gruppe.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBoxDelGroup_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (dgvUserGroups.SelectedCells.Count > 0)
            {
                dgvUserGroups.Rows.Remove(dgvUserGroups.CurrentRow);
            }
        }

        /// <summary>
        /// Controllroutine, zeigt den Tooltip.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBoxNewGroup_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Benutzergruppen hinzufügen", false);
        }

        /// <summary>
        /// Controllroutine, beendet den Tooltip.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBoxNewGroup_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        /// <summary>
        /// Controllroutine, zeigt den Tooltip.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBoxDelGroups_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Benutzergruppen entfernen", false);
        }

        /// <summary>
        /// Controllroutine, beendet den Tooltip.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBoxDelGroups_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        /// <summary>
        /// Controllroutine, zeigt den Tooltip.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBoxDelGroup_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Listeneintrag löschen", false);
        }

        /// <summary>
        /// Controllroutine, beendet den Tooltip.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBoxDelGroup_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        /// <summary>
        /// DBAdmin geändert
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void chkDBAdmin_CheckedChanged(object sender, EventArgs e)
        {
            // Role changes count as unsaved edits only when the tab status is "admUB"; otherwise,
            // for example while the form is being filled, they are ignored.
            if (Tabcontainer.Status != "admUB") { return; }
            SpeichernSoll = true;

            //Cyvolor! - fuer Webupdate
            // ggf. wird die Sperre für 'Intern' aus- bzw. eingeschaltet
            //   admin    = Admin           Intern=True  Gast=False
            //wenn 'DB-Admin' = true, dann
            if (chkDBAdmin.Checked)
            {
                // A DB-Admin is always internal: Intern is forced on and locked against clicking,
                // and the other roles are cleared so exactly one role stays checked.
                chkIntern.Checked = true;
                chkIntern.AutoCheck = false;
                chkPoweruser.Checked = false;
                chkUser.Checked = false;
                chkGast.Checked = false;

                //fuer die externe Version wird der schaltbare Admin-Internstatus deaktiviert                
                if (pBoxEdit_Webupdate.Visible)
                {
                    pBoxEdit_Intern.Image = Properties.Resources.Locked;
                    pBoxEdit_Intern.Tag = true; //'Intern' ist gesperrt
                    pBoxEdit_Intern.Visible = false;
                }
            }
            else
            {
                chkIntern.Checked = false;
                if (pBoxEdit_Webupdate.Visible)
                {
                    // The Intern lock is shown again only if Gast is not also set, because Gast
                    // keeps Intern locked as well.
                    if (!chkGast.Checked)
                    {
                        pBoxEdit_Intern.Visible = true;
                    }
                }
                else if (!chkGast.Checked)
                {
                    chkIntern.AutoCheck = true;
                }
            }
        }

        /// <summary>
        /// Poweruser geändert
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void chkPoweruser_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPoweruser.Checked)
            {
                // Setting these boxes fires their own CheckedChanged handlers. The roles stay
                // mutually exclusive because each handler clears the others only when its own box
                // is checked.
                chkDBAdmin.Checked = false;
                chkUser.Checked = false;
                chkGast.Checked = false;
            }
            chk_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Stadard-Benutzer geändert
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void chkUser_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUser.Checked)
            {
                chkDBAdmin.Checked = false;
                chkPoweruser.Checked = false;
                chkGast.Checked = false;
            }
            chk_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Gast geändert
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void chkGast_CheckedChanged(object sender, EventArgs e)
        {
            if (Tabcontainer.Status != "admUB") { return; }
            SpeichernSoll = true;

            //Cyvolor! - fuer Webupdate
            // ggf. wird die Sperre für 'Intern' aus- bzw. eingeschaltet
            //wenn 'Gast' = true, dann 
            if (chkGast.Checked)
            {
                // A guest is never internal: Intern is cleared and locked, and all other roles are
                // cleared.
                chkIntern.Checked = false;
                chkIntern.AutoCheck = false;
                chkDBAdmin.Checked = false;
                chkPoweruser.Checked = false;
                chkUser.Checked = false;

                //fuer die externe Version wird der schaltbare Admin-Internstatus deaktiviert                
                if (pBoxEdit_Webupdate.Visible)
                {
                    pBoxEdit_Intern.Image = Properties.Resources.Locked;
                    pBoxEdit_Intern.Tag = true; //'Intern' ist gesperrt
                    pBoxEdit_Intern.Visible = false;
                }
            }
            else
            {//(Gast = False)
                if (pBoxEdit_Webupdate.Visible)
                {//wenn externe Version
                    // Intern is unlocked only when DB-Admin is also off, mirroring the DB-Admin
                    // handler.
                    if (!chkDBAdmin.Checked)
                    {
                        pBoxEdit_Intern.Visible = true;
                    }
                }
                else if (!chkDBAdmin.Checked)
                {
                    chkIntern.AutoCheck = true;
                }
            }
        }

        /// <summary>
        /// irgendein BenutzerTyp wurde geändert
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            if (Tabcontainer.Status == "admUB")
            {
                SpeichernSoll = true;
            }
        }

        /// <summary>Start eines neuen Threads zum Löschen von Messi-Einträgen</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgw_UsermsgDel_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The argument must be a boxed int holding the user ID; any other type makes this cast
            // throw inside the worker.
            int ID = (int)e.Argument;
            //alle Messi-Einträge des Benutzer entfernen
            int ctrl = 0;
            string s = "";
            // Reads every messenger row and filters in memory: a user matches as sender (von_id)
            // or when ",ID," occurs in the "an" list, so that list must carry a comma before and
            // after each ID.
            DataTable dt = clsSQL.DS_Suchen("tblMessi", "tblMessi_id, von_id, an", "", null, null, Basisform, false);
            if (dt.Rows.Count > 0)
            {
                // The base form timer stays stopped for the whole deletion and is started again
                // only in RunWorkerCompleted, which also runs when no messages matched.
                Basisform.frmBase_Timer.Stop();
                //Anzahl der Datensätze bestimmen
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dt.Rows[i]["von_id"]) == ID ||
                        (dt.Rows[i]["an"].ToString()).Contains("," + ID.ToString() + ","))
                    {
                        s += dt.Rows[i]["tblMessi_id"].ToString() + ",";
                        ctrl += 1;
                    }
                }
                if (ctrl > 0)
                {
                    // Adds about 10% headroom to the progress bar, using integer division; for 25
                    // matches that is 25 * 10 / 100 = 2, a maximum of 27, and below 10 matches the
                    // headroom is 0.
                    int prgbar = ctrl * 10 / 100; //10%
                    int gesamt = ctrl + prgbar;
                    Basisform.frmBaseSpeicherform.SetInfoLabelText("Messenger-Nachrichten löschen . . .");
                    Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(true, gesamt);
                    System.Threading.Thread.Sleep(500);

                    // Removes the trailing comma so the list reads "4,9,12" inside the In (...)
                    // clause. This runs only when ctrl > 0, so s is never empty at this point.
                    s = s.Substring(0, s.Length - 1);
                    //jetzt holen wir uns die ID's dieser Sätze. Wir müssen auch noch die ID's des Benutzers (von_id und an) heraussuchen
                    dt = clsSQL.DS_Suchen("tblMessi", "tblMessi_id, von_id, an", "tblMessi_id In (" + s + ")",
                                            null, null, Basisform, false);
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Deletes one message per row and advances the progress bar one step
                            // each time, so the bar stops about 10% short of its maximum.
                            Basisform.MessageDel(Convert.ToInt32(dt.Rows[i]["tblMessi_id"]), ID, true, true);
                            Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
                        }
                    }
                }
            }
        }

        /// <summary>Thread mit dem Löschen der Messi-Einträge eines Benutzers ist abgeschlossen</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgw_UsermsgDel_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Basisform.bgwStop(bgw_UsermsgDel);

            Basisform.frmBase_Timer.Start();
        }

        /// <summary>
        /// Erstellt die Auswahlliste für die Suchkriterien.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void cboSuchOpt_SelectedIndexChanged(object sender, EventArgs e)
        {
            //exkl.       Alle                  Namen                   DBAdmin               Poweruser          Benutzer                Gast                   inklusiv.Admin
            //suchOpt<>-2 'Alle anzeigen'       'Namen suchen'          'DBAdmin anzeigen'    'Poweruser anzeigen 'Benutzer anzeigen'     'Gäste anzeigen'       'Benutzer (Redakteure) anzeigen'      'Messenger-Gruppe anzeigen'  'Benutzer-Gruppe anzeigen'
            txtSuche.Clear();
            // Every change of the search option clears the results, the group choice and the
            // detail fields before a new list is built.
            cboSucheGruppen.Items.Clear();
            chkListUser.Items.Clear();
            chkAlle.Checked = false;
            Userdetails_reset();
            lblUserAnzahl.Text = "gefunden: ";

            if (cboSuchOpt.SelectedIndex > -1)
            {
                //wenn Namen gesucht werden sollen
                if (cboSuchOpt.Text == "Namen suchen" || cboSuchOpt.Text == "Benutzernamen suchen")
                {
                    txtSuche.Visible = true;
                    txtSuche.Enabled = true;
                    txtSuche.Focus();
                }
                else
                {
                    txtSuche.Enabled = false;
                }

                if (cboSuchOpt.Text == "Alle anzeigen") //wenn Alles angezeigt werden soll, wird kein Suchtext benötigt
                {
                    txtSuche.Enabled = false;
                }
                else
                {
                    txtSuche.Visible = true;
                }

                //UserGruppen-ComboBox anzeigen
                if (cboSuchOpt.Text == "Messenger-Gruppe anzeigen")
                {
                    cboSucheGruppen_Fill(true);
                }
                if (cboSuchOpt.Text == "Benutzer-Gruppe anzeigen")
                {
                    cboSucheGruppen_Fill(false);
                    LlblUserGruppen.Enabled = false;
                }
                else { LlblUserGruppen.Enabled = true; }

                //und nun die Benutzer suchen
                if (cboSuchOpt.Text == "Messenger-Gruppe anzeigen" ||
                        cboSuchOpt.Text == "Benutzer-Gruppe anzeigen")
                {
                    cboSucheGruppen.Visible = true;
                    txtSuche.Visible = false;
                    cboSucheGruppen.Focus();
                }
                else
                {
                    cboSucheGruppen.Visible = false;
                    txtSuche.Visible = true;
                }

                //Liste erstellen
                if (cboSuchOpt.Text == "Alle anzeigen")
                {
                    SuchListe();
                }
                else if (cboSuchOpt.Text == "DB-Administratoren anzeigen")
                {
                    SuchListe();
                }
                else if (cboSuchOpt.Text == "Benutzer (Redakteure) anzeigen")
                {
                    SuchListe();
                }
                else if (cboSuchOpt.Text == "Benutzer anzeigen")
                {
                    SuchListe();
                }
                else if (cboSuchOpt.Text == "Gäste anzeigen")
                {
                    SuchListe();
                }
            }
        }

        /// <summary>
        /// Suchtext auswerten.
        /// Darf nur mit leer gefüllt lassen beim "Alle anzeigen" werden; sonst
        /// muss wenigstens irgendein Zeichen eingegeben worden sein.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void txtSuche_TextChanged(object sender, EventArgs e)
        {
            chkListUser.Items.Clear();
            chkAlle.Checked = false;
            Userdetails_reset();
            lblUserAnzahl.Text = "gefunden: ";
            // Blank input only clears the list. Writing back the trimmed text raises TextChanged
            // again, and SuchListe may therefore run twice.
            if (txtSuche.Text.Trim() != "")   //im TextBox wurde etwas eingegeben
            {
                txtSuche.Text = (txtSuche.Text).Trim();
                SuchListe();
            }
        }

        /// <summary>
        /// Link zum Ändern des Passwortes des Benutzers.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void LlblPasswort_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {   //Glow-LinkLabel
            // Changing the password clears the user's notes and messages, so the user must confirm
            // first and is asked before the dialog opens.
            if (chkListUser.SelectedIndex > -1)
            {
                //hier ein dummer, aber unvermeidbarer Schritt - es werden ggf. alle Notizen 
                //und Nachrichten des Benutzers gelöscht.
                if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Passwort ändern?",
                    "Beim Ändern des Passwortes werden alle Notizen und Nachrichten des Anwenders gelöscht. Passwort ändern?")
                     == cyvolorResult.No)
                { return; }

                int ID = ((MyComboItem)chkListUser.SelectedItem).ID;
                frmPasswort frm = new frmPasswort(Basisform, ID);
                //TextboxPWalt deaktivieren
                frm.txtPWalt.Enabled = false;
                frm.txtPWalt.BackColor = Color.Silver;
                frm.txtPWneu1.Focus();
                //Formulargröße an Eltern koppeln - zentriert setzen    
                frm.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frm.MaximumSize.Width / 2,
                Basisform.Location.Y + Basisform.Height / 2 - frm.MaximumSize.Height / 2);
                frm.TopMost = Basisform.TopMost;
                frm.ShowDialog();
                frm.BringToFront();
                // Notes and messages are deleted only after the password was actually saved;
                // cancelling the dialog keeps them.
                if (frm.SafeOK)
                {

                    //letzte Eintragungen löschen
                    UserNotizDel(ID);
                    UserMsgDel(ID);


                    Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Änderung erfolgreich!", "Das  Passwort wurde geändert!");
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Hilfe über die Benutzerzugriffe.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBoxUserHLP_Click(object sender, EventArgs e)
        {
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Benutzerrechte:",
                "DB-Admin:\r\nVollzugriff auf die gesamte Datenbank, immer intern und Redakteur" +
                "\r\n\r\nBenutzer (Redakteur):\r\n" +
                        "direkter Lese-, Schreib- und Löschzugriff auf alle Datensätze" +
                "\r\n\r\nBenutzer:\r\nvoller Lesezugriff, Änderungen/Löschungen sind von Redakteuren freizugeben" +
                "\r\n\r\nGast:\r\nnur lesender Zugriff auf alle Datensätze\r\n");
        }

        /// <summary>
        /// Zeigt die fehlgeschlagenen Anmeldeversuche an.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void cmdLoginfehler_Click(object sender, EventArgs e)
        {
            //Fehlversuche beim Anmelden anzeigen
            DataRow[] R = clsDataSet.Suchen("tblLoginfehler", "", "Datum", Basisform);
            // A null result shows nothing at all; only an empty array shows the "no entries"
            // message.
            if (R != null)
            {   //Eintrag gefunden
                if (R.Length == 0)
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Eintragungen!", "Es liegen keine fehlgeschlagenen Logins vor!");
                    return;
                }
                string datum = "";
                frmLoginFehler frm = new frmLoginFehler(Basisform);
                for (int i = 0; i < R.Length; i++)
                {
                    // A row whose date cannot be converted is skipped silently, so the list can
                    // hold fewer rows than R.
                    try
                    {
                        DateTime d = Convert.ToDateTime(R[i]["Datum"].ToString());
                        datum = d.ToString("dd.MM.yyyy") + " " + d.ToLongTimeString();
                        frm.pnlUser_dgvLF.Rows.Add(datum, R[i]["Benutzername"].ToString(), R[i]["PCName"].ToString(), R[i]["IPAdresse"].ToString());
                    }
                    catch { }
                }
                if (Basisform.TopMost) { frm.TopMost = true; }
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// nur Zeichen eingeben, die für den Namen erlaubt sind.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void txtUsername_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char Zeichen = ' ';
            // Blocks only the space character in user names; all other keys pass.
            if (e.KeyChar == Zeichen)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Tastatureingabe in der Anrede.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void cboAnrede_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Infotext zu den LoginFehler-Codes.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void cmdLoginfehlerMSG_Click(object sender, EventArgs e)
        {
            // The texts of the login error codes stored with failed logins. The codes rise in
            // steps of 10 from 1005 to 1145.
            string s = "1005-DB-Verbindungsaufbau gescheitert";
            s += "\r\n1015-Erstanmeldung-Anlegen des ersten Users gescheitert";
            s += "\r\n1025-Erstanmeldung-Anlegen des ersten Computerkontos gescheitert";
            s += "\r\n1035-Username exisitiert nicht";
            s += "\r\n1045-UserKonto deaktiviert";
            s += "\r\n1055-UserPasswort falsch";
            s += "\r\n1065-kein Computerkonto gefunden, kein DB-Admin";
            s += "\r\n1075-Erstellung eines neuen Computerkontos fehlgeschlagen";
            s += "\r\n1085-Computerkonto ist nicht aktiv";
            s += "\r\n1095-Computer-Hash stimmt nicht (falscher Rechner)";
            s += "\r\n1105-Computerhash und Einmalpasswort nicht hinterlegt";
            s += "\r\n1115-Aktivieren des neuen Computerkontos gescheitert";
            s += "\r\n1125-Fehler beim Aktivieren des Computerkontos bei Adminanmeldung";
            s += "\r\n1135-Aktivieren/Speichern des Computerhashes bei Adminanmeldung gescheitert";
            s += "\r\n1145-Korrektur eines Computerkontos gescheitert";
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Anmelde-Fehlercodes und ihre Bedeutung", s);
        }

        /// <summary>
        /// Anrede geändert.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void cboAnrede_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tabcontainer.Status != "admUB") { return; }
            SpeichernSoll = true;
        }

        /// <summary>
        /// EMail-Link klicken.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void txtMail_Click(object sender, EventArgs e)
        {
            // The mail address works as a link only in read-only mode and only when it passes the
            // mail check; while editing, a click simply places the cursor.
            if (txtMail.ReadOnly == true)
            {
                if (clsRegex.MailTest(txtMail.Text.Trim(), false, Basisform))
                {
                    try
                    {
                        // Opens the default mail program with a mailto URI; when no handler is
                        // registered, the exception is shown to the user.
                        System.Diagnostics.Process.Start("mailto: " + txtMail.Text.Trim());
                    }
                    catch (Exception es)
                    {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Erstellen der Mail:\r\n\r\n" + es.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Focus im Mail-Link.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void txtMail_MouseEnter(object sender, EventArgs e)
        {
            if (txtMail.ReadOnly == true)
            {
                if (clsRegex.MailTest(txtMail.Text.Trim(), false, Basisform))
                {
                    txtMail.Cursor = Cursors.Hand;
                }
                else { txtMail.Cursor = Cursors.IBeam; }
            }
            else { txtMail.Cursor = Cursors.IBeam; }
        }

        /// <summary>
        /// Suchauswahl zeichnen.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void cboSuchOpt_DrawItem(object sender, DrawItemEventArgs e)
        {
            Basisform.cboDraw(cboSuchOpt, e);
        }

        /// <summary>
        /// Anrede zeichnen.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void cboAnrede_DrawItem(object sender, DrawItemEventArgs e)
        {
            Basisform.cboDraw(cboAnrede, e);
        }

        /// <summary>
        /// Fachzugriff geändert.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void cboFa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tabcontainer.Status != "admUB") { return; }
            SpeichernSoll = true;
        }

        /// <summary>
        /// Fachzugriff zeichnen.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void cboFa_DrawItem(object sender, DrawItemEventArgs e)
        {
            Basisform.cboDraw(cboFa, e);
        }

        private void cboFa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In the Simple style the combo box takes no typing, so the value can only be chosen
            // from the list.
            if (cboFa.DropDownStyle == ComboBoxStyle.Simple) { e.Handled = true; }
        }

        private void SQLEscape_TextChanged(object sender, EventArgs e)
        {
            if (Tabcontainer.Status != "admUB") { return; }
            SpeichernSoll = true;
        }

        /// <summary>
        /// Entf-Taste löscht den ausgewählten Benutzer.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void lstUser_KeyDown(object sender, KeyEventArgs e)
        {
            //wenn diese Routine vor dem wechsel von Sprachen aufgerufen wird,
            //kommt einen Exception-Error. Der sollte abgefangen werden.
            //Um nicht den gesamten Inhalt in Try-Catch einzubetten, filtere ich
            //mit If jetzt die Aufrufe nach dem Key-Event.
            if (e.KeyCode == Keys.Delete && chkListUser.SelectedIndex > -1)
            {
                User_loeschen(((MyComboItem)chkListUser.SelectedItem).ID);
            }
        }

        /// <summary>
        /// Benutzergruppe der Messenger geändert
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void cboUserGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tabcontainer.Status != "admUB") { return; }
            SpeichernSoll = true;
        }

        /// <summary>
        /// Auswahlliste der Messenger-Gruppen zeichnen.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void cboUserGroup_DrawItem(object sender, DrawItemEventArgs e)
        {
            Basisform.cboDraw(cboMessiGroup, e);
        }

        private void cboUserGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cboMessiGroup.DropDownStyle == ComboBoxStyle.Simple) { e.Handled = true; }
        }

        /// <summary>
        /// Hilfetext für die Messi-Gruppen anzeigen.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBoxgGrpHlp_Click(object sender, EventArgs e)
        {
            string s = "";
            s += "Datenbankanwender bekommen nur Messenger-Benutzer und ";
            s += "deren Nachrichten angezeigt, die in der eigenen Gruppe sind. ";
            s += "Datenbankanwender, die in keiner Gruppe explizit Mitglied ";
            s += "sind, bilden ebenfalls eine Gruppe. Daher sind Gruppenmitgliedschaften ";
            s += "nicht unbedingt erforderlich.\r\n";
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Messenger-Gruppen:", s);
        }

        /// <summary>
        /// Userdatensatz suchen.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void chkListUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            Userdetails_reset();

            if (chkListUser.SelectedIndex > -1)
            {
                // Details are loaded only when no entry is ticked; with several users ticked the
                // detail fields stay empty.
                if (chkListUser.CheckedItems.Count == 0)
                { //nichts angekreuzt, aber angeklickt
                    User_suchen(((MyComboItem)chkListUser.SelectedItem).ID);
                }
            }
        }

        /// <summary>
        /// Enf-Taste eines Users löscht den Benutzer.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void chkListUser_KeyDown(object sender, KeyEventArgs e)
        {
            //wenn diese Routine vor dem wechsel von Sprachen aufgerufen wird,
            //kommt ein Exception-Error. Der sollte abgefangen werden.
            //Um nicht den gesamten Inhalt in Try-Catch einzubetten, filtere ich
            //mit If jetzt die Aufrufe nach dem Key-Event.
            if (e.KeyCode == Keys.Delete && chkListUser.SelectedIndex > -1)
            {
                User_loeschen(((MyComboItem)chkListUser.SelectedItem).ID);
            }
        }

        /// <summary>Ändert die Position von lblMehrfach, wenn die Liste vergrößert wird.</summary>
        /// <param name="sender"></param><param name="e"></param>
        private void chkListUser_Resize(object sender, EventArgs e)
        {
            // Keeps lblMehrfach 3 pixels below the list whenever the list changes size.
            lblMehrfach.Top = chkListUser.Top + chkListUser.Height + 3;
        }

        /// <summary>
        /// zeichnet einen grauen Rahmen.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void pBox_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.Rahmen(sender as PictureBox, Color.DimGray, e);
        }

        private void cboSucheGruppen_DrawItem(object sender, DrawItemEventArgs e)
        {
            Basisform.cboDraw(cboSucheGruppen, e);
        }

        private void cboSucheGruppen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSucheGruppen.SelectedIndex > -1)
            {
                chkListUser.Items.Clear();
                chkAlle.Checked = false;
                //exkl.       Alle                      Namen        DBAdmin,        Poweruser  Benutzer, Gast,  inklusiv.Admin   "Messenger-Gruppe anzeigen", "Benutzer-Gruppe anzeigen"
                //suchOpt<>-2 'Alle anzeigen'       'Namen suchen'        'DBAdmin anzeigen'    'Poweruser anzeigen  'Benutzer anzeigen'     'Gäste anzeigen'       'Benutzer (Redakteure) anzeigen'      'Messenger-Gruppe anzeigen'  'Benutzer-Gruppe anzeigen'
                if (cboSuchOpt.Text == "Messenger-Gruppe anzeigen")
                {
                    SuchListe();
                }
                else if (cboSuchOpt.Text == "Benutzer-Gruppe anzeigen")
                {
                    SuchListe();
                }
            }
        }

        private void cboSucheGruppen_TextChanged(object sender, EventArgs e)
        {
            chkListUser.Items.Clear();
            chkAlle.Checked = false;
            Userdetails_reset();
            lblUserAnzahl.Text = "gefunden: ";
        }

        /// <summary>
        /// Steuert den Checkbox "chkAlle" - wenn irgendein Eintrag aus der Anwender-Liste nicht angehakt ist, gibt es eine großes X,
        /// ansonsten zeigt der Check an, dass alle Einträge angehakt sind.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void chkListUser_SelectedValueChanged(object sender, EventArgs e)
        {
            SelectionCheck();
        }

        private void chkAlle_Click(object sender, EventArgs e)
        {
            if (chkListUser.Items.Count > 0)
            {
                // The click has already moved the box to its next state: any state but the one that
                // follows Unchecked (Checked, under Mono Indeterminate) unticks every entry, while the
                // other branch ticks every entry and clears the details.
                if (chkAlle.CheckState != (Type.GetType("Mono.Runtime") != null ? CheckState.Indeterminate : CheckState.Checked)) //wenn - oder Haken
                {
                    for (int i = 0; i < chkListUser.Items.Count; i++)
                    {
                        chkListUser.SetItemChecked(i, false);
                    }
                    chkAlle.CheckState = CheckState.Unchecked;
                    //den letzten angeklickten Eintrag noch einmal laden lassen
                    if (chkListUser.SelectedItems.Count == 1) // genau ein Eintrag ist selektiert
                    {
                        User_suchen(((MyComboItem)chkListUser.SelectedItem).ID); //noch einmal die Details fuellen lassen
                    }
                }
                else //wenn 'X' angezeigt wird, bedeutet dass alle Einträge werden angehakt werden sollen
                {
                    Userdetails_reset(); //Details-Feld ausrotten

                    for (int i = 0; i < chkListUser.Items.Count; i++)
                    {
                        chkListUser.SetItemChecked(i, true);
                    }
                    chkAlle.CheckState = CheckState.Checked;
                }
            }
        }

        private void txtSuche_EnabledChanged(object sender, EventArgs e)
        {
            if (txtSuche.Enabled)
            {
                txtSuche.BackColor = Color.White;
            }
            else
            {
                txtSuche.BackColor = Color.LightSteelBlue;
            }
        }

        private void chkInternOnly_CheckedChanged(object sender, EventArgs e)
        {
            chkListUser.Items.Clear();
            SuchListe();
        }

        private void dgvUserGroups_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes only the current grid row; the removal is stored when the user record
            // is saved, through SpeichernSoll set in RowsRemoved.
            if (e.KeyCode == Keys.Delete && dgvUserGroups.SelectedCells.Count > 0)
            {
                dgvUserGroups.Rows.Remove(dgvUserGroups.CurrentRow);
            }
        }

        private void dgvUserGroups_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Adding or removing group rows marks the record as changed, but only in status
            // "admUB", so filling the grid while loading does not count as an edit.
            if (Tabcontainer.Status != "admUB") { return; }
            SpeichernSoll = true;
        }

        private void dgvUserGroups_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (Tabcontainer.Status != "admUB") { return; }
            SpeichernSoll = true;
        }

        /// <summary>Aktion beim klicken des Links "Userliste"</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LlblUserGruppen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmUserGroupsAdm frm = new frmUserGroupsAdm(Basisform, this);

            //Formulargröße an Eltern koppeln - zentriert setzen    
            frm.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frm.MaximumSize.Width / 2,
                Basisform.Location.Y + Basisform.Height / 2 - frm.MaximumSize.Height / 2);
            frm.TopMost = Basisform.TopMost;

            //Daten laden
            DataRow[] row36 = clsDataSet.Suchen("tblUsergroup", "", "Gruppe ASC", Basisform);
            if (row36 != null && row36.Length > 0)
            {
                for (int i = 0; i < row36.Length; i++)
                { //Gruppenbezeichnung und Gruppenid laden
                    frm.lstGruppen.Items.Add(new MyComboItem(row36[i]["Gruppe"].ToString(), Convert.ToInt32(row36[i]["tblUsergroup_id"])));
                }
            }
            frm.lstGruppen.Refresh();
            //anzeigen
            frm.ShowDialog();
            frm.BringToFront();
        }

        #endregion // *** Button und Controlroutinen ***

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
