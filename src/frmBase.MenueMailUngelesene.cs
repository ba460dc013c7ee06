/*
 * Extends the main form with shared helpers that build and send change-notification mail, and that
 * show, hide and size menu entries by user group. They also delete or mark internal messages,
 * collect contact addresses for export, load settings from tblSpecial into form fields, fill group
 * or category tree views, and prepend unread markers to each user's list. Most methods read rows
 * through clsDataSet.Suchen or clsSQL.DS_Suchen and write through clsSQL.DS_Aendern or
 * DS_Loeschen, passing the form along. Id lists are stored as comma-wrapped strings such as
 * ",5,7,", and every lookup depends on that leading and trailing comma. Menu heights here and in
 * ToolstripSize share one rule: item count times SubmenueItemHeihgt plus 4 pixels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Reflection;



namespace Cyvolor
{
    public partial class frmBase : Form
    {

        #region Allgemeine Menuefunktionen

        // Viele Informationen werden per E-Mail direkt an die betroffenen geschickt. 
        // Der Benutzer kann seine Informationen im Membermenu konfigurieren.

        internal void MailInfo(string Thema, short Aktion, int Datensatznummer, string strACL)
        {
            // Wenn die Datenbank nicht auf Einzelplatz läuft und diese E-Mail Kommunikation an ist,
            // bekommen Nutzer, die ihre ´Konfiguration aktiviert haben, eine E-Mail über die Datensatzänderung.

            // 0 = Neuer Datensatz
            // 1 = Datensatz ist zur Nachverfolgung
            // -1 = Datensatz wurde bearbeitet

            // Hier laden wir die Grundeinstellungen aus der tblSpecial

            DataRow[] Special = null;
            // Rows of active users who want notification mail; they are only queried after the
            // subject has been built.
            DataRow[] Benutzer = null;
            string strMailBetreff = string.Empty;
            string strFrom = string.Empty;


     
            // Mit Hilfe des betreffhauptteiles bau das Betreff zusammen.

            Special = clsDataSet.Suchen("tblSpecial", "", "", this);
            // The subject comes from the first tblSpecial row, and Aktion picks the column set: -1
            // uses MailBetreffD, 0 uses MailBetreffN and 1 uses MailBetreffC. Any other Aktion, or
            // a null or empty result, leaves the subject empty.
            if ((Special != null))
            {
                if (Special.Length > 0)
                {
                    // Repaints the form before the mail steps run; this only happens when
                    // tblSpecial has a row.
                    Refresh();
                    if (Aktion == -1)
                    {
                        strMailBetreff = Special[0]["MailBetreffD"].ToString();
                        // Topic and record number are only appended when the Thema flag for this
                        // action is set. With that flag off, MailDSNummer has no effect and the
                        // subject is just the prefix.
                        if (Convert.ToBoolean(Special[0]["MailBetreffDThema"]))
                        {
                            // A space goes between prefix and topic only when a prefix exists, so
                            // an empty prefix yields the topic alone.
                            if (strMailBetreff != "")
                            {
                                strMailBetreff += " ";
                            }
                           

                            strMailBetreff += Thema;

                            if (Convert.ToBoolean(Special[0]["MailDSNummer"]))
                            {
                                // Example: prefix "Geändert", Thema "Rezept" and Datensatznummer
                                // 42 give "Geändert Rezept (Datensatz Nr. 42)".
                                strMailBetreff += " (Datensatz Nr. " + Datensatznummer.ToString() + ")";
                            };
                        }
                    }
                    else if (Aktion == 0)
                    {
                        // Same assembly as for edited records, but with the new-record columns.
                        strMailBetreff = Special[0]["MailBetreffN"].ToString();
                        if (Convert.ToBoolean(Special[0]["MailBetreffNThema"]))
                        {
                            if (strMailBetreff != "")
                            {
                                strMailBetreff += " ";
                            }
                            strMailBetreff += Thema;
                            if (Convert.ToBoolean(Special[0]["MailDSNummer"]))
                            {
                                strMailBetreff += " (Datensatz Nr. " + Datensatznummer.ToString() + ")";
                            };
                        }
                    }
                    else if (Aktion == 1)
                    {
                        // Follow-up records use the C columns; the one shared MailDSNummer flag
                        // controls the number for all three actions.
                        strMailBetreff = Special[0]["MailBetreffC"].ToString();
                        if (Convert.ToBoolean(Special[0]["MailBetreffCThema"]))
                        {
                            if (strMailBetreff != "")
                            {
                                strMailBetreff += " ";
                            }
                            strMailBetreff += Thema;
                            if (Convert.ToBoolean(Special[0]["MailDSNummer"]))
                            {
                                strMailBetreff += " (Datensatz Nr. " + Datensatznummer.ToString() + ")";
                            };
                        }
                    }
                }
            }

            // Benutzer filtern die Aktiv sind und eine Mail bekommen wollen

            Benutzer = clsDataSet.Suchen("tblBenutzer", "aktiv = true AND mailinfo = true AND mailinfoconfig = true AND NOT mail = ''", "", this);
            // A null or empty user result ends the method before any mail object exists, so no
            // popup opens.
            if ((Benutzer == null))
            {
                return;
            }
            if ((Benutzer.Length == 0))
            {
                return;
            }

            // Collects every qualifying user except the current one. These addresses are later
            // added as BCC, so recipients do not see each other's addresses.
            ArrayList CC_Empfaenger = new ArrayList();
            // Only the current user's address (matched on Benutzer_ID) goes to TO; if several rows
            // carry that id, the last one wins.
            string TO_Empfänger = "";

            // Durch alle Benutzer durchgehen

            string StrGruppe = string.Empty;
            clsMail Mailcls;

            for (int i = 0, loopTo = Benutzer.Length - 1; i <= loopTo; i++)
            {

                // Für den aktuellen Datensatz ist eine ACL hinterlegt. 

                if (strACL != ",")
                {
                    // strACL "," means the record has no ACL, so every filtered user qualifies;
                    // otherwise the user's UserGroup string is checked against it.
                    StrGruppe = Benutzer[i]["UserGroup"].ToString();
                   

                    // A false result from User_IsInGroups skips this user completely, including
                    // the current user, so TO can stay empty.
                    if (User_IsInGroups(strACL, -1, StrGruppe) == false)
                    {
                        // Wenn nicht wird MailAdresse nicht hinzugefügt.
                        
                        continue;
                    }
                }

                // Repeats the query's NOT mail = '' condition on the row value before the address
                // is used.
                if (Benutzer[i]["mail"].ToString() != "")
                {
                    if (Convert.ToInt32(Benutzer[i]["id_Benutzer"]) == Benutzer_ID)
                    {
                        TO_Empfänger = Benutzer[i]["mail"].ToString();
                    }
                    else
                    {
                        CC_Empfaenger.Add(Benutzer[i]["mail"].ToString());
                    }
                }
            }

            // A fresh clsMail is built for each call; TO is only set when the current user
            // qualified.
            Mailcls = new clsMail();
            if (TO_Empfänger != "")
            {
                Mailcls.AddTo(TO_Empfänger);
            }
            foreach (string CC_Empfänger in CC_Empfaenger)
            {
                Mailcls.AddBCC(CC_Empfänger);
            }

            // The popup opens with the built subject and an empty body whenever the user query
            // returned rows, even if ACL filtering left neither a TO nor a BCC address.
            Mailcls.SendMailPopup(strMailBetreff, "", this);

        }



        // Das Aktivieren und Deaktivieren der einzelnen Menüs anhand der Gruppe

        internal void MenueAnpassen()
        {

            // Group 1 is the administrator throughout this method. Only that group sees the
            // all-users checkbox of MessiPanel; for every other group the box is also unchecked,
            // so it is not left active while hidden.
            if (Benutzer_Gruppe != 1)
            {
                // MessiPanel may be null when that panel does not exist; both branches skip it
                // then.
                if (MessiPanel is object)
                {
                    MessiPanel.chkAlleUser.Checked = false;
                    MessiPanel.chkAlleUser.Visible = false;

                }
            }

            else
            {
                if (MessiPanel is object)
                {
                    MessiPanel.chkAlleUser.Visible = true;

                }
            }

            // Administrator:


            short SichtbareItems = 4;

            // The admin drop-down starts with 4 entries. Groups 3, 4, 6, 7 and 8 hide Menue_Admin,
            // while any unlisted group number keeps the menu's current visibility.
            if (Benutzer_Gruppe == 1)
            {
                Menue_Admin.Visible = true;

            }

            else if (Benutzer_Gruppe == 3)
            {
                Menue_Admin.Visible = false;
            }

            else if (Benutzer_Gruppe == 4)
            {
                Menue_Admin.Visible = false;
            }

            else if (Benutzer_Gruppe == 6)
            {
                Menue_Admin.Visible = false;
            }

            else if (Benutzer_Gruppe == 7)
            {
                Menue_Admin.Visible = false;
            }

            // Support:

            else if (Benutzer_Gruppe == 8)
            {
                Menue_Admin.Visible = false;
            }

            // The portable edition hides one admin entry, so the count drops from 4 to 3.
            if (ProgrammVersion == CyvolorVersion.CyvolorPortabel)
            {
                this.cms_MenueAdmin_Portable.Visible = false;
                SichtbareItems -= 1;
            }

            // The visible count is kept on Tag and becomes the drop-down height: count times
            // SubmenueItemHeihgt plus 4 pixels, e.g. 3 entries at 22 pixels give 70.
            cms_MenueAdmin.Tag = SichtbareItems;
            cms_MenueAdmin.Height = SichtbareItems * SubmenueItemHeihgt + 4;
            // MaximumSize keeps its width and gets the same height, so the drop-down cannot grow
            // past its visible entries.
            cms_MenueAdmin.MaximumSize = new Size(cms_MenueAdmin.MaximumSize.Width, SichtbareItems * SubmenueItemHeihgt + 4);


            // Konfiguration

            if (Benutzer_Gruppe == 8)
            {
                // Only group 8 loses the configuration menu.
                this.Menue_Config.Visible = false;
            }
            else
            {
                this.Menue_Config.Visible = true;
            }

            // Datenbank

            SichtbareItems = 8;


            // Administrator:

            if (Benutzer_Gruppe == 1)
            {
                // The database drop-down starts at 8 entries and each hidden entry subtracts one.
                // Group 1 ends at 7, groups 3 and 6 at 6, groups 4 and 7 at 5, and group 8 at 4.
                // Unlisted groups keep 8 and their current visibilities.
                this.cms_MenueDatenbank_Safe.Visible = true;
                this.cms_MenueDatenbank_SafeExt.Visible = true;
                // The activation entry is hidden for every listed group, the administrator
                // included.
                this.cms_MenueDatenbank_Aktivierung.Visible = false;
                SichtbareItems -= 1;
                this.cms_MenueDatenbank_Blocked.Visible = true;
            }

            else if (Benutzer_Gruppe == 3)
            {
                this.cms_MenueDatenbank_Safe.Visible = true;
                this.cms_MenueDatenbank_SafeExt.Visible = true;
                this.cms_MenueDatenbank_Aktivierung.Visible = false;
                SichtbareItems -= 1;
                this.cms_MenueDatenbank_Blocked.Visible = false;
                SichtbareItems -= 1;
            }

            else if (Benutzer_Gruppe == 4)
            {
                this.cms_MenueDatenbank_Safe.Visible = true;
                this.cms_MenueDatenbank_SafeExt.Visible = false;
                SichtbareItems -= 1;
                this.cms_MenueDatenbank_Aktivierung.Visible = false;
                SichtbareItems -= 1;
                this.cms_MenueDatenbank_Blocked.Visible = false;
                SichtbareItems -= 1;
            }

            else if (Benutzer_Gruppe == 6)
            {
                this.cms_MenueDatenbank_Safe.Visible = true;
                this.cms_MenueDatenbank_SafeExt.Visible = true;
                this.cms_MenueDatenbank_Aktivierung.Visible = false;
                SichtbareItems -= 1;
                this.cms_MenueDatenbank_Blocked.Visible = false;
                SichtbareItems -= 1;
            }

            else if (Benutzer_Gruppe == 7)
            {
                this.cms_MenueDatenbank_Safe.Visible = true;
                this.cms_MenueDatenbank_SafeExt.Visible = false;
                SichtbareItems -= 1;
                this.cms_MenueDatenbank_Aktivierung.Visible = false;
                SichtbareItems -= 1;
                this.cms_MenueDatenbank_Blocked.Visible = false;
                SichtbareItems -= 1;
            }

            // Support:

            else if (Benutzer_Gruppe == 8)
            {
                // Group 8 hides all four switchable database entries.
                this.cms_MenueDatenbank_Safe.Visible = false;
                SichtbareItems -= 1;
                this.cms_MenueDatenbank_SafeExt.Visible = false;
                SichtbareItems -= 1;
                this.cms_MenueDatenbank_Aktivierung.Visible = false;
                SichtbareItems -= 1;
                this.cms_MenueDatenbank_Blocked.Visible = false;
                SichtbareItems -= 1;
            }

            // Same height rule as the admin menu, using the database count.
            cms_MenueDatenbank.Tag = SichtbareItems;
            cms_MenueDatenbank.Height = SichtbareItems * SubmenueItemHeihgt + 4;
            cms_MenueDatenbank.MaximumSize = new Size(cms_MenueDatenbank.MaximumSize.Width, SichtbareItems * SubmenueItemHeihgt + 4);


            // Eingabe
            // -----------------------


            SichtbareItems = 3;

            // Administrator:

            if (Benutzer_Gruppe == 1)
            {
                // The input drop-down counts 3 entries; groups 4 and 7 hide the person import and
                // drop to 2.
                this.Menue_New.Visible = true;
                this.cms_MenueEingabe_New_PersImport.Visible = true;
            }

            else if (Benutzer_Gruppe == 3)
            {
                this.Menue_New.Visible = true;
                this.cms_MenueEingabe_New_PersImport.Visible = true;
            }

            else if (Benutzer_Gruppe == 4)
            {
                this.Menue_New.Visible = true;
                this.cms_MenueEingabe_New_PersImport.Visible = false;
                SichtbareItems -= 1;
            }

            else if (Benutzer_Gruppe == 6)
            {
                this.Menue_New.Visible = true;
                this.cms_MenueEingabe_New_PersImport.Visible = true;
            }

            else if (Benutzer_Gruppe == 7)
            {
                this.Menue_New.Visible = true;
                this.cms_MenueEingabe_New_PersImport.Visible = false;
                SichtbareItems -= 1;
            }

            // Support:

            else if (Benutzer_Gruppe == 8)
            {
                // Group 8 hides the whole input menu, so its count is left at 3; the import
                // entry's Tag is set to false here.
                this.Menue_New.Visible = false;
                this.cms_MenueEingabe_New_PersImport.Visible = false;
                this.cms_MenueEingabe_New_PersImport.Tag = false;
            }

            // Same height rule, using the input count.
            cms_MenueEingabe.Tag = SichtbareItems;
            cms_MenueEingabe.Height = SichtbareItems * SubmenueItemHeihgt + 4;
            cms_MenueEingabe.MaximumSize = new Size(cms_MenueEingabe.MaximumSize.Width, SichtbareItems * SubmenueItemHeihgt + 4);

            // Info
            // -----------------------

            SichtbareItems = 4;

            // The info drop-down has a fixed count of 4 for every group.
            cms_MenueInfo.Tag = SichtbareItems;
            cms_MenueInfo.Height = SichtbareItems * SubmenueItemHeihgt + 4;
            cms_MenueInfo.MaximumSize = new Size(cms_MenueInfo.MaximumSize.Width, SichtbareItems * SubmenueItemHeihgt + 4);

        }




        // Das Menue Beenden verschieben:


        internal void MenueEndePos()
        {
            // Wir ermitteln die Länge der problemlos sichtbaren Menueitems.

            int strMenueEndePos = -60;
            // Sums the widths of all visible top-level items except the notes menu, each plus the
            // bar's left padding, starting from -60. Every item in Menueleiste must be a
            // ToolStripMenuItem, because the loop casts each one.
            foreach (ToolStripMenuItem Item in Menueleiste.Items)
            {
                if (Item.Name != "Menue_Notizen")
                {
                    if (Item.Visible == true)
                    {
                        strMenueEndePos += Item.Width + Menueleiste.Padding.Left;
                    }
                }

            }

            // Beim Notizen-Menue prüfen wir bei welcher Position es packt.

            strMenueEndePos += Menue_Notizen.Width + Menueleiste.Padding.Left;
            // If adding the notes menu would exceed the bar width, it is swapped for msNotizen and
            // its width is taken back out of the sum.
            if (strMenueEndePos > Menueleiste.Width)
            {
                Menue_Notizen.Visible = false;
                msNotizen.Visible = true;
                strMenueEndePos -= Menue_Notizen.Width + Menueleiste.Padding.Left;
            }
            else
            {
                // Example: bar 800, other items 100, 120 and 90 with padding 2 give
                // -60+102+122+92=256. The notes menu at 80 raises this to 338, which fits, so
                // Menue_Ende gets a left margin of 800-338=462 and moves to the right end.
                Menue_Notizen.Visible = true;
                msNotizen.Visible = false;
            }

            // Wir verschieben es so, als würde es noch dort angeheftet.

            Menue_Ende.Margin = new Padding(Menueleiste.Width - strMenueEndePos, 0, 0, 0);
        }





        // Manuelle Löschung einer Memessage

        internal string MessageDel(int MsgID, int UserID, bool Von, bool An)
        {

            // Returns "" when the message row is missing, when nothing was requested, or when the
            // database call succeeded; otherwise it returns the exception message of the failed
            // delete or update.
            string strErrorLog = "";


            // Die Ausgelesenen Daten


            int Msg_Von_ID;
            // gelesen and geloescht are comma-wrapped id lists such as ",5,7,". The An branch
            // removes the caller from geloescht, so that list holds the recipients who still keep
            // the message.
            string Msg_Gelesen;
            string Msg_Geloescht;
            // Starts from the stored flag, so an earlier delete by the sender counts in the checks
            // below.
            bool Msg_Geloescht_Von;

            DataTable dt_DeletedRows = null;


            // Parameter bauen

            List<MyOleDBParameter> MyParameters = new List<MyOleDBParameter>();
            // Looks the message up by its id through a parameterized query.
            MyParameters.Add(new MyOleDBParameter("tblMessi_id", MsgID));

            // Daten der Abfrage zuweisen

            dt_DeletedRows = clsSQL.DS_Suchen("tblMessi", "von_id, sendezeit, gelesen, geloescht, geloescht_von", "tblMessi_id = ?", MyParameters, null, this, true);
            // A missing row returns "" without touching the database.
            if (dt_DeletedRows.Rows.Count > 0)
            {
                // Daten für die Auswertung und Änderung

                Msg_Von_ID = Convert.ToInt32(dt_DeletedRows.Rows[0]["von_id"]);
                Msg_Gelesen = dt_DeletedRows.Rows[0]["gelesen"].ToString();
                Msg_Geloescht = dt_DeletedRows.Rows[0]["geloescht"].ToString();
                Msg_Geloescht_Von = Convert.ToBoolean(dt_DeletedRows.Rows[0]["geloescht_von"]);

                // Parameter zum Ändern

                List<MyOleDBParameter> MyParameters2 = new List<MyOleDBParameter>();

                // Starts true and is cleared by any reason to keep the row.
                bool blnDelDB = true;

                // Datensatz als gelöscht für den Sender markieren

                if (Von && Msg_Von_ID == UserID)
                {
                    // The sender side only applies when the caller really is the sender; a Von
                    // request from anyone else changes nothing here.
                    Msg_Geloescht_Von = true;
                    MyParameters2.Add(new MyOleDBParameter("geloescht_von", true));
                    // Deleting also marks the message read for the caller. The id is appended with
                    // a trailing comma, e.g. ",3," becomes ",3,5,".
                    if (Msg_Gelesen.Contains("," + UserID.ToString() + ",") == false)
                    {
                        Msg_Gelesen += UserID.ToString() + ",";
                        MyParameters2.Add(new MyOleDBParameter("gelesen", Msg_Gelesen));
                    }
                }

                // Datensatz als gelöscht für den Empfänger markieren

                if (An)
                {
                    // Replacing ",id," with "," keeps the list wrapped: ",5,7," minus 5 gives
                    // ",7,".
                    Msg_Geloescht = Msg_Geloescht.Replace("," + UserID.ToString() + ",", ",");
                    MyParameters2.Add(new MyOleDBParameter("geloescht", Msg_Geloescht));
                    // When Von and An are both set, the first append already makes this check
                    // true, so gelesen is added at most once.
                    if (Msg_Gelesen.Contains("," + UserID.ToString() + ",") == false)
                    {
                        Msg_Gelesen += UserID.ToString() + ",";
                        MyParameters2.Add(new MyOleDBParameter("gelesen", Msg_Gelesen));
                    }
                }

                // beim löschen des Empfängers, prüfen wir, ob schon alle anderen Empfänger gelöscht haben und auch der Sender gelöscht hat

                if (Msg_Geloescht_Von)
                {
                    // The row can only be removed after the sender's delete. If geloescht is just
                    // ",", no recipient keeps the message and the row is removed at once, with no
                    // age check.
                    if (Msg_Geloescht != ",")
                    {
                        // Otherwise any reader still listed in geloescht keeps the row. Even when
                        // none is left, the row stays while it is younger than 14 days.
                        string[] Gelesen_schleife = Msg_Gelesen.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        foreach (string Gelesen_Empfaenger in Gelesen_schleife)
                        {
                            // Trace: the sender has deleted, geloescht is ",5,7," and gelesen
                            // ",5,7,". User 5 deletes as recipient, so geloescht becomes ",7,";
                            // reader 7 is still listed, so only the update runs. Once 7 deletes,
                            // geloescht is "," and the row is deleted.
                            if (Msg_Geloescht.Contains("," + Gelesen_Empfaenger + ","))
                            {
                                blnDelDB = false;
                            }
                        }

                        if (blnDelDB)
                        {
                            DateTime MsgDate = Convert.ToDateTime(dt_DeletedRows.Rows[0]["sendezeit"]);
                            // Example: a message sent 10 days ago plus 14 days lies 4 days ahead,
                            // so the row stays.
                            if (MsgDate.AddDays(14) > DateTime.Now)
                            {
                                blnDelDB = false;
                            }
                        }
                    }
                }
                else
                {
                    // Without the sender's delete the row is never removed, only updated.
                    blnDelDB = false;
                }

                // Memi aus der Datenbank löschen

                if (blnDelDB)
                {
                    try
                    {
                        // Removes the whole row; errors are caught and returned as text, not
                        // shown.
                        clsSQL.DS_Loeschen("tblMessi", MsgID, this);
                        strErrorLog = "";
                    }
                    catch (Exception exErrorLog)
                    {
                        strErrorLog = exErrorLog.Message;

                    }
                }
                else if (An | Von)
                {
                    try
                    {
                        // Writes only the columns collected in MyParameters2 during this call.
                        clsSQL.DS_Aendern("tblMessi", MsgID, MyParameters2, this);
                        strErrorLog = "";
                    }
                    catch (Exception exErrorLog)
                    {
                        strErrorLog = exErrorLog.Message;
                    }
                }
                else
                {
                    // Neither Von nor An is set and no delete is due, so nothing is written.
                    return "";
                }

            }
            else
            {
                return "";
            }

            return strErrorLog;

        }









        // Messagefenster
        // --------------

        internal cyvolorResult MsgShow(string msgTyp, string msgButton, string titel, string text)
        {
            cyvolorResult resultBox = cyvolorResult.No;
            // The delegate captures resultBox, so a value set on the UI thread is visible here
            // once Invoke returns.
            MethodInvoker dgMessageBox = delegate
            {
                resultBox = clsMsg.show(msgTyp, msgButton, titel, text, this);
            };
            // Invoke runs the dialog on the form's thread and blocks until it closes, so callers
            // on worker threads get the real answer instead of the No default.
            if (InvokeRequired)
            {
                Invoke(dgMessageBox);
            }
            else
            {
                resultBox = clsMsg.show(msgTyp, msgButton, titel, text, this);
            }
            return resultBox;
        }

        /// <summary>
        /// Same as the overload above, plus a checkbox text and its starting state passed on to
        /// clsMsg.show.
        /// </summary>
        internal cyvolorResult MsgShow(string msgTyp, string msgButton, string titel, string text, string chkText, bool chkChecked)
        {
            cyvolorResult resultBox = cyvolorResult.No;
            MethodInvoker dgMessageBox = delegate
            {
                resultBox = clsMsg.show(msgTyp, msgButton, titel, text, this, chkText, chkChecked);
            };
            if (InvokeRequired)
            {
                Invoke(dgMessageBox);
            }
            else
            {
                resultBox = clsMsg.show(msgTyp, msgButton, titel, text, this, chkText, chkChecked);
            }
            return resultBox;
        }


        // Mailadressen füer Exchange-Export:


        internal List<string> CyvolorMailadressen()
        {

            // Each entry has the form key,address. The key is "Name,Vorname" or, when there is no
            // first name, "Name,Anrede Titel"; contacts arrive sorted by name, then first name.
            List<string> MailAdressen = new List<string>();


            // Only released contacts (Freigabe true) whose Mail or Mail2 differs from "," are
            // read.
            DataRow[] Namen = clsDataSet.Suchen2("tblNamen", "((NOT mail = ',') OR (NOT Mail2 = ',')) AND Freigabe = true", "Name ASC, Vorname ASC", this, false);


            if (Namen.Length != 0)
            {
                string strEmailKey = "";
                for (int nameCount = 0, loopTo = Namen.Length - 1; nameCount <= loopTo; nameCount++)
                {
                    // Without a first name, salutation and title stand in: Anrede "Herr" and Titel
                    // "Dr." give "Herr Dr."; if either is empty, the other stands alone.
                    if (Namen[nameCount]["Vorname"].ToString() == "")
                    {
                        string strAnrede = Namen[nameCount]["Anrede"].ToString();
                        if (Namen[nameCount]["Titel"].ToString() != "")
                        {
                            if (strAnrede == "")
                            {
                                strAnrede = Namen[nameCount]["Titel"].ToString();
                            }
                            else
                            {
                                strAnrede += " " + Namen[nameCount]["Titel"].ToString();
                            }
                        }
                        // With Name "Beispiel" this gives the key "Beispiel,Herr Dr.".
                        strEmailKey = Namen[nameCount]["Name"].ToString() + "," + strAnrede;
                    }

                    else
                    {
                        strEmailKey = Namen[nameCount]["Name"].ToString() + "," + Namen[nameCount]["Vorname"].ToString();

                    }

                    List<string> mailadressen = new List<string>();
                    // Both fields hold comma-separated lists. Empty parts are dropped, and company
                    // and service addresses are merged and sorted per contact; an address present
                    // in both fields appears twice.
                    string[] mailfirma = Namen[nameCount]["Mail"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    mailadressen.AddRange(mailfirma);
                    string[] maildienst = Namen[nameCount]["Mail2"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    mailadressen.AddRange(maildienst);
                    mailadressen.Sort();

                    foreach (string tmpadresse in mailadressen)
                    {
                        // One entry per address, so a contact with two addresses yields two
                        // entries sharing the same key.
                        MailAdressen.Add(strEmailKey + "," + tmpadresse);
                    }
                }
            }
            return MailAdressen;
        }



        // Wenn wir irgendetwas am Panel selber bearbeiteten wollen

        internal Control PanelRef(string PanelName)
        {

            
                        // Searches only the direct children of TabcontainerAktiv, in order, and
                        // returns the first whose Name matches exactly with case. Nested controls
                        // are not searched, and no match yields null.
                        foreach (Control PanelControl in TabcontainerAktiv.Controls)
            {

                if (PanelControl.Name == PanelName)
                {

                    return PanelControl;
                }

            }
            return null;

        }



        // Testen wie lang ein String in Pixeln ist.
        // --------------------------------------------

        internal int StringSize(Control C)
        {
            // Pixel width of the control's current text in its own font, measured by TextRenderer.
            return Convert.ToInt32(TextRenderer.MeasureText(C.Text, C.Font).Width);

        }

        internal int StringSize(Control C, out int TextHeight)
        {
            // Line height of the font on a Graphics object created for the control, plus 2 pixels:
            // a height of 15.3 rounds to 15 and yields 17.
            float Schriftgroesse = C.Font.GetHeight(C.CreateGraphics());
            TextHeight = Convert.ToInt32(Schriftgroesse) + 2;
            return Convert.ToInt32(TextRenderer.MeasureText(C.Text, C.Font).Width);
        }



        // Subfenster wird geschlossen
        // -------------------------------

        internal void SubFormClose()
        {


            // Closes the open sub form and clears the reference, so a second call does nothing.
            if (SubForm is object)
            {
                SubForm.Close();
                SubForm = null;
            }


        }



        // Weitere Funktionen
        // --------------------


        // Den Dateinamen auf nicht zulässige Zeichen prüfen
        // --------------------------------------------------

        internal bool CheckFileName(string Dateiname)
        {
            // An empty or blank name counts as valid and skips every check; callers must handle
            // that case themselves.
            if (Dateiname.Trim() == "")
            {
                return true;
            }
            // Each forbidden character found adds one line, so a single message lists all of them;
            // exit records that at least one was found.
            bool exit = false;
            string strMsg = "Der Dateiname enthält folgende nicht zulässige Zeichen:";
            // The nine characters checked are the ones Windows does not allow in file names:
            // backslash, slash, colon, star, question mark, double quote, both angle brackets and
            // pipe.
            if (Dateiname.Contains(@"\"))
            {
                strMsg += "\r\n" + "\"  \\\"  (Backslash)";
                exit = true;
            }

            if (Dateiname.Contains(@"/"))
            {
                strMsg += "\r\n" + "\"  /\"  (Slash)";
                exit = true;
            }

            if (Dateiname.Contains(":"))
            {
                strMsg += "\r\n" + "\" : \"  (Doppelpunkt)";
                exit = true;
            }

            if (Dateiname.Contains("*"))
            {
                strMsg += "\r\n" + "\" * \"  (Stern)";
                exit = true;
            }

            if (Dateiname.Contains("?"))
            {
                strMsg += "\r\n" + "\" ? \"  (Fragezeichen)";
                exit = true;
            }

            if (Dateiname.Contains(@""""))
            {
                strMsg += "\r\n" + "\" " + @"""" + " \"  (Anführungszeichen)";
                exit = true;
            }

            if (Dateiname.Contains("<"))
            {
                strMsg += "\r\n" + "\" < \"  (spitze Klammer auf)";
                exit = true;
            }

            if (Dateiname.Contains(">"))
            {
                strMsg += "\r\n" + "\" > \"  (spitze Klammer zu)";
                exit = true;
            }

            if (Dateiname.Contains("|"))
            {
                strMsg += "\r\n" + "\" | \"  (Pipe)";
                exit = true;
            }

            // Shows an info box through MsgShow and returns false; true means the name passed
            // every check.
            if (exit)
            {
                MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Dateiname nicht zulässig!", strMsg);
                return false;
            }

            return true;

        } // ❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂

        // SQL Escape Quotes:

        internal string SQLEscape(string sValue)
        {

            // The opening bracket is escaped first; escaping it later would re-wrap the brackets
            // added by the replacements below.
            sValue = sValue.Replace("[", "[[]");
            // Wildcard and separator characters are wrapped in square brackets so a LIKE pattern
            // reads them literally; the single quote is doubled inside brackets so it cannot end a
            // quoted string.
            sValue = sValue.Replace("*", "[*]");
            sValue = sValue.Replace("_", "[_]");
            sValue = sValue.Replace("%", "[%]");
            sValue = sValue.Replace("?", "[?]");
            sValue = sValue.Replace("|", "[|]");
            sValue = sValue.Replace(",", "[,]");
            // Example: "50%_a'b" becomes "50[%][_]a['']b".
            sValue = sValue.Replace("'", "['']");
            return sValue;

        } // ❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂




        // Wir laden die Spezialeigenschaften // ❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂

        internal void tblSpecialDaten()
        {

            // Only the first tblSpecial row is read; with no row, neither the title nor any field
            // changes.
            DataRow[] Infos = clsDataSet.Suchen("tblSpecial", "", "", this);

            if ((Infos != null))
            {
                if ((Infos.Length > 0))
                {
                    // The window title is "Cyvolor!", followed by " - " and DBZusatz when that
                    // column is set.
                    string TitelZusatz = "Cyvolor!";

                    if (Infos[0]["DBZusatz"].ToString() != "")
                    {
                        TitelZusatz += " - " + Infos[0]["DBZusatz"].ToString();
                    }

                    this.Text = TitelZusatz;


                    // The version text comes from the executable's file version resource.
                    string FVer = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;


                    // Messi, DB_NoExport, SingleUser, PrivateIntern and DSChangeInfo are copied
                    // straight from the row; Convert.ToBoolean throws on a DBNull value.
                    Messi = Convert.ToBoolean(Infos[0]["Messi"]);

                    // Hier ergänzen wir die Versionsanzeige je nach Programmversion


                    if (ProgrammVersion == 0)
                    {
                        // Version 0 gets a "Version " prefix and the portable edition "V ...
                        // Portabel"; any other version shows the bare number.
                        FVer = "Version " + FVer;
                    }
                    else if (ProgrammVersion == CyvolorVersion.CyvolorPortabel)
                    {
                        FVer = "V " + FVer + " Portabel";
                    }


                    lblVersion.Text = FVer;



                    DB_NoExport = Convert.ToBoolean(Infos[0]["NoExport"]);
                    SingleUser = Convert.ToBoolean(Infos[0]["SingleUser"]);
                    PrivateIntern = Convert.ToBoolean(Infos[0]["PrivatIntern"]);

                    DSChangeInfo = Convert.ToBoolean(Infos[0]["DSChangeInfo"]);

                    // Bei Einzelplatzlösungen kann ich keine E-Mails versenden
                    if (SingleUser == false && DSChangeInfo == true)
                    {
                        // Notification mail is only on for a multi-user database with change info
                        // enabled; otherwise it is forced off whatever MailInfo says.
                        DSChangeMailInfo = Convert.ToBoolean(Infos[0]["MailInfo"]);
                    }
                    else
                    {
                        DSChangeMailInfo = false;
                    }

                    // ZusatzD and ZusatzP are only overwritten by non-empty values, so an empty
                    // column keeps what they held before.
                    if (Infos[0]["Zusatz1"].ToString() != "")
                    {
                        ZusatzD = Infos[0]["Zusatz1"].ToString();
                    }

                    if (Infos[0]["Zusatz2"].ToString() != "")
                    {
                        ZusatzP = Infos[0]["Zusatz2"].ToString();
                    }

                    // KontaktExportFile is copied even when the column is empty.
                    KontaktExportFile = Infos[0]["KontaktExportFile"].ToString();

                }
            }


        }





        // Die Größe des ToolStrip ermitteln:
        // ----------------------------------

        internal void ToolstripSize(ContextMenuStrip CMS)
        {
            // Breitesten Menueitem ermittlen:

            float Breite_old = 0;
            SizeF mWidth;
            int intNewWidth;
            int itemCount = 0;
            // Measures each item's text in the strip's font and keeps the widest. Every item must
            // be a ToolStripMenuItem, because the loop casts each one.
            foreach (ToolStripMenuItem citem in CMS.Items)
            {
                itemCount += 1;
                mWidth = TextRenderer.MeasureText(citem.Text, CMS.Font);
                if (mWidth.Width > Breite_old)
                {
                    Breite_old = mWidth.Width;
                }
            }

            // 15 Pixel ist der Platz links + rechts für die das Icon
            // und das freie Margin

            intNewWidth = Convert.ToInt32(Breite_old) + 15;

            // Width is the widest text plus 15 pixels. Height counts every item, hidden ones
            // included: widest text 120 with 5 items at 22 pixels gives 135 by 114.
            CMS.MaximumSize = new Size(intNewWidth, SubmenueItemHeihgt * itemCount + 4);

            // Alle Einträge schön gleichmäßige Höhe und Breite verpassen

            foreach (ToolStripMenuItem citem in CMS.Items)
            {
                // Every item gets the same height and the shared width, so the entries line up.
                citem.Height = SubmenueItemHeihgt;
                citem.Width = intNewWidth;
            }

        }


        /// <summary>
        /// Like the overload above, but the height uses the given visible count and Zugabe adds
        /// width: widest 120, Zugabe 10 and 3 visible items at 22 pixels give 145 by 70.
        /// </summary>
        internal void ToolstripSize(ContextMenuStrip CMS, short SichtbareItems, int Zugabe)
        {
            // Breitesten Menueitem ermittlen:

            float Breite_old = 0;
            SizeF mWidth;
            int intNewWidth;
            int itemCount = 0;
            foreach (ToolStripMenuItem citem in CMS.Items)
            {
                itemCount += 1;
                mWidth = TextRenderer.MeasureText(citem.Text, CMS.Font);
                if (mWidth.Width > Breite_old)
                {
                    Breite_old = mWidth.Width;
                }
            }

            // 15 Pixel ist der Platz links + rechts für die das Icon
            // und das freie Margin

            intNewWidth = Convert.ToInt32(Breite_old) + 15 + Zugabe;

            CMS.MaximumSize = new Size(intNewWidth, SubmenueItemHeihgt * SichtbareItems + 4);

            // Alle Einträge schön gleichmäßige Höhe und Breite verpassen

            foreach (ToolStripMenuItem citem in CMS.Items)
            {
                citem.Height = SubmenueItemHeihgt;
                citem.Width = intNewWidth;
            }


        }



        // Treeview Mit Inhalt Füllen
        // Bool Kategorie ist der Schalter zwischen Kategorietreeview & Gruppentreeview
        // ---------------------------------------------------------------------------

        internal void TreeViewFill(TreeView trv, bool Kategorie)
        {

            // Set whenever a node is added at any level, so the tree is only re-sorted when
            // something new came in.
            bool blnMainSort = false;

            DataRow[] TVMainrows = null;

            // Gruppen ermitteln:

            if (Kategorie == false)
            {
                // Kategorie false reads the three-level group tables and true the category tables;
                // each level is queried sorted by its name column.
                TVMainrows = clsDataSet.Suchen("tblGruppen1", "", "Gruppe1 ASC", this);
            }
            else
            {
                TVMainrows = clsDataSet.Suchen("tblKategorien1", "", "Kategorie1 ASC", this);
            }

            if (TVMainrows != null)
            {
                if (TVMainrows.Length > 0)
                {

                    // BeginUpdate and EndUpdate stop repaints while nodes are merged; both only
                    // run when level one has rows.
                    trv.BeginUpdate();


                    bool blnTreeNodeFound = false;

                    DataRow[] TVSubrows = null;

                    for (int i1 = 0, loopTo = TVMainrows.Length - 1; i1 <= loopTo; i1++)
                    {
                        blnTreeNodeFound = false;
                        // Existing nodes are not cleared; each row is merged into the tree.
                        // Calling this again therefore adds only new rows and never removes nodes
                        // whose rows were deleted.
                        TreeNodeCollection MainCollection = trv.Nodes;

                        // A node's Text is the row's name and its Name is the row id.
                        TreeNode MainNode = new TreeNode();
                        if (!Kategorie)
                        {
                            MainNode.Text = TVMainrows[i1]["Gruppe1"].ToString();
                            MainNode.Name = TVMainrows[i1]["tblGruppen1_id"].ToString();
                        }
                        else
                        {
                            MainNode.Text = TVMainrows[i1]["Kategorie1"].ToString();
                            MainNode.Name = TVMainrows[i1]["tblKategorien1_id"].ToString();
                        }

                        foreach (TreeNode Node in MainCollection)
                        {
                            // A node matches when text, id and ForeColor all agree. A fresh node
                            // has the default ForeColor, so an existing node whose colour was
                            // changed does not match, and a second node is added.
                            if (MainNode.Text == Node.Text && MainNode.Name == Node.Name && MainNode.ForeColor == Node.ForeColor)
                            {
                                // The found node replaces the fresh one, so children are merged
                                // under the node already in the tree.
                                MainNode = Node;
                                blnTreeNodeFound = true;
                                break;
                            }
                        }

                        // Gruppe1 hinzuügen:

                        if (blnTreeNodeFound == false)
                        {
                            trv.Nodes.Add(MainNode);
                            blnMainSort = true;
                        }

                        // Gruppe2 ermittlen:
                        if (!Kategorie)
                        {
                            // Level two is loaded per level-one row by its id; passing the id
                            // through Convert.ToInt32 makes the filter a plain number.
                            TVSubrows = clsDataSet.Suchen("tblGruppen2", "Gruppe1_id = " + Convert.ToInt32(TVMainrows[i1]["tblGruppen1_id"]).ToString(), "Gruppe2 ASC", this);
                        }
                        else
                        {
                            TVSubrows = clsDataSet.Suchen("tblKategorien2", "Kategorie1_id = " + Convert.ToInt32(TVMainrows[i1]["tblKategorien1_id"]).ToString(), "Kategorie2 ASC", this);
                        }

                        if (TVSubrows != null)
                        {
                            if (TVSubrows.Length > 0)
                            {
                                bool blnChildTreeNodeFound = false;

                                DataRow[] TVSubSubRows = null;

                                for (int i2 = 0, loopTo1 = TVSubrows.Length - 1; i2 <= loopTo1; i2++)
                                {
                                    blnChildTreeNodeFound = false;
                                    TreeNodeCollection ChildCollection = MainNode.Nodes;

                                    TreeNode ChildNode = new TreeNode();
                                    if (!Kategorie)
                                    {
                                        ChildNode.Text = TVSubrows[i2]["Gruppe2"].ToString();
                                        ChildNode.Name = TVSubrows[i2]["tblGruppen2_id"].ToString();
                                    }
                                    else
                                    {
                                        ChildNode.Text = TVSubrows[i2]["Kategorie2"].ToString();
                                        ChildNode.Name = TVSubrows[i2]["tblKategorien2_id"].ToString();
                                    }

                                    foreach (TreeNode Node in ChildCollection)
                                    {
                                        if (ChildNode.Text == Node.Text && ChildNode.Name == Node.Name && ChildNode.ForeColor == Node.ForeColor)
                                        {
                                            ChildNode = Node;
                                            blnChildTreeNodeFound = true;
                                            break;
                                        }
                                    }

                                    // Gruppe2 hinzuügen:

                                    if (blnChildTreeNodeFound == false)
                                    {
                                        // Children go under MainNode, which is either the new node
                                        // or the matching existing one.
                                        MainNode.Nodes.Add(ChildNode);
                                        blnMainSort = true;
                                    }
                                    // Gruppe3 ermitteln:

                                    if (!Kategorie)
                                    {
                                        // Level three is loaded per level-two row in the same way;
                                        // there is no deeper level.
                                        TVSubSubRows = clsDataSet.Suchen("tblGruppen3", "Gruppe2_id = " + Convert.ToInt32(TVSubrows[i2]["tblGruppen2_id"]).ToString(), "Gruppe3 ASC", this);
                                    }
                                    else
                                    {
                                        TVSubSubRows = clsDataSet.Suchen("tblKategorien3", "Kategorie2_id = " + Convert.ToInt32(TVSubrows[i2]["tblKategorien2_id"]).ToString(), "Kategorie3 ASC", this);
                                    }

                                    if (TVSubSubRows != null)
                                    {
                                        if (TVSubSubRows.Length > 0)
                                        {
                                            bool blnSubChildTreeNodeFound = false;
                                            for (int i3 = 0, loopTo2 = TVSubSubRows.Length - 1; i3 <= loopTo2; i3++)
                                            {
                                                blnSubChildTreeNodeFound = false;
                                                TreeNodeCollection SubChildCollection = ChildNode.Nodes;

                                                TreeNode SubChildNode = new TreeNode();
                                                if (!Kategorie)
                                                {
                                                    SubChildNode.Text = TVSubSubRows[i3]["Gruppe3"].ToString();
                                                    SubChildNode.Name = TVSubSubRows[i3]["tblGruppen3_id"].ToString();
                                                }
                                                else
                                                {
                                                    SubChildNode.Text = TVSubSubRows[i3]["Kategorie3"].ToString();
                                                    SubChildNode.Name = TVSubSubRows[i3]["tblKategorien3_id"].ToString();
                                                }

                                                foreach (TreeNode Node in SubChildCollection)
                                                {
                                                    if (SubChildNode.Text == Node.Text && SubChildNode.Name == Node.Name && SubChildNode.ForeColor == Node.ForeColor)
                                                    {
                                                        SubChildNode = Node;
                                                        blnSubChildTreeNodeFound = true;
                                                        break;
                                                    }
                                                }

                                                // Gruppe3 hinzuügen:

                                                if (blnSubChildTreeNodeFound == false)
                                                {
                                                    ChildNode.Nodes.Add(SubChildNode);
                                                    blnMainSort = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (blnMainSort)
                    {
                        // TreeView.Sort reorders nodes at every level by their text.
                        trv.Sort();
                    }
                    trv.EndUpdate();
                }



            }
        }



        // Ungelesene Datensätze addieren //
        // ❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂❂

        internal void Ungelesene_Add(string Ungelesener, string ACLs)
        {
            // Es kommt eine Zeichenfolge der Form 234234-n

            int strID = Convert.ToInt32(Ungelesener.Substring(0, Ungelesener.Length - 2)); // 234234
            // The last two characters are the type suffix and the rest must parse as an integer,
            // otherwise Convert.ToInt32 throws. The parsed id is turned back into text, so
            // "00042-n" is looked up as "42".
            string strIDS = strID.ToString(); // 234234 als String

            // -n bei Namen oder -c bei Chargenfreigabe

            string strArt = Ungelesener.Substring(Ungelesener.Length - 2, 2);

            DataTable dt_tblBenutzer = null;

            List<MyOleDBParameter> MyParameters = new List<MyOleDBParameter>();

            // Only active users are read; this parameter fills the single ? in the filter.
            MyParameters.Add(new MyOleDBParameter("aktiv", true));

            string[] strACLs_Values = null;
            bool blnACL_OK = false;

            // wenn die Tabellen über eine ACL verfügen werden sie aufgeteilt

            if (ACLs != ",")
            {
                // ACLs "," means no restriction; otherwise the string is split into group values,
                // e.g. ",3,5," gives 3 and 5.
                strACLs_Values = ACLs.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            }

            //Benutzer die Aktiv sind kommen in die Liste.
            dt_tblBenutzer = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, ungelesene, UserGroup", "aktiv = ?", MyParameters, null, this, true);
            if (dt_tblBenutzer.Rows.Count > 0)
            {

                // weitere Parameter zum Aktualisieren
                List<MyOleDBParameter> MyParameters2 = new List<MyOleDBParameter>();

                string strUngelesene = string.Empty;

                for (int i = 0, loopTo = dt_tblBenutzer.Rows.Count - 1; i <= loopTo; i++)
                {
                    // Thema überprüfen:

                    if (ACLs != ",")
                    {
                        // A user qualifies when its UserGroup list contains any ACL value wrapped
                        // in commas. An ACL string without values, such as ",,", lets every user
                        // through.
                        if (strACLs_Values.Length != 0)
                        {
                            blnACL_OK = false;
                            foreach (string s1 in strACLs_Values)
                            {
                                if (dt_tblBenutzer.Rows[i]["UserGroup"].ToString().Contains("," + s1 + ","))
                                {
                                    blnACL_OK = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            blnACL_OK = true;
                        }
                    }
                    else
                    {
                        blnACL_OK = true;
                    }

                    if (blnACL_OK)
                    {

                        // Parameter löschen und dann die neu laden.
                        MyParameters2.Clear();
                        strUngelesene = dt_tblBenutzer.Rows[i]["ungelesene"].ToString(); // Beispiel: ,32444-n,23123-c,123123-n,

                        // -d removes both the -n and the -c marker for this id and then still runs
                        // the capping and prepending below. Any other suffix skips users who
                        // already hold an -n or -c marker for the id, so nothing is written for
                        // them.
                        if (strArt == "-d")
                        {
                            if (strUngelesene.Contains("," + strIDS + "-n,"))
                            {
                                strUngelesene = strUngelesene.Replace("," + strIDS + "-n,", ",");
                            }
                            if (strUngelesene.Contains("," + strIDS + "-c,"))
                            {
                                strUngelesene = strUngelesene.Replace("," + strIDS + "-c,", ",");
                            }

                        }
                        else if (strUngelesene.Contains("," + strIDS + "-n,") || strUngelesene.Contains("," + strIDS + "-c,"))
                        {
                            // den wir der buch-id, schon einmal auf ungelesen gesetzt haben besteht kein grund mehr, uns zu merken, das wir noch z.B. den Artikel nicht gelesen haben.
                            continue;
                        }

                        // neues Ungelesene bilden
                        string[] strOLdLines = strUngelesene.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                        // Lists are capped. With 20 or more markers, those from index 19 on go to
                        // Ungelesene_CheckInfoDSforDelete with false and only the first 19 stay,
                        // so the new marker makes it 20 again; 22 markers drop indexes 21, 20 and
                        // 19.
                        if ((strOLdLines.Length >= 20))
                        {
                            // letzte Datensätze gehen bei der Filterung raus

                            for (int s = strOLdLines.Length - 1; s > 18; s--)
                            {
                                string strRemoved = strOLdLines[s];
                                Ungelesene_CheckInfoDSforDelete(strRemoved, false);
                            }

                            // Die ersten 19 Einträge übernehmen
                            strUngelesene = ",";
                            // Rebuilds the list in comma-wrapped form, so the prepend below keeps
                            // the ",a,b," shape.
                            for (int s = 0, loopTo1 = strOLdLines.Length - 1; s <= loopTo1; s++)
                            {
                                if ((s < 19))
                                {
                                    strUngelesene += strOLdLines[s] + ",";
                                }
                            }

                        }
                        // The incoming marker goes first: "555-n" and ",32444-n,23123-c," give
                        // ",555-n,32444-n,23123-c,". A -d marker is prepended in the same way.
                        strUngelesene = "," + Ungelesener + strUngelesene;
                        MyParameters2.Add(new MyOleDBParameter("ungelesene", strUngelesene));

                        try
                        {
                            // Each qualifying user is written separately by id; MyParameters2 is
                            // cleared per user, so only that user's new list is sent.
                            clsSQL.DS_Aendern("tblBenutzer", Convert.ToInt32(dt_tblBenutzer.Rows[i]["id_Benutzer"]), MyParameters2, this);
                        }
                        catch (Exception exError)
                        {
                            // A failed write is logged as error 1060 and shown, and the loop then
                            // continues with the next user.
                            clsErrorLog.Fehler(1060, "AddUngelesene", " (neue Ungelesene-Liste speichern)", exError.Message, LogFile.ToString(), this);
                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1060!", "Fehler beim Aktualisieren der ungelesenen Datensätze." + "\r\n" + exError.Message);
                        }
                    }
                }
            }
        }

        #endregion

    }




}
