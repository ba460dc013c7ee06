/*
 * A borderless, fixed-size dialog that takes a bookmark text and either inserts a new row into
 * tblFavoriten or renames an existing one, with the mode chosen by comparing the title label text
 * against six fixed strings; this file only reads that label and never sets it. For new bookmarks
 * txtText.Tag carries the record, contact or group id, and for edits it carries the favorites row
 * id. After a database call succeeds, speichern puts the change straight into the matching grid on
 * the base form, re-sorts that grid and starts closing the dialog. With animation on,
 * TimerPanelAuf grows the form from 7x7 on load and TimerPanelZu shrinks it and then closes it.
 * Closing can start TimerSplitRightClose, which collapses the base form's right split panel one
 * second later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cyvolor.Properties;

namespace Cyvolor
{
    public partial class frmFavorit : Form
    {
        /// <summary>
        /// Owning main form: the dialog reads its settings and user id and writes to its grids,
        /// panels and timers; Load checks it for null before reading Animation.
        /// </summary>
        private readonly frmBase Basisform;
        /// <summary>
        /// Negated grab offset stored on MouseDown and added to the screen cursor on MouseMove.
        /// Example: a click at (20,10) in pnlTop gives (-20,-10); with the cursor at screen
        /// (500,300) the form moves to (480,290).
        /// </summary>
        Point mouseposition = new Point(0, 0);

        public frmFavorit(frmBase basisform)
        {
            InitializeComponent();
            Basisform = basisform;
        }

        private void frmFavorit_Load(object sender, EventArgs e)
        {
            // Passes the same 170 and 380 that the designer uses for ClientSize and MaximumSize.
            clsFormSize.Anpassen(this, 170, 380, true);
            msButtons.Renderer = new ButtonToolStripRendererDark();
            // Without a base form or with animation off, the dialog simply opens at full size.
            if (Basisform == null || !Basisform.Animation) return;
            // Start at 7x7 so TimerPanelAuf can grow the form; 7 is also the size below which
            // TimerPanelZu closes it.
            Width = 7;
            Height = 7;
            // Stop any shrinking first, because both timers resize the same form.
            TimerPanelZu.Enabled = false;
            TimerPanelAuf.Enabled = true;
        }

        //beendet die Form mit evtl Animation
        void frmFavorit_Schliessen()
        {
            // In the three edit modes, the base form's right split panel is hidden at once if the
            // bookmark icon is visible.
            if (pnlTop_lblTop.Text == "Datensatz-Lesezeichen bearbeiten")
            {
                if (Basisform.pBoxLesezeichen.Visible) Basisform.SplitRight_BasisPanel.Visible = false;
            }
            else if (pnlTop_lblTop.Text == "Kontakt-Lesezeichen bearbeiten")
            {
                if (Basisform.pBoxLesezeichen.Visible) Basisform.SplitRight_BasisPanel.Visible = false;
            }
            else if (pnlTop_lblTop.Text == "Gruppen-Lesezeichen bearbeiten")
            {
                if (Basisform.pBoxLesezeichen.Visible) Basisform.SplitRight_BasisPanel.Visible = false;
            }
            if (Basisform != null)
            {
                // An animated close only starts TimerPanelZu, which calls Close itself once the
                // form has shrunk; the form stays open until then.
                if (Basisform.Animation)
                {
                    TimerPanelAuf.Enabled = false;
                    TimerPanelZu.Enabled = true;
                }
                else { Enabled = true; Close(); }
            }
            else Close();
        }

        #region Titelleiste
        private void pnlTop_pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The control's own offset inside pnlTop is subtracted, so every grab offset is
            // measured from the same origin. Example: with the icon at Left 0, a click at (12,8)
            // gives (-12,-8).
            mouseposition = new Point(-e.X - pnlTop_pBoxTop.Left, -e.Y - pnlTop_pBoxTop.Top);
        }

        private void pnlTop_pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            // The form only moves while the left button is held down.
            if (e.Button != MouseButtons.Left) return;
            // MousePosition is in screen coordinates, so adding the stored offset gives the new
            // form location directly.
            Point mousepos = MousePosition;
            mousepos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousepos;
        }

        private void pnlTop_lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The label starts at Left 35, so a click at (10,8) gives (-45,-8).
            mouseposition = new Point(-e.X - pnlTop_lblTop.Left, -e.Y - pnlTop_lblTop.Top);
        }

        private void pnlTop_lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Point mousepos = MousePosition;
            mousepos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousepos;
        }

        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseposition = new Point(-e.X - pnlTop.Left, -e.Y - pnlTop.Top);
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Point mousepos = MousePosition;
            mousepos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousepos;
        }

        private void pnlTop_pBoxClose_Click(object sender, EventArgs e)
        {
            // The close icon behaves the same as the cancel button.
            frmFavorit_Schliessen();
        }

        private void pnlTop_pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            // Hover swaps the grey close icon for the coloured one, and MouseLeave swaps it back.
            pnlTop_pBoxClose.Image = Resources.Delete_16;
        }

        private void pnlTop_pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pnlTop_pBoxClose.Image = Resources.Delete_LightGrey_16;
        }
        #endregion Titelleiste

        #region Buttons

        /// <summary>
        /// Tag holds a pressed flag as a bool that is true only while the button is held down; the
        /// designer gives the items string Tags as initial values.
        /// </summary>
        private void tsiISafe_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }

        private void tsiISafe_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }

        private void tsiIExit_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }

        private void tsiIExit_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }

        private void tsiIExit_Click(object sender, EventArgs e)
        {
            // Cancel closes without saving anything.
            frmFavorit_Schliessen();
        }

        #endregion Buttons

        #region abspeichern
        private void tsiISafe_Click(object sender, EventArgs e)
        {
            speichern();
        }

        private void txtText_KeyDown(object sender, KeyEventArgs e)
        {
            {
                // Enter in the text box saves, the same as the ok button.
                if (e.KeyCode == Keys.Return) speichern();
            }
        }

        void speichern()
        {
            // Text made only of spaces counts as empty: a warning is shown and the form stays
            // enabled so the user can correct it.
            if (txtText.Text.Trim() == "")
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Lesezeichentitel fehlt!", "Bitte einen Lesezeichentext angeben!");
                return;
            }
            // The form stays disabled from here on until it is closed, so each branch below
            // must end in frmFavorit_Schliessen, on success and on failure alike.
            Enabled = false;
            //neues Datensatz-Lesezeichen einlesen: in tag steht Datensatz-Id
            if (pnlTop_lblTop.Text == "neues Datensatz-Lesezeichen")
            {
                // Stays -1 unless DS_Neu returns the new key.
                int id = -1;
                // Of Datensatz, Person and Gruppe, only the one for the current mode gets the id
                // from txtText.Tag; the other two are set to -1. Here that is Datensatz.
                List<MyOleDBParameter> felder = new List<MyOleDBParameter>
                {
                    new MyOleDBParameter("Benutzer", Basisform.Benutzer_ID),
                    new MyOleDBParameter("Datensatz", Convert.ToInt32(txtText.Tag)),
                    new MyOleDBParameter("Person", -1),
                    new MyOleDBParameter("Gruppe", -1),
                    new MyOleDBParameter("Anzeige", txtText.Text.Trim())
                };
                try
                {
                    // The key returned here goes into the first cell of the new grid row.
                    id = clsSQL.DS_Neu("tblFavoriten", felder, Basisform);
                    //SplitRightGrid updaten
                    Basisform.SplitRight_dgvLsg.Rows.Add(id, txtText.Text.Trim(), Convert.ToInt32(txtText.Tag));
                    // The row object is kept before sorting, because Sort moves it; its Index is
                    // read afterwards to find where it ended up.
                    DataGridViewRow dgvDummy = Basisform.SplitRight_dgvLsg.Rows[Basisform.SplitRight_dgvLsg.Rows.Count - 1];
                    // The new entry's text cell is drawn in the ButtonSelect colour.
                    Basisform.SplitRight_dgvLsg.Rows[Basisform.SplitRight_dgvLsg.Rows.Count - 1].Cells[1].Style.ForeColor = frmBase.ButtonSelect;
                    // Column 1 holds the display text, so the list stays in alphabetical order.
                    Basisform.SplitRight_dgvLsg.Sort(Basisform.SplitRight_dgvLsg.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                    Basisform.SplitRight_dgvLsg.ClearSelection();
                    // Closing starts before the scrolling and the message below; with animation
                    // the form has only begun to shrink at this point.
                    frmFavorit_Schliessen();
                    //die richtige Zeile anzeigen
                    if (Basisform.pBoxLesezeichen.Visible) Basisform.LesezeichenShow();
                    // If the new row is off screen, scroll so it appears with up to two rows above
                    // it. Example: Index 10 makes row 8 the first shown, and Index 1 gives
                    // Math.Max(0,-1) = 0.
                    if (!dgvDummy.Displayed) Basisform.SplitRight_dgvLsg.FirstDisplayedScrollingRowIndex = Math.Max(0, dgvDummy.Index - 2);
                    Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Lesezeichen angelegt!", "Das neue Lesezeichen wurde gespeichert!");
                    //halb-animiertes Schliessen des SplitRight vor dem Anzeigen des anderen Panels
                    if (Basisform.pBoxLesezeichen.Visible)
                    {
                        // The same collapse as in TimerSplitRightClose_Tick: scrollbars off on
                        // both grids, then the closing timer replaces the opening one.
                        if (Basisform.Animation)
                        {
                            Basisform.SplitRight_dgvPers.ScrollBars = ScrollBars.None;
                            Basisform.SplitRight_dgvLsg.ScrollBars = ScrollBars.None;
                            Basisform.TimerLesezeichenAuf.Enabled = false;
                            Basisform.TimerLesezeichenZu.Enabled = true;
                        }
                        else Basisform.SplitRight_BasisPanel.Visible = false;
                    }
                    Basisform.SplitRight_dgvLsg.FirstDisplayedScrollingRowIndex = 0;

                }
                catch (Exception ex)
                {
                    // The dialog is closed first, then the error is logged and shown; each branch
                    // uses its own code from 20001 to 20006.
                    frmFavorit_Schliessen();
                    clsErrorLog.Fehler(20001, "frmFavorit", "speichern (neues Datensatz-Lesezeichen speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 20001!", "Fehler beim Speichern des neuen Lesezeichens!\r\n" + ex.Message);
                }
            }
            //geändertes Datensatz-Lesezeichen einlesen
            else if (pnlTop_lblTop.Text == "Datensatz-Lesezeichen bearbeiten")
            {
                // An edit changes only the Anzeige column; txtText.Tag here is the favorites row
                // id.
                List<MyOleDBParameter> w = new List<MyOleDBParameter>
                {
                    new MyOleDBParameter("Anzeige", txtText.Text.Trim())
                };
                try
                {
                    clsSQL.DS_Aendern("tblFavoriten", Convert.ToInt32(txtText.Tag), w, Basisform);
                    //SplitRightGrid updaten
                    FavKoord fk = (FavKoord)Basisform.cmsSplitRight.Tag;
                    fk.DGV.Rows[fk.Zeile].Cells[fk.Spalte].Value = txtText.Text.Trim();
                    // The text has changed, so the grid is sorted again.
                    Basisform.SplitRight_dgvLsg.Sort(Basisform.SplitRight_dgvLsg.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                    Basisform.SplitRight_dgvLsg.ClearSelection();
                    frmFavorit_Schliessen();
                }
                catch (Exception ex)
                {
                    frmFavorit_Schliessen();
                    clsErrorLog.Fehler(20002, "frmFavorit", "speichern (geändertes Lesezeichen speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 20002!", "Fehler beim Speichern des geänderten Lesezeichens!\r\n" + ex.Message);
                }
            }
            //neues Kontakt-Lesezeichen einlesen
            else if (pnlTop_lblTop.Text == "neues Kontakt-Lesezeichen")
            {
                int id = -1;
                // For a contact bookmark only Person gets the id from txtText.Tag.
                List<MyOleDBParameter> felder = new List<MyOleDBParameter>
                {
                    new MyOleDBParameter("Benutzer", Basisform.Benutzer_ID),
                    new MyOleDBParameter("Datensatz", -1),
                    new MyOleDBParameter("Person", Convert.ToInt32(txtText.Tag)),
                    new MyOleDBParameter("Gruppe", -1),
                    new MyOleDBParameter("Anzeige", txtText.Text.Trim())
                };
                try
                {
                    id = clsSQL.DS_Neu("tblFavoriten", felder, Basisform);
                    //SplitRightGrid updaten
                    Basisform.SplitRight_dgvPers.Rows.Add(id, txtText.Text.Trim(), Convert.ToInt32(txtText.Tag), false);
                    DataGridViewRow dgvDummy = Basisform.SplitRight_dgvPers.Rows[Basisform.SplitRight_dgvPers.Rows.Count - 1];
                    Basisform.SplitRight_dgvPers.Rows[Basisform.SplitRight_dgvPers.Rows.Count - 1].Cells[1].Style.ForeColor = frmBase.ButtonSelect;
                    Basisform.SplitRight_dgvPers.Sort(Basisform.SplitRight_dgvPers.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                    Basisform.SplitRight_dgvPers.ClearSelection();
                    frmFavorit_Schliessen();
                    //die richtige Zeile anzeigen
                    if (Basisform.pBoxLesezeichen.Visible) Basisform.LesezeichenShow();
                    if (!dgvDummy.Displayed) Basisform.SplitRight_dgvPers.FirstDisplayedScrollingRowIndex = Math.Max(0, dgvDummy.Index - 2);
                    Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Lesezeichen angelegt!", "Das neue Lesezeichen wurde gespeichert!");
                    //halb-animiertes Schliessen des SplitRight vor dem Anzeigen des anderen Panels
                    if (Basisform.pBoxLesezeichen.Visible)
                    {
                        if (Basisform.Animation)
                        {
                            Basisform.SplitRight_dgvPers.ScrollBars = ScrollBars.None;
                            Basisform.SplitRight_dgvLsg.ScrollBars = ScrollBars.None;
                            Basisform.TimerLesezeichenAuf.Enabled = false;
                            Basisform.TimerLesezeichenZu.Enabled = true;
                        }
                        else Basisform.SplitRight_BasisPanel.Visible = false;
                    }
                    Basisform.SplitRight_dgvPers.FirstDisplayedScrollingRowIndex = 0;

                }
                catch (Exception ex)
                {
                    frmFavorit_Schliessen();
                    clsErrorLog.Fehler(20003, "frmFavorit", "speichern (neues Personen-Lesezeichen speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 20003", "Fehler beim Speichern des neuen Lesezeichens!\r\n" + ex.Message);
                }
            }
            //geändertes Kontakt-Lesezeichen einlesen
            else if (pnlTop_lblTop.Text == "Kontakt-Lesezeichen bearbeiten")
            {
                List<MyOleDBParameter> w = new List<MyOleDBParameter>
                {
                    new MyOleDBParameter("Anzeige", txtText.Text.Trim())
                };
                try
                {
                    // txtText.Tag is the favorites row id of the contact bookmark being renamed.
                    clsSQL.DS_Aendern("tblFavoriten", Convert.ToInt32(txtText.Tag), w, Basisform);
                    //SplitRightGrid updaten
                    FavKoord fk = (FavKoord)Basisform.cmsSplitRight.Tag;
                    fk.DGV.Rows[fk.Zeile].Cells[fk.Spalte].Value = txtText.Text.Trim();
                    Basisform.SplitRight_dgvPers.Sort(Basisform.SplitRight_dgvPers.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                    Basisform.SplitRight_dgvPers.ClearSelection();
                    frmFavorit_Schliessen();
                }
                catch (Exception ex)
                {
                    frmFavorit_Schliessen();
                    clsErrorLog.Fehler(20004, "frmFavorit", "speichern (geändertes Personen-Lesezeichen speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 20004!", "Fehler beim Speichern des geänderten Lesezeichens!\r\n" + ex.Message);
                }
            }
            //neues Gruppen-Lesezeichen einlesen
            else if (pnlTop_lblTop.Text == "neues Gruppen-Lesezeichen")
            {
                int id = -1;
                // The group id is converted once and used for both the insert and the new grid
                // row.
                int GrpId = Convert.ToInt32(Convert.ToInt32(txtText.Tag));
                List<MyOleDBParameter> felder = new List<MyOleDBParameter>
                {
                    new MyOleDBParameter("Benutzer", Basisform.Benutzer_ID),
                    new MyOleDBParameter("Datensatz", -1),
                    new MyOleDBParameter("Person", -1),
                    new MyOleDBParameter("Gruppe", GrpId),
                    new MyOleDBParameter("Anzeige", txtText.Text.Trim())
                };
                try
                {
                    id = clsSQL.DS_Neu("tblFavoriten", felder, Basisform);
                    //SplitRightGrid updaten
                    Basisform.SplitRight_dgvPers.Rows.Add(id, txtText.Text.Trim(), GrpId, true);
                    DataGridViewRow dgvDummy = Basisform.SplitRight_dgvPers.Rows[Basisform.SplitRight_dgvPers.Rows.Count - 1];
                    Basisform.SplitRight_dgvPers.Rows[Basisform.SplitRight_dgvPers.Rows.Count - 1].Cells[1].Style.ForeColor = frmBase.ButtonSelect;
                    Basisform.SplitRight_dgvPers.Sort(Basisform.SplitRight_dgvPers.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                    Basisform.SplitRight_dgvPers.ClearSelection();
                    frmFavorit_Schliessen();
                    //die richtige Zeile anzeigen
                    if (Basisform.pBoxLesezeichen.Visible) Basisform.LesezeichenShow();
                    if (!dgvDummy.Displayed) Basisform.SplitRight_dgvPers.FirstDisplayedScrollingRowIndex = Math.Max(0, dgvDummy.Index - 2);
                    Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Lesezeichen angelegt!", "Das neue Lesezeichen wurde gespeichert!");
                    //halb-animiertes Schliessen des SplitRight vor dem Anzeigen des anderen Panels
                    if (Basisform.pBoxLesezeichen.Visible)
                    {
                        if (Basisform.Animation)
                        {
                            Basisform.SplitRight_dgvPers.ScrollBars = ScrollBars.None;
                            Basisform.SplitRight_dgvLsg.ScrollBars = ScrollBars.None;
                            Basisform.TimerLesezeichenAuf.Enabled = false;
                            Basisform.TimerLesezeichenZu.Enabled = true;
                        }
                        else Basisform.SplitRight_BasisPanel.Visible = false;
                    }
                    Basisform.SplitRight_dgvPers.FirstDisplayedScrollingRowIndex = 0;

                }
                catch (Exception ex)
                {
                    frmFavorit_Schliessen();
                    clsErrorLog.Fehler(20005, "frmFavorit", "speichern (neues Gruppen-Lesezeichen speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 20005!", "Fehler beim Speichern des neuen Lesezeichens!\r\n" + ex.Message);
                }
            }
            //geändertes Gruppen-Lesezeichen einlesen
            else if (pnlTop_lblTop.Text == "Gruppen-Lesezeichen bearbeiten")
            {
                List<MyOleDBParameter> w = new List<MyOleDBParameter>
                {
                    new MyOleDBParameter("Anzeige", txtText.Text.Trim())
                };
                try
                {
                    // Same rename path as for records and contacts, but it re-sorts the
                    // contact/group grid.
                    clsSQL.DS_Aendern("tblFavoriten", Convert.ToInt32(txtText.Tag), w, Basisform);
                    //SplitRightGrid updaten
                    FavKoord fk = (FavKoord)Basisform.cmsSplitRight.Tag;
                    fk.DGV.Rows[fk.Zeile].Cells[fk.Spalte].Value = txtText.Text.Trim();
                    Basisform.SplitRight_dgvPers.Sort(Basisform.SplitRight_dgvPers.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                    Basisform.SplitRight_dgvPers.ClearSelection();
                    frmFavorit_Schliessen();
                }
                catch (Exception ex)
                {
                    frmFavorit_Schliessen();
                    clsErrorLog.Fehler(20006, "frmFavorit", "speichern (geändertes Gruppen-Lesezeichen speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 20006!", "Fehler beim Speichern des geänderten Lesezeichens!\r\n" + ex.Message);
                }
            }
        }
        #endregion abspeichern

        #region Nebenfunktionen
        //Panelanimation
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            // Height and width grow by separate steps: 10 px up to 200, 15 px up to 400 and 20 px
            // above that. Despite their names, maxTop is the maximum width and maxLeft is the
            // maximum height.
            int maxTeilschritte = 10;
            int maxTeilschritteBreite = 10;
            int leftOver = 0;
            int leftOverBreite = 0;
            int curH = Width;
            int curHeight = Height;
            int maxTop = MaximumSize.Width;
            if (maxTop > 400) maxTeilschritteBreite = 20;
            else if (maxTop > 200) maxTeilschritteBreite = 15;
            int maxLeft = MaximumSize.Height;
            if (maxLeft > 400) maxTeilschritte = 20;
            else if (maxLeft > 200) maxTeilschritte = 15;
            leftOver = maxLeft - curHeight;
            // The last step is clipped to what is left, so the size lands exactly on the maximum.
            if (leftOver >= maxTeilschritte) Height += maxTeilschritte;
            else Height += leftOver;
            leftOverBreite = maxTop - curH;
            if (leftOverBreite >= maxTeilschritteBreite) Width += maxTeilschritteBreite;
            else Width += leftOverBreite;
            // The check uses the sizes from before this tick's growth, so the timer stops one tick
            // after both reach the maximum. Example for 380x170 from 7x7: the height hits 170 on
            // tick 17, the width hits 380 on tick 25, and the timer stops on tick 26.
            if ((curHeight >= maxLeft) && (curH >= maxTop)) TimerPanelAuf.Enabled = false;
        }

        /// <summary>
        /// Shrinks the form every 5 ms. Here maxTeilschritte is taken from the maximum width and
        /// maxTeilschritteBreite from the maximum height, so for 380x170 the width still drops by
        /// 15 and the height by 10.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            int maxTeilschritte = 10;
            int maxTeilschritteBreite = 10;
            int curW = Width;
            int curHeight = Height;
            int maxTop = MaximumSize.Width;
            if (maxTop > 400) maxTeilschritte = 20;
            else if (maxTop > 200) maxTeilschritte = 15;
            int maxLeft = MaximumSize.Height;
            if (maxLeft > 400) maxTeilschritteBreite = 20;
            else if (maxLeft > 200) maxTeilschritteBreite = 15;
            // Each step is clipped so the size goes down to 0 and never below.
            if (curHeight >= maxTeilschritteBreite) Height -= maxTeilschritteBreite;
            else Height -= curHeight;
            if (curW >= maxTeilschritte) Width -= maxTeilschritte;
            else Width -= curW;
            // Also checked against the sizes from before this tick. Example: the height reaches 0
            // after 17 ticks; the width is 5 after 25 ticks, so on tick 26 it drops to 0 and the
            // form closes.
            if (curHeight < 7 && curW < 7)
            {
                TimerPanelZu.Enabled = false;
                // Mono does not close the form disabled while saving (Enabled = false) with Close: enable it first
                Enabled = true;
                Close();
            }
        }

        /// <summary>
        /// Runs once, 1000 ms after FormClosed enables it, and collapses the base form's right
        /// split panel, animated or at once depending on the base form's setting.
        /// </summary>
        private void TimerSplitRightClose_Tick(object sender, EventArgs e)
        {
            if (Basisform.Animation)
            {
                Basisform.SplitRight_dgvPers.ScrollBars = ScrollBars.None;
                Basisform.SplitRight_dgvLsg.ScrollBars = ScrollBars.None;
                Basisform.TimerLesezeichenAuf.Enabled = false;
                Basisform.TimerLesezeichenZu.Enabled = true;
            }
            else Basisform.SplitRight_BasisPanel.Visible = false;
            // The timer disables itself so the collapse happens only once.
            TimerSplitRightClose.Enabled = false;
        }

        private void frmFavorit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The delayed collapse starts only when both the bookmark icon and the split panel are
            // visible.
            if ((Basisform.pBoxLesezeichen.Visible) && (Basisform.SplitRight.Visible)) TimerSplitRightClose.Enabled = true;
        }
        #endregion Nebenfunktionen

        #region Grafik

        //Titelleistengrafik
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // Title bar drawing is handed to clsGrafik with this panel and its paint arguments.
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }

        #endregion Grafik

    }
}
