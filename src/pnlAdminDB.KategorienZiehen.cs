/*
 * Handles mouse work on the three-level category grid pnlKat_dgvKat. A level-2 or level-3 entry
 * can be dragged onto a new parent, and while dragging the grid scrolls automatically and a
 * floating move panel follows the pointer. Clicks on action cells open the shared name panel
 * pnlKat_dgvKat_pnlNew to add or rename an entry, or delete an entry together with its children.
 * The drag state lives in Quelle, DropCell, pnlKat_pnlKat_dgvKatKat_ColSource and the scroll flag,
 * which these handlers set, read and clear between them. The column offsets used throughout show
 * the layout: columns 0, 4 and 8 hold the MyTrioItem of levels 1, 2 and 3, and the columns after
 * each hold its action cells. Every database change goes through clsSQL against tblK1, tblK2 or
 * tblK3 and is followed by dgvKat_Refresh(-1).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Cyvolor
{
    public partial class pnlAdminDB : UserControl
    {
        /// <summary>
        /// Finishes a drag when the button is released over a grid cell. It acts only while a drag
        /// is running (Quelle set) and only on a data cell, since header rows and columns report
        /// index -1. The dragged entry is moved by rewriting its parent-id column. Which table and
        /// which target column apply depends on the column the drag started from, held in
        /// pnlKat_pnlKat_dgvKatKat_ColSource.
        /// </summary>
        private void pnlKat_dgvKat_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            //auf was
            if ((e.RowIndex > -1) && (e.ColumnIndex > -1) && (Quelle != null))
            {
                // Quelle is cleared a few lines below, before any dialog opens, so this local copy
                // keeps the dragged item for the rest of the method.
                MyTrioItem Quelle2 = Quelle;

                //Move-Panel ausblenden
                pnlKat_dgvKat_pnlMove.Visible = false;
                pnlKat_dgvKat_lblMove.Text = "";
                // With Quelle cleared here, pnlKat_dgvKat_CellMouseLeave no longer shows the
                // no-drop cursor or starts the scroll timer while the message boxes below are
                // open. Basisform.Refresh repaints where the move panel was.
                Quelle = null;
                Basisform.Refresh();

                //Quelle Dokument auf
                if (pnlKat_pnlKat_dgvKatKat_ColSource == 4)
                {
                    // ColSource 4 means a level-2 entry from column 4 is being dragged. Its only
                    // valid target is a level-1 entry in column 0; a drop on any other column does
                    // nothing.
                    if (e.ColumnIndex == 0)
                    {
                        // An empty level-1 cell holds null and is not a drop target.
                        if (pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                        {
                            // DropCell remembers the target so pnlKat_dgvKat_DropCellReset can
                            // whiten it later. It must be set before any path that calls that
                            // reset, because the reset dereferences it.
                            DropCell = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex];

                            //Ziel-TrioItem holen und prüfen
                            MyTrioItem Ziel = (MyTrioItem)pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                            // The level-1 id that becomes the dragged entry's new parent.
                            int NeueID = Ziel.ID;

                            // Reads the dragged entry's own tblK2 row to see its current parent.
                            // The filter is built as the tblK2_IdFeld column name followed by " =
                            // " and the id; for ID 17 it ends in " = 17".
                            DataRow[] dr = clsDataSet.Suchen(tblK2_Name, tblK2_IdFeld + " = " + Quelle2.ID.ToString(), "", Basisform);

                            // If the row is found and its level-1 reference already equals the
                            // target id, nothing is changed: the user is told, the highlight is
                            // removed and the method ends. If no row is found, this check is
                            // skipped and the question below is still asked.
                            if (dr != null && dr.Length > 0)
                                if (Convert.ToInt32(dr[0][tblK2_tblK1_IdFeld]) == NeueID)
                                {
                                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Quelle und Ziel indentisch", "\"" + Quelle2.Text + "\"   befindet sich bereits in   \"" + Ziel.Text + "\"!");
                                    pnlKat_dgvKat_DropCellReset();
                                    this.Refresh();
                                    return;
                                }

                            // A No answer removes the highlight and leaves the database untouched.
                            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - " + KategorieGruppe + " verschieben?", "Soll die " + KategorieGruppe + "2 \"" + Quelle2.Text + "\" in die " + KategorieGruppe + "1 \"" + Ziel.Text + "\" verschoben werden?\r\n") == cyvolorResult.No)
                            {
                                pnlKat_dgvKat_DropCellReset();
                                this.Refresh();
                                return;
                            }


                            // Only the parent-id column is passed, so DS_Aendern changes that
                            // single field of the tblK2 row whose id is Quelle2.ID.
                            List<MyOleDBParameter> sqlParameters = new List<MyOleDBParameter>();
                            sqlParameters.Add(new MyOleDBParameter(tblK2_tblK1_IdFeld, NeueID));

                            try { clsSQL.DS_Aendern(tblK2_Name, Quelle2.ID, sqlParameters, Basisform); }
                            catch (Exception ex)
                            {
                                // On a failed update the error is logged with code 2024 and a
                                // warning is shown. The method then returns without refreshing the
                                // grid.
                                clsErrorLog.Fehler(2024, Tabcontainer.Status, "pnlKat_dgvKat_CellMouseUp (" + KategorieGruppe + "2 verschieben)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2024!", "Fehler beim Verschieben der " + KategorieGruppe + "2!\r\n" + ex.Message);
                                Basisform.SpeicherformClose();
                                return;
                            }

                            // After a successful update the grid is rebuilt with
                            // dgvKat_Refresh(-1), so the moved entry appears under its new parent,
                            // and a confirmation is shown.
                            dgvKat_Refresh(-1);
                            Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - " + KategorieGruppe + " verschoben!", "Die " + KategorieGruppe + "2 \"" + Quelle2.Text + "\"  wurde verschoben!");

                        }
                    }
                }
                //Ziel Dokument auf
                else if (pnlKat_pnlKat_dgvKatKat_ColSource == 8)
                {
                    // ColSource 8 means a level-3 entry from column 8 is being dragged; it may
                    // only be dropped on a level-2 entry in column 4. The steps mirror the branch
                    // above but work on tblK3 and its level-2 reference.
                    if (e.ColumnIndex == 4)
                    {
                        if (pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                        {
                            DropCell = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex];

                            //Ziel-TrioItem holen und prüfen
                            MyTrioItem Ziel = (MyTrioItem)pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                            int NeueID = Ziel.ID;

                            // Looks up the tblK3 row of the dragged entry to compare its current
                            // level-2 parent with the target id.
                            DataRow[] dr = clsDataSet.Suchen(tblK3_Name, tblK3_IdFeld + " = " + Quelle2.ID.ToString(), "", Basisform);

                            if (dr != null && dr.Length > 0)
                                if (Convert.ToInt32(dr[0][tblK3_tblK2_IdFeld]) == NeueID)
                                {
                                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Quelle und Ziel indentisch", "\"" + Quelle2.Text + "\"   befindet sich bereits in   \"" + Ziel.Text + "\"!");
                                    pnlKat_dgvKat_DropCellReset();
                                    this.Refresh();
                                    return;
                                }

                            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - " + KategorieGruppe + " verschieben?", "Soll die " + KategorieGruppe + "3 \"" + Quelle2.Text + "\" in die " + KategorieGruppe + "2 \"" + Ziel.Text + "\" verschoben werden?\r\n") == cyvolorResult.No)
                            {
                                pnlKat_dgvKat_DropCellReset();
                                this.Refresh();
                                return;
                            }


                            List<MyOleDBParameter> sqlParameters = new List<MyOleDBParameter>();
                            // Sets the level-2 reference of the tblK3 row to the target's id.
                            sqlParameters.Add(new MyOleDBParameter(tblK3_tblK2_IdFeld, NeueID));

                            try { clsSQL.DS_Aendern(tblK3_Name, Quelle2.ID, sqlParameters, Basisform); }
                            catch (Exception ex)
                            {
                                // A failed update here is logged with code 2025 and ends the
                                // method the same way as in the level-2 branch.
                                clsErrorLog.Fehler(2025, Tabcontainer.Status, "pnlKat_dgvKat_CellMouseUp (" + KategorieGruppe + "3 verschieben)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2025!", "Fehler beim Verschieben der " + KategorieGruppe + "3!\r\n" + ex.Message);
                                Basisform.SpeicherformClose();
                                return;
                            }

                            dgvKat_Refresh(-1);
                            Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - " + KategorieGruppe + " verschoben!", "Die " + KategorieGruppe + "3 \"" + Quelle2.Text + "\"  wurde verschoben!");

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs each time the pointer leaves a cell. During a drag it shows the no-drop cursor and
        /// whitens the cell just left unless that cell is the current drop target. It also starts
        /// auto-scrolling when the pointer nears the grid's top or bottom edge. Without a drag it
        /// restores the default cursor.
        /// </summary>
        private void pnlKat_dgvKat_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            //Cursor setzen
            if ((e.RowIndex > -1) && (e.ColumnIndex > -1))
            {
                if (Quelle != null)
                {
                    pnlKat_dgvKat.Cursor = Cursors.No;
                    // DropCell keeps its highlight while the pointer passes over other cells.
                    if (pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex] != DropCell)
                    {
                        pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                    }
                }
                else
                {
                    pnlKat_dgvKat.Cursor = Cursors.Default;
                }
            }

            //Scroll-Position setzen
            if (Quelle != null)
            {
                // Converts the screen mouse position to this control's client coordinates for
                // comparison with the grid's Top and Height below.
                Point pNeu = this.PointToClient(MousePosition);

                //hoch
                if (pNeu.Y - 21 < pnlKat_dgvKat.Top)
                {
                    // A pointer within 21 pixels of the grid's top sets the flag to false (scroll
                    // up) and starts the timer. For example, with Top 50 a pointer at Y 60 gives
                    // 60 - 21 = 39 < 50.
                    pnlKat_pnlKat_dgvKatKatScroll = false;
                    timer_dgvKatScroll.Enabled = true;
                }
                //oder runter
                else if (pNeu.Y + 7 > pnlKat_dgvKat.Top + pnlKat_dgvKat.Height)
                {
                    // A pointer within 7 pixels of the bottom sets the flag to true (scroll down).
                    // With Top 50 and Height 200, Y 245 gives 252 > 250. Between the two margins
                    // the timer is left as it is.
                    pnlKat_pnlKat_dgvKatKatScroll = true;
                    timer_dgvKatScroll.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Ends any drag on a button release anywhere in the grid: it stops the auto-scroll timer,
        /// restores the cursor, clears Quelle and hides the move panel. If Quelle is already null
        /// when pnlKat_dgvKat_CellMouseUp runs, that handler performs no drop.
        /// </summary>
        private void pnlKat_dgvKat_MouseUp(object sender, MouseEventArgs e)
        {
            //Timer für Dragscroll abschalten
            timer_dgvKatScroll.Enabled = false;

            //Cursor zurücksetzen
            pnlKat_dgvKat.Cursor = Cursors.Default;

            //Move-Item löschen
            Quelle = null;

            //Move-Panel ausblenden
            pnlKat_dgvKat_pnlMove.Visible = false;
            pnlKat_dgvKat_lblMove.Text = "";
        }

        /// <summary>
        /// Each tick scrolls the grid by one row in the direction held in
        /// pnlKat_pnlKat_dgvKatKatScroll, where false means up and true means down.
        /// </summary>
        private void timer_pnlKat_dgvKatKatScroll_Tick(object sender, System.EventArgs e)
        {
            if (pnlKat_pnlKat_dgvKatKatScroll == false)
            {
                // Scrolling up stops once row 0 is the first displayed row, so the index never
                // goes below 0.
                if (pnlKat_dgvKat.FirstDisplayedScrollingRowIndex > 0)
                {
                    pnlKat_dgvKat.FirstDisplayedScrollingRowIndex -= 1;
                }
            }
            else if (pnlKat_pnlKat_dgvKatKatScroll == true)
            {
                // RowCount - 1 is the last row index, so scrolling down stops once the last row is
                // the first displayed.
                if (pnlKat_dgvKat.FirstDisplayedScrollingRowIndex < pnlKat_dgvKat.RowCount - 1)
                {
                    pnlKat_dgvKat.FirstDisplayedScrollingRowIndex += 1;
                }
            }
        }
        /// <summary>
        /// While the move panel is visible, it is moved after the pointer, down and to the right of
        /// the cursor, and kept inside the grid's area. On each axis the old position is kept when
        /// the new one would leave that area.
        /// </summary>
        private void pnlKat_dgvKat_MouseMove(object sender, MouseEventArgs e)
        {
            if (pnlKat_dgvKat_pnlMove.Visible == true)
            {
                // The 5 pixels added here and the 5 added below place the panel's corner 10 pixels
                // right of and below the cursor.
                Point pMove = this.PointToClient(new Point(MousePosition.X + 5, MousePosition.Y + 5));
                int iXNeu = pnlKat_dgvKat_pnlMove.Location.X;
                int iYNeu = pnlKat_dgvKat_pnlMove.Location.Y;

                // X is accepted only between the grid's left edge and its right edge minus the
                // panel width. For example, Left 10, Width 400 and a panel width of 120 allow 11
                // to 289, so near the right edge the panel stops moving sideways.
                if ((pMove.X + 5 > pnlKat_dgvKat.Left) && ((pMove.X + 5 < pnlKat_dgvKat.Left + pnlKat_dgvKat.Width - pnlKat_dgvKat_pnlMove.Width)))
                {
                    iXNeu = pMove.X + 5;
                }

                // The same rule applies vertically: Y must lie between the grid's top and its
                // bottom minus the panel height.
                if ((pMove.Y + 5 > pnlKat_dgvKat.Top) && ((pMove.Y + 5 < pnlKat_dgvKat.Top + pnlKat_dgvKat.Height - pnlKat_dgvKat_pnlMove.Height)))
                {
                    iYNeu = pMove.Y + 5;
                }

                pnlKat_dgvKat_pnlMove.Location = new Point(iXNeu, iYNeu);
            }
        }

        /// <summary>
        /// Dispatches a click on an action cell by its column. Columns 1 and 5 open the name panel
        /// to add a child under the entry in column 0 or 4. Columns 2, 6 and 9 open it to rename
        /// the entry in column 0, 4 or 8. Columns 3, 7 and 10 delete that entry.
        /// </summary>
        private void pnlKat_dgvKat_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if ((e.RowIndex > -1) && (e.ColumnIndex > -1))
            {
                //darf ich klicken?
                if (pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag == null)
                {
                    // A cell whose Tag is null has no action, so the click is ignored.
                    return;
                }


                //Bearbeiten Kategorie1
                if (e.ColumnIndex == 1)
                {
                    // Column 1 acts on the level-1 entry one cell to the left. Copying its
                    // selection colours into its normal style keeps it highlighted while the panel
                    // is open.
                    DataGridViewCell dgvcKat1 = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex - 1];

                    dgvcKat1.Style.BackColor = dgvcKat1.Style.SelectionBackColor;
                    dgvcKat1.Style.ForeColor = dgvcKat1.Style.SelectionForeColor;

                    // The heading depends on whether the tab is in category mode (admDB_Kat) or
                    // group mode (admDB_Grp); for any other status the previous text stays.
                    if (Tabcontainer.Status == "admDB_Kat")
                    {
                        pnlKat_dgvKat_pnlNew_lblTop.Text = "neue Kategorie2 hinzufügen";
                    }
                    else if (Tabcontainer.Status == "admDB_Grp")
                    {
                        pnlKat_dgvKat_pnlNew_lblTop.Text = "neue Gruppe2 hinzufügen";
                    }

                    // The panel opens above the cursor when it would otherwise come within 20
                    // pixels of the grid's bottom, otherwise 10 pixels below it, and always 90
                    // pixels left of the cursor. For example, a panel height of 100 with the
                    // pointer at grid Y 300, Top 20 and Height 380 gives 420 > 400, so it opens
                    // above.
                    if (pnlKat_dgvKat.PointToClient(Control.MousePosition).Y + pnlKat_dgvKat_pnlNew.Height + 20 > pnlKat_dgvKat.Top + pnlKat_dgvKat.Height)
                    {
                        pnlKat_dgvKat_pnlNew.Location = this.PointToClient((new Point(Control.MousePosition.X - 90, Control.MousePosition.Y - (pnlKat_dgvKat_pnlNew.Height + 10))));
                    }
                    else
                    {
                        pnlKat_dgvKat_pnlNew.Location = this.PointToClient((new Point(Control.MousePosition.X - 90, Control.MousePosition.Y + 10)));
                    }
                    
                    // The panel's Tag holds the cell the action refers to, here the parent of the
                    // new entry. pnlKat_pBoxKat1Neu_Click stores null instead, and the rename
                    // branch stores the entry's own cell.
                    pnlKat_dgvKat_pnlNew.Tag = dgvcKat1;

                    // With animation on, the panel is made visible at 7 by 7 pixels as ScrollPanel
                    // and TimerAuf is enabled, with TimerZu disabled first so only TimerAuf is
                    // left running. Without animation the panel is simply shown on top.
                    if (Basisform.Animation)
                    {
                        ScrollPanel = pnlKat_dgvKat_pnlNew;
                        pnlKat_dgvKat_pnlNew.Width = 7;
                        pnlKat_dgvKat_pnlNew.Height = 7;
                        pnlKat_dgvKat_pnlNew.Visible = true;
                        pnlKat_dgvKat_pnlNew.BringToFront();

                        TimerZu.Enabled = false;
                        TimerAuf.Enabled = true;
                    }
                    else
                    {
                        pnlKat_dgvKat_pnlNew.Visible = true;
                        pnlKat_dgvKat_pnlNew.BringToFront();
                    }
                }
                //Neu hinzufügen
                else if (e.ColumnIndex == 5)
                {

                    // Column 5 is the same action one level down: the parent is the level-2 entry
                    // in column 4 and the new entry is a level 3.
                    DataGridViewCell dgvcKat1 = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex - 1];

                    dgvcKat1.Style.BackColor = dgvcKat1.Style.SelectionBackColor;
                    dgvcKat1.Style.ForeColor = dgvcKat1.Style.SelectionForeColor;

                    if (Tabcontainer.Status == "admDB_Kat")
                    {
                        pnlKat_dgvKat_pnlNew_lblTop.Text = "neue Kategorie3 hinzufügen";
                    }
                    else if (Tabcontainer.Status == "admDB_Grp")
                    {
                        pnlKat_dgvKat_pnlNew_lblTop.Text = "neue Gruppe3 hinzufügen";
                    }

                    if (pnlKat_dgvKat.PointToClient(Control.MousePosition).Y + pnlKat_dgvKat_pnlNew.Height + 20 > pnlKat_dgvKat.Top + pnlKat_dgvKat.Height)
                    {
                        pnlKat_dgvKat_pnlNew.Location = this.PointToClient((new Point(Control.MousePosition.X - 90, Control.MousePosition.Y - (pnlKat_dgvKat_pnlNew.Height + 10))));
                    }
                    else
                    {
                        pnlKat_dgvKat_pnlNew.Location = this.PointToClient((new Point(Control.MousePosition.X - 90, Control.MousePosition.Y + 10)));
                    }

                    pnlKat_dgvKat_pnlNew.Tag = dgvcKat1;

                    if (Basisform.Animation)
                    {
                        ScrollPanel = pnlKat_dgvKat_pnlNew;
                        pnlKat_dgvKat_pnlNew.Width = 7;
                        pnlKat_dgvKat_pnlNew.Height = 7;
                        pnlKat_dgvKat_pnlNew.Visible = true;
                        pnlKat_dgvKat_pnlNew.BringToFront();

                        TimerZu.Enabled = false;
                        TimerAuf.Enabled = true;
                    }
                    else
                    {
                        pnlKat_dgvKat_pnlNew.Visible = true;
                        pnlKat_dgvKat_pnlNew.BringToFront();
                    }
                }
                //Kategorie umbenennen
                else if (e.ColumnIndex == 2 || e.ColumnIndex == 6 || e.ColumnIndex == 9)
                {
                    // For rename, the entry sits two columns to the left for levels 1 and 2 (2 to
                    // 0, 6 to 4) but only one for level 3 (9 to 8), since level 3 has no add
                    // column.
                    Point ptPanel = new Point(0, 0);

                    MyTrioItem myTrioKat = null;
                    DataGridViewCell dgvcKat = null;

                    if (e.ColumnIndex == 2 || e.ColumnIndex == 6)
                    {
                        dgvcKat = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex - 2];

                        dgvcKat.Style.BackColor = dgvcKat.Style.SelectionBackColor;
                        dgvcKat.Style.ForeColor = dgvcKat.Style.SelectionForeColor;

                        // The cell value is cast to MyTrioItem; its Text prefills the name box
                        // below.
                        myTrioKat = (MyTrioItem)dgvcKat.Value;

                        //neues Panel positionieren
                        if (pnlKat_dgvKat.PointToClient(Control.MousePosition).Y + pnlKat_dgvKat_pnlNew.Height + 20 > pnlKat_dgvKat.Top + pnlKat_dgvKat.Height)
                        {
                            // For levels 1 and 2 the panel is placed 100 pixels left of the
                            // cursor, using the same above-or-below rule as for adding.
                            ptPanel = this.PointToClient((new Point(Control.MousePosition.X - 100, Control.MousePosition.Y - (pnlKat_dgvKat_pnlNew.Height + 10))));
                        }
                        else
                        {
                            ptPanel = this.PointToClient((new Point(Control.MousePosition.X - 100, Control.MousePosition.Y + 10)));
                        }
                    }
                    else if (e.ColumnIndex == 9)
                    {
                        dgvcKat = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex - 1];

                        dgvcKat.Style.BackColor = dgvcKat.Style.SelectionBackColor;
                        dgvcKat.Style.ForeColor = dgvcKat.Style.SelectionForeColor;

                        myTrioKat = (MyTrioItem)dgvcKat.Value;

                        //neues Panel positionieren
                        if (pnlKat_dgvKat.PointToClient(Control.MousePosition).Y + pnlKat_dgvKat_pnlNew.Height + 20 > pnlKat_dgvKat.Top + pnlKat_dgvKat.Height)
                        {
                            // For level 3 the panel is placed 215 pixels left of the cursor
                            // instead of 100.
                            ptPanel = this.PointToClient((new Point(Control.MousePosition.X - 215, Control.MousePosition.Y - (pnlKat_dgvKat_pnlNew.Height + 10))));
                        }
                        else
                        {
                            ptPanel = this.PointToClient((new Point(Control.MousePosition.X - 215, Control.MousePosition.Y + 10)));
                        }
                    }



                    string name = myTrioKat.Text;

                    if (Tabcontainer.Status == "admDB_Kat")
                    {
                        pnlKat_dgvKat_pnlNew_lblTop.Text = "Kategorie bearbeiten";
                    }
                    else if (Tabcontainer.Status == "admDB_Grp")
                    {
                        pnlKat_dgvKat_pnlNew_lblTop.Text = "Gruppe bearbeiten";
                    }

                    pnlKat_dgvKat_pnlNew.Location = ptPanel;
                    // Here the Tag holds the entry's own cell, not a parent.
                    pnlKat_dgvKat_pnlNew.Tag = dgvcKat;
                    pnlKat_dgvKat_pnlNew_txtName.Text = name;
                    // The current name is prefilled with the caret placed at its end and nothing
                    // selected.
                    pnlKat_dgvKat_pnlNew_txtName.SelectionStart = pnlKat_dgvKat_pnlNew_txtName.TextLength;
                    pnlKat_dgvKat_pnlNew_txtName.SelectionLength = 0;

                    if (Basisform.Animation)
                    {
                        ScrollPanel = pnlKat_dgvKat_pnlNew;
                        pnlKat_dgvKat_pnlNew.Width = 7;
                        pnlKat_dgvKat_pnlNew.Height = 7;
                        pnlKat_dgvKat_pnlNew.Visible = true;
                        pnlKat_dgvKat_pnlNew.BringToFront();

                        TimerZu.Enabled = false;
                        TimerAuf.Enabled = true;
                    }
                    else
                    {
                        pnlKat_dgvKat_pnlNew.Visible = true;
                        pnlKat_dgvKat_pnlNew.BringToFront();
                    }
                }

                //Löschen Kategorie
                else if (e.ColumnIndex == 3 || e.ColumnIndex == 7 || e.ColumnIndex == 10)
                {
                    // For delete, the entry sits three columns to the left for levels 1 and 2 (3
                    // to 0, 7 to 4) and two for level 3 (10 to 8).
                    MyTrioItem myTrioKat = null;
                    DataGridViewCell dgvcKat = null;

                    if (e.ColumnIndex == 3 || e.ColumnIndex == 7)
                    {
                        dgvcKat = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex - 3];

                        dgvcKat.Style.BackColor = dgvcKat.Style.SelectionBackColor;
                        dgvcKat.Style.ForeColor = dgvcKat.Style.SelectionForeColor;

                        myTrioKat = (MyTrioItem)dgvcKat.Value;
                    }
                    else if (e.ColumnIndex == 10)
                    {
                        dgvcKat = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex - 2];

                        dgvcKat.Style.BackColor = dgvcKat.Style.SelectionBackColor;
                        dgvcKat.Style.ForeColor = dgvcKat.Style.SelectionForeColor;

                        myTrioKat = (MyTrioItem)dgvcKat.Value;
                    }

                    int id = myTrioKat.ID;
                    string name = myTrioKat.Text;


                    //Kat1
                    if (e.ColumnIndex == 3)
                    {

                        //kann geloescht werden ?!
                        if (DS_Anzahl(KategorieIst, 1, id, false) > 0)
                        {
                            // When DS_Anzahl for level 1 and this id returns more than zero, the
                            // delete is refused with a message and the highlight is removed; no
                            // row is touched.
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - " + KategorieGruppe + "1 löschen ...", "Die " + KategorieGruppe + " 1 \"" + name + "\" enthält noch weitere " + KategorieGruppe + "n mit Datensätzen und kann nicht gelöscht werden!");
                            dgvcKat.Style.BackColor = Color.White;
                            return;
                        }

                        // A No answer only removes the highlight.
                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - " + KategorieGruppe + "1 löschen?", "Soll die " + KategorieGruppe + " 1 \"" + name + "\" gelöscht werden?") == cyvolorResult.No)
                        {
                            dgvcKat.Style.BackColor = Color.White;
                            return;
                        }

                        // From here on the status display and the wait cursor are active. Every
                        // exit below ends them with SEnde and the default cursor.
                        Basisform.SStart(name + " löschen . . .");
                        this.Cursor = Cursors.WaitCursor;

                        // Deletion runs bottom-up: for each level-2 child, its level-3 children
                        // are deleted first, then the child itself, and the level-1 entry last.
                        // This way no row is removed while rows found by these lookups still point
                        // to it.
                        DataRow[] drK1 = clsDataSet.Suchen(tblK2_Name, tblK2_tblK1_IdFeld + " = " + id.ToString(), "", Basisform);

                        if (drK1 != null && drK1.Length > 0)
                        {
                            // Both loops walk their arrays from the last index down to 0.
                            for (int cc = drK1.Length - 1; cc > -1; cc--)
                            {
                                DataRow[] drK2 = clsDataSet.Suchen(tblK3_Name, tblK3_tblK2_IdFeld + " = " + Convert.ToInt32(drK1[cc][tblK2_IdFeld]).ToString(), "", Basisform);

                                if (drK2 != null && drK2.Length > 0)
                                {
                                    for (int kk = drK2.Length - 1; kk > -1; kk--)
                                    {
                                        try
                                        {
                                            clsSQL.DS_Loeschen(tblK3_Name, Convert.ToInt32(drK2[kk][tblK3_IdFeld]), Basisform);
                                        }
                                        catch (Exception exe)
                                        {
                                            // Any failed delete stops the whole operation. Rows
                                            // already deleted stay deleted, and the grid is
                                            // refreshed so it shows that partial result.
                                            clsErrorLog.Fehler(2052, Tabcontainer.Status, "pnlKat_dgvKat_CellClick (" + KategorieGruppe + " 3 löschen)", exe.Message, Basisform.LogFile.ToString(), Basisform);
                                            dgvKat_Refresh(-1);
                                            Basisform.SEnde();
                                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2052", "Die " + KategorieGruppe + " 3 \"" + drK2[kk][tblK3_NamensFeld].ToString() + "\" konnte nicht gelöscht werden. Das Löschen wird abgebrochen.\r\n" + exe.Message);
                                            dgvcKat.Style.BackColor = Color.White;
                                            this.Cursor = Cursors.Default;
                                            return;
                                        }
                                    }
                                }

                                try
                                {
                                    clsSQL.DS_Loeschen(tblK2_Name, Convert.ToInt32(drK1[cc][tblK2_IdFeld]), Basisform);
                                }
                                catch (Exception exe)
                                {
                                    // A failed level-2 delete ends the operation the same way,
                                    // leaving that child's already deleted level-3 rows removed.
                                    clsErrorLog.Fehler(2053, Tabcontainer.Status, "pnlKat_dgvKat_CellClick (" + KategorieGruppe + " 2 löschen)", exe.Message, Basisform.LogFile.ToString(), Basisform);
                                    dgvKat_Refresh(-1);
                                    Basisform.SEnde();
                                    Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Speicherfehler 2053", "Die " + KategorieGruppe + " 2 \"" + drK1[cc][tblK2_NamensFeld].ToString() + "\" konnte nicht gelöscht werden. Das Löschen wird abgebrochen.\r\n" + exe.Message);
                                    dgvcKat.Style.BackColor = Color.White;
                                    this.Cursor = Cursors.Default;
                                    return;
                                }
                            }
                        }

                        try
                        {
                            // The level-1 row is deleted last. The refresh and the success message
                            // follow only if this delete succeeds.
                            clsSQL.DS_Loeschen(tblK1_Name, id, Basisform);
                            dgvKat_Refresh(-1);
                            Basisform.SEnde();
                            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Kategorie gelöscht!", "Die " + KategorieGruppe + " 1  \"" + name + "\"  wurde gelöscht!");
                            dgvcKat.Style.BackColor = Color.White;
                            this.Cursor = Cursors.Default;
                        }
                        catch (Exception exe)
                        {
                            clsErrorLog.Fehler(2054, Tabcontainer.Status, "pnlKat_dgvKat_CellClick (" + KategorieGruppe + " 1 löschen)", exe.Message, Basisform.LogFile.ToString(), Basisform);
                            dgvKat_Refresh(-1);
                            Basisform.SEnde();
                            Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Speicherfehler 2054", "Die " + KategorieGruppe + " 1 \"" + name + "\" konnte nicht gelöscht werden. Das Löschen wird abgebrochen.\r\n" + exe.Message);
                            dgvcKat.Style.BackColor = Color.White;
                            this.Cursor = Cursors.Default;
                        }
                    }
                    //Kat2
                    else if (e.ColumnIndex == 7)
                    {

                        //kann geloescht werden ?!
                        if (DS_Anzahl(KategorieIst, 2, id, false) > 0)
                        {
                            // Level 2 is refused in the same way when DS_Anzahl for level 2
                            // returns more than zero.
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - " + KategorieGruppe + "2 löschen ...", "Die " + KategorieGruppe + " 2 \"" + name + "\" enthält noch weitere " + KategorieGruppe + "n mit Datensätzen und kann nicht gelöscht werden!");
                            dgvcKat.Style.BackColor = Color.White;
                            return;
                        }

                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - " + KategorieGruppe + "2 löschen?", "Soll die " + KategorieGruppe + " 2 \"" + name + "\" gelöscht werden?") == cyvolorResult.No)
                        {
                            dgvcKat.Style.BackColor = Color.White;
                            return;
                        }

                        Basisform.SStart(name + " löschen . . .");
                        this.Cursor = Cursors.WaitCursor;


                        // Level 2 has a single child level: its tblK3 rows (held here in drK1) are
                        // deleted from last to first, then the level-2 row itself.
                        DataRow[] drK1 = clsDataSet.Suchen(tblK3_Name, tblK3_tblK2_IdFeld + " = " + id.ToString(), "", Basisform);

                        if (drK1 != null && drK1.Length > 0)
                        {
                            for (int cc = drK1.Length - 1; cc > -1; cc--)
                            {
                                try
                                {
                                    clsSQL.DS_Loeschen(tblK3_Name, Convert.ToInt32(drK1[cc][tblK3_IdFeld]), Basisform);
                                }
                                catch (Exception exe)
                                {
                                    // On the first failure the loop stops with the level-3 rows
                                    // before it already removed.
                                    clsErrorLog.Fehler(2052, Tabcontainer.Status, "pnlKat_dgvKat_CellClick (" + KategorieGruppe + " 3 löschen)", exe.Message, Basisform.LogFile.ToString(), Basisform);
                                    dgvKat_Refresh(-1);
                                    Basisform.SEnde();
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2055", "Die " + KategorieGruppe + " 3 \"" + drK1[cc][tblK3_NamensFeld].ToString() + "\" konnte nicht gelöscht werden. Das Löschen wird abgebrochen.\r\n" + exe.Message);
                                    dgvcKat.Style.BackColor = Color.White;
                                    this.Cursor = Cursors.Default;
                                    return;
                                }
                            }
                        }


                        try
                        {
                            clsSQL.DS_Loeschen(tblK2_Name, id, Basisform);
                            dgvKat_Refresh(-1);
                            Basisform.SEnde();
                            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Kategorie gelöscht!", "Die " + KategorieGruppe + " 2  \"" + name + "\"  wurde gelöscht!");
                            dgvcKat.Style.BackColor = Color.White;
                            this.Cursor = Cursors.Default;
                        }
                        catch (Exception exe)
                        {
                            clsErrorLog.Fehler(2054, Tabcontainer.Status, "pnlKat_dgvKat_CellClick (" + KategorieGruppe + " 2 löschen)", exe.Message, Basisform.LogFile.ToString(), Basisform);
                            dgvKat_Refresh(-1);
                            Basisform.SEnde();
                            Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Speicherfehler 2056", "Die " + KategorieGruppe + " 2 \"" + name + "\" konnte nicht gelöscht werden. Das Löschen wird abgebrochen.\r\n" + exe.Message);
                            dgvcKat.Style.BackColor = Color.White;
                            this.Cursor = Cursors.Default;
                        }
                    }
                    //Kat3
                    else if (e.ColumnIndex == 10)
                    {
                        //kann geloescht werden ?!
                        if (DS_Anzahl(KategorieIst, 3, id, false) > 0)
                        {
                            // Level 3 has no child level, so only the check, the confirmation and
                            // a single delete remain.
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - " + KategorieGruppe + "3 löschen ...", "Die " + KategorieGruppe + " 3 \"" + name + "\" enthält noch Datensätze und kann nicht gelöscht werden!");
                            dgvcKat.Style.BackColor = Color.White;
                            return;
                        }

                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - " + KategorieGruppe + "3 löschen?", "Soll die " + KategorieGruppe + " 3 \"" + name + "\" gelöscht werden?") == cyvolorResult.No)
                        {
                            dgvcKat.Style.BackColor = Color.White;
                            return;
                        }

                        Basisform.SStart(name + " löschen . . .");
                        this.Cursor = Cursors.WaitCursor;

                        try
                        {
                            clsSQL.DS_Loeschen(tblK3_Name, id, Basisform);
                            dgvKat_Refresh(-1);
                            Basisform.SEnde();
                            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Kategorie gelöscht!", "Die " + KategorieGruppe + " 3  \"" + name + "\"  wurde gelöscht!");
                            dgvcKat.Style.BackColor = Color.White;
                            this.Cursor = Cursors.Default;
                        }
                        catch (Exception exe)
                        {
                            clsErrorLog.Fehler(2057, Tabcontainer.Status, "pnlKat_dgvKat_CellClick (" + KategorieGruppe + " 3 löschen)", exe.Message, Basisform.LogFile.ToString(), Basisform);
                            dgvKat_Refresh(-1);
                            Basisform.SEnde();
                            Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Speicherfehler 2057", "Die " + KategorieGruppe + " 3 \"" + name + "\" konnte nicht gelöscht werden. Das Löschen wird abgebrochen.\r\n" + exe.Message);
                            dgvcKat.Style.BackColor = Color.White;
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the name panel for a new level-1 entry at the cursor position, with a null Tag
        /// because there is no parent cell. It closes any running tooltip first and puts the focus
        /// in the name box once the panel is visible.
        /// </summary>
        private void pnlKat_pBoxKat1Neu_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            if (Tabcontainer.Status == "admDB_Kat")
            {
                pnlKat_dgvKat_pnlNew_lblTop.Text = "neue Kategorie1";
            }
            else if (Tabcontainer.Status == "admDB_Grp")
            {
                pnlKat_dgvKat_pnlNew_lblTop.Text = "neue Gruppe1";
            }

            pnlKat_dgvKat_pnlNew.Location = this.PointToClient((new Point(Control.MousePosition.X, Control.MousePosition.Y)));
            pnlKat_dgvKat_pnlNew.Tag = null;

            if (Basisform.Animation)
            {
                ScrollPanel = pnlKat_dgvKat_pnlNew;
                pnlKat_dgvKat_pnlNew.Width = 7;
                pnlKat_dgvKat_pnlNew.Height = 7;
                pnlKat_dgvKat_pnlNew.Visible = true;
                pnlKat_dgvKat_pnlNew.BringToFront();

                TimerZu.Enabled = false;
                TimerAuf.Enabled = true;
            }
            else
            {
                pnlKat_dgvKat_pnlNew.Visible = true;
                pnlKat_dgvKat_pnlNew.BringToFront();
            }

            pnlKat_dgvKat_pnlNew_txtName.Focus();
        }

        /// <summary>
        /// Whitens the remembered drop cell and forgets it. DropCell must not be null here;
        /// pnlKat_dgvKat_CellMouseUp sets it just before each of its calls.
        /// </summary>
        private void pnlKat_dgvKat_DropCellReset()
        {
            DropCell.Style.BackColor = Color.White;
            DropCell = null;
        }

        /// <summary>
        /// Shows a tooltip on the level-1 add button worded for category or group mode; for any
        /// other status no tooltip is shown.
        /// </summary>
        private void pnlKat_pBoxKat1Neu_MouseEnter(object sender, EventArgs e)
        {
            if (Tabcontainer.Status == "admDB_Kat")
            {
                Basisform.ToolTipShow(sender, "neue Kategorie1", true);
            }
            else if (Tabcontainer.Status == "admDB_Grp")
            {
                Basisform.ToolTipShow(sender, "neue Gruppe1", true);
            }
        }

        /// <summary>
        /// Closes the tooltip when the pointer leaves the add button.
        /// </summary>
        private void pnlKat_pBoxKat1Neu_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }
    }
}
