/*
 * Shows an admin panel for browsing and editing user records in a WinForms form. On first load it
 * registers its sub-panel list with the tab container and fills the salutation, company and
 * messenger-group combos from tblNamen and tblBenutzer. SuchListe turns the selected search option
 * and the intern-only checkbox into a row filter and adds the matching users to chkListUser.
 * User_suchen fills the form with one user's data and stores that record's ChangeDate in
 * LastSafeAltUser. Aktuell_User later compares that stored ChangeDate with the one now in the
 * database, so it gives a meaningful answer only after User_suchen has loaded the same record.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlAdminUser : UserControl
    {
        frmBase Basisform;
        TabContainer Tabcontainer;
        /// <summary>
        /// ChangeDate of the record as User_suchen loaded it. Aktuell_User treats a newer database
        /// value as a concurrent change. If no record has loaded yet, it is DateTime.MinValue, so
        /// any stored date counts as newer.
        /// </summary>
        private DateTime LastSafeAltUser;
        /// <summary>
        /// User_suchen sets this to false after it has filled every control for a freshly loaded
        /// user.
        /// </summary>
        internal bool SpeichernSoll;
        private IContainer components;
        internal TextBox txtSuche;
        internal ComboBox cboSuchOpt;
        private PictureBox pBox1;
        internal Label lblMail;
        internal Label lblTel;
        internal Label lblVor;
        internal Label lblAnrede;
        internal Label lblUsername;
        internal Label lblFa;
        internal TextBox txtMail;
        internal TextBox txtNachname;
        internal TextBox txtUsername;
        internal TextBox txtTel;
        internal TextBox txtVorname;
        internal ComboBox cboAnrede;
        internal Label lblMailinfoUser;
        internal TextBox txtBem;
        internal Label lblBem;
        internal Label lblLastChange;
        internal Label lblLogin;
        private PictureBox pBoxUserHLP;
        private Label lblLinie3;
        private MenuStrip msButtons;
        private ToolStripMenuItem tsiLoginfehler;
        private ToolStripMenuItem tsiFehlercodes;
        internal ComboBox cboFa;
        internal TextBox txtTitel;
        private BackgroundWorker bgw_UsermsgDel;
        internal ComboBox cboMessiGroup;
        internal Label lblMessiGroup;
        internal Label lblNach;
        private PictureBox pBoxgGrpHlp;
        internal CheckedListBox chkListUser;
        internal Label lblMehrfach;
        internal CheckBox chkMailInfo;
        internal CheckBox chkIntern;
        internal CheckBox chkAktiv;
        internal CheckBox chkWebupdates;
        internal CheckBox chkPoweruser;
        internal CheckBox chkGast;
        internal CheckBox chkMessi;
        internal CheckBox chkDBAdmin;
        internal CheckBox chkUser;
        private LinkLabel LlblPasswort;
        private Label pnlBerechtigungen_RahmenRechts;
        private Label pnlBerechtigungen_RahmenLinks;
        private Label pnlBerechtigungen_RahmenOben;
        private Label pnlBerechtigungen_RahmenUnten;
        private PictureBox pBoxEdit_Aktiv;
        private PictureBox pBoxEdit_Webupdate;
        private PictureBox pBoxEdit_Mailinfo;
        private PictureBox pBoxEdit_Rolle;
        private PictureBox pBoxEdit_Intern;
        private PictureBox pBoxEdit_Messi;
        private PictureBox pBoxEdit_MessiGruppe;
        private PictureBox pBoxEdit_Firma;
        internal ComboBox cboSucheGruppen;
        public Label lblUserAnzahl;
        internal CheckBox chkAlle;
        internal Label lblLogin2;
        internal Label lblMailinfoUser2;
        internal Label lblNachrichten2;
        internal Label lblLastChange2;
        private Label lblLinie1;
        private Label lblLinie2;
        internal Label lblUserGroups;
        private Label lblLinie4;
        private Label label1;
        private PictureBox pBoxEdit_UserGroups;
        private PictureBox pBoxgGrpUserGroups;
        private PictureBox pBoxNewGroup;
        private PictureBox pBoxDelGroup;
        internal DataGridView dgvUserGroups;
        private PictureBox pBoxDelGroups;
        private DataGridViewTextBoxColumn dgvUserGroups_ColId;
        private DataGridViewImageColumn dgvUserGroups_ColImg;
        private DataGridViewTextBoxColumn dgvUserGroups_ColText;
        private DataGridViewCheckBoxColumn dgvUserGroups_ColAddRemove;
        private PictureBox pBox2;
        internal CheckBox chkInternOnly;
        private Label pnlUserGruppen_RahmenOben;
        private Label pnlUserGruppen_RahmenUnten;
        private LinkLabel LlblUserGruppen;
        private Label pnlUserGruppen_RahmenLinks;
        private Label pnlUserGruppen_RahmenRechts;
        private PictureBox pBoxBenutzerGruppen;
        private Label lblLinie5;
        private Label lblLinie6;
        private Panel pnlUsergruppen;
        private Panel pnlBerechtigungen;
        internal Label lblUngelesen2;
        internal Label lblNotizen2;
        internal Label lblLesezeichen2;
        internal Label lblNachrichten;
        internal Label lblUngelesen;
        internal Label lblNotizen;
        internal Label lblLesezeichen;
        internal Label lblVersion;
        internal Label lblVersion2;
        /// <summary>
        /// Load inserts this list at index 0 of Tabcontainer.SubPanelArrays.
        /// pnlAdminUser_Schliessen removes the list again and takes each panel in it off
        /// Basisform.pnlBase.
        /// </summary>
        internal ArrayList SubPanelArray = new ArrayList();
        /// <summary>
        /// Guards the one-time setup in Load. Without it, a repeated Load would insert
        /// SubPanelArray a second time and fill the combos again.
        /// </summary>
        private bool Initialisieren = true;

        /// <summary>
        /// Both references are kept for the control's lifetime. Every clsDataSet.Suchen call passes
        /// Basisform, and Tabcontainer receives this control's sub-panel registration.
        /// </summary>
        public pnlAdminUser(frmBase basisform, TabContainer tabcontainer)
        {
            InitializeComponent();

            Basisform = basisform;
            Tabcontainer = tabcontainer;
        }

        private void pnlAdminUser_Load(object sender, EventArgs e)
        {
            if (Initialisieren == true)
            {
                DataRow[] drSuche = null;

                msButtons.Renderer = new ButtonToolStripRendererStandard();

                // Other sub-panels are hidden before this control's own list is registered as the
                // first entry.
                Tabcontainer.HideTopPanelSubPanels();
                //panels der Klasse hinzufügen
                Tabcontainer.SubPanelArrays.Insert(0, SubPanelArray);

                //übliche Positionen setzen
                cboSuchOpt.SelectedIndex = 0;
                cboAnrede.Height = txtTitel.Height - 1;
                cboFa.Height = txtTitel.Height - 1;
                cboMessiGroup.Height = txtTitel.Height - 1;
                txtSuche.Focus();

                //überprüfung, ob Label groß genug für den Text ist...
                if (TextRenderer.MeasureText(lblMehrfach.Text, lblMehrfach.Font).Width + 10 > lblMehrfach.Width)
                {
                    lblMehrfach.Font = new Font("Calibri", 9.75f);
                }

                //cboAnrede und cboFa füllen
                //erst aus der NamenTable
                drSuche = clsDataSet.Suchen("tblNamen", "", "", Basisform);
                if (drSuche != null)
                {
                    if (drSuche.Length > 0)
                    {
                        for (int i = 0; i < drSuche.Length; i++)
                        {
                            if (drSuche[i]["Anrede"].ToString() != "" && cboAnrede.Items.Contains(drSuche[i]["Anrede"].ToString()) == false)
                            {
                                cboAnrede.Items.Add(drSuche[i]["Anrede"].ToString());
                            }
                            if (drSuche[i]["Firma"].ToString() != "" && cboFa.Items.Contains(drSuche[i]["Firma"].ToString()) == false)
                            {
                                cboFa.Items.Add(drSuche[i]["Firma"].ToString());
                            }
                        }
                    }
                }

                //dann aus der UserTable
                drSuche = clsDataSet.Suchen("tblBenutzer", "", "", Basisform);
                if (drSuche != null)
                {
                    if (drSuche.Length > 0)
                    {
                        for (int i = 0; i < drSuche.Length; i++)
                        {
                            if (drSuche[i]["anrede"].ToString() != "" && cboAnrede.Items.Contains(drSuche[i]["anrede"].ToString()) == false)
                            {
                                cboAnrede.Items.Add(drSuche[i]["anrede"].ToString());
                            }
                            if (drSuche[i]["firma"].ToString() != "" && cboFa.Items.Contains(drSuche[i]["firma"].ToString()) == false)
                            {
                                cboFa.Items.Add(drSuche[i]["firma"].ToString());
                            }
                            if (drSuche[i]["MessiGroup"].ToString() != "" && cboMessiGroup.Items.Contains(drSuche[i]["MessiGroup"].ToString()) == false)
                            {
                                cboMessiGroup.Items.Add(drSuche[i]["MessiGroup"].ToString());
                            }
                        }
                    }
                }
                // Sorting is turned on only after both tables have been read, so entries from both
                // sources end up in one alphabetical order.
                cboAnrede.Sorted = true;
                cboFa.Sorted = true;
                cboMessiGroup.Sorted = true;

                Initialisieren = false;
            }
        }

        private void pnlAdminUser_Paint(object sender, PaintEventArgs e)
        {
            // The lines use fixed pixel coordinates. Moving controls in the designer does not move
            // these separators.
            clsGrafik.LinieV(new Point(340, 38), 630, e, true, true, Color.White);
            clsGrafik.LinieH(new Point(30, 140), 290, e, true, true, Color.White);
        }

        private void pnlAdminUser_Resize(object sender, EventArgs e)
        {
            // The list height follows the control height minus a fixed 301 px. For example, a
            // control height of 800 gives a list height of 499.
            chkListUser.Height = Height - 301;
        }

        /// <summary>
        /// Undoes what Load registered, then detaches this control from the tab container. Every
        /// entry in SubPanelArray must be a UserControl, or the foreach cast throws.
        /// </summary>
        internal void pnlAdminUser_Schliessen()
        {
            foreach (UserControl TmpPanel in SubPanelArray)
            {
                Basisform.pnlBase.Controls.Remove(TmpPanel);
            }

            //und alle Panels aus der Klasse entfernen
            Tabcontainer.SubPanelArrays.Remove(SubPanelArray);

            Tabcontainer.Controls.Remove(this);
        }

        /// <summary>
        /// Results are appended to chkListUser; this method does not clear the list first. An early
        /// return leaves both the list and lblUserAnzahl unchanged.
        /// </summary>
        private void SuchListe()
        {
            DataRow[] drSuche = null;

            //erst die cboSuchOpt.Suche abfangen
            if (cboSuchOpt.Text == "Alle anzeigen")
            {
                if (chkInternOnly.Checked == false)
                {
                    drSuche = clsDataSet.Suchen("tblBenutzer", "", "", Basisform);
                }
                else
                {
                    // The intern-only filter keeps roles 1 to 4. These are the roles whose
                    // non-intern counterparts 6, 7 and 8 are excluded; User_suchen ticks chkIntern
                    // for 1, 3 and 4.
                    drSuche = clsDataSet.Suchen("tblBenutzer", "gruppe = 1 OR gruppe = 2 OR gruppe = 3 OR gruppe = 4", "", Basisform);
                }
                // Sorted orders the list by display text, not by database order.
                chkListUser.Sorted = true;
            }
            else if (cboSuchOpt.Text == "Messenger-Gruppe anzeigen")
            {
                if (chkInternOnly.Checked == false)
                {
                    //wenn der eintrag im cboSucheGruppen "- ohne Messenger-Gruppe -" ist, die user ohne MessiGruppe nehmen, ansonsten nach der MessiGruppe suchen
                    if (cboSucheGruppen.Text.Trim() == "- ohne Messenger-Gruppe -")
                    {
                        // Users without a messenger group are stored with an empty MessiGroup
                        // string. The sentinel entry is recognised by its text.
                        drSuche = clsDataSet.Suchen("tblBenutzer", "MessiGroup = ''", "", Basisform);
                    }
                    else
                    {
                        // The group name is concatenated into the filter string, so it passes
                        // through SQLEscape first.
                        drSuche = clsDataSet.Suchen("tblBenutzer", "MessiGroup = '" + Basisform.SQLEscape(cboSucheGruppen.Text.Trim()) + "'", "", Basisform);
                    }
                }
                else
                {
                    //wenn der eintrag im cboSucheGruppen "- ohne Messenger-Gruppe -" ist, die user ohne MessiGruppe nehmen, ansonsten nach der MessiGruppe suchen
                    if (cboSucheGruppen.Text.Trim() == "- ohne Messenger-Gruppe -")
                    {
                        drSuche = clsDataSet.Suchen("tblBenutzer", "MessiGroup = '' AND (gruppe = 1 OR gruppe = 2 OR gruppe = 3 OR gruppe = 4)", "", Basisform);
                    }
                    else
                    {
                        drSuche = clsDataSet.Suchen("tblBenutzer", "MessiGroup = '" + Basisform.SQLEscape(cboSucheGruppen.Text.Trim()) + "' AND (gruppe = 1 OR gruppe = 2 OR gruppe = 3 OR gruppe = 4)", "", Basisform);
                    }
                }
                chkListUser.Sorted = true;
            }
            else if (cboSuchOpt.Text == "Benutzer-Gruppe anzeigen")
            {
                if (chkInternOnly.Checked == false)
                {
                    if (cboSucheGruppen.Text.Trim() == "- ohne Benutzer-Gruppe -")
                    {
                        // UserGroup holds ids wrapped in commas, such as ",3,7,". A user with no
                        // group has exactly ",".
                        drSuche = clsDataSet.Suchen("tblBenutzer", "UserGroup = ','", "", Basisform);
                    }
                    else if (cboSucheGruppen.SelectedIndex >= 0)
                    {
                        // SelectedItem must be a MyComboItem, which holds only when
                        // cboSucheGruppen_Fill(false) filled the combo. Text typed without a
                        // selection gives SelectedIndex -1 and leads to the return below.
                        int xID = ((MyComboItem)(cboSucheGruppen.SelectedItem)).ID;
                        // Wrapping the id in commas keeps matches exact. For id 3, "%,3,%" matches
                        // ",3,7," but not ",13,".
                        drSuche = clsDataSet.Suchen("tblBenutzer", "UserGroup like '%," + xID + ",%'", "", Basisform);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (cboSucheGruppen.Text.Trim() == "- ohne Benutzer-Gruppe -")
                    {
                        drSuche = clsDataSet.Suchen("tblBenutzer", "UserGroup = ',' AND (gruppe = 1 OR gruppe = 2 OR gruppe = 3 OR gruppe = 4)", "", Basisform);
                    }
                    else if (cboSucheGruppen.SelectedIndex >= 0)
                    {
                        int xID = ((MyComboItem)(cboSucheGruppen.SelectedItem)).ID;
                        // Same exact-id match as above, restricted to the intern roles 1 to 4.
                        drSuche = clsDataSet.Suchen("tblBenutzer", "UserGroup like '%," + xID + ",%' AND (gruppe = 1 OR gruppe = 2 OR gruppe = 3 OR gruppe = 4)", "", Basisform);
                    }
                    else
                    {
                        return;
                    }
                }
                chkListUser.Sorted = true;
            }
            else if (cboSuchOpt.Text == "Namen suchen")
            {
                // An empty search text returns without searching, so the whole user table is never
                // listed through this option.
                if (txtSuche.Text.Trim() != "")
                {
                    string _SearchText = Basisform.SQLEscape(txtSuche.Text.Trim());

                    if (chkInternOnly.Checked == false)
                    {
                        // Matches a prefix of the surname. The first name is searched only for
                        // users without a surname: "An" finds a user with vorname "Anna" and an
                        // empty nachname, but not "Anna Berg".
                        drSuche = clsDataSet.Suchen("tblBenutzer", "nachname like '" + _SearchText + "%' OR (vorname like '" + _SearchText + "%' And nachname = '')", "", Basisform);
                    }
                    else
                    {
                        drSuche = clsDataSet.Suchen("tblBenutzer", "(nachname like '" + _SearchText + "%' OR (vorname like '" + _SearchText + "%' And nachname = '')) AND (gruppe = 1 OR gruppe = 2 OR gruppe = 3 OR gruppe = 4)", "", Basisform);
                    }
                    chkListUser.Sorted = true;
                }
                else
                {
                    return;
                }
            }
            else if (cboSuchOpt.Text == "Benutzernamen suchen")
            {
                if (txtSuche.Text.Trim() != "")
                {
                    string _SearchText = Basisform.SQLEscape(txtSuche.Text.Trim());

                    if (chkInternOnly.Checked == false)
                    {
                        // The list keeps the database order by benutzername, which is why Sorted
                        // is off here.
                        drSuche = clsDataSet.Suchen("tblBenutzer", "benutzername like '" + _SearchText + "%'", "benutzername ASC", Basisform);
                    }
                    else
                    {
                        drSuche = clsDataSet.Suchen("tblBenutzer", "benutzername like '" + _SearchText + "%'  AND (gruppe = 1 OR gruppe = 2 OR gruppe = 3 OR gruppe = 4)", "benutzername ASC", Basisform);
                    }
                    chkListUser.Sorted = false;
                }
                else
                {
                    return;
                }
            }
            else if (cboSuchOpt.Text == "DB-Administratoren anzeigen")
            {
                // DB administrators (role 1) are listed the same way whether or not intern-only is
                // ticked.
                drSuche = clsDataSet.Suchen("tblBenutzer", "gruppe = 1", "", Basisform);
                chkListUser.Sorted = true;
            }
            else if (cboSuchOpt.Text == "Benutzer (Redakteure) anzeigen")
            {
                if (chkInternOnly.Checked == false)
                {
                    // Redakteure exist as intern role 3 and non-intern role 6. The intern-only
                    // filter keeps only 3.
                    drSuche = clsDataSet.Suchen("tblBenutzer", "gruppe = 3 OR gruppe = 6", "", Basisform);
                }
                else
                {
                    drSuche = clsDataSet.Suchen("tblBenutzer", "gruppe = 3", "", Basisform);
                }
                chkListUser.Sorted = true;
            }
            else if (cboSuchOpt.Text == "Benutzer anzeigen")
            {
                if (chkInternOnly.Checked == false)
                {
                    // Plain users are role 4 (intern) or 7 (non-intern).
                    drSuche = clsDataSet.Suchen("tblBenutzer", "gruppe = 4 OR gruppe = 7", "", Basisform);
                }
                else
                {
                    drSuche = clsDataSet.Suchen("tblBenutzer", "gruppe = 4", "", Basisform);
                }
                chkListUser.Sorted = true;
            }
            else if (cboSuchOpt.Text == "Gäste anzeigen")
            {
                if (chkInternOnly.Checked == true)
                {
                    // Guests are role 8, which the intern-only filter never includes. The search
                    // therefore stops with a notice instead of returning an empty list.
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Gäste können keine internen Berechtigungen haben!");
                    return;
                }
                else
                {
                    drSuche = clsDataSet.Suchen("tblBenutzer", "gruppe = 8", "", Basisform);
                }
                chkListUser.Sorted = true;
            }

            // The "no result" message appears only when Suchen returns null, and never for the two
            // free-text searches. An empty array simply adds nothing.
            if (drSuche != null)
            {
                if (drSuche.Length != 0)
                {
                    string TmpAnrede = "", TmpName = "";
                    for (int i = 0; i < drSuche.Length; i++)
                    {
                        if (cboSuchOpt.Text == "Benutzernamen suchen")
                        {
                            // Username search lists the raw benutzername, which is why its Sorted
                            // flag above can stay off.
                            chkListUser.Items.Add(new MyComboItem(drSuche[i]["benutzername"].ToString(), Convert.ToInt32(drSuche[i]["id_Benutzer"])));
                        }
                        else
                        {
                            // Display names are built as "nachname, vorname". For example, Berg
                            // and Anna give "Berg, Anna". A surname alone shows with its
                            // salutation, as in "Berg, Frau". A first name alone stays as it is.
                            // If both are empty, the username is shown.
                            TmpAnrede = drSuche[i]["anrede"].ToString();
                            if (drSuche[i]["vorname"].ToString() != "")
                            {
                                TmpName = drSuche[i]["vorname"].ToString();
                            }

                            if (drSuche[i]["nachname"].ToString() != "")
                            {
                                if (TmpName == "")
                                {
                                    TmpName = drSuche[i]["nachname"].ToString();
                                    if (TmpAnrede != "")
                                    {
                                        TmpName = TmpName + ", " + TmpAnrede;
                                    }
                                }
                                else
                                {
                                    TmpName = drSuche[i]["nachname"].ToString() + ", " + TmpName;
                                }
                            }

                            if (TmpName == "")
                            {
                                TmpName = drSuche[i]["benutzername"].ToString();
                            }

                            // Each entry carries id_Benutzer, so selections map back to user ids
                            // regardless of how the name was formatted.
                            chkListUser.Items.Add(new MyComboItem(TmpName, Convert.ToInt32(drSuche[i]["id_Benutzer"])));
                            TmpName = "";
                        }
                    }
                    chkListUser.ClearSelected();
                }
            }
            else
            {
                if (cboSuchOpt.Text != "Namen suchen" && cboSuchOpt.Text != "Benutzernamen suchen")
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Es wurden keine passenden Benutzer gefunden!");
                }
            }

            // The count covers every item in the list, including any that were there before this
            // call.
            lblUserAnzahl.Text = "gefunden: " + chkListUser.Items.Count.ToString();
        }

        /// <summary>
        /// Fills cboSucheGruppen with plain strings when MessiGroup is true and with MyComboItem
        /// entries otherwise. SuchListe's user-group branch relies on the second form. Existing
        /// items are not cleared here.
        /// </summary>
        internal void cboSucheGruppen_Fill(bool MessiGroup)
        {
            DataRow[] drSuche = null;
            if (MessiGroup)
            {
                drSuche = clsDataSet.Suchen("tblBenutzer", "", "MessiGroup asc", Basisform);
                if (drSuche != null)
                {
                    if (drSuche.Length > 0)
                    {
                        for (int i = 0; i < drSuche.Length; i++)
                        {
                            // Names are trimmed before the duplicate check, so "Team" and "Team "
                            // collapse into one entry.
                            if (drSuche[i]["MessiGroup"].ToString().Trim() != "" && cboSucheGruppen.Items.Contains(drSuche[i]["MessiGroup"].ToString().Trim()) == false)
                            {
                                cboSucheGruppen.Items.Add(drSuche[i]["MessiGroup"].ToString().Trim());
                            }
                        }
                    }
                }
                // The sentinel is inserted at index 0 after filling, so it stays first even though
                // the query returned rows sorted by name.
                cboSucheGruppen.Items.Insert(0, "- ohne Messenger-Gruppe -");
            }
            else
            {
                drSuche = clsDataSet.Suchen("tblUsergroup", "", "Gruppe asc", Basisform);
                if (drSuche != null)
                {
                    if (drSuche.Length > 0)
                    {
                        for (int i = 0; i < drSuche.Length; i++)
                        {
                            cboSucheGruppen.Items.Add(new MyComboItem(drSuche[i]["Gruppe"].ToString(), Convert.ToInt32(drSuche[i]["tblUsergroup_id"])));
                        }
                    }
                }
                // The -1 id is never used in a query, because SuchListe recognises this entry by
                // its text before reading SelectedItem.
                cboSucheGruppen.Items.Insert(0, new MyComboItem("- ohne Benutzer-Gruppe -", -1));
            }
        }

        /// <summary>
        /// Fills the form from one user row and counts that user's messages, unread items, notes
        /// and favorites. It only sets checkboxes to true and only adds rows to dgvUserGroups, so
        /// values from a previously shown user stay unless the form is reset before the call.
        /// </summary>
        internal void User_suchen(int UserID)
        {
            DataRow[] drUser = null;
            DataRow[] drNachrichten = null;
            DataRow[] drNotizen = null;
            DataRow[] drFavoriten = null;

            drUser = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + UserID, "", Basisform);
            if (drUser == null)
            {
                return;
            }
            else
            {
                if (drUser.Length != 0)
                {
                    try
                    {
                        // If ChangeDate cannot be converted, for example when it is DBNull, the
                        // exception is swallowed and LastSafeAltUser keeps its previous value.
                        LastSafeAltUser = Convert.ToDateTime(drUser[0]["ChangeDate"]);
                    }
                    catch { }
                    cboAnrede.Text = drUser[0]["anrede"].ToString();
                    txtTitel.Text = drUser[0]["titel"].ToString();
                    txtVorname.Text = drUser[0]["vorname"].ToString();
                    txtNachname.Text = drUser[0]["nachname"].ToString();
                    txtUsername.Text = drUser[0]["benutzername"].ToString();
                    txtTel.Text = drUser[0]["telefon"].ToString();
                    cboFa.Text = drUser[0]["firma"].ToString();
                    txtMail.Text = drUser[0]["mail"].ToString();
                    txtBem.Text = drUser[0]["bemerkungen"].ToString();
                    chkAktiv.Checked = Convert.ToBoolean(drUser[0]["aktiv"]);
                    chkMailInfo.Checked = Convert.ToBoolean(drUser[0]["mailinfo"]);
                    chkMessi.Checked = Convert.ToBoolean(drUser[0]["Messi"]);
                    cboMessiGroup.Text = drUser[0]["MessiGroup"].ToString();
                    chkWebupdates.Checked = Convert.ToBoolean(drUser[0]["Webupdate"]);
                    if (Convert.ToBoolean(drUser[0]["mailinfoconfig"]))
                    {
                        lblMailinfoUser.Text = "ja";
                    }
                    else
                    {
                        lblMailinfoUser.Text = "nein";
                    }
                    lblLogin.Text = drUser[0]["lastlogin"].ToString();

                    lblVersion.Text = drUser[0]["FrontendVersion"].ToString();
                    if (lblVersion.Text == "")
                    {
                        lblVersion.Text = "noch keine Angaben";
                    }
                    // Role to checkbox mapping: 1 is DB admin plus intern, 3 is power user plus
                    // intern, 4 is user plus intern, 6 is power user, 7 is user, and 8 is guest.
                    // Roles 2 and 5, and any other value, tick nothing.
                    int Rolle = Convert.ToInt32(drUser[0]["gruppe"]);
                    //Rechte setzen
                    if (Rolle == 1)
                    {
                        chkDBAdmin.Checked = true;
                        chkIntern.Checked = true;
                    }
                    else if (Rolle == 2)
                    {
                        //nichts nehmen, Admins werden geskippt
                    }
                    else if (Rolle == 3)
                    {
                        chkPoweruser.Checked = true;
                        chkIntern.Checked = true;
                    }
                    else if (Rolle == 4)
                    {
                        chkUser.Checked = true;
                        chkIntern.Checked = true;
                    }
                    else if (Rolle == 5)
                    {
                        //nichts setzen
                    }
                    else if (Rolle == 6)
                    {
                        chkPoweruser.Checked = true;
                    }
                    else if (Rolle == 7)
                    {
                        chkUser.Checked = true;
                    }
                    else if (Rolle == 8)
                    {
                        chkGast.Checked = true;
                    }

                    string TmpString = drUser[0]["UserGroup"].ToString();

                    // "," means the user belongs to no group, so the group lookup is skipped.
                    if (TmpString != ",")
                    {
                        // The two Substring calls strip the outer commas. For example, ",3,7,"
                        // becomes "3,7," and then "3,7", which fits directly into the In (...)
                        // list.
                        TmpString = TmpString.Substring(1, TmpString.Length - 1);
                        TmpString = TmpString.Substring(0, TmpString.Length - 1);
                        DataRow[] drUserGroup = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + TmpString + ")", "Gruppe ASC", Basisform);
                        if (drUserGroup != null)
                        {
                            if (drUserGroup.Length != 0)
                            {
                                for (int i = 0; i < drUserGroup.Length; i++)
                                {
                                    // The values follow the column order: id, icon, group name,
                                    // and a ticked add/remove checkbox.
                                    dgvUserGroups.Rows.Add(new object[] { Convert.ToInt32(drUserGroup[i]["tblUsergroup_id"]), Basisform.imgUsers, drUserGroup[i]["Gruppe"].ToString(), true });
                                }
                                dgvUserGroups.ClearSelection();
                            }
                        }
                    }

                    try
                    {
                        TmpString = Convert.ToDateTime(drUser[0]["ChangeDate"]).ToShortDateString();
                        // lblLastChange is written only when the column at position 20 of the row
                        // is non-empty. Any conversion error leaves the label as it was.
                        if (drUser[0][20].ToString() != "")
                        {
                            TmpString = TmpString + ", " + drUser[0]["ChangeFrom"]?.ToString();
                            lblLastChange.Text = TmpString;
                        }
                    }
                    catch
                    {
                    }

                    int TmpMessis = 0, TmpUngelesen = 0, TmpNotizen = 0, TmpFavoriten = 0;
                    //nachschauen, wieviele Messis der User hat
                    if (drUser[0]["ungelesene"].ToString() == ",")
                    {
                        TmpUngelesen = 0;
                    }
                    else
                    {
                        // Unread ids are stored comma-wrapped. For example, ",12,15," splits into
                        // two entries, because RemoveEmptyEntries drops the empty parts from the
                        // outer commas.
                        TmpUngelesen = drUser[0]["ungelesene"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length;
                    }

                    // Loads every message the user sent or is a recipient of. The comma-wrapped
                    // match on "an" keeps user 5 from matching ",15,".
                    drNachrichten = clsDataSet.Suchen("tblMessi", "(von_id = " + UserID.ToString() + ") OR (an like '%," + UserID.ToString() + ",%')", "", Basisform);
                    if (drNachrichten != null)
                    {
                        if (drNachrichten.Length > 0)
                        {
                            for (int i = 0; i < drNachrichten.Length; i++)
                            {
                                // A message sent by the user counts once if geloescht_von is
                                // false. It counts once more if the user is also a recipient and
                                // their id is in geloescht. For example, user 5 sends to ",5,8,"
                                // with geloescht ",5," and geloescht_von false, which counts 2.
                                if (Convert.ToInt32(drNachrichten[i]["von_id"]) == UserID)
                                {
                                    if (!Convert.ToBoolean(drNachrichten[i]["geloescht_von"]))
                                    {
                                        TmpMessis++;
                                    }

                                    if (drNachrichten[i]["an"].ToString().Contains("," + UserID.ToString() + ",") && drNachrichten[i]["geloescht"].ToString().Contains("," + UserID.ToString() + ","))
                                    {
                                        TmpMessis++;
                                    }
                                }
                                else
                                {
                                    // A message where the user is only a recipient counts only
                                    // when the user's id appears in its geloescht list.
                                    if (drNachrichten[i]["geloescht"].ToString().Contains("," + UserID.ToString() + ","))
                                        TmpMessis++;
                                }
                            }
                        }
                    }

                    //Jetzt die favoriten und notizen suchen
                    drNotizen = clsDataSet.Suchen("tblNotizen", "NotizUserID = " + UserID.ToString(), "", Basisform);
                    // Notes and favorites are simple row counts. A null result leaves the count at
                    // 0.
                    if (drNotizen != null)
                        TmpNotizen = drNotizen.Length;

                    drFavoriten = clsDataSet.Suchen("tblFavoriten", "Benutzer = " + UserID.ToString(), "", Basisform);
                    if (drFavoriten != null)
                        TmpFavoriten = drFavoriten.Length;

                    lblNachrichten.Text = TmpMessis.ToString();
                    lblUngelesen.Text = TmpUngelesen.ToString();
                    lblNotizen.Text = TmpNotizen.ToString();
                    lblLesezeichen.Text = TmpFavoriten.ToString();
                    // Runs last, after every control has been filled, so the loaded record starts
                    // out marked as not needing to be saved.
                    SpeichernSoll = false;
                }
            }
        }

        /// <summary>
        /// Checks for concurrent changes before saving. It returns true when saving may proceed and
        /// false when the record is missing or the user chose not to overwrite. PrimKey is
        /// concatenated into the filter as the column name, while ID is passed as a positional
        /// OleDb "?" parameter.
        /// </summary>
        internal bool Aktuell_User(string PrimKey, int ID)
        {
            // This starting value is replaced before it is used whenever a row is found.
            DateTime NewUser = Convert.ToDateTime("01.01.1900 00:00:00");
            List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();

            Parameters.Add(new MyOleDBParameter(PrimKey, ID));

            DataTable myDT = clsSQL.DS_Suchen("tblBenutzer", "ChangeDate, ChangeFrom", PrimKey + " = ?", Parameters, null, Basisform, false);
            if (myDT.Rows.Count > 0)
            {
                NewUser = Convert.ToDateTime(myDT.Rows[0]["ChangeDate"]);
                // Only a strictly newer ChangeDate triggers the question. For example, a record
                // loaded at 10:00 and changed at 10:05 prompts, while equal times pass silently.
                if (NewUser > LastSafeAltUser)
                {
                    // Answering No returns false and keeps the current edits in the form.
                    // Answering Yes refreshes the control and falls through to return true.
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - geänderten Datensatz überschreiben?", "Der Datensatz wurde am " + NewUser.ToString() + " Uhr von " + myDT.Rows[0]["ChangeFrom"]?.ToString() + " geändert!\r\nMit \"Ja\" wird die Änderung von Ihnen überschrieben. Mit \"Nein\" kehren Sie zur Eingabe zurück und können über \"Reset\" den aktuellen Datensatz laden.") == cyvolorResult.No)
                        return false;
                    this.Refresh();
                }
            }
            else
            {
                // The record no longer exists under this key, so saving is refused with an info
                // message.
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der zu ändernde Datensatz wurde nicht gefunden!");
                return false;
            }

            return true;
        }
    }
}
