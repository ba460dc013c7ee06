/*
 * Shows a user's messages and keeps the list of people they can send to. The recipient grid is
 * filled from the user table and kept current by comparing online timestamps. Each time the list
 * is loaded or refreshed, the own user's timestamp is written first. New messages are saved to
 * tblMessi. LoadMessages then adds every stored message newer than LastMsgID to pnlMessages, as a
 * msgOut or msgIn block, and SetMsgAlarm updates the unread alarm on the base form. Block heights
 * come from rendering each text's RTF in the hidden rtxtTest box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Cyvolor
{

    /// <summary>
    /// UserControl für das Nachrichtensystem.
    /// </summary>
    public partial class pnlMessi : UserControl
    {
        /// <summary>
        /// Host form that supplies the logged-in user, fonts, message boxes, tooltips, the status
        /// bar and the messaging timer used throughout this panel.
        /// </summary>
        private frmBase Basisform;
        /// <summary>
        /// Tab that owns this panel; it receives SubPanelArray on first load and drives the open
        /// animation of the record-selection panel.
        /// </summary>
        internal TabContainer Tabcontainer;


        /// <summary>
        /// The userid argument is stored in UserID, which is matched against the comma-framed id
        /// lists of messages. The sender check and the online update use Basisform.Benutzer_ID
        /// instead.
        /// </summary>
        public pnlMessi(frmBase basisform, TabContainer tabcontainer, int userid)
        {
            //Dieser Aufruf ist für den Designer erforderlich.
            InitializeComponent();

            // All three fields are assigned after InitializeComponent. No designer-wired event
            // that reads them can run before Load, which happens later.
            this.Basisform = basisform;
            this.Tabcontainer = tabcontainer;
            this.UserID = userid;
        }

        /// <summary>
        /// Holds sub-panels opened from this panel. lblCyvolorLink_Click searches it for an
        /// existing pnlDSAuswahl and passes it to a new one. Load puts it at the front of the tab's
        /// SubPanelArrays.
        /// </summary>
        internal ArrayList SubPanelArray = new ArrayList();
        /// <summary>
        /// Makes the Load setup run only once, even if Load is raised again.
        /// </summary>
        private bool Initialisieren = true;
        private ArrayList Logfiles = new ArrayList();
        /// <summary>
        /// Highest tblMessi_id already shown; LoadMessages only adds messages above it. -1 means
        /// nothing is shown yet, and AlleLoeschen resets it to that value.
        /// </summary>
        internal int LastMsgID = -1;
        /// <summary>
        /// Own id as given to the constructor. Tests on the "an", "gelesen" and "geloescht" lists
        /// search for it framed by commas, e.g. ",12,".
        /// </summary>
        private int UserID = -1;
        internal bool Loeschfrage = true;
        internal int MsgAbstand = 10;

        /// <summary>
        /// One-time setup once the control and its base form exist: shows the all-users switch to
        /// group 1 only, shows the own messaging group, and attaches the context menu, the Mono
        /// link workaround and the button renderer to the input box.
        /// </summary>
        private void pnlMessi_Load(object sender, System.EventArgs e)
        {
            if (Initialisieren)
            {
                // Only a user in group 1 gets the switch that lists users of every messaging
                // group. For everyone else chkAlleUser stays hidden and unchecked.
                if (Basisform.Benutzer_Gruppe == 1)
                {
                    this.chkAlleUser.Visible = true;
                }

                lblMessiGroup.Text = Basisform.Benutzer_MessiGroup;

                // Other sub-panels of the tab are hidden before this panel's own list is
                // registered at index 0.
                Tabcontainer.HideTopPanelSubPanels();
                Tabcontainer.SubPanelArrays.Insert(0, SubPanelArray);

                // Cleared before the later setup calls, so a Load raised again during them does
                // not repeat the block.
                Initialisieren = false;

                clsKontextmenue.RTFAddKontextmenue(this.rtxtEingabe, true, Basisform.F_Standard, true);
                // This only has an effect under Mono, where clicks on record references in the
                // input box must be detected by hand.
                DatensatzLinksMono(this.rtxtEingabe, rtxtEingabe_LinkClicked);
                this.MS_Senden.Renderer = new ButtonToolStripRendererStandard();
            }
        }

        /// <summary>
        /// Keeps the message area and the recipient grid in step with the panel height. At the
        /// designed height of 750, pnlBasis becomes 594 high and dgvOnline 510, which is the grid's
        /// designed height.
        /// </summary>
        private void pnlMessi_Resize(object sender, System.EventArgs e)
        {
            this.pnlBasis.Size = new Size(this.pnlBasis.Width, this.Height - 156);
            this.dgvOnline.Height = this.Height - 240;
            // Refresh repaints the panel at once, so pnlMessi_Paint redraws the frame around the
            // resized pnlBasis.
            this.Refresh();
        }

        /// <summary>
        /// Keyboard toggle for a recipient. The grid only edits through code, so Space on the name
        /// column flips the checkbox in column 1. That change then raises
        /// dgvOnline_CellValueChanged.
        /// </summary>
        private void dgvOnline_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (dgvOnline.CurrentCell.ColumnIndex == 2 && e.KeyCode == Keys.Space)
            {
                // A null cell converts to false, so an untouched row becomes checked.
                if (Convert.ToBoolean(dgvOnline.CurrentRow.Cells[1].Value))
                {
                    dgvOnline.CurrentRow.Cells[1].Value = false;
                }
                else
                {
                    dgvOnline.CurrentRow.Cells[1].Value = true;
                }
            }
        }


        /// <summary>
        /// Fills an empty dgvOnline with every active messaging user. It adds a row for each one
        /// but shows only those whose online timestamp is under one minute old and who are in the
        /// own group, or in any group while chkAlleUser is checked. Callers clear the grid first,
        /// as chkAlleUser_CheckedChanged does, because rows are appended without checking for
        /// duplicates.
        /// </summary>
        internal void OnlineLoad()
        {
            DateTime OnlineDT;

            // Login-Status aktualisieren, zuerst bei sich selbst
            try
            {
                // Stamps the own user as online first, so this user also appears in the lists that
                // other clients build from the same column.
                System.Data.OleDb.OleDbCommand cmdOnline = new System.Data.OleDb.OleDbCommand("Update tblBenutzer Set online = ? WHERE id_Benutzer = ?", clsSQL.ConnDB);
                cmdOnline.Parameters.AddWithValue("online", clsSQL.MyOleDBDatetime(DateTime.Now));
                cmdOnline.Parameters.AddWithValue("id_Benutzer", Basisform.Benutzer_ID);
                cmdOnline.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A failed status update only shows a warning; loading the list goes on.
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Aktualisierung fehlgeschlagen!", "Fehler beim Aktualisieren des Login-Status!\r\n" + ex.Message);
            }

            //Tabelle Benutzer nach aktiven Messi-Benutzern abfragen (Messi = true und aktiv = true)
            List<MyOleDBParameter> MyP = new List<MyOleDBParameter>();
            // The order of these parameters must match the two placeholders in "aktiv = ? AND
            // Messi = ?".
            MyP.Add(new MyOleDBParameter("aktiv", true));
            MyP.Add(new MyOleDBParameter("Messi", true));
            System.Data.DataTable BN = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, benutzername, vorname, nachname, MessiGroup, online",
                                                          "aktiv = ? AND Messi = ?", MyP, null, Basisform, false);

            if (BN.Rows.Count > 0)
            {
                for (int i = 0; i < BN.Rows.Count; i++)
                {
                    // Anzeigname in dgv
                    string NameAnzeige = BN.Rows[i]["benutzername"].ToString();
                    // The display name is first and last name when either is present, else the
                    // login name. For example, first name "Anna" with an empty last name gives
                    // "Anna " and, after trimming, "Anna".
                    string Name1 = BN.Rows[i]["vorname"].ToString() + " " + BN.Rows[i]["nachname"].ToString();
                    if (Name1.Trim() != "")
                    {
                        NameAnzeige = Name1.Trim();
                    }
                    // While all users are listed, the group is added to the name so that people
                    // from other groups can be told apart, e.g. "Anna Bauer  (Vertrieb)".
                    if (chkAlleUser.Checked && BN.Rows[i]["MessiGroup"].ToString() != "")
                    {
                        NameAnzeige = NameAnzeige + "  (" + BN.Rows[i]["MessiGroup"].ToString() + ")";
                    }

                    //Online-DateTime prüfen
                    if (BN.Rows[i]["online"] is System.DBNull)
                    {
                        // A missing or empty timestamp is stored as 1 January 1900. OnlineRefresh
                        // compares against the stored value, so any real timestamp counts as
                        // newer.
                        OnlineDT = Convert.ToDateTime("01.01.1900 00:00:00");
                    }
                    else if (BN.Rows[i]["online"].ToString() == "")
                    {
                        OnlineDT = Convert.ToDateTime("01.01.1900 00:00:00");
                    }
                    else
                    {
                        OnlineDT = Convert.ToDateTime(BN.Rows[i]["online"]);
                    }

                    // The columns are hidden id, checkbox, display name and hidden timestamp.
                    // Later code reads the cells by these indexes, 0 to 3.
                    dgvOnline.Rows.Add(Convert.ToInt32(BN.Rows[i]["id_Benutzer"]), false, NameAnzeige, OnlineDT.ToString());


                    // Nutzer online?
                    if (BN.Rows[i]["online"] is System.DBNull)
                    {
                        dgvOnline.Rows[dgvOnline.RowCount - 1].Visible = false;
                    }
                    else if (BN.Rows[i]["online"].ToString() == "")
                    {
                        dgvOnline.Rows[dgvOnline.RowCount - 1].Visible = false;
                    }
                    else if (Convert.ToDateTime(BN.Rows[i]["online"]) > DateTime.Now.AddMinutes(-1))
                    {
                        if (BN.Rows[dgvOnline.RowCount - 1]["MessiGroup"].ToString() == Basisform.Benutzer_MessiGroup | chkAlleUser.Checked)
                        {
                            dgvOnline.Rows[dgvOnline.RowCount - 1].Visible = true;
                        }
                        else
                        {
                            dgvOnline.Rows[dgvOnline.RowCount - 1].Visible = false;
                        }
                    }
                    else
                    {
                        dgvOnline.Rows[dgvOnline.RowCount - 1].Visible = false;
                    }
                }

                // Sorting by display name comes after all rows are added, so the new row is found
                // at RowCount - 1 while the loop runs.
                dgvOnline.Sort(dgvOnline_colAnzeige, ListSortDirection.Ascending);
            }

            // Titel Alle-Checkbox anpassen
            chkAlle.Text = "Alle online (" + dgvOnline.Rows.GetRowCount(DataGridViewElementStates.Visible).ToString() + ")";
        }


        /// <summary>
        /// Aktualisiert die Liste der Benutzer
        /// </summary>
        internal void OnlineRefresh()
        {
            // This flag is true when the id was found in the other list, in both loops below.
            bool Löschen = false;
            int ID, row;
            DateTime OnlineDT;

            // Login-Status aktualisieren, zuerst bei sich selbst (damit es in der Liste dieses Benutzers auftaucht)
            try
            {
                System.Data.OleDb.OleDbCommand cmdOnline = new System.Data.OleDb.OleDbCommand("Update tblBenutzer Set online = ? WHERE id_Benutzer = ?", clsSQL.ConnDB);
                cmdOnline.Parameters.AddWithValue("online", clsSQL.MyOleDBDatetime(DateTime.Now));
                cmdOnline.Parameters.AddWithValue("id_Benutzer", Basisform.Benutzer_ID);
                cmdOnline.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Aktualisierung fehlgeschlagen!", "Fehler beim Aktualisieren des Login-Status!\r\n" + ex.Message);
            }


            //Tabelle Benutzer nach online-Messi-Benutzern abfragen (Messi = true und aktiv = true)
            List<MyOleDBParameter> MyP = new List<MyOleDBParameter>();
            MyP.Add(new MyOleDBParameter("aktiv", true));
            MyP.Add(new MyOleDBParameter("Messi", true));
            System.Data.DataTable BN = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, benutzername, vorname, nachname, MessiGroup, online",
                                                        "aktiv = ? AND Messi = ?", MyP, null, Basisform,false);

            // Liste leeren wenn kein Eintrag (DeadLock beim InvokeReader vermeiden)
            if (BN.Rows.Count == 0)
            {
                // With no messaging users at all, the grid is emptied and the rest is skipped.
                dgvOnline.Rows.Clear();
            }
            else
            {
                // Benutzer die nicht mehr in der Datenbank sind löschen
                for (int r = dgvOnline.Rows.Count - 1; r > -1; r--)
                {
                    ID = Convert.ToInt32(dgvOnline.Rows[r].Cells[0].Value);
                    Löschen = false;
                    for (int y = 0; y < BN.Rows.Count; y++)
                    {
                        if (ID == Convert.ToInt32(BN.Rows[y]["id_Benutzer"]))
                        {
                            Löschen = true;
                            break;
                        }
                    }

                    if (!Löschen)
                    {
                        // A grid row whose id is no longer among the active messaging users is
                        // removed, together with its checkbox state.
                        dgvOnline.Rows.RemoveAt(r);
                    }
                }


                // neue Benutzer hinzufügen oder Liste überprüfen
                for (int i = 0; i < BN.Rows.Count; i++)
                {
                    Löschen = false;
                    row = -1;
                    for (int x = 0; x < dgvOnline.Rows.Count; x++)
                    {
                        if (Convert.ToInt32(dgvOnline.Rows[x].Cells[0].Value) == Convert.ToInt32(BN.Rows[i]["id_Benutzer"]))
                        {
                            row = x;
                            Löschen = true;
                            break;
                        }
                    }

                    // For a known user, only a non-empty timestamp changes anything. A null or
                    // empty value leaves the row's visibility as it was.
                    if (Löschen)  // ist bereits im DGV
                    {
                        // Online aktualisieren
                        if (BN.Rows[i]["online"] != System.DBNull.Value)
                        {
                            if (BN.Rows[i]["online"].ToString() != "")
                            {
                                // nur wenn der gelesene Datetime größer ist als der vorhandene
                                if (Convert.ToDateTime(BN.Rows[i]["online"]) > Convert.ToDateTime(dgvOnline.Rows[row].Cells[3].Value))
                                {
                                    // The new timestamp is stored so the next refresh compares
                                    // against it.
                                    dgvOnline.Rows[row].Cells[3].Value = BN.Rows[i]["online"].ToString();

                                    // Visibility follows the same group rule as OnlineLoad: the
                                    // user must be in the own group, unless chkAlleUser is
                                    // checked.
                                    if (BN.Rows[i]["MessiGroup"].ToString() == Basisform.Benutzer_MessiGroup | chkAlleUser.Checked)
                                    {
                                        dgvOnline.Rows[row].Visible = true;
                                    }
                                    else
                                    {
                                        dgvOnline.Rows[row].Visible = false;
                                    }
                                }
                                else
                                {
                                    dgvOnline.Rows[row].Visible = false;
                                }
                            }
                        }
                    }
                    else  // muss erst in DGV eingetragen werden.
                    {
                        // Anzeigname in DGV
                        string NameAnzeige = BN.Rows[i]["benutzername"].ToString();
                        string Name1 = BN.Rows[i]["vorname"].ToString() + " " + BN.Rows[i]["nachname"].ToString();
                        if (Name1.Trim() != "")
                        {
                            NameAnzeige = Name1.Trim();
                        }
                        if (chkAlleUser.Checked && BN.Rows[i]["MessiGroup"].ToString() != "")
                        {
                            NameAnzeige = NameAnzeige + "  (" + BN.Rows[i]["MessiGroup"].ToString() + ")";
                        }

                        //Online-DateTime prüfen
                        if (BN.Rows[i]["online"] is System.DBNull)
                        {
                            OnlineDT = Convert.ToDateTime("01.01.1900 00:00:00");
                        }
                        else if (BN.Rows[i]["online"].ToString() == "")
                        {
                            OnlineDT = Convert.ToDateTime("01.01.1900 00:00:00");
                        }
                        else
                        {
                            OnlineDT = Convert.ToDateTime(BN.Rows[i]["online"]);
                        }

                        // Built the same way as in OnlineLoad, but added hidden. The row can only
                        // become visible once a later refresh finds a newer timestamp than the one
                        // stored here.
                        dgvOnline.Rows.Add(Convert.ToInt32(BN.Rows[i]["id_Benutzer"]), false, NameAnzeige, OnlineDT.ToString());

                        dgvOnline.Rows[dgvOnline.RowCount - 1].Visible = false;
                        // The grid is re-sorted after each insert, so positions found in the
                        // search loop above refer to the current order.
                        dgvOnline.Sort(dgvOnline_colAnzeige, ListSortDirection.Ascending);
                    }
                }
            }

            // Titel Alle-Checkbox anpassen
            chkAlle.Text = "Alle online (" + dgvOnline.Rows.GetRowCount(DataGridViewElementStates.Visible).ToString() + ")";

        }


        /// <summary>
        /// Toggles all checkboxes together. If any row is checked, all rows are cleared; if none is
        /// checked, all rows are checked, including hidden ones. Broadcast is then switched off.
        /// </summary>
        internal void alle()
        {
            dgvOnline.ClearSelection();

            bool Value = true;
            for (int i = 0; i < dgvOnline.Rows.Count; i++)
            {
                // A null cell converts to false, so a fresh grid counts as having nothing checked.
                if (Convert.ToBoolean(dgvOnline.Rows[i].Cells[1].Value) == true)
                {
                    Value = false;
                    break;
                }
            }

            for (int i = 0; i < dgvOnline.Rows.Count; i++)
            {
                dgvOnline.Rows[i].Cells[1].Value = Value;
            }

            // Each checkbox value changed above raises dgvOnline_CellValueChanged and with it
            // SelectionCheck. Broadcast is then unchecked explicitly.
            chkRundsendung.Checked = false;
        }


        /// <summary>
        /// Fügt die ausgehende Nachricht in das Forum ein.
        /// </summary>
        /// <param name="ID">DatenbankID der Nachricht (tblMessi_id)</param>
        private void adMessageOut(int ID)
        {
            // The id comes from an integer, so the filter text is built from digits only.
            DataRow[] Drows = clsDataSet.Suchen("tblMessi", "tblMessi_id = " + ID.ToString(), "", Basisform);

            if (Drows != null && Drows.Length > 0)
            {
                // The broadcast flag of the message is passed on to the msgOut block.
                bool alle = Convert.ToBoolean(Drows[0]["alle"]);

                DateTime sendezeit = Convert.ToDateTime(Drows[0]["sendezeit"]);
                string zeit = sendezeit.ToString("dddd") + ", " + sendezeit.ToShortDateString() + ", " + sendezeit.ToShortTimeString() + " Uhr";
                string empfaenger = "";

                //Adresszeile klein
                string empfaeng1 = "";

                //gelesen von
                string gelesen = Drows[0]["gelesen"].ToString();


                //Adressen
                string empfaenger_ids = Drows[0]["an"].ToString();
                // Removes the framing commas of the stored list so it can be used in the In(...)
                // filter. For example, ",3,7," becomes "3,7," and then "3,7".
                empfaenger_ids = empfaenger_ids.Substring(1, empfaenger_ids.Length - 1);
                empfaenger_ids = empfaenger_ids.Substring(0, empfaenger_ids.Length - 1);

                string meldung = Drows[0]["MessageText"].ToString();

                //Nachricht Scrollpanel
                msgOut msg_out = new msgOut(Basisform, this, ID, alle);
                // Mono bricht den Text einer RichTextBox, die erst danach ihr Handle bekommt, zu schmal um
                if (Type.GetType("Mono.Runtime") != null)
                {
                    msg_out.CreateControl();
                }

                // Names of recipients who have read the message. Unread recipients go into
                // msg_out.UngeleseneOut with their ids instead, and LoadMessages later uses that
                // list to update the block.
                ArrayList GeleseneOut = new ArrayList();
                DataRow[] RS = clsDataSet.Suchen("tblBenutzer", "id_Benutzer In (" + empfaenger_ids + ")", "nachname ASC, vorname ASC", Basisform);
                if (RS != null && RS.Length > 0)
                {
                    string vorname_erg = "";
                    string anrede = "";

                    // The rows are sorted by last name and first name, so the first name in
                    // empfaeng1 is the first in that order.
                    for (int x = 0; x < RS.Length; x++)
                    {
                        anrede = RS[x]["anrede"].ToString();

                        // Name rule for recipients: first name plus last name, or title plus last
                        // name if there is no first name (e.g. "Frau Bauer"), else the login name.
                        if (RS[x]["vorname"].ToString() != "")
                        {
                            vorname_erg = RS[x]["vorname"].ToString();
                        }
                        if (RS[x]["nachname"].ToString() != "")
                        {
                            if (vorname_erg == "")
                            {
                                vorname_erg = RS[x]["nachname"].ToString();
                                if (anrede != "")
                                {
                                    vorname_erg = anrede + " " + vorname_erg;
                                }
                            }
                            else
                            {
                                vorname_erg = vorname_erg + " " + RS[x]["nachname"].ToString();
                            }
                        }

                        if (vorname_erg == "")
                        {
                            vorname_erg = RS[x]["benutzername"].ToString();
                        }

                        //Ins Array lesende Empfänger eintragen
                        if (gelesen.Contains("," + RS[x]["id_Benutzer"].ToString() + ","))
                        {
                            GeleseneOut.Add(vorname_erg);
                        }
                        else
                        {
                            msg_out.UngeleseneOut.Add(new MyComboItem(vorname_erg, Convert.ToInt32(RS[x]["id_Benutzer"])));
                        }
                        //erster in der Liste
                        if (x == 0)
                        {
                            empfaeng1 = vorname_erg + "  . . .";
                        }

                        empfaenger = empfaenger + vorname_erg + "; ";
                        // Reset for the next recipient, because the name checks above only ever
                        // fill an empty vorname_erg.
                        vorname_erg = "";
                    }

                    // Removes the trailing "; ", e.g. "Anna Bauer; Max Kurz; " becomes "Anna
                    // Bauer; Max Kurz". If no recipient row was found, the list stays empty and is
                    // not shortened.
                    empfaenger = empfaenger.Substring(0, empfaenger.Length - 2);
                }


                msg_out.txtDatumKl.Font = Basisform.F_Standard;
                msg_out.txtDatumGr.Font = Basisform.F_Standard;
                msg_out.txtMsg.Font = Basisform.F_Standard;

                // The whole recipient line is measured in the standard font. If it does not fit,
                // with 10 pixels of slack, in the small header box, the short header shows only
                // the first name followed by "  . . ." and the full text goes into txtDatumGr,
                // which the plus/minus icon makes available.
                string test_empf = "Empfänger: " + empfaenger;
                string StringKl = "";
                StringKl = zeit + "\r\nEmpfänger: ";
                Size messung = TextRenderer.MeasureText(test_empf, Basisform.F_Standard);
                if ((messung.Width + 10) > msg_out.txtDatumKl.Width)
                {
                    msg_out.pBoxPlusMinus.Visible = true;
                    msg_out.txtDatumKl.Text = StringKl + empfaeng1;
                    msg_out.txtDatumGr.Text = StringKl + empfaenger;
                }
                else
                {
                    msg_out.txtDatumKl.Text = StringKl + empfaenger;
                }

                // markiert lesende Personen klein
                string CheckString = msg_out.txtDatumKl.Text.Replace("\r\n", ";");
                CheckString = CheckString + ";";
                foreach (string name in GeleseneOut)
                {
                    string MarkName = "";
                    // In the collapsed header only the first name is written out, followed by "  .
                    // . .". So the name is searched with that suffix rather than with separators.
                    if (msg_out.pBoxPlusMinus.Visible)
                    {
                        MarkName = name + "  .";
                    }
                    else
                    {
                        MarkName = " " + name + ";";
                    }

                    int markpos = CheckString.IndexOf(MarkName, 0);
                    if (markpos > -1)
                    {
                        msg_out.txtDatumKl.Select(markpos, name.Length + 1);
                        msg_out.txtDatumKl.SelectionFont = Basisform.F_Standard_Fett;
                        msg_out.txtDatumKl.SelectionColor = Color.ForestGreen;
                        msg_out.txtDatumKl.SelectionLength = 0;
                    }
                }


                // markiert lesende Personen groß
                CheckString = msg_out.txtDatumGr.Text.Replace("\r\n", ";"); ;
                CheckString = CheckString + ";";
                foreach (string name in GeleseneOut)
                {
                    string MarkName = " " + name + ";";

                    int markpos = CheckString.IndexOf(MarkName, 0);
                    if (markpos > -1)
                    {
                        msg_out.txtDatumGr.Select(markpos, name.Length + 1);
                        msg_out.txtDatumGr.SelectionFont = Basisform.F_Standard_Fett;
                        msg_out.txtDatumGr.SelectionColor = Color.ForestGreen;
                        msg_out.txtDatumGr.SelectionLength = 0;
                    }
                }

                // Each header box is sized to its formatted content, so the message text can start
                // 6 pixels under the short header.
                msg_out.txtDatumKl.Height = rtfHoehe(msg_out.txtDatumKl);
                msg_out.txtDatumGr.Height = rtfHoehe(msg_out.txtDatumGr);

                msg_out.txtMsg.Top = msg_out.txtDatumKl.Top + msg_out.txtDatumKl.Height + 6;
                msg_out.txtMsg.Text = meldung;
                msg_out.txtMsg.Height = rtfHoehe(msg_out.txtMsg);
                msg_out.txtMsg.BringToFront();

                // The block ends 5 pixels below the message text. Docking is turned off so the
                // explicit height and margin apply inside the table layout.
                msg_out.Height = msg_out.txtMsg.Top + msg_out.txtMsg.Height + 5;
                msg_out.Dock = DockStyle.None;
                msg_out.Margin = new Padding(50, 5, 5, 5);
                // Adding the block raises pnlMessages_ControlAddRemove, which updates the message
                // count on the base form.
                pnlMessages.Controls.Add(msg_out);
            }
        }

        /// <summary>
        /// Fügt die eingehende Nachricht in das Forum ein.
        /// </summary>
        /// <param name="ID">DatenbankID der Nachricht (tblMessi_id)</param>
        private void adMessageIn(int ID)
        {
            DataRow[] Drows = clsDataSet.Suchen("tblMessi", "tblMessi_id = " + ID.ToString(), "", Basisform);

            if (Drows != null && Drows.Length > 0)
            {
                bool alle = Convert.ToBoolean(Drows[0]["alle"]);
                // True when the own id is already in "gelesen". The receipt button is then shown
                // disabled.
                bool Sichtbar = false;

                DateTime sendezeit = Convert.ToDateTime(Drows[0]["sendezeit"]);
                string zeit = sendezeit.ToString("dddd") + ", " + sendezeit.ToShortDateString() + ", " + sendezeit.ToShortTimeString() + " Uhr";
                int von_id = Convert.ToInt32(Drows[0]["von_id"]);
                string von = "";

                //Adresszeile groß
                string empfaenger = "";

                //Adresszeile klein
                string empfaeng1 = "";

                //gelesen von
                string gelesen = Drows[0]["gelesen"].ToString();

                //Adressen
                string empfaenger_ids = Drows[0]["an"].ToString();

                string meldung = Drows[0]["MessageText"].ToString();
                ArrayList GeleseneIn = new ArrayList();

                //Nachricht Scrollpanel
                msgIn msg_in = new msgIn(Basisform, this.pnlMessages, this, ID, alle);
                // Mono bricht den Text einer RichTextBox, die erst danach ihr Handle bekommt, zu schmal um
                if (Type.GetType("Mono.Runtime") != null)
                {
                    msg_in.CreateControl();
                }

                //Absender
                DataRow[] RS_Benutzer = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + von_id.ToString(), "", Basisform);

                // The same comma-framed id test as for recipients, here for the own id.
                if (gelesen.Contains("," + UserID.ToString() + ","))
                {
                    Sichtbar = true;
                }

                if (RS_Benutzer != null && RS_Benutzer.Length > 0)
                {
                    string anrede = RS_Benutzer[0]["anrede"].ToString();
                    // The sender's name uses the same rule as recipients, except that a missing
                    // first name gives last name, comma, title, e.g. "Bauer, Frau". If no user row
                    // matches von_id, von stays empty.
                    if (RS_Benutzer[0]["vorname"].ToString() != "")
                    {
                        von = RS_Benutzer[0]["vorname"].ToString();
                    }
                    if (RS_Benutzer[0]["nachname"].ToString() != "")
                    {
                        if (von == "")
                        {
                            von = RS_Benutzer[0]["nachname"].ToString();
                            if (anrede != "")
                            {
                                von = von + ", " + anrede;
                            }
                        }
                        else
                        {
                            von = von + " " + RS_Benutzer[0]["nachname"].ToString();
                        }
                    }
                    //Wenn alles leer ist Login-Name
                    if (von == "")
                    {
                        von = RS_Benutzer[0]["benutzername"].ToString();
                    }
                }


                //Empfänger
                empfaenger_ids = empfaenger_ids.Substring(1, empfaenger_ids.Length - 1);
                empfaenger_ids = empfaenger_ids.Substring(0, empfaenger_ids.Length - 1);
                DataRow[] RS = clsDataSet.Suchen("tblBenutzer", "id_Benutzer In (" + empfaenger_ids + ")", "nachname ASC, vorname ASC", Basisform);
                if (RS != null && RS.Length > 0)
                {
                    string vorname_erg = "";
                    string anrede = "";

                    for (int x = 0; x < RS.Length; x++)
                    {
                        anrede = RS[x]["anrede"].ToString();
                        if (RS[x]["vorname"].ToString() != "")
                        {
                            vorname_erg = RS[x]["vorname"].ToString();
                        }
                        if (RS[x]["nachname"].ToString() != "")
                        {
                            if (vorname_erg == "")
                            {
                                vorname_erg = RS[x]["nachname"].ToString();
                                if (anrede != "")
                                {
                                    vorname_erg = anrede + " " + vorname_erg;
                                }
                            }
                            else
                            {
                                vorname_erg = vorname_erg + " " + RS[x]["nachname"].ToString();
                            }
                        }
                        //Wenn alles leer ist Login-Name
                        if (vorname_erg == "")
                        {
                            vorname_erg = RS[x]["benutzername"].ToString();
                        }

                        //Ins Array lesende Empfänger eintragen
                        if (gelesen.Contains("," + RS[x]["id_Benutzer"].ToString() + ","))
                        {
                            GeleseneIn.Add(vorname_erg);
                        }
                        else
                        {
                            msg_in.UngeleseneIn.Add(new MyComboItem(vorname_erg, Convert.ToInt32(RS[x]["id_Benutzer"])));
                        }
                        //erster in der Liste
                        if (x == 0)
                        {
                            empfaeng1 = vorname_erg + "  . . .";
                        }

                        empfaenger = empfaenger + vorname_erg + "; ";
                        vorname_erg = "";
                    }

                    empfaenger = empfaenger.Substring(0, empfaenger.Length - 2);
                }


                msg_in.txtDatumGr.Font = Basisform.F_Standard;
                msg_in.txtDatumKl.Font = Basisform.F_Standard;
                msg_in.txtMsg.Font = Basisform.F_Standard;

                string test_empf = "Empfänger: " + empfaenger;
                string StringKl = "";
                StringKl = zeit + "  von: " + von + "\r\nEmpfänger: ";
                Size messung = TextRenderer.MeasureText(test_empf, Basisform.F_Standard);
                bool MarkInGross = false;
                // Only the recipient line decides whether to collapse. MarkInGross records that
                // the full header exists and must also get the bold sender.
                if ((messung.Width + 10) > msg_in.txtDatumKl.Width)
                {
                    msg_in.pBoxPlusMinus.Visible = true;
                    msg_in.txtDatumKl.Text = StringKl + empfaeng1;
                    msg_in.txtDatumGr.Text = StringKl + empfaenger;
                    MarkInGross = true;
                }
                else
                {
                    msg_in.txtDatumKl.Text = StringKl + empfaenger;
                }

                // The first occurrence of the sender's name in the header is made bold. The sender
                // is searched from the start, and the sender's name comes before the recipient
                // line.
                int markpos = msg_in.txtDatumKl.Text.IndexOf(von, 0);
                msg_in.txtDatumKl.Select(markpos, von.Length);
                msg_in.txtDatumKl.SelectionFont = Basisform.F_Standard_Fett;
                msg_in.txtDatumKl.SelectionLength = 0;

                if(MarkInGross)
                {
                    markpos = msg_in.txtDatumGr.Text.IndexOf(von, 0);
                    msg_in.txtDatumGr.Select(markpos, von.Length);
                    msg_in.txtDatumGr.SelectionFont = Basisform.F_Standard_Fett;
                    msg_in.txtDatumGr.SelectionLength = 0;
                }


                // neue Höhe ermitteln
                msg_in.txtDatumKl.Height = rtfHoehe(msg_in.txtDatumKl);
                msg_in.txtDatumGr.Height = rtfHoehe(msg_in.txtDatumGr);

                //Text und Höhe einsetzen    
                msg_in.txtMsg.Top = msg_in.txtDatumKl.Top + msg_in.txtDatumKl.Height + 6;
                msg_in.txtMsg.Text = meldung;
                msg_in.txtMsg.Height = rtfHoehe(msg_in.txtMsg);
                msg_in.txtMsg.BringToFront();

                //Quittung
                if (Sichtbar)
                {
                    msg_in.pBoxQuit.Image = Properties.Resources.OK_16_inaktiv;
                    msg_in.pBoxQuit.Enabled = false;
                }
                else
                {
                    msg_in.pBoxQuit.Image = Properties.Resources.OK_16;
                    msg_in.pBoxQuit.Enabled = true;
                }

                msg_in.Height = msg_in.txtMsg.Top + msg_in.txtMsg.Height + 5;
                msg_in.Dock = DockStyle.None;
                msg_in.Margin = new Padding(0, 5, 5, 5);
                pnlMessages.Controls.Add(msg_in);
            }
        }

        /// <summary>
        /// Neue Nachricht in der Datenbank speichern und sofort senden.
        /// </summary>
        internal void SentMessage()
        {
            if (rtxtEingabe.Text.Trim() == "")
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Text!", "Es ist keine Nachricht zu senden!");
                return;
            }


            // Recipient ids are collected as a comma-framed list, e.g. ",3,7,", which later code
            // searches for ",id,". A lone "," means nobody was chosen.
            string empfaenger_ids = ",";

            //Rundsendung an alle selektiert
            bool alle = false;
            // If the broadcast box is hidden, no ids are collected and the empty-recipient check
            // below ends the method.
            if (chkRundsendung.Visible)
            {
                alle = chkRundsendung.Checked;

                if (alle == false)
                {
                    //Einzelne ausgewählte Benutzer
                    for (int i = 0; i < dgvOnline.Rows.Count; i++)
                    {
                        // Every checked row counts, including rows hidden because the user is
                        // offline.
                        if (Convert.ToBoolean(dgvOnline.Rows[i].Cells[1].Value))
                        {
                            empfaenger_ids = empfaenger_ids + dgvOnline.Rows[i].Cells[0].Value.ToString() + ",";
                        }
                    }
                }
                else
                {
                    // The broadcast goes to every active messaging user only while all users are
                    // listed; otherwise it goes to the own group.
                    if (chkAlleUser.Checked)
                    {
                        //Adressat: alle
                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! -  an alle Benutzer?", "Soll die Nachricht an alle Datenbank-Benutzer gesendet werden?") == cyvolorResult.No)
                        {
                            return;
                        }

                        //alle Messi-Anwender in der Datenbank als Empfänger-IDs
                        DataRow[] r = clsDataSet.Suchen("tblBenutzer", "aktiv = true AND Messi = true", "", Basisform);
                        if (r != null && r.Length > 0)
                        {
                            for (int i = 0; i < r.Length; i++)
                            {
                                empfaenger_ids = empfaenger_ids + r[i]["id_Benutzer"].ToString() + ",";
                            }
                        }
                    }
                    else
                    {
                        //alle Messi-Anwender-Gruppe für Empfänger holen
                        string MessiGroup = (Basisform.Benutzer_MessiGroup ?? "").Replace("'", "''");
                        DataRow[] r = clsDataSet.Suchen("tblBenutzer", "aktiv = true AND Messi = true AND MessiGroup = '" + MessiGroup + "'", "", Basisform);
                        if (r != null && r.Length > 0)
                        {
                            for (int i = 0; i < r.Length; i++)
                            {
                                empfaenger_ids = empfaenger_ids + r[i]["id_Benutzer"].ToString() + ",";
                            }
                        }
                    }
                }
            }

            if (empfaenger_ids == ",")
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! -  kein Adressat!", "Es ist kein Empfänger ausgewählt!");
                return;
            }

            try
            {
                List<MyOleDBParameter> MyP = new List<MyOleDBParameter>();
                MyP.Add(new MyOleDBParameter("von_id", Basisform.Benutzer_ID));
                MyP.Add(new MyOleDBParameter("alle", alle));
                MyP.Add(new MyOleDBParameter("an", empfaenger_ids));
                MyP.Add(new MyOleDBParameter("sendezeit", DateTime.Now));
                // A new message starts with an empty read list ",". "geloescht" starts as the full
                // recipient list: LoadMessages shows a received message only while the own id is
                // still in it.
                MyP.Add(new MyOleDBParameter("gelesen", ","));
                MyP.Add(new MyOleDBParameter("geloescht", empfaenger_ids));
                MyP.Add(new MyOleDBParameter("geloescht_von", false));
                MyP.Add(new MyOleDBParameter("MessageText", rtxtEingabe.Text.Trim()));

                Basisform.SStart("speichern . . .");
                // DS_Neu returns -1 when nothing was saved. In that case the selection and the
                // input text are kept, so the user can try again.
                if (clsSQL.DS_Neu("tblMessi", MyP, Basisform) != -1)
                {
                    chkRundsendung.Checked = false;

                    for (int i = 0; i < dgvOnline.Rows.Count; i++)
                    {
                        dgvOnline.Rows[i].Cells[1].Value = false;
                    }

                    rtxtEingabe.Clear();
                    // The new row has an id above LastMsgID, so LoadMessages adds it as an
                    // outgoing block.
                    LoadMessages();
                }

                Basisform.SEnde();
                // Scrolls to the end of the message area, where new blocks are added.
                pnlBasis.VerticalScroll.Value = pnlBasis.VerticalScroll.Maximum;
            }
            catch (Exception ex)
            {
                clsErrorLog.Fehler(23001, Tabcontainer.Status, "SentMessage (neue Nachricht speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.SEnde();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 23001!", "Fehler beim Senden der neuen Nachricht!\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Broadcast and individual selection exclude each other: checking broadcast clears every
        /// row's checkbox. Those changes set values to false, so dgvOnline_CellValueChanged does
        /// not uncheck broadcast again.
        /// </summary>
        private void chkRundsendung_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRundsendung.Checked)
            {
                for (int i = 0; i < dgvOnline.Rows.Count; i++)
                {
                    dgvOnline.Rows[i].Cells[1].Value = false;
                }
            }
        }

        /// <summary>
        /// Reacts to checkbox changes only (column 1, data rows). Checking a single recipient turns
        /// broadcast off, and every change updates the state of chkAlle.
        /// </summary>
        private void dgvOnline_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 1)
            {
                if (Convert.ToBoolean(dgvOnline.Rows[e.RowIndex].Cells[1].Value))
                {
                    chkRundsendung.Checked = false;
                }

                SelectionCheck();
            }
        }

        /// <summary>
        /// The grid only edits through code, so a click on a cell's content flips the checkbox
        /// here. The new value then raises dgvOnline_CellValueChanged.
        /// </summary>
        private void dgvOnline_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Convert.ToBoolean(dgvOnline.Rows[e.RowIndex].Cells[1].Value))
            {
                dgvOnline.Rows[e.RowIndex].Cells[1].Value = false;
            }
            else
            {
                dgvOnline.Rows[e.RowIndex].Cells[1].Value = true;
            }
        }

        private void pnlMessi_Paint(object sender, PaintEventArgs e)
        {
            // Draws a gray frame around pnlBasis, 7 pixels further left and 4 pixels higher than
            // its corner.
            clsGrafik.Rahmen(pnlBasis.Left - 7, pnlBasis.Top - 4, pnlBasis.Width + 7, pnlBasis.Height + 7, Color.DarkGray, e);
        }

        /// <summary>
        /// First asks every sent block that still has unread recipients to update itself. It then
        /// reads all messages sent by the own user or addressed to UserID, in ascending id order,
        /// and adds those with an id above LastMsgID. If a new received message is unread and
        /// popups are on, the base form is restored and this tab is shown.
        /// </summary>
        internal void LoadMessages()
        {
            // Alle sichtbaren msgOut Scrollpanel ungelesene neu prüfen
            foreach (Control Cntrl in pnlMessages.Controls)
            {
                if (Cntrl is msgOut)
                {
                    msgOut MsgOut = (msgOut)Cntrl;
                    if (MsgOut.UngeleseneOut.Count > 0)
                    {
                        MsgOut.UngeleseneUpdate();
                    }
                }
            }


            // NeuNachrichtIn means an added received message is still unread. NeuNachrichtZAnzeige
            // means any block was added.
            bool NeuNachrichtIn = false;
            bool NeuNachrichtZAnzeige = false; // ausgehende oder eingehende die nicht gelöscht sind

            // Tabelle Messi lesen wo Empfänger oder Absender gleich dem eigenen Datenbank-Benutzer
            DataRow[] Drows = clsDataSet.Suchen("tblMessi", "(von_id = " + Basisform.Benutzer_ID.ToString() + ") OR (an like '%," + UserID.ToString() + ",%')", "tblMessi_id ASC",
                                                Basisform);


            if (Drows != null && Drows.Length > 0)
            {
                for (int i = 0; i < Drows.Length; i++)
                {
                    // The rows come in ascending id order, so LastMsgID only rises while they are
                    // added. A skipped row leaves it unchanged, but a later row that is added
                    // moves it past the skipped one.
                    if (Convert.ToInt32(Drows[i]["tblMessi_id"]) > this.LastMsgID)
                    {
                        if (Convert.ToInt32(Drows[i]["von_id"]) == Basisform.Benutzer_ID)
                        {
                            // ausgehende Nachrichten, die Empfänger- und Absenderlöschung werden zusätzlich geprüft.
                            if (!Convert.ToBoolean(Drows[i]["geloescht_von"]))
                            {
                                adMessageOut(Convert.ToInt32(Drows[i]["tblMessi_id"]));
                                NeuNachrichtZAnzeige = true;
                                LastMsgID = Convert.ToInt32(Drows[i]["tblMessi_id"]);
                            }


                            // A message sent to oneself is also added as a received block, as long
                            // as the own id is still in its "geloescht" list.
                            if (Drows[i]["an"].ToString().Contains("," + UserID.ToString() + ",")
                                && Drows[i]["geloescht"].ToString().Contains("," + UserID.ToString() + ","))
                            {
                                //eine ausgehende hat sich auch in "an" und "gelöscht an" als Empfänger eingetragen!
                                adMessageIn(Convert.ToInt32(Drows[i]["tblMessi_id"]));
                                NeuNachrichtZAnzeige = true;

                                if (!Drows[i]["gelesen"].ToString().Contains("," + UserID.ToString() + ","))
                                {
                                    NeuNachrichtIn = true;
                                }

                                LastMsgID = Convert.ToInt32(Drows[i]["tblMessi_id"]);
                            }

                        }
                        else
                        {
                            //eingehende Nachrichten, keine Absender oder Empfängerlöschung prüfen, die Nachricht wird ganz gelöscht wenn Absender und Empfänger auf Löschen stehen!
                            if (Drows[i]["geloescht"].ToString().Contains("," + UserID.ToString() + ","))
                            {
                                adMessageIn(Convert.ToInt32(Drows[i]["tblMessi_id"]));
                                NeuNachrichtZAnzeige = true;
                                LastMsgID = Convert.ToInt32(Drows[i]["tblMessi_id"]);

                                if (!Drows[i]["gelesen"].ToString().Contains("," + UserID.ToString() + ","))
                                {
                                    NeuNachrichtIn = true;
                                }
                            }
                        }
                    }
                }

                if (NeuNachrichtZAnzeige)
                {
                    // Jumps to the newest block at the end of the message area.
                    this.pnlBasis.VerticalScroll.Value = pnlBasis.VerticalScroll.Maximum;

                    //Mandantenfenster frmBase soll angezeigt werden wenn Minimiert.

                    if (NeuNachrichtIn && chkPopup.Checked)
                    {
                        // A minimized base form is restored and put back in the taskbar before it
                        // is activated.
                        if (Basisform.WindowState == FormWindowState.Minimized)
                        {
                            Basisform.WindowState = FormWindowState.Normal;
                            Basisform.ShowInTaskbar = true;
                            Basisform.Activate();
                        }
                        else
                        {
                            Basisform.Activate();
                        }

                        // Switches the base form to this panel's tab.
                        Basisform.TabChange(Tabcontainer.TabName, true);
                    }
                }

                // Runs only when the query returned rows. With no messages at all, the alarm is
                // not recomputed here.
                SetMsgAlarm();
            }
        }



        /// <summary>
        /// prüft ob im den Controls von pnlMessages noch eine wartende Nachricht ist, steuert die Animation vom Statusimage.
        /// </summary>
        internal void SetMsgAlarm()
        {
            // The alarm is on when any received block still has an active receipt button, which
            // means it is unread.
            bool InProgress = false;
            bool Revision = false;

            foreach (Control Cntrl in pnlMessages.Controls)
            {
                if (Cntrl is msgIn && ((msgIn)Cntrl).pBoxQuit.Enabled)
                {
                    InProgress = true;
                    break;
                }
            }

            // The tab header is repainted only when the alarm state has changed. The base form's
            // other update, User_NeuRevision, runs every time.
            if (InProgress != Basisform.MessiAlarm)
            {
                Revision = true;
            }

            Basisform.MessiAlarm = InProgress;

            if (Revision)
            {
                foreach (Control Cntrl in Basisform.Tab_pnlBackground.Controls)
                {
                    // Looks through the base form's tab headers for the one whose TabName matches
                    // this panel's tab, and repaints its pnl1.
                    if (Cntrl.Name == "TabControl")
                    {
                        TabControl TabC = (TabControl)Cntrl;
                        if (TabC.TabName == Tabcontainer.TabName)
                        {
                            TabC.pnl1.Refresh();
                        }
                    }
                }

            }

            Basisform.User_NeuRevision(true);
        }


        /// <summary>
        /// öffnet Links zu anderen Nachrichten, anderen Cyvolor-Datensätzen unter der Nr oder Weblinks.
        /// </summary>
        private void rtxtEingabe_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Links that start with the record prefix open a record in a new tab. Any other link
            // is passed to Process.Start.
            string StrLink = e.LinkText;

            //gehört zur Lösung
            if (StrLink.StartsWith("\\\\Cyvolor!-Datensatz_Nr."))
            {
                int DatensatzNr = -1;

                string StrNr = "";
                // Collects digits after the prefix until the first non-digit. For example,
                // "\\Cyvolor!-Datensatz_Nr.123x" gives "123". With no digit, Convert.ToInt32("")
                // throws and the catch below shows the not-found message.
                for (int i = "\\\\Cyvolor!-Datensatz_Nr.".Length; i < StrLink.Length; i++)
                {
                    string r = StrLink.Substring(i, 1);
                    if (int.TryParse(r, out DatensatzNr) == false)
                    {
                        break;
                    }
                    StrNr = StrNr + r;
                }

                try
                {
                    DatensatzNr = Convert.ToInt32(StrNr);

                    DataRow[] DRows = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + DatensatzNr.ToString(), "", Basisform, true);

                    // Suchen2 returning null is treated as not found. An empty array means the
                    // record exists but is not released to the user's groups.
                    if (DRows == null)
                    {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Datensatz-Suche, der Datensatz " + DatensatzNr.ToString() + " wurde nicht gefunden!");
                    }
                    else if (DRows.Length > 0)
                    {
                        UserControl UC;
                        // The search only runs if TabNew opened a tab and returned its control,
                        // which is then cast to pnlLsg.
                        if (Basisform.TabNew(Tabtyp.Loesungen, out UC))
                        {
                            ((pnlLsg)UC).Suche_DatensatzID(DatensatzNr, "");
                        }
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz " + DatensatzNr.ToString() + " ist nicht für Ihre Gruppe(n) freigegeben!");
                    }
                }
                catch
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Datensatz-Suche, der Datensatz " + DatensatzNr.ToString() + " wurde nicht gefunden!");
                }
            }
            else
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The wait cursor covers the start of the external program. It is reset on
                    // success and on failure.
                    Process.Start(StrLink);
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Linkverfolgung!\r\n" + ex.Message);
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Mono erkennt in einer RichTextBox nur www., http:/, https:/ und ftp:/ als Link: dort ruft ein Klick auf
        /// einen Datensatz-Verweis "\\Cyvolor!-Datensatz_Nr.&lt;Nr&gt;" LinkClicked wie unter Windows.
        /// </summary>
        internal static void DatensatzLinksMono(RichTextBox rtfBox, LinkClickedEventHandler LinkClicked)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                return;
            }

            rtfBox.MouseClick += (sender, e) =>
            {
                // If the click is past the end of the text, GetCharIndexFromPosition gives a
                // position near the end, so only a reference there can be hit.
                int Pos = rtfBox.GetCharIndexFromPosition(e.Location);
                // The pattern matches two backslashes, the literal prefix and one or more digits,
                // the same form that rtxtEingabe_LinkClicked parses.
                foreach (Match Link in Regex.Matches(rtfBox.Text, @"\\\\Cyvolor!-Datensatz_Nr\.\d+"))
                {
                    if (Pos >= Link.Index && Pos < Link.Index + Link.Length)
                    {
                        LinkClicked(rtfBox, new LinkClickedEventArgs(Link.Value));
                    }
                }
            };
        }

        /// <summary>
        /// The send menu item has no logic of its own; SentMessage does all the checks.
        /// </summary>
        private void MS_Senden_tsiGo_Click(object sender, EventArgs e)
        {
            SentMessage();
        }


        private void chkPopup_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip names the action a click will perform, based on the current Checked
            // value.
            if (chkPopup.Checked)
            {
                Basisform.ToolTipShow(sender, "Popups bei neuen Nachrichten für diese Sitzung deaktivieren", true);
            }
            else
            {
                Basisform.ToolTipShow(sender, "Popups bei neuen Nachrichten aktivieren", true);
            }
        }

        private void chkPopup_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        /// <summary>
        /// Stops the tooltip when the box is pressed, so it does not stay over the changed state.
        /// </summary>
        private void chkPopup_MouseDown(object sender, MouseEventArgs e)
        {
            Basisform.ToolTipStop();
        }

        /// <summary>
        /// Acts on the box state after the click. Unchecked or indeterminate clears every row's
        /// checkbox and sets the box to unchecked; checked ticks only visible rows, meaning online
        /// users. Each change raises dgvOnline_CellValueChanged, which in turn calls
        /// SelectionCheck.
        /// </summary>
        private void chkAlle_Click(object sender, EventArgs e)
        {
            if (chkAlle.CheckState == CheckState.Indeterminate || chkAlle.CheckState == CheckState.Unchecked)
            {
                for (int i = 0; i < dgvOnline.Rows.Count; i++)
                {
                    dgvOnline.Rows[i].Cells[1].Value = false;
                }

                chkAlle.CheckState = CheckState.Unchecked;
            }
            else
            {
                for (int i = 0; i < dgvOnline.Rows.Count; i++)
                {
                    if (dgvOnline.Rows[i].Visible)
                    {
                        dgvOnline.Rows[i].Cells[1].Value = true;
                    }
                }

                chkAlle.CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Sets chkAlle from the grid: checked only when every row is checked, hidden rows
        /// included, otherwise unchecked. For example, 3 of 5 checked gives unchecked and 5 of 5
        /// gives checked.
        /// </summary>
        private void SelectionCheck()
        {
            if (this.dgvOnline.RowCount == 0)
            {
                chkAlle.CheckState = CheckState.Unchecked;
            }
            else
            {
                int Chked = 0;
                for (int i = 0; i < dgvOnline.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvOnline.Rows[i].Cells[1].Value))
                    {
                        Chked = Chked + 1;
                    }
                }

                if (Chked < dgvOnline.Rows.Count)
                {
                    chkAlle.CheckState = CheckState.Unchecked;
                }
                else if (this.dgvOnline.RowCount == Chked)
                {
                    chkAlle.CheckState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// After a yes answer, calls MessageDel once for each message block. Received blocks pass
        /// false, true and sent blocks pass true, false. The method then empties the message area,
        /// resets LastMsgID, updates the alarm and reports how many blocks were processed.
        /// </summary>
        internal void AlleLoeschen()
        {
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - alle Nachrichten löschen?", "Sollen alle Ihre Nachrichten gelöscht werden?") == cyvolorResult.Yes)
            {
                Basisform.SStart("alle Nachrichten löschen . . .");
                int counter = 0;
                int NrID = -1;
                foreach (Control Cntrl in pnlMessages.Controls)
                {
                    if (Cntrl is msgIn)
                    {
                        NrID = ((msgIn)Cntrl).MsgID;
                        // The flag order differs between received and sent blocks. Here it is
                        // false, true.
                        Basisform.MessageDel(NrID, UserID, false, true);
                        counter = counter + 1;
                    }
                    else if (Cntrl is msgOut)
                    {
                        NrID = ((msgOut)Cntrl).MsgID;
                        // For a sent block the flags are reversed: true, false.
                        Basisform.MessageDel(NrID, UserID, true, false);
                        counter = counter + 1;
                    }
                }

                // Clear raises ControlRemoved for each block, so the message count on the base
                // form drops to 0.
                pnlMessages.Controls.Clear();
                // With -1 the next LoadMessages looks at every stored message again, from the
                // first id.
                LastMsgID = -1;
                SetMsgAlarm();
                Basisform.SEnde();
                Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Nachrichten gelöscht!", "Es wurden " + counter.ToString() + " Nachrichten gelöscht!");
            }
        }


        /// <summary>
        /// After a yes answer, adds the own id to the read list of every unread received block. The
        /// list is reread from the database for each message, so ids that others added in the
        /// meantime are kept. The receipt button is then disabled and the alarm updated.
        /// </summary>
        internal void AlleGelesen()
        {
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - alle Nachrichten gelesen?", "Sollen alle Ihre Nachrichten als gelesen markiert werden?") == cyvolorResult.Yes)
            {
                Basisform.SStart("Nachrichten als gelesen markieren . . .");
                int counter = 0;

                foreach (Control Cntrl in pnlMessages.Controls)
                {
                    if (Cntrl is msgIn)
                    {
                        msgIn msgB = ((msgIn)Cntrl);

                        if (msgB.pBoxQuit.Enabled)
                        {
                            int DStz_ID = msgB.MsgID;
                            List<MyOleDBParameter> MyP = new List<MyOleDBParameter>();
                            MyP.Add(new MyOleDBParameter("tblMessi_id", DStz_ID));
                            // Reads the current "gelesen" value of this one message instead of
                            // using the state from when the block was built.
                            System.Data.DataTable dt = clsSQL.DS_Suchen("tblMessi", "gelesen", "tblMessi_id = ?", MyP, null, Basisform, true);

                            if (dt.Rows.Count > 0)
                            {
                                string NrReadUsers = dt.Rows[0]["gelesen"].ToString();

                                if (!NrReadUsers.Contains("," + UserID.ToString() + ","))
                                {
                                    try
                                    {
                                        // aktuellen Benutzer in Liste der berechtigten lesenden einfügen
                                        NrReadUsers = NrReadUsers + UserID.ToString() + ",";

                                        List<MyOleDBParameter> MyP1 = new List<MyOleDBParameter>();
                                        MyP1.Add(new MyOleDBParameter("gelesen", NrReadUsers));
                                        clsSQL.DS_Aendern("tblMessi", DStz_ID, MyP1, Basisform);
                                        msgB.pBoxQuit.Image = Properties.Resources.OK_16_inaktiv;
                                        msgB.pBoxQuit.Enabled = false;
                                    }
                                    catch (Exception ex)
                                    {
                                        clsErrorLog.Fehler(23002, Tabcontainer.Status, "AlleGelesen (Nachricht als gelesen markieren)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                        // A failure reports error 23002 and goes on with the next
                                        // message. The count below still includes this message.
                                        Basisform.SEnde();
                                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 23002!", "Fehler beim Markieren einer Nachricht als gelesen!\r\n" + ex.Message);
                                    }
                                }

                                // The count also includes messages whose list already held the own
                                // id, and ones that failed to save.
                                counter = counter + 1;
                            }

                        }
                    }
                }

                SetMsgAlarm();
                Basisform.SEnde();
                Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - alle Nachrichten markiert!", "Es wurden " + counter.ToString() + " Nachrichten als gelesen markiert!");
            }
        }


        /// <summary>
        /// Returns the height that a rich text box needs for its formatted content at its current
        /// width. The RTF is copied into the hidden rtxtTest at the same width. That box has no
        /// scroll bars, and rtxtTest_ContentsResized sets its height to the content height plus 3.
        /// The height is then read, and rtxtTest is reset for the next call.
        /// </summary>
        private int rtfHoehe(RichTextBox rtfBox)
        {
            rtxtTest.Width = rtfBox.Width;
            // Setting Rtf changes the content and, under Windows, raises ContentsResized, which
            // sets rtxtTest.Height before it is read below.
            rtxtTest.Rtf = rtfBox.Rtf;
            rtxtTest.Invalidate();
            // Mono löst ContentsResized nicht aus: Höhe von der ersten bis unter die letzte Zeile
            if (Type.GetType("Mono.Runtime") != null)
            {
                // The computed height is the distance from the first to the last character's top
                // edge plus one line of the source font. For 3 lines of 18 pixels each, that gives
                // 36 + 18 = 54, and the handler adds 3.
                rtxtTest_ContentsResized(rtxtTest, new ContentsResizedEventArgs(new Rectangle(rtxtTest.Left, rtxtTest.Top, rtxtTest.Width,
                    rtxtTest.GetPositionFromCharIndex(rtxtTest.TextLength - 1).Y - rtxtTest.GetPositionFromCharIndex(0).Y + rtfBox.Font.Height)));
            }
            int temp = rtxtTest.Height;

            // rtxtTest is cleared and set back to its designed height of 17, so the next
            // measurement starts the same way.
            rtxtTest.Text = "";
            rtxtTest.Height = 17;

            return temp;
        }

        /// <summary>
        /// The label's Tag works as a pressed flag for the paint handler: true on mouse down, false
        /// on mouse up.
        /// </summary>
        private void lblCyvolorLink_MouseDown(object sender, MouseEventArgs e)
        {
            ((Label)sender).Tag = true;
            ((Label)sender).Invalidate();
        }

        private void lblCyvolorLink_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Cyvolor!-Datensatz verlinken", false);
        }

        private void lblCyvolorLink_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void lblCyvolorLink_MouseUp(object sender, MouseEventArgs e)
        {
            ((Label)sender).Tag = false;
            ((Label)sender).Invalidate();
        }

        private void lblCyvolorLink_Paint(object sender, PaintEventArgs e)
        {
            Label lblBtn = sender as Label;

            // The designer sets Tag to the string "False", which Convert.ToBoolean also reads. A
            // pressed button gets a black frame, a released one a slate gray frame.
            if (Convert.ToBoolean(lblBtn.Tag))
            {
                clsGrafik.Rahmen(lblBtn, Color.Black, e);
            }
            else
            {
                clsGrafik.Rahmen(lblBtn, Color.LightSlateGray, e);
            }
        }

        /// <summary>
        /// DatensatzAuswahl Panel einblenden, Datensatz mit rtxtEingabe.SelectionStart verlinken
        /// </summary>
        private void lblCyvolorLink_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            pnlDSAuswahl PnlDSA;
            foreach (UserControl uc in this.SubPanelArray)
            {
                if (uc is pnlDSAuswahl)
                {
                    uc.BringToFront();

                    return;
                }
            }

            // The new panel gets this messaging panel and the shared SubPanelArray, so the loop
            // above can find it on the next click.
            PnlDSA = new pnlDSAuswahl(this.Tabcontainer, Basisform, null, this, this.SubPanelArray);
            PnlDSA.IndexListe();

            Basisform.pnlBase.Controls.Add(PnlDSA);
            PnlDSA.Location = new Point(600, 350);

            // With animation on, the panel starts at 7 by 7 pixels and becomes the tab's
            // ScrollPanel. The opening timer is started and the closing timer stopped, so that
            // only the opening one runs.
            if (Basisform.Animation)
            {
                this.Tabcontainer.ScrollPanel = PnlDSA;
                PnlDSA.Width = 7;
                PnlDSA.Height = 7;
                PnlDSA.Visible = true;
                PnlDSA.BringToFront();

                Tabcontainer.TimerPanelZu.Enabled = false;
                Tabcontainer.TimerPanelAuf.Enabled = true;
            }
            else
            {
                PnlDSA.Visible = true;
                PnlDSA.BringToFront();
            }

            // Puts focus in the record number field so the user can type at once.
            PnlDSA.txtDSNr.Select();
        }

        /// <summary>
        /// Handles both ControlAdded and ControlRemoved. It counts the message blocks again each
        /// time instead of tracking a running total, and writes the result to the base form's
        /// status label.
        /// </summary>
        private void pnlMessages_ControlAddRemove(object sender, ControlEventArgs e)
        {
            int counter = 0;
            foreach (Control c in pnlMessages.Controls)
            {
                if (c is msgIn || c is msgOut)
                {
                    counter++;
                }
            }

            Basisform.lblNachrichten.Text = "Nachrichten: " + counter.ToString();
        }

        /// <summary>
        /// Ctrl+V inserts the clipboard as plain text at the caret and blocks the normal paste. The
        /// text is rebuilt from the part before the caret, the clipboard text and the rest. A
        /// selection is therefore not replaced. If the clipboard holds no text, GetData returns
        /// null and nothing is inserted.
        /// </summary>
        private void rtxtEingabe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                rtxtEingabe.SuspendLayout();

                int start = rtxtEingabe.SelectionStart;
                string txtRest = rtxtEingabe.Text.Substring(start);
                rtxtEingabe.Text = rtxtEingabe.Text.Substring(0, start);
                rtxtEingabe.Text += Clipboard.GetData("Text") + txtRest;
                // Puts the caret just after the inserted text, measured from the end, since the
                // remaining text keeps its length.
                rtxtEingabe.SelectionStart = rtxtEingabe.TextLength - txtRest.Length;

                rtxtEingabe.ResumeLayout();
                e.Handled = true;
            }
        }

        private void rtxtTest_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            // Adds 3 pixels to the reported content height. rtfHoehe then reads this value as the
            // height for the measured box.
            rtxtTest.Height = e.NewRectangle.Height + 3;
        }

        #region GUI-Stuff
        //
        //      Hintergrund und Gruppe
        //

        private void pnlEingabeBack_Paint(object sender, PaintEventArgs e)
        {
            // Rounds the corners of the input area with radius 16 on every repaint.
            clsGrafik.Abrunden(pnlEingabeBack, 16);
        }


        /// <summary>
        /// Switching between the own group and all users rebuilds the grid, because names then
        /// include or drop the group suffix. Checked selections are lost. TimerMessi is restarted
        /// so that its next tick comes a full interval after the reload.
        /// </summary>
        private void chkAlleUser_CheckedChanged(object sender, EventArgs e)
        {
            dgvOnline.Rows.Clear();
            OnlineLoad();

            Basisform.TimerMessi.Stop();
            Basisform.TimerMessi.Start();
        }
        #endregion

        /// <summary>
        /// The same pressed-state pattern as lblCyvolorLink, using Tag for the hyperlink
        /// space-removal button.
        /// </summary>
        private void pnlFormat_lblWebLink_MouseDown(object sender, MouseEventArgs e)
        {
            ((Label)sender).Tag = true;
            ((Label)sender).Invalidate();
        }

        private void pnlFormat_lblWebLink_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Leerzeichen aus dem gewählten Hyperlink entfernen", false);
        }

        private void pnlFormat_lblWebLink_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void pnlFormat_lblWebLink_MouseUp(object sender, MouseEventArgs e)
        {
            ((Label)sender).Tag = false;
            ((Label)sender).Invalidate();
        }

        private void pnlFormat_lblWebLink_Paint(object sender, PaintEventArgs e)
        {
            Label lblBtn = sender as Label;

            if (Convert.ToBoolean(lblBtn.Tag))
            {
                clsGrafik.Rahmen(lblBtn, Color.Black, e);
            }
            else
            {
                clsGrafik.Rahmen(lblBtn, Color.LightSlateGray, e);
            }
        }



        /// <summary>
        /// Rounds the corners of every message block with radius 23 each time the message area is
        /// repainted. Other controls in pnlMessages are left unchanged.
        /// </summary>
        private void pnlMessages_Paint(object sender, PaintEventArgs e)
        {
            foreach (Control Cntrl in pnlMessages.Controls)
            {
                if (Cntrl is msgIn || Cntrl is msgOut)
                {
                    clsGrafik.Abrunden(Cntrl, 23);
                }
            }
        }
    }
}
