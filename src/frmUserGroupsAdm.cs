/*
 * Runs a borderless modal dialog for maintaining user groups: it lists them, creates and renames
 * them from one text box, and deletes them. Data goes through the static clsSQL helpers with
 * Basisform passed in, and changes are copied to the admin panel's group grid and search combo.
 * Status switches between standard and edit: the edit icon toggles it, and the New icon either
 * creates a group or saves a rename depending on it. Deleting a group also strips it from member
 * users and from the AccessList fields of several tables, using the ",id," comma-delimited form.
 * Opening and closing can be animated by two timers that grow or shrink the window step by step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Cyvolor
{
    public partial class frmUserGroupsAdm : Form
    {
        /// <summary>
        /// Basisform supplies the Animation flag, tooltips, message boxes, status display and
        /// error-log path, and is handed to every clsSQL call.
        /// </summary>
        frmBase Basisform;
        /// <summary>
        /// The admin panel whose group grid and group search combo are updated whenever this dialog
        /// creates or deletes a group.
        /// </summary>
        pnlAdminUser pnlUserAdmin;
        /// <summary>
        /// Offset from the cursor to the form's top-left corner, set on MouseDown of a title-bar
        /// part and reused by the matching MouseMove.
        /// </summary>
        private Point mouseposition;

        /// <summary>
        /// Both references are stored for later use. Nothing is loaded into lstGruppen here, so the
        /// caller fills the list before showing the dialog.
        /// </summary>
        public frmUserGroupsAdm(frmBase basisform, pnlAdminUser useradminpanel)
        {
            InitializeComponent();
            Basisform = basisform;
            pnlUserAdmin = useradminpanel;
        }

        /// <summary>
        /// Only standard and edit are assigned in this class; the icons, tooltips and pBoxNew's
        /// action all depend on which one is current.
        /// </summary>
        enum FormStatus { neu, edit, speichern, standard };
        FormStatus Status = FormStatus.standard;

        /// <summary>
        /// When animation is on, the form starts at 7x7 and TimerPanelAuf grows it to MaximumSize,
        /// which the designer sets to 320x410.
        /// </summary>
        private void frmUserGroupsAdm_Load(object sender, EventArgs e)
        {
            // The dark renderer draws the single close item of the menu strip; tsi_MouseDown and
            // tsi_MouseUp change that item's Tag while it is pressed.
            msButtons.Renderer = new ButtonToolStripRendererDark();

            #region Form-Animation einleitern
            // With no base form there is no Animation flag to read, so the form just opens at its
            // designer size.
            if (Basisform != null)
            {
                if (Basisform.Animation == true)
                {
                    this.Width = 7;
                    this.Height = 7;
                    // The shrink timer is switched off first so that the two timers never resize
                    // the form at the same time.
                    TimerPanelZu.Enabled = false;
                    TimerPanelAuf.Enabled = true;
                }
            }
            #endregion

        }

        #region Titelleiste + PictureBox-Titelleiste Move
        /// <summary>
        /// Dragging works in two steps. MouseDown stores the negated click point, shifted by the
        /// control's own position. MouseMove then adds that offset to the screen cursor position.
        /// </summary>
        private void pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Example: a click at (10,5) inside pBoxTop at (0,0) stores (-10,-5). If the cursor
            // then moves to screen point (500,300), the form is placed at (490,295).
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        /// <summary>
        /// Only moves while the left button is held, so hovering over the icon never moves the
        /// window.
        /// </summary>
        private void pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Control.MousePosition is in screen coordinates, which is what Location expects
                // for a top-level form.
                Point mp = MousePosition;
                mp.Offset(mouseposition.X, mouseposition.Y);
                Location = mp;
            }
        }
        #endregion

        #region Label-Titelleiste Move
        /// <summary>
        /// Same drag logic for the caption label. Because of lblTop.Left (35), a click at (10,5)
        /// stores (-45,-5), and the cursor at (500,300) puts the form at (455,295).
        /// </summary>
        private void lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
        }

        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mp = MousePosition;
                mp.Offset(mouseposition.X, mouseposition.Y);
                Location = mp;
            }
        }
        #endregion

        #region Titelleiste + Panel-Titelleiste Move
        /// <summary>
        /// The panel handler subtracts pBoxTop's position, not the panel's. pBoxTop is docked left
        /// at (0,0), so the offset is the negated click point.
        /// </summary>
        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mp = MousePosition;
                mp.Offset(mouseposition.X, mouseposition.Y);
                Location = mp;
            }
        }
        #endregion

        #region Titelleisten-Design
        /// <summary>
        /// The title bar's background is painted by clsGrafik rather than by the panel's own
        /// colour.
        /// </summary>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }
        #endregion

        #region
        /// <summary>
        /// The close icon swaps to a stronger image while hovered and back to the light grey one on
        /// leave.
        /// </summary>
        private void pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            pBoxClose.Image = Properties.Resources.Delete_16;
        }

        private void pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
        }

        /// <summary>
        /// Closing goes through the same routine as the menu item, so the shrink animation is used
        /// whenever it is enabled.
        /// </summary>
        private void pBoxClose_Click(object sender, EventArgs e)
        {
            frmUserGroupsAdm_Schliessen();
        }
        #endregion

        #region Timer-Animation für Form ÖFFNEN
        /// <summary>
        /// Each tick adds one step to the height and one to the width, capped at MaximumSize. The
        /// step is 10 by default, 15 above 200 pixels and 20 above 400 pixels, chosen per axis.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            int Animationsschritt_Hoehe = 10;
            int Animationsschritt_Breite = 10;

            int aktuelle_Hoehe = 0;
            int aktuellesMaß = 0;

            // These locals hide the form properties and keep the size from the start of the tick;
            // the stop test below compares these values, not the new ones.
            int Width = this.Width;
            int Height = this.Height;

            // For 320x410 the width step is 15 and the height step is 20. From 7x7, the width
            // reaches 307 after 20 ticks and 320 on tick 21, and the height reaches 407 after 20
            // ticks and 410 on tick 21.
            int MaximumWidth = this.MaximumSize.Width;
            if (MaximumWidth > 400) { Animationsschritt_Breite = 20; }
            else if (MaximumWidth > 200) { Animationsschritt_Breite = 15; }

            int MaximumHeight = this.MaximumSize.Height;
            if (MaximumHeight > 400) { Animationsschritt_Hoehe = 20; }
            else if (MaximumHeight > 200) { Animationsschritt_Hoehe = 15; }

            // When less than a full step remains, only the remainder is added, so the size lands
            // exactly on the maximum. Example: 410 - 407 = 3.
            aktuelle_Hoehe = MaximumHeight - Height;
            if (aktuelle_Hoehe >= Animationsschritt_Hoehe)
            { this.Height = this.Height + Animationsschritt_Hoehe; }
            else
            { this.Height = this.Height + aktuelle_Hoehe; }

            aktuellesMaß = MaximumWidth - Width;
            if (aktuellesMaß >= Animationsschritt_Breite)
            { this.Width = this.Width + Animationsschritt_Breite; }
            else
            { this.Width = this.Width + aktuellesMaß; }

            // Because the start-of-tick values are tested, the timer stops on the first tick that
            // begins at full size, not on the tick that reaches it.
            if (Height >= MaximumHeight && Width >= MaximumWidth)
                TimerPanelAuf.Enabled = false;
        }
        #endregion
        #region Timer-Animation für Form SCHLIESSEN
        /// <summary>
        /// Shrinks the form each tick and closes it once both sides are below 7 pixels. Here the
        /// width-based step variable is applied to Width and the height-based one to Height. With
        /// 320x410 that is 15 per tick on width and 20 per tick on height.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            int Animationsschritt_Hoehe = 10;
            int Animationsschritt_Breite = 10;

            int Width = this.Width;
            int Height = this.Height;

            int MaximumWidth = this.MaximumSize.Width;

            if (MaximumWidth > 400) { Animationsschritt_Hoehe = 20; }
            else if (MaximumWidth > 200) { Animationsschritt_Hoehe = 15; }

            int MaximumHeight = this.MaximumSize.Height;

            if (MaximumHeight > 400) { Animationsschritt_Breite = 20; }
            else if (MaximumHeight > 200) { Animationsschritt_Breite = 15; }

            // When less than one step remains, the height is reduced by its full start value,
            // which targets zero. Example: after 20 ticks of 20 the height is 10, and the next
            // tick removes all 10.
            if (Height >= Animationsschritt_Breite)
            { this.Height = this.Height - Animationsschritt_Breite; }
            else
            { this.Height = this.Height - Height; }

            if (Width >= Animationsschritt_Hoehe)
            { this.Width = this.Width - Animationsschritt_Hoehe; }
            else
            { this.Width = this.Width - Width; }

            // Both start-of-tick sizes must be under 7, so the form closes only once both axes
            // have shrunk that far.
            if (Height < 7 && Width < 7)
            {
                TimerPanelZu.Enabled = false;
                // Closes the dialog; Close ends ShowDialog without disposing the form, so the
                // instance and its list stay alive after the animation.
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// The menu item and the title-bar close icon both go through frmUserGroupsAdm_Schliessen.
        /// </summary>
        private void tsiIExit_Click(object sender, EventArgs e)
        {
            frmUserGroupsAdm_Schliessen();
        }

        private void pnlGround_Paint(object sender, PaintEventArgs e)
        {
            Point LPoint = new Point(13, 343);
            clsGrafik.LinieH(LPoint, 235, e, true, true, Color.White, Color.LightSlateGray);
        }

        /// <summary>
        /// Closing goes through the shrink animation only when the base form has animation enabled.
        /// Otherwise the form is closed at once. Either way the modal form is closed, not disposed.
        /// </summary>
        private void frmUserGroupsAdm_Schliessen()
        {
            if (Basisform != null)
            {
                if (Basisform.Animation == true)
                {
                    // The grow timer is stopped so that closing during an unfinished open
                    // animation does not fight the shrink.
                    TimerPanelAuf.Enabled = false;
                    TimerPanelZu.Enabled = true;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// The tooltip follows Status because the same icon starts a rename in standard mode and
        /// cancels it in edit mode.
        /// </summary>
        private void pBoxEdit_MouseEnter(object sender, EventArgs e)
        {
            if (Status == FormStatus.standard)
                Basisform.ToolTipShow(pBoxEdit, "Gruppe Bearbeiten", false);
            else
                Basisform.ToolTipShow(pBoxEdit, "Bearbeitung abbrechen", false);
        }

        private void pBoxEdit_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void pBoxDel_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(pBoxDel, "Gruppe löschen", false);
        }

        private void pBoxDel_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        /// <summary>
        /// pBoxNew either creates a group or saves a rename, depending on Status, so its tooltip
        /// text changes with it.
        /// </summary>
        private void pBoxNew_MouseEnter(object sender, EventArgs e)
        {
            if (Status == FormStatus.standard)
                Basisform.ToolTipShow(pBoxNew, "neue Benutzergruppe hinzufügen", false);
            else
                Basisform.ToolTipShow(pBoxNew, "Änderung speichern", false);
        }

        private void pBoxNew_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }


        /// <summary>
        /// While the mouse button is held, the pressed item's Tag holds the boolean true; on
        /// release it holds false. The designer sets the initial Tag as the string "false".
        /// </summary>
        private void tsi_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripItem).Tag = true;
        }

        private void tsi_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripItem).Tag = false;
        }


        /// <summary>
        /// Returns true, and tells the user, when tblUsergroup already has a row whose Gruppe
        /// equals the given name. Only the id column is read, since any returned row counts as a
        /// duplicate.
        /// </summary>
        private bool checkDuplikate(string Gruppe)
        {
            List<MyOleDBParameter> SQLParam = new List<MyOleDBParameter>();
            SQLParam.Add(new MyOleDBParameter("Gruppe", Gruppe));
            // The name is passed as a parameter for the "?" placeholder, not concatenated into the
            // condition.
            DataTable dt = clsSQL.DS_Suchen("tblUsergroup", "tblUsergroup_id", "Gruppe = ?", SQLParam, null, Basisform, false);
            if (dt.Rows.Count > 0)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Benutzergruppe \"" + Gruppe + "\" gibt es bereits!");
                return true;
            }
            return false;
        }


        /// <summary>
        /// Toggles rename mode. In standard mode with a selection it enters edit; in edit mode it
        /// cancels and restores the standard icons. In standard mode with no selection it does
        /// nothing.
        /// </summary>
        private void pBoxEdit_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (Status == FormStatus.standard)
            {
                if (lstGruppen.SelectedIndex > -1)
                {
                    // The list is disabled so that SelectedItem stays on the group being renamed
                    // until it is saved or cancelled; pBoxNew_Click reads it again when saving.
                    lstGruppen.Enabled = false;
                    txtEdit.Text = lstGruppen.SelectedItem.ToString();
                    pBoxEdit.Image = Properties.Resources.Stop_16;
                    // Delete is hidden during a rename, and the New icon becomes the save icon,
                    // matching the tooltips.
                    pBoxDel.Visible = false;
                    pBoxNew.Image = Properties.Resources.Save_16;
                    txtEdit.Focus();
                    Status = FormStatus.edit;
                }
            }
            else if (Status == FormStatus.edit)
            {
                // Cancelling clears the text box and brings back the standard icons; the database
                // is not touched.
                txtEdit.Clear();
                pBoxEdit.Image = Properties.Resources.Edit_15;
                pBoxDel.Visible = true;
                pBoxNew.Image = Properties.Resources.Create_13;
                lstGruppen.Enabled = true;
                Status = FormStatus.standard;
            }
        }

        /// <summary>
        /// Deletes the selected group in stages: confirm by member count, check data visible only
        /// to this group, delete the group row, then remove the group id from users and from every
        /// AccessList field.
        /// </summary>
        private void pBoxDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (lstGruppen.SelectedIndex > -1)
            {
                // List items are MyComboItem objects that carry the tblUsergroup id next to the
                // display text.
                int ugi = ((MyComboItem)lstGruppen.SelectedItem).ID;
                string ugt = ((MyComboItem)lstGruppen.SelectedItem).Text;
                // Group lists are stored as comma-delimited strings with commas at both ends.
                // Searching ",id," stops id 1 from matching 12. For example, ",3,12," contains
                // ",12," but not ",1,".
                string ugisearch = "," + ugi.ToString() + ",";

                // All users are read, and membership is tested in memory with Contains on the
                // UserGroup string.
                DataTable dt = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, UserGroup, gruppe, ungelesene", "", null, null, Basisform, false);
                cyvolorResult antwort = cyvolorResult.No;
                int Anzahl = 0;
                string Liste = "";
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["UserGroup"].ToString().Contains(ugisearch))
                        {
                            // Collects the member ids as "5,9," for the later IN query. Anzahl
                            // counts the matches and picks the wording of the confirmation.
                            Liste = Liste + Convert.ToInt32(dt.Rows[i]["id_Benutzer"]).ToString() + ",";
                            Anzahl = Anzahl + 1;
                        }
                    }
                }

                // The three messages differ only in how they phrase the member count: none, one,
                // or several.
                if (Anzahl == 0)
                {
                    antwort = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Gruppe löschen?", "Soll die Gruppe \"" + ugt + " \" gelöscht werden?");
                }
                else if (Anzahl == 1)
                {
                    antwort = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Gruppe löschen?",
                        "Die Gruppe \"" + ugt + "\" enthält noch einen Benutzer, soll sie trotzdem gelöscht werden?" +
                        " Beim Löschen von Gruppen werden keine Benutzer gelöscht.");
                }
                else
                {
                    antwort = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Gruppe löschen?",
                        "Die Gruppe \"" + ugt + " \" enthält noch " + Anzahl.ToString() + " Benutzer,"
                        + " soll sie trotzdem gelöscht werden? Beim Löschen von Gruppen werden keine Benutzer gelöscht.");
                }

                cyvolorResult antwort2 = cyvolorResult.No;
                bool NochDaten = false;
                string DatenListe = "Die Datenbank enthält noch folgende Daten, die nur für die zu löschende Gruppe \"" + ugt + "\" zugängig sind:\r\n";
                // On No the method ends here with nothing changed.
                if (antwort == cyvolorResult.Yes)
                {
                    List<MyOleDBParameter> SQLParam = new List<MyOleDBParameter>();
                    List<MyOleDBParameter> SQLParam2 = new List<MyOleDBParameter>();
                    // With "AccessList = ?" and the value ",id,", only records whose access list
                    // is exactly this one group are counted. These are the records that no other
                    // group can see once the group is removed.
                    SQLParam.Add(new MyOleDBParameter("AccessList", ugisearch));
                    SQLParam2.Add(new MyOleDBParameter("AccessList", ugisearch));
                    // For suggestions, rows whose tblLoesungen_id equals -1 are left out of the
                    // count.
                    SQLParam2.Add(new MyOleDBParameter("tblLoesungen_id", -1));

                    DataTable DTLoesungen = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id", "AccessList = ?", SQLParam, null, Basisform, false);
                    if (DTLoesungen.Rows.Count > 0)
                    {
                        NochDaten = true; DatenListe = DatenListe + "\r\n- Lösungs-Datensätze (" + DTLoesungen.Rows.Count.ToString() + ")";
                    }
                    DTLoesungen = clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "AccessList = ?", SQLParam, null, Basisform, false);
                    if (DTLoesungen.Rows.Count > 0)
                    {
                        NochDaten = true; DatenListe = DatenListe + "\r\n- Dateien (" + DTLoesungen.Rows.Count.ToString() + ")";
                    }
                    DTLoesungen = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id", "AccessList = ? AND NOT tblLoesungen_id = ?", SQLParam2, null, Basisform, false);
                    if (DTLoesungen.Rows.Count > 0)
                    {
                        NochDaten = true; DatenListe = DatenListe + "\r\n- Lösungs-Änderungsvorschläge (" + DTLoesungen.Rows.Count.ToString() + ")";
                    }
                    DTLoesungen = clsSQL.DS_Suchen("tblNamen", "tblNamen_id", "AccessList = ?", SQLParam, null, Basisform, false);
                    if (DTLoesungen.Rows.Count > 0)
                    {
                        NochDaten = true; DatenListe = DatenListe + "\r\n- Kontakte (" + DTLoesungen.Rows.Count.ToString() + ")";
                    }
                    DTLoesungen = clsSQL.DS_Suchen("tblNamenNeu", "tblNamenNeu_id", "AccessList = ?", SQLParam, null, Basisform, false);
                    if (DTLoesungen.Rows.Count > 0)
                    {
                        NochDaten = true; DatenListe = DatenListe + "\r\n- Kontakte-Änderungsvorschläge (" + DTLoesungen.Rows.Count.ToString() + ")";
                    }
                }
                else return;



                // A second confirmation appears only if at least one table has such records;
                // otherwise the delete goes ahead without it.
                if (NochDaten == false)
                {
                    antwort2 = cyvolorResult.Yes;
                }
                else
                {
                    DatenListe = DatenListe + "\r\n\r\nDiese Daten sind dann nur noch für Datenbank-Administratoren sichtbar," +
                        " wenn sie die \"Adminsuche\" aktiviert haben.  Soll die Gruppe trotzdem gelöscht werden?";
                    antwort2 = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Gruppe löschen?", DatenListe);
                }
                if (antwort2 == cyvolorResult.Yes)
                {
                    // SStart and SEnde bracket the work with a status display; every exit path
                    // below calls SEnde.
                    Basisform.SStart("Gruppe löschen ...");
                    try
                    {
                        // The group row is deleted first. If that throws, the catch logs error
                        // 26001 and returns before any user or access list has been changed.
                        clsSQL.DS_Loeschen("tblUsergroup", ugi, Basisform);

                        // SelectedItem is still the group chosen at the start of the method,
                        // because the message boxes do not change the selection.
                        lstGruppen.Items.Remove(lstGruppen.SelectedItem);
                        // Column 0 of the admin panel's group grid holds the group id; only the
                        // first matching row is removed.
                        for (int i = 0; i < pnlUserAdmin.dgvUserGroups.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(pnlUserAdmin.dgvUserGroups.Rows[i].Cells[0].Value) == ugi)
                            {
                                pnlUserAdmin.dgvUserGroups.Rows.RemoveAt(i);
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(26001, "pBoxDel_Click", "pBoxDel_Click (Usergruppe löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.SEnde();
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler 26001!", "Die Benutzergruppe \"" + ugt + "\" konnte nicht gelöscht werden!\r\n" + ex.Message);
                        return;
                    }
                    if (Anzahl > 0)
                    {
                        // Removes the trailing comma so the id list forms a valid IN clause.
                        // Example: "5,9," becomes "5,9". The list holds only integers built above.
                        Liste = Liste.Substring(0, Liste.Length - 1);
                        dt = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, UserGroup, gruppe, ungelesene", "id_Benutzer In (" + Liste + ")", null, null, Basisform, true);
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                int gruppe = Convert.ToInt32(dt.Rows[i]["gruppe"]);
                                string ugelesene = dt.Rows[i]["ungelesene"].ToString();
                                string usergroupe = dt.Rows[i]["UserGroup"].ToString();
                                // Replacing ",id," with a single comma keeps the delimiter format.
                                // Example: removing 7 from ",3,7,9," gives ",3,9,".
                                usergroupe = usergroupe.Replace(ugisearch, ",");
                                List<MyOleDBParameter> SQLParam = new List<MyOleDBParameter>();
                                SQLParam.Add(new MyOleDBParameter("UserGroup", usergroupe));

                                // The ungelesene value is recalculated by the base form from the
                                // user's gruppe and the reduced group list, and is saved together
                                // with UserGroup.
                                string newungelesen = Basisform.Ungelesene_CheckAfterUserChanged(ugelesene, gruppe, usergroupe);
                                SQLParam.Add(new MyOleDBParameter("ungelesene", newungelesen));

                                try
                                {
                                    clsSQL.DS_Aendern("tblBenutzer", Convert.ToInt32(dt.Rows[i]["id_Benutzer"]), SQLParam, Basisform);
                                }
                                catch (Exception ex)
                                {
                                    string bname = Basisform.KontaktAnzeigeKurz(Convert.ToInt32(dt.Rows[i]["id_Benutzer"]), false, false);
                                    Basisform.SEnde();
                                    cyvolorResult result = Basisform.MsgShow(msgTyp.Error, msgButton.JaNein, "Cyvolor! - Fehler!", "Der Benutzer \"" + bname + "\" konnte nicht aus der Gruppe entfernt werden!\r\n"
                                    + ex.Message + "\r\n\r\nSpeichern abbrechen?");
                                    // If saving a user fails, Yes stops updating the remaining
                                    // members. No continues with the next user. Either way the
                                    // access-list cleanup below still runs.
                                    if (result == cyvolorResult.Yes)
                                        break;
                                }
                            }
                        }
                    }

                    // Starts the status again, because the error path in the member loop may have
                    // ended it.
                    Basisform.SStart("Gruppe löschen ...");

                    List<MyOleDBParameter> SQLParam3 = new List<MyOleDBParameter>();
                    SQLParam3.Add(new MyOleDBParameter("AccessList", "%" + ugisearch + "%"));

                    // Every row is loaded and tested in memory. The access-list cleanups that
                    // follow for the other tables work the same way.
                    DataTable DTLoesungen = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, AccessList", "", null, null, Basisform, true);
                    if (DTLoesungen.Rows.Count > 0)
                    {
                        for (int i = 0; i < DTLoesungen.Rows.Count; i++)
                        {
                            string aclist = DTLoesungen.Rows[i]["AccessList"].ToString();
                            if (aclist.Contains(ugisearch))
                            {
                                aclist = aclist.Replace(ugisearch, ",");
                                // If the group was the only entry, the list becomes a bare comma.
                                // ",-1," is stored instead, so the row still holds a delimited
                                // list without any real group. Example: ",7," becomes "," and then
                                // ",-1,".
                                if (aclist == ",") aclist = ",-1,";
                                List<MyOleDBParameter> SQLParam2 = new List<MyOleDBParameter>();
                                SQLParam2.Add(new MyOleDBParameter("AccessList", aclist));
                                try
                                {
                                    clsSQL.DS_Aendern("tblLoesungen", Convert.ToInt32(DTLoesungen.Rows[i]["tblLoesungen_id"]), SQLParam2, Basisform);
                                }
                                catch (Exception ex)
                                {
                                    // Errors for a single row are logged with their own code
                                    // (26002 to 26007 per table) and shown, then the status is
                                    // restarted and the loop goes on with the next row.
                                    clsErrorLog.Fehler(26002, "pBoxDel_Click", "pBoxDel_Click (Usergruppe löschen -> Fehler beim Entfernen von Gruppenberechtigungen einer Lösung)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.SEnde();
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler  26002!", "Fehler beim Entfernen von Gruppenberechtigungen einer Lösung!\r\n" + ex.Message);
                                    Basisform.SStart("Gruppe löschen ...");
                                }
                            }
                        }
                    }

                    List<MyOleDBParameter> SQLParamLN = new List<MyOleDBParameter>();
                    // Only suggestion rows whose DSTyp is the name of ChangeInfo.Change are loaded
                    // and cleaned here.
                    SQLParamLN.Add(new MyOleDBParameter("DSTyp", ChangeInfo.Change.ToString()));

                    DataTable DTLoesungenN = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id, AccessList", "DSTyp = ?", SQLParamLN, null, Basisform, true);
                    if (DTLoesungenN.Rows.Count > 0)
                    {
                        for (int i = 0; i < DTLoesungenN.Rows.Count; i++)
                        {
                            string aclist = DTLoesungenN.Rows[i]["AccessList"].ToString();
                            if (aclist.Contains(ugisearch))
                            {
                                aclist = aclist.Replace(ugisearch, ",");
                                if (aclist == ",") aclist = ",-1,";
                                List<MyOleDBParameter> SQLParam2 = new List<MyOleDBParameter>();
                                SQLParam2.Add(new MyOleDBParameter("AccessList", aclist));
                                try
                                {
                                    clsSQL.DS_Aendern("tblLoesungenNeu", Convert.ToInt32(DTLoesungenN.Rows[i]["tblLoesungenNeu_id"]), SQLParam2, Basisform);
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.Fehler(26003, "pBoxDel_Click", "pBoxDel_Click (Usergruppe löschen -> Fehler beim Entfernen von Gruppenberechtigungen eines Lösungsvorschlages))", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.SEnde();
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler  26003!", "Fehler beim Entfernen von Gruppenberechtigungen eines Lösungsvorschlages)!\r\n" + ex.Message);
                                    Basisform.SStart("Gruppe löschen ...");
                                }
                            }
                        }
                    }

                    // Contacts, contact suggestions, solution documents (tblLinks) and contact
                    // documents (tblLinksP) are cleaned in the same way, each with its own error
                    // code.
                    DataTable DTNamen = clsSQL.DS_Suchen("tblNamen", "tblNamen_id, AccessList", "", null, null, Basisform, true);
                    if (DTNamen.Rows.Count > 0)
                    {
                        for (int i = 0; i < DTNamen.Rows.Count; i++)
                        {
                            string aclist = DTNamen.Rows[i]["AccessList"].ToString();
                            if (aclist.Contains(ugisearch))
                            {
                                aclist = aclist.Replace(ugisearch, ",");
                                if (aclist == ",") aclist = ",-1,";
                                List<MyOleDBParameter> SQLParam2 = new List<MyOleDBParameter>();
                                SQLParam2.Add(new MyOleDBParameter("AccessList", aclist));
                                try
                                {
                                    clsSQL.DS_Aendern("tblNamen", Convert.ToInt32(DTNamen.Rows[i]["tblNamen_id"]), SQLParam2, Basisform);
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.Fehler(26004, "pBoxDel_Click", "pBoxDel_Click (Usergruppe löschen -> Fehler beim Entfernen von Gruppenberechtigungen eines Kontaktes)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.SEnde();
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler  26004!", "Fehler beim Entfernen von Gruppenberechtigungen eines Kontaktes!\r\n" + ex.Message);
                                    Basisform.SStart("Gruppe löschen ...");
                                }
                            }
                        }
                    }

                    DataTable DTNamenN = clsSQL.DS_Suchen("tblNamenNeu", "tblNamenNeu_id, AccessList", "", null, null, Basisform, true);
                    if (DTNamenN.Rows.Count > 0)
                    {
                        for (int i = 0; i < DTNamenN.Rows.Count; i++)
                        {
                            string aclist = DTNamenN.Rows[i]["AccessList"].ToString();
                            if (aclist.Contains(ugisearch))
                            {
                                aclist = aclist.Replace(ugisearch, ",");
                                if (aclist == ",") aclist = ",-1,";
                                List<MyOleDBParameter> SQLParam2 = new List<MyOleDBParameter>();
                                SQLParam2.Add(new MyOleDBParameter("AccessList", aclist));
                                try
                                {
                                    clsSQL.DS_Aendern("tblNamenNeu", Convert.ToInt32(DTNamenN.Rows[i]["tblNamenNeu_id"]), SQLParam2, Basisform);
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.Fehler(26005, "pBoxDel_Click", "pBoxDel_Click (Usergruppe löschen -> Fehler beim Entfernen von Gruppenberechtigungen eines Kontaktvorschlages)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.SEnde();
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler  26005!", "Fehler beim Entfernen von Gruppenberechtigungen eines Kontaktvorschlages!\r\n" + ex.Message);
                                    Basisform.SStart("Gruppe löschen ...");
                                }
                            }
                        }
                    }

                    DataTable DTLinks = clsSQL.DS_Suchen("tblLinks", "tblLinks_id, AccessList", "", null, null, Basisform, true);
                    if (DTLinks.Rows.Count > 0)
                    {
                        for (int i = 0; i < DTLinks.Rows.Count; i++)
                        {
                            string aclist = DTLinks.Rows[i]["AccessList"].ToString();
                            if (aclist.Contains(ugisearch))
                            {
                                aclist = aclist.Replace(ugisearch, ",");
                                if (aclist == ",") aclist = ",-1,";
                                List<MyOleDBParameter> SQLParam2 = new List<MyOleDBParameter>();
                                SQLParam2.Add(new MyOleDBParameter("AccessList", aclist));
                                try
                                {
                                    clsSQL.DS_Aendern("tblLinks", Convert.ToInt32(DTLinks.Rows[i]["tblLinks_id"]), SQLParam2, Basisform);
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.Fehler(26006, "pBoxDel_Click", "pBoxDel_Click (Usergruppe löschen -> Fehler beim Entfernen von Gruppenberechtigungen eines Lösungs-Dokumentes)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.SEnde();
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler  26006!", "Fehler beim Entfernen von Gruppenberechtigungen eines Lösungs-Dokumentes!\r\n" + ex.Message);
                                    Basisform.SStart("Gruppe löschen ...");
                                }
                            }
                        }
                    }

                    DataTable DTLinksP = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, AccessList", "", null, null, Basisform, true);
                    if (DTLinksP.Rows.Count > 0)
                    {
                        for (int i = 0; i < DTLinksP.Rows.Count; i++)
                        {
                            string aclist = DTLinksP.Rows[i]["AccessList"].ToString();
                            if (aclist.Contains(ugisearch))
                            {
                                aclist = aclist.Replace(ugisearch, ",");
                                if (aclist == ",") aclist = ",-1,";
                                List<MyOleDBParameter> SQLParam2 = new List<MyOleDBParameter>();
                                SQLParam2.Add(new MyOleDBParameter("AccessList", aclist));
                                try
                                {
                                    clsSQL.DS_Aendern("tblLinksP", Convert.ToInt32(DTLinksP.Rows[i]["tblLinksP_id"]), SQLParam2, Basisform);
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.Fehler(26007, "pBoxDel_Click", "pBoxDel_Click (Usergruppe löschen -> Fehler beim Entfernen von Gruppenberechtigungen eines Kontakt-Dokumentes)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.SEnde();
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler  26007!", "Fehler beim Entfernen von Gruppenberechtigungen eines Kontakt-Dokumentes!\r\n" + ex.Message);
                                    Basisform.SStart("Gruppe löschen ...");
                                }
                            }
                        }
                    }



                    // The success message is shown after all tables have been processed, even if
                    // some row updates failed and were only reported.
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Gruppe gelöscht!", "Die Gruppe \"" + ugt + " \" wurde gelöscht.");

                }
                else Basisform.SEnde();
            }
        }


        /// <summary>
        /// Handles both creating and renaming: empty or whitespace-only text is ignored, duplicate
        /// names are rejected, and then Status decides between inserting a row and updating the
        /// selected one.
        /// </summary>
        private void pBoxNew_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            string Gruppe = txtEdit.Text.Trim();
            if (Gruppe == "")
                return;
            // The duplicate check also applies to a rename, so saving the unchanged name is
            // reported as a duplicate and nothing is written.
            if (checkDuplikate(Gruppe))
                return;
            if (Status == FormStatus.standard)
            {
                List<MyOleDBParameter> SQLParam = new List<MyOleDBParameter>();
                SQLParam.Add(new MyOleDBParameter("Gruppe", Gruppe));
                try
                {
                    // DS_Neu returns the new row's id, which the list item and the admin panel's
                    // search combo both need.
                    int newID = clsSQL.DS_Neu("tblUsergroup", SQLParam, Basisform);
                    // lstGruppen is Sorted, so the new item is placed in alphabetical order rather
                    // than at the end.
                    lstGruppen.Items.Add(new MyComboItem(Gruppe, newID));
                    // Keeps the admin panel's group search combo in step without reloading it.
                    pnlUserAdmin.cboSucheGruppenAddnew(Gruppe, newID);
                    txtEdit.Clear();

                }
                catch (Exception ex)
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Die Benutzergruppe \"" + Gruppe + "\" konnte nicht angelegt werden!\r\n" + ex.Message);
                }
            }
            else if (Status == FormStatus.edit)
            {
                // The list is disabled in edit mode, so this is the group chosen in
                // pBoxEdit_Click.
                int ugi = ((MyComboItem)lstGruppen.SelectedItem).ID;
                string ugt = ((MyComboItem)lstGruppen.SelectedItem).Text;

                List<MyOleDBParameter> SQLParam = new List<MyOleDBParameter>();
                SQLParam.Add(new MyOleDBParameter("Gruppe", Gruppe));

                try
                {
                    clsSQL.DS_Aendern("tblUsergroup", ugi, SQLParam, Basisform);

                    // The item is removed and added again, so the sorted list places the renamed
                    // group at its new position.
                    lstGruppen.Items.Remove(lstGruppen.SelectedItem);
                    lstGruppen.Items.Add(new MyComboItem(Gruppe, ugi));
                    txtEdit.Clear();
                    pBoxEdit.Image = Properties.Resources.Edit_15;
                    pBoxDel.Visible = true;
                    pBoxNew.Image = Properties.Resources.Create_13;
                    lstGruppen.Enabled = true;
                    // The controls go back to standard only after the update succeeds; on failure
                    // the form stays in edit mode so the user can retry or cancel.
                    Status = FormStatus.standard;

                }
                catch (Exception ex)
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Die Benutzergruppe \"" + ((MyComboItem)lstGruppen.SelectedItem).Text + "\" konnte nicht geändert werden!\r\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Enter in the text box has the same effect as clicking pBoxNew, so it creates a group in
        /// standard mode and saves a rename in edit mode.
        /// </summary>
        private void txtEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                pBoxNew_Click(sender, e);
            }
        }

        /// <summary>
        /// The three action icons get the same dim grey frame from clsGrafik on every repaint.
        /// </summary>
        private void pBoxEdit_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.Rahmen(pBoxEdit, System.Drawing.Color.DimGray, e);
        }

        private void pBoxDel_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.Rahmen(pBoxDel, System.Drawing.Color.DimGray, e);
        }

        private void pBoxNew_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.Rahmen(pBoxNew, System.Drawing.Color.DimGray, e);
        }

    }
}
