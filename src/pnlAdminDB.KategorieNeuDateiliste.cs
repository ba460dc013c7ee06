/*
 * Drives a floating input panel that creates or renames entries in a three-level hierarchy of
 * categories or groups, and the file-index tab that lists linked files with their sizes and how
 * many solutions use them. The panel's Tag holds the grid cell the action targets; a null Tag
 * means a new level-1 entry, and pnlKat_dgvKat_pnlNew_Reset clears the Tag, the text box and the
 * grid lock. pnlNewPosition holds the mouse offset during a drag, shared by the three header
 * handlers. Dateiliste fills the file grid, DateilisteStatistik recomputes the labels and the
 * header checkbox from it, and the export reads the size text that DateilisteStatistik leaves in
 * the selection label's Tag. bolDateilisteStatistik is set false around bulk grid changes and true
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Cyvolor
{
    public partial class pnlAdminDB : UserControl
    {
        #region Panel Kat/Gru - dgvKat_pnlNewReset

        // pnlKat_dgvKat_pnlNew-Controls zurücksetzen -------------
        internal void pnlKat_dgvKat_pnlNew_Reset()
        {
            // Hintergrundfarbe und Tag-Inhalt löschen
            if (this.pnlKat_dgvKat_pnlNew.Tag != null)
            {
                ((DataGridViewCell)this.pnlKat_dgvKat_pnlNew.Tag).Style.BackColor = Color.White;
            }
            // Runs after the edited cell, if any, is set back to a white background; only
            // BackColor is restored, so a ForeColor set on showing the panel stays on the cell.
            this.pnlKat_dgvKat_pnlNew_txtName.Clear();
            // The Tag is cleared only after its cell was read above; with a null Tag the next
            // confirm in pnlKat_dgvKat_pnlNew_cmdGo_C creates a new level-1 entry instead of
            // acting on a cell.
            this.pnlKat_dgvKat_pnlNew.Tag = null;
            this.pnlKat_dgvKat_pnlNew_txtName.Tag = null;
            // Re-enables the grid that pnlKat_dgvKat_pnlNew_VisibleChanged disabled when the panel
            // was shown; hiding the panel alone does not do this.
            this.pnlKat_dgvKat.Enabled = true;
        }

        #endregion

        #region Panel Kat/Gru - pnlNew_VisibleChanged, ..._pBoxClose_Events

        /// <summary>
        /// Runs on every show and hide, including the hides and re-shows done by
        /// pnlKat_dgvKat_pnlNew_cmdGo_C, so the cell coloring is reapplied each time the panel
        /// comes back after a failed save.
        /// </summary>
        private void pnlKat_dgvKat_pnlNew_VisibleChanged(object sender, EventArgs e)
        {
            // Called before the visibility check, so it runs when the panel is hidden as well as
            // when it is shown.
            SpeicherWarnung();

            // temporäre Änderung der Farbe des bearbeiteten Zelleintrags

            if (this.pnlKat_dgvKat_pnlNew.Visible == true)
            {
                // The grid stays disabled until pnlKat_dgvKat_pnlNew_Reset runs; a failed save
                // only re-shows the panel and leaves it disabled.
                this.pnlKat_dgvKat.Enabled = false;
                if (this.pnlKat_dgvKat_pnlNew.Tag != null)
                {
                    // The Tag is set to a cell only for add-child and rename actions; for a new
                    // level-1 entry it is null and no cell is recolored.
                    DataGridViewCell tmp = (DataGridViewCell)this.pnlKat_dgvKat_pnlNew.Tag;

                    // Farbe
                    tmp.Style.BackColor = tmp.Style.SelectionBackColor;
                    // Copying the selection colors into the cell style keeps the edited cell
                    // marked while the grid is disabled; Reset later restores only the background.
                    tmp.Style.ForeColor = tmp.Style.SelectionForeColor;
                }
            }
        }

        private void pnlKat_dgvKat_pnlNew_pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            // Hover shows the colored close icon; MouseLeave switches back to the grey one.
            this.pnlKat_dgvKat_pnlNew_pBoxClose.Image = Cyvolor.Properties.Resources.Delete_16;
        }

        private void pnlKat_dgvKat_pnlNew_pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            this.pnlKat_dgvKat_pnlNew_pBoxClose.Image = Cyvolor.Properties.Resources.Delete_LightGrey_16;
        }

        private void pnlKat_dgvKat_pnlNew_pBoxClose_Click(object sender, EventArgs e)
        {
            // Reset runs first, so the edited cell is uncolored and the grid enabled before the
            // panel starts closing.
            pnlKat_dgvKat_pnlNew_Reset();
            // klappen . . .
            if (this.Basisform.Animation)
            {
                // With animation on, the panel is handed to ScrollPanel, TimerAuf is stopped and
                // TimerZu started; without animation the panel is hidden at once.
                this.ScrollPanel = this.pnlKat_dgvKat_pnlNew;
                this.TimerAuf.Enabled = false;
                this.TimerZu.Enabled = true;
            }
            else
            {
                this.pnlKat_dgvKat_pnlNew.Visible = false;
            }
        }

        #endregion

        #region Panel Kat/Gru - pnlNew_cmdExit, ..._cmdGo_Click, ..._C(), ..._VisChanged, ..._txtName_KeyDown

        // Panel pnlKat_dgvKat_pnlNew - Steuerbuttons
        // X     - Eingaben zurücksetzen und Panel schließen
        private void pnlKat_dgvKat_pnlNew_cmdExit_Click(object sender, EventArgs e)
        {
            // Same sequence as the close icon: reset input and state, then close animated or at
            // once.
            pnlKat_dgvKat_pnlNew_Reset();
            // klappen . . .
            if (this.Basisform.Animation)
            {
                this.ScrollPanel = this.pnlKat_dgvKat_pnlNew;
                this.TimerAuf.Enabled = false;
                this.TimerZu.Enabled = true;
            }
            else
            {
                this.pnlKat_dgvKat_pnlNew.Visible = false;
            }
        }

        // bei KeyDown-Events des KatName-Textfeldes pnlKat_dgvKat_pnlNew_cmdGo_C() ()aufrufen
        private void pnlKat_dgvKat_pnlNew_txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return confirms; every other key is left to the text box.
            if (e.KeyCode == Keys.Return)
            {
                // Goes through the same method as the GO button, so both paths run the same
                // validation and saving.
                pnlKat_dgvKat_pnlNew_cmdGo_C();
            }
        }

        // GO-Button
        private void pnlKat_dgvKat_pnlNew_cmdGo_Click(object sender, EventArgs e)
        {
            // All checks and saving happen in pnlKat_dgvKat_pnlNew_cmdGo_C.
            pnlKat_dgvKat_pnlNew_cmdGo_C();
        }
        #endregion

        #region Panel Kat/Gru - pnlNew_cmdGo_C(), pnlKat_dgvKat_pnlNew_pnlTop_MouseMove, pnlKat_dgvKat_pnlNew_lblTop/pnlKat_dgvKat_pnlNew_pnlTop/pnlKat_dgvKat_pnlNew_pBoxTop_MouseMove
        // GO-Button und KeyDown-Events des KatName-Textfeldes
        internal void pnlKat_dgvKat_pnlNew_cmdGo_C()
        {
            // Trimming makes a name of only spaces count as empty, and stores names without
            // leading or trailing blanks.
            string neuerKatName = this.pnlKat_dgvKat_pnlNew_txtName.Text.Trim();

            #region Eingabeprüfung

            // 1: der Katname darf nicht "" sein
            if (neuerKatName == "")
            {
                // KategorieIst selects the wording only; in both cases the method returns and the
                // panel stays open with its input.
                if (KategorieIst == true)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kategoriename fehlt!", "Bitte einen Kategorienamen eingeben!");
                }
                else if (KategorieIst == false)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Gruppenname fehlt!", "Bitte einen Gruppennamen eingeben!");
                }
                return;
            }

            #endregion            

            // The panel is hidden before any database work; each failure path below sets Visible
            // true again, which also fires VisibleChanged and recolors the cell.
            this.pnlKat_dgvKat_pnlNew.Visible = false;
            int index;

            // neue KAt/Gru in DB anlegen oder vorhandene ändern

            #region neue KAT/GRU anlegen

            if (this.pnlKat_dgvKat_pnlNew.Tag == null)
            {
                // A null Tag means no cell is targeted, so the name becomes a new level-1 entry;
                // KategorieIst picks category (true) or group (false).
                if (KategorieIst == true)       // neue Kategorie anlegen
                {
                    index = Kat1_neu(true, neuerKatName);
                    // Kat1_neu returns an index; any value above -1 counts as success, -1 or lower
                    // re-shows the panel with the typed name kept.
                    if (index > -1)
                    {
                        Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Kategorie gespeichert!", "Die neue Kategorie1\r\n" + neuerKatName + "\r\nwurde gespeichert!");
                        pnlKat_dgvKat_pnlNew_Reset();
                    }
                    else
                    {
                        this.pnlKat_dgvKat_pnlNew.Visible = true;
                    }
                }
                else if (KategorieIst == false) // neue Gruppe anlegen
                {
                    index = Kat1_neu(false, neuerKatName);
                    if (index > -1)
                    {
                        Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Gruppe gespeichert!", "Die neue Gruppe1\r\n" + neuerKatName + "\r\nwurde gespeichert!");
                        pnlKat_dgvKat_pnlNew_Reset();
                    }
                    else
                    {
                        this.pnlKat_dgvKat_pnlNew.Visible = true;
                    }
                }
                // Returning here keeps the cell-based code below from running with a null Tag.
                return;
            }

            #endregion

            // Name des markierten Eintrags
            DataGridViewCell tagCell = (DataGridViewCell)this.pnlKat_dgvKat_pnlNew.Tag;
            // The targeted cell's Value must be a MyTrioItem; its ID is the record id used as
            // parent for a new child or as the row to rename.
            int id = ((MyTrioItem)tagCell.Value).ID;
            // neuerName holds the cell's current text; the rename branch compares it with the
            // typed name.
            string neuerName = ((MyTrioItem)tagCell.Value).Text;

            // Res-Nr gibt an, welche Kat gerade bearbeitet wird
            short i = 0;
            // The hierarchy level follows the column of the targeted cell: column 0 gives level 1,
            // column 4 level 2, column 8 level 3; other columns leave i at 0. Example: a cell in
            // column 4 gives i = 2.
            if (tagCell.ColumnIndex == 0) { i = 1; }
            if (tagCell.ColumnIndex == 4) { i = 2; }
            if (tagCell.ColumnIndex == 8) { i = 3; }

            #region neue Kat/Gruppe anlegen

            // The mode comes from the end of the header label text: "hinzufügen" adds a child
            // under the targeted entry, "bearbeiten" renames it.
            if (this.pnlKat_dgvKat_pnlNew_lblTop.Text.EndsWith("hinzufügen"))
            {
                // A level-1 cell is targeted, so the new entry is created at level 2 with the
                // cell's id as its parent.
                if (i == 1)         // Kat2/Gru2 anlegen
                {
                    // In this branch the tab status string, not KategorieIst, chooses between
                    // categories and groups; a status matching neither string saves nothing and
                    // leaves the panel hidden.
                    if (Tabcontainer.Status == "admDB_Kat")
                    {
                        // As with Kat1_neu, a result above -1 counts as success; on failure the
                        // panel reopens with its input kept.
                        if (Kat2_neu(true, neuerKatName, id) > -1)
                        {
                            Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Kategorie gespeichert!", "Die neue Kategorie2\r\n\"" + neuerKatName + "\"\r\nwurde gespeichert!");
                            pnlKat_dgvKat_pnlNew_Reset();
                        }
                        else
                        {
                            this.pnlKat_dgvKat_pnlNew.Visible = true;
                        }
                    }
                    else if (Tabcontainer.Status == "admDB_Grp")
                    {
                        if (Kat2_neu(false, neuerKatName, id) > -1)
                        {
                            Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Gruppe gespeichert!", "Die neue Gruppe2\r\n\"" + neuerKatName + "\"\r\nwurde gespeichert!");
                            pnlKat_dgvKat_pnlNew_Reset();
                        }
                        else
                        {
                            this.pnlKat_dgvKat_pnlNew.Visible = true;
                        }
                    }
                }
                else if (i == 2)   // Kat3/Gru3 anlegen
                {
                    // A level-2 cell is targeted, so the new entry is created at level 3 under the
                    // cell's id.
                    if (Tabcontainer.Status == "admDB_Kat")
                    {
                        if (Kat3_neu(true, neuerKatName, id) > -1)
                        {
                            Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Kategorie gespeichert!", "Die neue Kategorie3\r\n\"" + neuerKatName + "\"\r\nwurde gespeichert!");
                            pnlKat_dgvKat_pnlNew_Reset();
                        }
                        else
                        {
                            this.pnlKat_dgvKat_pnlNew.Visible = true;
                        }
                    }
                    else if (Tabcontainer.Status == "admDB_Grp")
                    {
                        if (Kat3_neu(false, neuerKatName, id) > -1)
                        {
                            Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Gruppe gespeichert!", "Die neue Gruppe3\r\n\"" + neuerKatName + "\"\r\nwurde gespeichert!");
                            pnlKat_dgvKat_pnlNew_Reset();
                        }
                        else
                        {
                            this.pnlKat_dgvKat_pnlNew.Visible = true;
                        }
                    }
                }
            }
                
            #endregion
            #region "bearbeiten"

            else if (this.pnlKat_dgvKat_pnlNew_lblTop.Text.EndsWith("bearbeiten"))
            {
                // Ordinal, case-sensitive comparison: an unchanged name saves nothing and the
                // panel reopens, while a change of case only, such as "abc" to "Abc", counts as a
                // new name and is saved.
                if (String.Compare(neuerName, neuerKatName, false) == 0)
                {
                    // Repaints the control before the panel is shown again.
                    this.Refresh();
                    this.pnlKat_dgvKat_pnlNew.Visible = true;
                    return;
                }

                #region Duplikattest

                // Eintrag umbenennen:
                // schauen, ob Katname schon in der Zielkategorie vorhanden ist?

                if (i == 1)
                {
                    if (KategorieIst == true)
                    {
                        // For level 1 the parent argument is -1, since the name is checked without
                        // a parent record; a duplicate cancels the rename and reopens the panel.
                        if ((Duplikat(true, 1, id, -1, neuerKatName, false)) == true)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kategorie schon vorhanden!", "Eine solche Kategorie1 gibt es bereits!");
                            this.Refresh();
                            this.pnlKat_dgvKat_pnlNew.Visible = true;
                            return;
                        }
                    }
                    else if (KategorieIst == false)
                    {
                        if ((Duplikat(false, 1, id, -1, neuerKatName, false)) == true)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Gruppe schon vorhanden!", "Eine solche Gruppe1 gibt es bereits!");
                            this.Refresh();
                            this.pnlKat_dgvKat_pnlNew.Visible = true;
                            return;
                        }
                    }
                }
                else if (i == 2)
                {
                    // Kat2 im Ziel Kat1 suchen
                    if (KategorieIst == true)
                    {
                        // The parent id defaults to -1 and is replaced by the level-1 id stored on
                        // this level-2 record, so the duplicate check runs among siblings under
                        // the same parent.
                        int zielKat1 = -1;
                        List<MyOleDBParameter> parX = new List<MyOleDBParameter>();
                        parX.Add(new MyOleDBParameter("tblKategorien2_id", id));
                        // The record id is passed as a parameter for the "?" placeholder rather
                        // than put into the filter text.
                        DataTable dtX = clsSQL.DS_Suchen("tblKategorien2", "Kategorie1_id", "tblKategorien2_id = ?", parX, null, Basisform, false);
                        // Only the first returned row is used; with no row the parent stays -1.
                        if (dtX.Rows.Count > 0) zielKat1 = Convert.ToInt32(dtX.Rows[0]["Kategorie1_id"]);

                        if ((Duplikat(true, 2, id, zielKat1, neuerKatName, false)) == true)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kategorie schon vorhanden!", "Eine solche Kategorie2 gibt es in der Zielkategorie bereits!");
                            this.Refresh();
                            this.pnlKat_dgvKat_pnlNew.Visible = true;
                            return;
                        }
                    }
                    // Gru2 im Ziel Gru1 suchen
                    else if (KategorieIst == false)
                    {
                        // Same lookup as for categories, on the group tables: the level-1 group
                        // that owns this level-2 group.
                        int zielGru1 = -1;
                        List<MyOleDBParameter> parX = new List<MyOleDBParameter>();
                        parX.Add(new MyOleDBParameter("tblGruppen2_id", id));
                        DataTable dtX = clsSQL.DS_Suchen("tblGruppen2", "Gruppe1_id", "tblGruppen2_id = ?", parX, null, Basisform, false);
                        if (dtX.Rows.Count > 0) zielGru1 = Convert.ToInt32(dtX.Rows[0]["Gruppe1_id"]);

                        if ((Duplikat(false, 2, id, zielGru1, neuerKatName, false)) == true)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Gruppe schon vorhanden!", "Eine solche Gruppe2 gibt es in der Zielgruppe bereits!");
                            this.Refresh();
                            this.pnlKat_dgvKat_pnlNew.Visible = true;
                            return;
                        }
                    }
                }
                else if (i == 3)
                {
                    // Kat3 im Ziel Kat2 suchen
                    if (KategorieIst == true)
                    {
                        // Reads the level-2 parent of this level-3 category, default -1 if the
                        // record is not found.
                        int zielKat2 = -1;
                        List<MyOleDBParameter> parX = new List<MyOleDBParameter>();
                        parX.Add(new MyOleDBParameter("tblKategorien3_id", id));
                        DataTable dtX = clsSQL.DS_Suchen("tblKategorien3", "Kategorie2_id", "tblKategorien3_id = ?", parX, null, Basisform, false);
                        if (dtX.Rows.Count > 0) zielKat2 = Convert.ToInt32(dtX.Rows[0]["Kategorie2_id"]);

                        if ((Duplikat(true, 3, id, zielKat2, neuerKatName, false)) == true)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kategorie schon vorhanden!", "Eine solche Kategorie3 gibt es in der Zielkategorie bereits!");
                            this.Refresh();
                            this.pnlKat_dgvKat_pnlNew.Visible = true;
                            return;
                        }
                    }
                    // Gru3 im Ziel Gru2 suchen
                    else if (KategorieIst == false)
                    {
                        // Reads the level-2 parent group of this level-3 group, default -1 if the
                        // record is not found.
                        int zielGru2 = -1;
                        List<MyOleDBParameter> parX = new List<MyOleDBParameter>();
                        parX.Add(new MyOleDBParameter("tblGruppen3_id", id));
                        DataTable dtX = clsSQL.DS_Suchen("tblGruppen3", "Gruppe2_id", "tblGruppen3_id = ?", parX, null, Basisform, false);
                        if (dtX.Rows.Count > 0) zielGru2 = Convert.ToInt32(dtX.Rows[0]["Gruppe2_id"]);

                        if ((Duplikat(false, 3, id, zielGru2, neuerKatName, false)) == true)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Gruppe schon vorhanden!", "Eine solche Gruppe3 gibt es in der Zielgruppe bereits!");
                            this.Refresh();
                            this.pnlKat_dgvKat_pnlNew.Visible = true;
                            return;
                        }
                    }
                }
                #endregion

                // The status display is started here and closed after the save, on failure too.
                Basisform.SStart("speichern . . .");

                // Holds one parameter, the name column of the chosen level with the new name;
                // DS_Aendern updates the record with this id in that level's table.
                List<MyOleDBParameter> parMOP = new List<MyOleDBParameter>();
                try
                {
                    // tblKat1 oder tblKat2 oder tblKat3
                    switch (i)
                    {
                        // The level found from the cell's column picks the table and name column;
                        // i = 0 matches no case and no record is changed.
                        case 1:
                            parMOP.Add(new MyOleDBParameter(tblK1_NamensFeld, neuerKatName));
                            clsSQL.DS_Aendern(tblK1_Name, id, parMOP, Basisform);
                            break;
                        case 2:
                            parMOP.Add(new MyOleDBParameter(tblK2_NamensFeld, neuerKatName));
                            clsSQL.DS_Aendern(tblK2_Name, id, parMOP, Basisform);
                            break;
                        case 3:
                            parMOP.Add(new MyOleDBParameter(tblK3_NamensFeld, neuerKatName));
                            clsSQL.DS_Aendern(tblK3_Name, id, parMOP, Basisform);
                            break;
                    }

                    // The status display is closed before the grid reload and the success message,
                    // so neither appears while it is still shown.
                    Basisform.SEnde();
                    // Reloads the category grid so the new name shows.
                    dgvKat_Refresh(-1);
                    // Reset runs after the reload; it still recolors the cell object held in the
                    // Tag before clearing the Tag and re-enabling the grid.
                    pnlKat_dgvKat_pnlNew_Reset();
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - " + KategorieGruppe + " geändert!", "Die " + KategorieGruppe + "\"" + neuerKatName + "\"  wurde geändert!");
                }
                catch (Exception ex)
                {
                    // On any exception the status display is closed, the error is logged with code
                    // 2008 and the message shown; Reset is not called, so the typed name and
                    // targeted cell stay for another try.
                    Basisform.SEnde();
                    clsErrorLog.Fehler(2008, Tabcontainer.Status, "pnlKat_dgvKat_pnlNew_cmdGo_C (" + KategorieGruppe + " ändern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2008!", "Fehler beim Ändern der " + KategorieGruppe + "!" + "\r\n" + ex.Message);
                    this.pnlKat_dgvKat_pnlNew.Visible = true;
                }
            }
            #endregion
        }

        /// <summary>
        /// Drags the panel while the left button is held. pnlNewPosition stores the mouse offset
        /// from the panel's top-left in Tabcontainer coordinates at drag start; an empty point
        /// means no drag is running. Example: mouse at (150,80) and panel at (100,60) give offset
        /// (50,20); moving the mouse to (170,90) targets (120,70).
        /// </summary>
        private void pnlKat_dgvKat_pnlNew_lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point newPoint = Tabcontainer.PointToClient(Control.MousePosition);
                // The offset is taken only on the first move of a drag, so the panel keeps its
                // grip point relative to the mouse.
                if (pnlNewPosition.IsEmpty) { pnlNewPosition = new Point(newPoint.X - this.pnlKat_dgvKat_pnlNew.Left, newPoint.Y - this.pnlKat_dgvKat_pnlNew.Top); }
                int MoveX = pnlKat_dgvKat_pnlNew.Location.X;
                int MoveY = pnlKat_dgvKat_pnlNew.Location.Y;

                Point newLocation = new Point(newPoint.X - pnlNewPosition.X, newPoint.Y - pnlNewPosition.Y);
                // Each axis moves only if the target lies strictly inside the category grid's
                // panel, that is greater than Left and less than Left + Width - panel width;
                // otherwise that axis keeps its old value, so the panel slides along an edge
                // instead of leaving it.
                if ((newPoint.X - pnlNewPosition.X) > (this.pnlKat_dgvKat.Left) && (newPoint.X - pnlNewPosition.X) < (this.pnlKat_dgvKat.Left + this.pnlKat_dgvKat.Width - this.pnlKat_dgvKat_pnlNew.Width)) { MoveX = newPoint.X - pnlNewPosition.X; }
                if ((newPoint.Y - pnlNewPosition.Y) > (this.pnlKat_dgvKat.Top) && (newPoint.Y - pnlNewPosition.Y) < (this.pnlKat_dgvKat.Top + this.pnlKat_dgvKat.Height - this.pnlKat_dgvKat_pnlNew.Height)) { MoveY = newPoint.Y - pnlNewPosition.Y; }
                this.pnlKat_dgvKat_pnlNew.Location = new Point(MoveX, MoveY);
            }
            else
            {
                // Moving without the left button ends the drag, so the next press takes a new
                // offset.
                if (!pnlNewPosition.IsEmpty) { pnlNewPosition = new Point(); }
            }
        }

        /// <summary>
        /// Same drag logic as the header label, on the header panel; all three header handlers
        /// share pnlNewPosition.
        /// </summary>
        private void pnlKat_dgvKat_pnlNew_pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point newPoint = Tabcontainer.PointToClient(Control.MousePosition);
                if (pnlNewPosition.IsEmpty) { pnlNewPosition = new Point(newPoint.X - this.pnlKat_dgvKat_pnlNew.Left, newPoint.Y - this.pnlKat_dgvKat_pnlNew.Top); }
                int MoveX = pnlKat_dgvKat_pnlNew.Location.X;
                int MoveY = pnlKat_dgvKat_pnlNew.Location.Y;

                Point newLocation = new Point(newPoint.X - pnlNewPosition.X, newPoint.Y - pnlNewPosition.Y);
                if ((newPoint.X - pnlNewPosition.X) > (this.pnlKat_dgvKat.Left) && (newPoint.X - pnlNewPosition.X) < (this.pnlKat_dgvKat.Left + this.pnlKat_dgvKat.Width - this.pnlKat_dgvKat_pnlNew.Width)) { MoveX = newPoint.X - pnlNewPosition.X; }
                if ((newPoint.Y - pnlNewPosition.Y) > (this.pnlKat_dgvKat.Top) && (newPoint.Y - pnlNewPosition.Y) < (this.pnlKat_dgvKat.Top + this.pnlKat_dgvKat.Height - this.pnlKat_dgvKat_pnlNew.Height)) { MoveY = newPoint.Y - pnlNewPosition.Y; }
                this.pnlKat_dgvKat_pnlNew.Location = new Point(MoveX, MoveY);
            }
            else
            {
                if (!pnlNewPosition.IsEmpty) { pnlNewPosition = new Point(); }
            }
        }

        /// <summary>
        /// Same drag logic again, for the header picture box, so a drag started on any header part
        /// moves the panel the same way.
        /// </summary>
        private void pnlKat_dgvKat_pnlNew_pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point newPoint = Tabcontainer.PointToClient(Control.MousePosition);
                if (pnlNewPosition.IsEmpty) { pnlNewPosition = new Point(newPoint.X - this.pnlKat_dgvKat_pnlNew.Left, newPoint.Y - this.pnlKat_dgvKat_pnlNew.Top); }
                int MoveX = pnlKat_dgvKat_pnlNew.Location.X;
                int MoveY = pnlKat_dgvKat_pnlNew.Location.Y;

                Point newLocation = new Point(newPoint.X - pnlNewPosition.X, newPoint.Y - pnlNewPosition.Y);
                if ((newPoint.X - pnlNewPosition.X) > (this.pnlKat_dgvKat.Left) && (newPoint.X - pnlNewPosition.X) < (this.pnlKat_dgvKat.Left + this.pnlKat_dgvKat.Width - this.pnlKat_dgvKat_pnlNew.Width)) { MoveX = newPoint.X - pnlNewPosition.X; }
                if ((newPoint.Y - pnlNewPosition.Y) > (this.pnlKat_dgvKat.Top) && (newPoint.Y - pnlNewPosition.Y) < (this.pnlKat_dgvKat.Top + this.pnlKat_dgvKat.Height - this.pnlKat_dgvKat_pnlNew.Height)) { MoveY = newPoint.Y - pnlNewPosition.Y; }
                this.pnlKat_dgvKat_pnlNew.Location = new Point(MoveX, MoveY);
            }
            else
            {
                if (!pnlNewPosition.IsEmpty) { pnlNewPosition = new Point(); }
            }
        }

        #endregion

        #region Panel DateiIndex - pnlDatIndex_VisibleChanged

        /// <summary>
        /// Hiding the file-index panel empties the file grid and the index search fields; the grid
        /// is filled again by Dateiliste.
        /// </summary>
        private void pnlDatIndex_VisibleChanged(object sender, EventArgs e)
        {
            if (this.pnlDatIndex.Visible == false)
            {
                DateilisteReset();
                IndexlisteReset();
            }
        }
        #endregion

        #region Panel DateiIndex - Datei-Im/-Export

        private void pnlDatIndex_tsiDatImport_Click(object sender, EventArgs e)
        {
            // Import reuses the export form with false and no grid; the title and folder label are
            // changed to the import wording.
            frmDateiExport ke = new frmDateiExport(Basisform, false, null, this);
            // Centers the dialog on Basisform by its maximum size. Example: Basisform at X 200
            // with width 1000 and a maximum width of 400 gives X = 200 + 500 - 200 = 500.
            ke.Location = new Point((Basisform.Location.X + (Basisform.Width / 2) - (ke.MaximumSize.Width / 2)), (Basisform.Location.Y + (Basisform.Height / 2)) - (ke.MaximumSize.Height / 2));
            ke.TopMost = Basisform.TopMost;
            ke.lblTop.Text = "Cyvolor! - Dateien importieren ...";
            ke.pnlStart_lblOrdner.Text = "Quellverzeichnis:";
            ke.pnlStart.BringToFront();
            // ShowDialog blocks until the dialog closes; BringToFront is called only after it
            // returns.
            ke.ShowDialog();
            ke.BringToFront();
        }

        private void pnlDatIndex_tsiDatExport_Click(object sender, EventArgs e)
        {
            // Gibt es überhaupt Dateien im DGV?
            Boolean DateieIst = false;
            Int32 anzahl = 0;
            // Column 2 holds the per-row selection checkbox; the count of checked rows sets the
            // progress bar maximum below.
            for (Int32 i = 0; i < this.pnlDatIndex_dgvDateien.RowCount; i++)
            {
                if ( Convert.ToBoolean(pnlDatIndex_dgvDateien.Rows[i].Cells[2].Value) )
                {
                    DateieIst = true;
                    anzahl += 1;
                }
            }
            // With no checked row the export dialog is not opened.
            if (DateieIst == false)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Auswahl!", "Es sind keine Dateien zum Exportieren ausgewählt!");
                return;
            }

            //Wo sollen die Dateien gespeichert werden?
            frmDateiExport ke = new frmDateiExport(Basisform, true, this.pnlDatIndex_dgvDateien, this);
            ke.Location = new Point((Basisform.Location.X + (Basisform.Width / 2) - (ke.MaximumSize.Width / 2)), (Basisform.Location.Y + (Basisform.Height / 2)) - (ke.MaximumSize.Height / 2));
            ke.TopMost = Basisform.TopMost;
            ke.lblTop.Text = "Cyvolor! - Dateien exportieren ...";
            ke.pnlCopy_progressBar1.Maximum = anzahl;
            // The Tag holds the size text that DateilisteStatistik wrote for the current
            // selection, such as "1.5 MB".
            ke.pnlStart_lblPlatzSoll.Text = "benötigter Speicherplatz: " + this.pnlDatIndex_lblDateiAuswahl.Tag.ToString();
            ke.pnlStart.BringToFront();
            ke.ShowDialog();
            ke.BringToFront();
        }
        #endregion

        #region Panel DateiIndex - Dateien und Statistik

        // Dateiliste aller referenzierten Datein im Reiter "Datei-Index" "erstellen"
        internal void Dateiliste()
        {
            // The flag stays false while rows are added and is set true again at the end of the
            // method.
            bolDateilisteStatistik = false;
            int anzLoesungen = 0;   // Zähler der in tblLösungen referenzierten Dateien
            int anzWaisen = 0;      // Zähler der nicht referenzierten Verweise in tblLinks
            DirectoryInfo oDir = new DirectoryInfo(Basisform.DateiPfad);

            decimal iLen;
            string iSize = "";
            string SizeLeft = "";
            string SizeRight = "";
            // Referenzierte Dateien laden
            DataRow[] dr = clsDataSet.Suchen("tblLinks", "Freigabe = true", "LinkName ASC", Basisform);
            // A null result and an empty array are handled alike: labels are reset and a note is
            // shown, with no rows added.
            if (dr == null)
            {
                this.pnlDatIndex_lblDateiAuswahl.Text = "Auswahl:";
                this.pnlDatIndex_lblDateiWaisen.Text = "Dateien ohne Datensatz:";
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es sind keine Dateien in der Datenbank hinterlegt!"); 
            }
            else if (dr.Length == 0)
            {
                this.pnlDatIndex_lblDateiAuswahl.Text = "Auswahl:";
                this.pnlDatIndex_lblDateiWaisen.Text = "Dateien ohne Datensatz:";
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es sind keine Dateien in der Datenbank hinterlegt!");
            }
            else
            {
                #region Dateien ermitteln

                // Scroll bars are switched off while rows are added and set to vertical after the
                // loop.
                pnlDatIndex_dgvDateien.ScrollBars = ScrollBars.None;

                string tmpStr = String.Empty;
                for (int i = 0; i < dr.Length; i++)
                {
                    tmpStr = dr[i]["LinkName"].ToString();
                    Bitmap tmpBmp = Basisform.IconFind(tmpStr, dr[i]["Icon"].ToString());

                    // Solutions list link ids in the comma-delimited Links field; the pattern
                    // needs a comma on both sides, so for id 7 it matches ",3,7,9," but not
                    // ",17,".
                    DataRow[] Loesungen = clsDataSet.Suchen("tblLoesungen", "Links like '%," + dr[i]["tblLinks_id"].ToString() + ",%'", "", Basisform);
                    if (Loesungen == null)
                    {
                        anzLoesungen = 0;
                    }
                    else
                    {
                        anzLoesungen = Loesungen.Length;
                    }

                    try
                    {
                        // Size in bytes from the database is turned into kilobytes rounded to two
                        // places and formatted to nine characters with leading zeros, e.g. 2048
                        // bytes give "000002.00 KB".
                        iLen = (decimal)Convert.ToInt64(dr[i]["Groesse"]) / (decimal)1024;
                        iLen = Decimal.Round(iLen, 2);
                        iSize = iLen.ToString("000000.00") + " KB";
                        char[] SizeChar = iSize.ToCharArray();
                        // Only the first five characters are checked, and the loop stops at the
                        // first non-zero, so the digit before the decimal point stays: 0.50 KB
                        // becomes "     0.50 KB".
                        for (int x = 0; x < 5; x++)
                        {
                            if (SizeChar[x].ToString() == "0")
                            {
                                SizeChar[x] = ' ';
                            }
                            else
                            {
                                break;
                            }
                        }
                        iSize = new String(SizeChar);
                        // Splits after three characters; if the third is a digit the value is 1000
                        // KB or more and a dot is inserted as thousands separator, otherwise a
                        // space, so every size has thirteen characters. Example: 1,536,000 bytes
                        // give "  1.500.00 KB", 2048 bytes give "      2.00 KB".
                        SizeLeft = iSize.Substring(0, 3);
                        SizeRight = iSize.Substring(3, 9);
                        if (iSize.Substring(2, 1) != " ")
                        {
                            iSize = SizeLeft + "." + SizeRight;
                        }
                        else
                        {
                            iSize = SizeLeft + " " + SizeRight;
                        }
                        // Row layout: link id, size in bytes, selected (true), icon, name, size
                        // text, count of referencing solutions, then the info, refresh and delete
                        // images.
                        pnlDatIndex_dgvDateien.Rows.Add(new object[] { Convert.ToInt32(dr[i]["tblLinks_id"]), Convert.ToInt64(dr[i]["Groesse"]), true, tmpBmp, dr[i]["LinkName"].ToString(), 
                                iSize, anzLoesungen, Properties.Resources.FileInformation_14, Properties.Resources.Refresh, Properties.Resources.DeleteBlue_11 });
                    }
                    catch
                   {
                        // Exception: Datei ist nicht vorhanden, d.h. einlesen?
                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Fehler 2153!", "Fehler beim Ermitteln der Dateigröße der Datei\r\n" + tmpStr + "\r\nMöglicherweise existiert die Datei nicht mehr. Einlesen fortsetzen?") == cyvolorResult.No)
                        {
                            // Answering No stops reading the rest of the links; rows already added
                            // stay and the statistics still run.
                            break;
                        }
                        else
                        {
                            // Answering Yes adds the row with size 0 and an empty size text, so it
                            // counts as selected without adding to the total size.
                            pnlDatIndex_dgvDateien.Rows.Add(new object[] { Convert.ToInt32(dr[i]["tblLinks_id"]), 0, true, tmpBmp, dr[i]["LinkName"].ToString(), 
                                "", anzLoesungen, Properties.Resources.FileInformation_14, Properties.Resources.Refresh, Properties.Resources.DeleteBlue_11 });
                        }
                    }
                    if (anzLoesungen == 0) anzWaisen += 1;
                    // The header checkbox is set to checked as soon as the grid has a row,
                    // matching the rows that are all added as selected.
                    if (this.pnlDatIndex_dgvDateien.RowCount > 0) pnlDatIndex_dgvDateien_chkAlle.Checked = true;
                }

                pnlDatIndex_dgvDateien.ScrollBars = ScrollBars.Vertical;

                #endregion

                // The labels are recomputed from the grid rows rather than from the counters
                // above.
                DateilisteStatistik();
            }
            bolDateilisteStatistik = true;
            pnlDatIndex_dgvDateien_chkAlle.Visible = true;
            // The status display is closed on every path, whether or not rows were loaded.
            Basisform.SEnde();
        }

        // Dateiindex zurücksetzen
        internal void DateilisteReset()
        {
            // The flag is false only for the duration of the clear.
            bolDateilisteStatistik = false;
            this.pnlDatIndex_dgvDateien.Rows.Clear();
            bolDateilisteStatistik = true;
        }

        //Suchfeld für Index zurücksetzen
        internal void IndexlisteReset()
        {
            // Clears the search text, its result list and the edit field of the index search.
            this.pnlDatIndex_txtIndexSuche.Clear();
            this.pnlDatIndex_lstIndexSuche.Items.Clear();
            this.pnlDatIndex_txtIndexEdit.Clear();
        }

        // Update der Dateistatistik in Reiter "Datei-Index"
        internal void DateilisteStatistik()
        {
            // Counts checked rows and sums their byte sizes from column 1; the orphan count takes
            // every row whose solution count in column 6 is zero, checked or not.
            int anzahl = 0;  // Zähler der Dateien
            int anzwaisen = 0;  // Zähler der nicht referenzierten Verweise in tblLinks
            decimal groesse; groesse = 0;
            string ret = "";

            // alle ausgewählten Dateien und ihre Größe ermitteln
            for (int i = 0; i < this.pnlDatIndex_dgvDateien.RowCount; i++)
            {
                if (Convert.ToBoolean(pnlDatIndex_dgvDateien.Rows[i].Cells[2].Value))
                {
                    anzahl += 1;
                    groesse += (decimal)Convert.ToInt64(pnlDatIndex_dgvDateien.Rows[i].Cells[1].Value);
                }
                // die aktuelle Waisenanzahl ermitteln
                if (Convert.ToInt16(pnlDatIndex_dgvDateien.Rows[i].Cells[6].Value) == 0) anzwaisen += 1;
            }

            // Basisinfo in Reiter "Datei-Index" zurücksetzen
            if (anzahl > 0)
            {
                // Below 1,048,576 bytes the total is shown in KB with two decimals, otherwise in
                // MB with one; e.g. 1,572,864 bytes give "1.5 MB".
                if (groesse < 1048576)
                {
                    groesse = Decimal.Round((groesse / 1024), 2);
                    ret = groesse.ToString() + " KB";
                }
                else
                {
                    groesse = Decimal.Round((groesse / 1048576), 1);
                    ret = groesse.ToString("0.0") + " MB";
                }

                // Auswahlanzeige Plural/Single
                if (anzahl == 1)
                {
                    this.pnlDatIndex_lblDateiAuswahl.Text = "Auswahl: 1 Datei / " + ret;
                }
                else
                {
                    this.pnlDatIndex_lblDateiAuswahl.Text = "Auswahl: " + anzahl.ToString() + " Dateien / " + ret;
                }
                // The export reads this Tag; with no row selected it is not written and keeps its
                // previous text.
                pnlDatIndex_lblDateiAuswahl.Tag = ret;
            }
            else
            {
                this.pnlDatIndex_lblDateiAuswahl.Text = "Auswahl: 0 Dateien";
            }
            this.pnlDatIndex_lblDateiWaisen.Text = "Dateien ohne Datensatz: " + anzwaisen.ToString();

            // Anzeige zur Auswahl der Gesamtdatei-Auswahl aktualisieren
            if (this.pnlDatIndex_dgvDateien.RowCount == 0)
            {
                // The header checkbox is unchecked when the grid is empty or no row is selected,
                // checked when every row is selected, and indeterminate for a partial selection.
                this.pnlDatIndex_dgvDateien_chkAlle.CheckState = CheckState.Unchecked;  // CheckBox in Title-Zeile Auswahl-Status wieder neutral
            }
            else
            {
                if (anzahl == 0)
                {
                    this.pnlDatIndex_dgvDateien_chkAlle.CheckState = CheckState.Unchecked;  // CheckBox in Title-Zeile Auswahl-Status wieder neutral
                }
                else
                {
                    if (this.pnlDatIndex_dgvDateien.RowCount == anzahl)
                    {
                        this.pnlDatIndex_dgvDateien_chkAlle.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        this.pnlDatIndex_dgvDateien_chkAlle.CheckState = CheckState.Indeterminate;
                    }
                }
            }
        }

        // Gesamtdateiauswahl mit Kästchen im Datei-Index
        private void pnlDatIndex_dgvDateien_chkAlle_Click(object sender, EventArgs e)
        {
            bolDateilisteStatistik = false;
            if (pnlDatIndex_dgvDateien.RowCount > 0)
            {
                // The state is read when the click is handled. The state that follows Unchecked
                // (Checked, under Mono Indeterminate) selects all rows, either other state clears them.
                if (this.pnlDatIndex_dgvDateien_chkAlle.CheckState != (Type.GetType("Mono.Runtime") != null ? CheckState.Indeterminate : CheckState.Checked))
                {
                    // Clears every row's selection cell, then sets the header checkbox to
                    // unchecked.
                    for (int i = 0; i < this.pnlDatIndex_dgvDateien.Rows.Count; i++)
                    {
                        this.pnlDatIndex_dgvDateien.Rows[i].Cells[2].Value = false;
                    }
                    this.pnlDatIndex_dgvDateien_chkAlle.CheckState = CheckState.Unchecked;
                }
                else
                {
                    // Selects every row and sets the header checkbox to checked.
                    for (int i = 0; i < this.pnlDatIndex_dgvDateien.Rows.Count; i++)
                    {
                        this.pnlDatIndex_dgvDateien.Rows[i].Cells[2].Value = true;
                    }
                    this.pnlDatIndex_dgvDateien_chkAlle.CheckState = CheckState.Checked;
                }
            }
            // Runs once after the loops, also with an empty grid, so the labels and checkbox state
            // always match the rows.
            DateilisteStatistik();
            bolDateilisteStatistik = true;
        }

        // Handcursor über den Spalten Info, Aktualisieren und Löschen
        private void pnlDatIndex_dgvDateien_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 7, 8 and 9 hold the info, refresh and delete images added by Dateiliste;
            // only these show the hand cursor.
            if (e.ColumnIndex == 7 || e.ColumnIndex == 8 || e.ColumnIndex == 9)
            {
                pnlDatIndex_dgvDateien.Cursor = Cursors.Hand;
            }
            else
            {
                pnlDatIndex_dgvDateien.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
