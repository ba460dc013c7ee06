/*
 * Handles the form's fourth text button ("Zurück") and the bookmark flyout. Button4_C branches on
 * the active tab container's Status string and either resets, reloads or closes the matching
 * panel, sometimes also switching Status and refreshing the header through Toplabel. The flyout
 * SplitRight_BasisPanel holds two grids of bookmarks. It opens and closes either at once or step
 * by step through TimerLesezeichenAuf and TimerLesezeichenZu, depending on the shared Animation
 * flag, and LesezeichenShow must set MaximumSize before the timers run, since they grow towards
 * it. Cell ForeColor doubles as state: DimGray cells are never highlighted, Navy is normal,
 * ButtonSelect marks hover. A right-click stores a FavKoord in cmsSplitRight.Tag, which the edit,
 * delete and visibility handlers read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Odbc;

namespace Cyvolor
{
    public partial class frmBase : Form
    {
        /// <summary>
        /// Only forwards to Button4_C, which is internal, so the same logic can run without a click
        /// event.
        /// </summary>
        private void msButtons_Button4_Click(object sender, EventArgs e)
        {
            Button4_C();
        }
        /// <summary>
        /// A Status that matches none of the branches below falls through and does nothing.
        /// </summary>
        internal void Button4_C()
        {
            // Oberflächentextbutton 4 (Zurück)
            if (msButtons_Button4.Image != null)
            {
                clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Bearbeitung nicht möglich!", pnlButtons.Tag.ToString(), this);
                return;
            }

            // In admDB_All, unsaved changes are checked before leaving for the file index.
            if (TabcontainerAktiv.Status == "admDB_All")
            {
                pnlAdminDB pDB = (pnlAdminDB)PanelRef("pnlAdminDB");
                if (pDB.SpeichernSoll)
                {
                    // Answering No returns before anything changes, so the panel and the admDB_All
                    // status stay as they were.
                    if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die Änderungen sind noch nicht gespeichert, Formular trotzdem wechseln?") == cyvolorResult.No)
                    {
                        return;
                    }
                    // Clearing the flag stops the question from coming again; Refresh repaints the
                    // form after the dialog before the slower file list is built.
                    pDB.SpeichernSoll = false;
                    Refresh();
                }

                pDB.pnlDatIndex.Visible = true;
                // SStart shows the status text, then Dateiliste fills the index panel that was
                // just made visible.
                SStart("erstelle Dateiliste ...");
                pDB.Dateiliste();
                pDB.pnlAllgemein.Visible = false; //Window to invisible
                // Status is changed before Toplabel, which gets TabcontainerAktiv and so sees the
                // new status admDB_IndDat.
                TabcontainerAktiv.Status = "admDB_IndDat";
                Toplabel(false, TabcontainerAktiv, true);

            }

            else if (TabcontainerAktiv.Status == "admDB_Grp")
            {
                // admDB_Grp and admDB_Kat run the same steps: back to the file index, and the
                // category grid is emptied and its new-entry sub-panel hidden and reset, so no
                // stale rows show when it opens again.
                pnlAdminDB p = (pnlAdminDB)PanelRef("pnlAdminDB");
                p.pnlDatIndex.Visible = true;
                SStart("erstelle Dateiliste ...");
                p.Dateiliste();
                p.pnlKat.Visible = false;
                p.pnlKat_dgvKat.Rows.Clear();
                p.pnlKat_dgvKat_pnlNew.Visible = false;
                p.pnlKat_dgvKat_pnlNew_Reset();
                TabcontainerAktiv.Status = "admDB_IndDat";
                Toplabel(false, TabcontainerAktiv, true);
            }

            else if (TabcontainerAktiv.Status == "admDB_Kat")
            {
                pnlAdminDB p = (pnlAdminDB)PanelRef("pnlAdminDB");
                p.pnlDatIndex.Visible = true;
                SStart("erstelle Dateiliste ...");
                p.Dateiliste();
                p.pnlKat.Visible = false;
                p.pnlKat_dgvKat.Rows.Clear();
                p.pnlKat_dgvKat_pnlNew.Visible = false;
                p.pnlKat_dgvKat_pnlNew_Reset();
                TabcontainerAktiv.Status = "admDB_IndDat";
                Toplabel(false, TabcontainerAktiv, true);
            }
            else if (TabcontainerAktiv.Status == "admPC")
            {
                // admPC only reloads the table; Status is left unchanged.
                pnlAdminPC p = (pnlAdminPC)PanelRef("pnlAdminPC");
                p.RefreshTable();
            }

            else if (TabcontainerAktiv.Status == "akt")
            {
                // "akt" closes the active tab, found by its TabName.
                TabClose(TabcontainerAktiv.TabName);
            }

            else if (TabcontainerAktiv.Status == "grp3S")
            {
                // grp3S resets the person panel and steps Status back to perS; the perS branch
                // below does the same reset but keeps its status.
                pnlPers p = (pnlPers)PanelRef("pnlPers");
                p.pnlPers_Reset(true, true);
                TabcontainerAktiv.Status = "perS";
                Toplabel(false, TabcontainerAktiv, true);
            }

            else if (TabcontainerAktiv.Status == "lsgA")
            {
                // lsgA and the Revision-C/F/G/N/P/X/Y search statuses all just reset the search on
                // the pnlLsg panel, without touching Status.
                pnlLsg p = (pnlLsg)PanelRef("pnlLsg");
                p.pnlSuche_reset();
            }
            else if (TabcontainerAktiv.Status == "lsgA-grpA")
            {
                pnlGruppen p = (pnlGruppen)PanelRef("pnlGruppen");
                // Every status ending in grpA calls pnlGruppen_KontaktNeu on the groups panel;
                // Status is not changed here.
                p.pnlGruppen_KontaktNeu();
            }
            else if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA")
            {
                pnlGruppen p = (pnlGruppen)PanelRef("pnlGruppen");
                p.pnlGruppen_KontaktNeu();
            }
            else if (TabcontainerAktiv.Status == "lsgN-grpA")
            {
                pnlGruppen p = (pnlGruppen)PanelRef("pnlGruppen");
                p.pnlGruppen_KontaktNeu();
            }

            else if (TabcontainerAktiv.Status == "perS")
            {
                pnlPers p = (pnlPers)PanelRef("pnlPers");
                p.pnlPers_Reset(true, true);
            }

            else if (TabcontainerAktiv.Status == "Revision-C-lsgA")
            {
                pnlLsg p = (pnlLsg)PanelRef("pnlLsg");
                p.pnlSuche_reset();
            }
            else if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA")
            {
                pnlGruppen p = (pnlGruppen)PanelRef("pnlGruppen");
                p.pnlGruppen_KontaktNeu();
            }
            else if (TabcontainerAktiv.Status == "Revision-D-lsgA")
            {
                pnlLsg p = (pnlLsg)PanelRef("pnlLsg");
                // Revision-D-lsgA is the only pnlLsg branch that calls Rev_Lsg_LoeschungVerwerfen
                // instead of a search reset.
                p.Rev_Lsg_LoeschungVerwerfen();
            }
            else if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA")
            {
                pnlGruppen p = (pnlGruppen)PanelRef("pnlGruppen");
                p.pnlGruppen_KontaktNeu();
            }
            else if (TabcontainerAktiv.Status == "Revision-F")
            {
                pnlLsg p = (pnlLsg)PanelRef("pnlLsg");
                p.pnlSuche_reset();
            }
            else if (TabcontainerAktiv.Status == "Revision-G")
            {
                pnlLsg p = (pnlLsg)PanelRef("pnlLsg");
                p.pnlSuche_reset();
            }
            else if (TabcontainerAktiv.Status == "Revision-N-lsgA")
            {
                pnlLsg p = (pnlLsg)PanelRef("pnlLsg");
                p.pnlSuche_reset();
            }
            else if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA")
            {
                pnlGruppen p = (pnlGruppen)PanelRef("pnlGruppen");
                p.pnlGruppen_KontaktNeu();
            }
            else if (TabcontainerAktiv.Status == "Revision-P")
            {
                pnlLsg p = (pnlLsg)PanelRef("pnlLsg");
                p.pnlSuche_reset();
            }
            else if (TabcontainerAktiv.Status == "Revision-X")
            {
                pnlLsg p = (pnlLsg)PanelRef("pnlLsg");
                p.pnlSuche_reset();
            }
            else if (TabcontainerAktiv.Status == "Revision-Y")
            {
                pnlLsg p = (pnlLsg)PanelRef("pnlLsg");
                p.pnlSuche_reset();
            }

        }

        private void pBoxLesezeichen_MouseEnter(object sender, EventArgs e)
        {
            ToolTipShow(sender, "Favoriten anzeigen", false);
        }

        private void pBoxLesezeichen_MouseLeave(object sender, EventArgs e)
        {
            ToolTipStop();
        }

        private void pBoxLesezeichen_Click(object sender, EventArgs e)
        {
            // The tooltip is stopped first so it does not stay over the opening flyout.
            ToolTipStop();
            LesezeichenShow();
        }
        /// <summary>
        /// Sizes the flyout to fit below pBoxLesezeichen, keeps the lower split pane at least its
        /// minimum size, then shows the flyout either fully or as a small box that
        /// TimerLesezeichenAuf grows.
        /// </summary>
        internal void LesezeichenShow()
        {
            // Only the height limit changes: the client height minus the icon's top minus 5.
            // Example: ClientSize.Height 800 and pBoxLesezeichen.Top 40 give a maximum height of
            // 755.
            SplitRight_BasisPanel.MaximumSize = new Size(SplitRight_BasisPanel.MaximumSize.Width, ClientSize.Height - (pBoxLesezeichen.Top + 5));

            // SplitRight is kept one pixel shorter than the flyout, e.g. 754 for a maximum of 755.
            SplitRight.MaximumSize = new Size(SplitRight.Width, SplitRight_BasisPanel.MaximumSize.Height - 1);
            SplitRight.Height = SplitRight_BasisPanel.MaximumSize.Height - 1;

            // The splitter is only moved if there is room for Panel2MinSize plus 3. Example:
            // height 754, Panel2MinSize 100, SplitterDistance 700: 754-703 = 51 is below 100, so
            // the distance becomes 754-103 = 651.
            if (SplitRight.Height - (SplitRight.Panel2MinSize + 3) > 0)
            {
                if (SplitRight.Height - (SplitRight.SplitterDistance + 3) < SplitRight.Panel2MinSize)
                {
                    SplitRight.SplitterDistance = SplitRight.Height - (SplitRight.Panel2MinSize + 3);
                }
            }

            // Animation
            if (Animation)
            {
                // Scrollbars are off while the size changes; the Auf tick turns them back on once
                // the panel is full size.
                SplitRight_dgvLsg.ScrollBars = ScrollBars.None;
                SplitRight_dgvPers.ScrollBars = ScrollBars.None;
                // Starts as a 5x5 box whose right edge lines up with the icon's right edge; the
                // Auf tick then grows it downward and to the left.
                SplitRight_BasisPanel.Size = new Size(5, 5);
                SplitRight_BasisPanel.Location = new Point(pBoxLesezeichen.Left + pBoxLesezeichen.Width - SplitRight_BasisPanel.Width, pBoxLesezeichen.Top);
                SplitRight_BasisPanel.Visible = true;
                SplitRight_dgvLsg.ClearSelection();
                SplitRight_dgvPers.ClearSelection();
                SplitRight_BasisPanel.BringToFront();
                // TimerLesezeichenAuf_Tick runs from now on until the maximum size is reached.
                TimerLesezeichenAuf.Enabled = true;
            }
            // Ohne Animation
            else
            {
                SplitRight_dgvLsg.ScrollBars = ScrollBars.Vertical;
                SplitRight_dgvPers.ScrollBars = ScrollBars.Vertical;
                // The location puts the right edge 5 px inside the icon's right edge and the top 5
                // px below the icon, the same spot the Auf tick sets at the end.
                SplitRight_BasisPanel.Size = SplitRight_BasisPanel.MaximumSize;
                SplitRight_BasisPanel.Location = new Point(pBoxLesezeichen.Left + pBoxLesezeichen.Width - 5 - SplitRight_BasisPanel.Width, pBoxLesezeichen.Top + 5);
                SplitRight_BasisPanel.Visible = true;
                SplitRight_dgvLsg.ClearSelection();
                SplitRight_dgvPers.ClearSelection();
                SplitRight_BasisPanel.BringToFront();
            }

        }
        /// <summary>
        /// Called from the MouseLeave handlers of the grids and labels; it closes the flyout only
        /// when the cursor is really outside it, not when it just moved onto another child control.
        /// Only acts while pBoxLesezeichen is visible.
        /// </summary>
        internal void LesezeichenLeave()
        {
            if (pBoxLesezeichen.Visible)
            {
                Point p1 = new Point(0, 0);
                // The panel origin is turned into screen coordinates because Cursor.Position is in
                // screen coordinates.
                Point p2 = SplitRight_BasisPanel.PointToScreen(p1);
                Point p3 = System.Windows.Forms.Cursor.Position;

                // Inside means at least 5 px from every edge of SplitRight's size. Example: origin
                // (1000,100) and SplitRight 300x754: the flyout stays open for X 1005..1295 and Y
                // 105..849.
                if ((p3.X < p2.X + 5) || (p3.X > (p2.X + (SplitRight.Width - 5))) || (p3.Y < p2.Y + 5) || (p3.Y > (p2.Y + (SplitRight.Height - 5))))
                {
                    // Animation
                    if (Animation)
                    {
                        SplitRight_dgvPers.ScrollBars = ScrollBars.None;
                        SplitRight_dgvLsg.ScrollBars = ScrollBars.None;
                        // The opening timer is stopped first so it cannot keep growing the panel
                        // while the closing timer shrinks it.
                        TimerLesezeichenAuf.Enabled = false;
                        TimerLesezeichenZu.Enabled = true;
                    }
                    // Ohne Animation
                    else
                    {
                        
                        SplitRight_dgvPers.ScrollBars = ScrollBars.Vertical;
                        SplitRight_dgvLsg.ScrollBars = ScrollBars.Vertical;
                        SplitRight_BasisPanel.Visible = false;
                    }
                }

            }

        }
        /// <summary>
        /// Each tick adds up to LesezeichenTickH to the height and up to LesezeichenTickW to the
        /// width, never past MaximumSize; Left moves by the same width so the right edge stays put.
        /// </summary>
        private void TimerLesezeichenAuf_Tick(System.Object sender, System.EventArgs e)
        {
            int numw = SplitRight_BasisPanel.Width;
            int numh = SplitRight_BasisPanel.Height;
            int unterschied = 0;
            int unterschied2 = 0;

            // Example: maximum height 755, height 745, LesezeichenTickH 50: the difference 10 is
            // below one step, so only 10 is added and the height ends at exactly 755.
            unterschied = SplitRight_BasisPanel.MaximumSize.Height - numh;
            if ((unterschied >= LesezeichenTickH))
            {
                SplitRight_BasisPanel.Height = SplitRight_BasisPanel.Height + LesezeichenTickH;
            }
            else
            {
                SplitRight_BasisPanel.Height = SplitRight_BasisPanel.Height + unterschied;
            }

            unterschied2 = SplitRight_BasisPanel.MaximumSize.Width - numw;
            if ((unterschied2 >= LesezeichenTickW))
            {
                SplitRight_BasisPanel.Left = SplitRight_BasisPanel.Left - LesezeichenTickW;
                SplitRight_BasisPanel.Width = SplitRight_BasisPanel.Width + LesezeichenTickW;
            }
            else
            {
                SplitRight_BasisPanel.Left = SplitRight_BasisPanel.Left - unterschied2;
                SplitRight_BasisPanel.Width = SplitRight_BasisPanel.Width + unterschied2;
            }

            // The stop test uses numh and numw from before this tick's growth, so the timer stops
            // on the tick after full size is reached, when nothing more is added.
            if (numh >= SplitRight_BasisPanel.MaximumSize.Height)
            {
                if (numw >= SplitRight_BasisPanel.MaximumSize.Width)
                {
                    TimerLesezeichenAuf.Enabled = false;
                    // Snaps to the same final location as the non-animated path and brings the
                    // scrollbars back.
                    SplitRight_BasisPanel.Location = new Point(pBoxLesezeichen.Left + pBoxLesezeichen.Width - 5 - SplitRight_BasisPanel.Width, pBoxLesezeichen.Top + 5);
                    SplitRight_dgvPers.ScrollBars = ScrollBars.Vertical;
                    SplitRight_dgvLsg.ScrollBars = ScrollBars.Vertical;
                }
            }
        }
        /// <summary>
        /// Mirror of the opening tick: the height and width shrink by one step each tick and Left
        /// moves right so the right edge stays fixed.
        /// </summary>
        private void TimerLesezeichenZu_Tick(System.Object sender, System.EventArgs e)
        {
            int numw = SplitRight_BasisPanel.Width;
            int numh = SplitRight_BasisPanel.Height;

            // The full height is the remaining amount, so when less than one step is left the
            // height goes to exactly 0 rather than below it.
            int unterschied = SplitRight_BasisPanel.Height;
            if ((unterschied >= LesezeichenTickH))
            {
                SplitRight_BasisPanel.Height = SplitRight_BasisPanel.Height - LesezeichenTickH;
            }
            else
            {
                SplitRight_BasisPanel.Height = SplitRight_BasisPanel.Height - unterschied;
            }

            // Width works the same way, using the width from before this tick; a remainder smaller
            // than one step is removed completely.
            if (numw >= LesezeichenTickW)
            {
                SplitRight_BasisPanel.Width = SplitRight_BasisPanel.Width - LesezeichenTickW;
                SplitRight_BasisPanel.Left = SplitRight_BasisPanel.Left + LesezeichenTickW;
            }
            else
            {
                SplitRight_BasisPanel.Width = SplitRight_BasisPanel.Width - numw;
                SplitRight_BasisPanel.Left = SplitRight_BasisPanel.Left + numw;
            }

            // Ends once the height is below 5 (at the latest when it reaches 0) or the width is
            // exactly 5; the panel is hidden and the scrollbars come back for the next opening.
            if (SplitRight_BasisPanel.Height < 5 || SplitRight_BasisPanel.Width == 5)
            {
                SplitRight_BasisPanel.Visible = false;
                TimerLesezeichenZu.Enabled = false;
                SplitRight_dgvPers.ScrollBars = ScrollBars.Vertical;
                SplitRight_dgvLsg.ScrollBars = ScrollBars.Vertical;
            }
        }

        /// <summary>
        /// When SplitRight becomes hidden, every column-1 cell of both grids that is not DimGray
        /// goes back to Navy, so a hover colour left from closing under the cursor does not show
        /// next time.
        /// </summary>
        private void SplitRight_VisibleChanged(object sender, EventArgs e)
        {
            if (SplitRight.Visible == false)
            {
                foreach (DataGridViewRow dgvr in SplitRight_dgvLsg.Rows)
                {
                    if (dgvr.Cells[1].Style.ForeColor != Color.DimGray)
                    {
                        dgvr.Cells[1].Style.ForeColor = Color.Navy;
                    }
                }

                foreach (DataGridViewRow dgvr in SplitRight_dgvPers.Rows)
                {
                    if (dgvr.Cells[1].Style.ForeColor != Color.DimGray)
                    {
                        dgvr.Cells[1].Style.ForeColor = Color.Navy;
                    }
                }
            }
        }

        /// <summary>
        /// All four MouseLeave handlers go to LesezeichenLeave, which decides from the cursor
        /// position whether to close.
        /// </summary>
        private void SplitRight_dgvPers_MouseLeave(object sender, EventArgs e)
        {
            LesezeichenLeave();
        }
        private void SplitRight_dgvLsg_MouseLeave(object sender, EventArgs e)
        {
            LesezeichenLeave();
        }

        private void SplitRight_lblFav_Pers_MouseLeave(object sender, EventArgs e)
        {
            LesezeichenLeave();
        }

        private void SplitRight_lblFav_Lsg_MouseLeave(object sender, EventArgs e)
        {
            LesezeichenLeave();
        }

        /// <summary>
        /// Hover highlight: DimGray cells get neither the hand cursor nor ButtonSelect; the Lsg
        /// grid below works the same way.
        /// </summary>
        private void SplitRight_dgvPers_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (SplitRight_dgvPers.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor != Color.DimGray)
            {
                SplitRight_dgvPers.Cursor = Cursors.Hand;
                SplitRight_dgvPers.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = ButtonSelect;
            }
        }
        private void SplitRight_dgvLsg_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (SplitRight_dgvLsg.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor != Color.DimGray)
            {
                SplitRight_dgvLsg.Cursor = Cursors.Hand;
                SplitRight_dgvLsg.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = ButtonSelect;
            }
        }
        /// <summary>
        /// The cursor is always reset, but only cells that are not DimGray go back to Navy, so
        /// greyed entries keep their colour.
        /// </summary>
        private void SplitRight_dgvPers_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            SplitRight_dgvPers.Cursor = Cursors.Default;
            if (SplitRight_dgvPers.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor != Color.DimGray)
            {
                SplitRight_dgvPers.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Navy;
            }
        }
        private void SplitRight_dgvLsg_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            SplitRight_dgvLsg.Cursor = Cursors.Default;
            if (SplitRight_dgvLsg.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor != Color.DimGray)
            {
                SplitRight_dgvLsg.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Navy;
            }
        }

        /// <summary>
        /// Opens the bookmarked data record. Column 2 of the current row holds the record id and
        /// column 1 the text given to the search.
        /// </summary>
        private void SplitRight_dgvLsg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SplitRight_dgvPers.ClearSelection();
            // Clicks are ignored while the form shows the wait cursor.
            if (this.Cursor == Cursors.WaitCursor)
            {
                return;
            }

            if (pBoxLesezeichen.Visible == true) {SplitRight_BasisPanel.Visible = false;}

            // Suchen2 is asked for the row with this tblLoesungen_id before any tab is touched.
            DataRow[] dra = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + Convert.ToInt32(SplitRight_dgvLsg.CurrentRow.Cells[2].Value), "", this, true);

            // null and an empty array lead to different messages: null means not found (maybe
            // deleted), empty means not released for the user's group(s).
            if (dra == null)
            {
                MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz wurde nicht gefunden!" + "\r\n" + "Möglicherweise wurde er gelöscht.");
                return;
            }
            if (dra.Length == 0)
            {
                MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Es wurden kein zutreffender Datensatz gefunden," + "\r\n" + "der für Ihre Gruppe(n) freigegeben ist.");
                return;
            }

            // Every visible control named "TabContainer" in pnlTabs is handled, not just the first
            // one.
            foreach (Control c in pnlTabs.Controls)
            {
                if (c.Name == "TabContainer")
                {
                    TabContainer pTabC = (TabContainer)c;
                    if (pTabC.Visible == true)
                    {
                        // A container already in lsgA reuses its search panel (search reset
                        // first); any other status gets a new Loesungen tab, and the search runs
                        // only if TabNew returns true.
                        if (pTabC.Status == "lsgA")
                        {
                            pnlLsg pLsg = (pnlLsg)pTabC.PanelRef("pnlLsg");
                            pLsg.pnlSuche_reset();
                            pLsg.Suche_Lesezeichen(SplitRight_dgvLsg.CurrentRow.Cells[1].Value.ToString(), Convert.ToInt32(SplitRight_dgvLsg.CurrentRow.Cells[2].Value));
                        }
                        else
                        {
                            UserControl myPanel;
                            if (TabNew(Tabtyp.Loesungen, out myPanel))
                            {
                                ((pnlLsg)myPanel).Suche_Lesezeichen(SplitRight_dgvLsg.CurrentRow.Cells[1].Value.ToString(), Convert.ToInt32(SplitRight_dgvLsg.CurrentRow.Cells[2].Value));
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// On right-click, the grid, row and column are kept in cmsSplitRight.Tag as a FavKoord so
        /// the edit, delete and close handlers know which bookmark is meant.
        /// </summary>
        private void SplitRight_dgvLsg_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                FavKoord erg = new FavKoord(SplitRight_dgvLsg, e.RowIndex, e.ColumnIndex);
                cmsSplitRight.Tag = erg;
                ToolstripSize(cmsSplitRight, 2, 20);

                // With Animation, CMSAufStart opens the menu; otherwise it gets its full
                // MaximumSize and item height at once. In both cases it is placed at the mouse
                // position.
                if (Animation) { CMSAufStart(cmsSplitRight, 2); }
                else
                {
                    cmsSplitRight.Size = cmsSplitRight.MaximumSize;
                    foreach (ToolStripMenuItem tsMenuItem in cmsSplitRight.Items)
                    {
                        tsMenuItem.Height = SubmenueItemHeihgt;
                    }
                    cmsSplitRight.Show();
                    cmsSplitRight.BringToFront();
                }
                cmsSplitRight.Left = Control.MousePosition.X;
                cmsSplitRight.Top = Control.MousePosition.Y;
            }
        }

        /// <summary>
        /// On show, both Tag flags are reset. On hide, if neither Edit nor Del was pressed, the
        /// remembered cell goes back to Navy and the flyout closes.
        /// </summary>
        private void cmsSplitRight_VisibleChanged(object sender, EventArgs e)
        {
            if (cmsSplitRight.Visible == false)
            {
                // The flags are set in the items' MouseDown, which comes before the menu hides; a
                // null Tag converts to false.
                if ((Convert.ToBoolean(SplitRight_KontextMenueStrip_Edit.Tag) == false) && (Convert.ToBoolean(SplitRight_KontextMenueStrip_Del.Tag) == false))
                {
                    FavKoord erg = (FavKoord)cmsSplitRight.Tag;
                    System.Windows.Forms.DataGridViewCell c = erg.DGV.Rows[erg.Zeile].Cells[erg.Spalte];
                    SplitRight_dgvLsg.Cursor = System.Windows.Forms.Cursors.Default;
                    c.Style.ForeColor = System.Drawing.Color.Navy;
                    if (pBoxLesezeichen.Visible == true) { SplitRight_BasisPanel.Visible = false; }
                }
            }
            else
            {
                SplitRight_KontextMenueStrip_Edit.Tag = false;
                SplitRight_KontextMenueStrip_Del.Tag = false;
            }
        }

        /// <summary>
        /// With Animation on, each close is cancelled and handed to CMSZuStart; closing only goes
        /// through when Animation is off or CMSZu_IsClosed is true.
        /// </summary>
        private void cmsSplitRight_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (Animation && !CMSZu_IsClosed)
            {
                e.Cancel = true;
                CMSZuStart(cmsSplitRight, 2);
            }
        }

        private void SplitRight_KontextMenueStrip_Edit_MouseDown(object sender, MouseEventArgs e)
        {
            SplitRight_KontextMenueStrip_Edit.Tag = true;
        }

        private void SplitRight_KontextMenueStrip_Del_MouseDown(object sender, MouseEventArgs e)
        {
            SplitRight_KontextMenueStrip_Del.Tag = true;
        }

        /// <summary>
        /// Opens frmFavorit as a modal dialog, filled in from the right-clicked cell. txtText.Tag
        /// gets the bookmark id from column 0, which is the same id that delete passes to
        /// tblFavoriten.
        /// </summary>
        private void SplitRight_KontextMenueStrip_Edit_Click(object sender, EventArgs e)
        {
            FavKoord erg = (FavKoord)cmsSplitRight.Tag;
            System.Windows.Forms.DataGridViewCell c = erg.DGV.Rows[erg.Zeile].Cells[erg.Spalte];

            frmFavorit frm = new frmFavorit(this);

            // The heading depends on which of the two grids the FavKoord refers to.
            if ((erg.DGV == SplitRight_dgvPers))
            {
                frm.pnlTop_lblTop.Text = "Kontakt-Lesezeichen bearbeiten";
                frm.txtText.Tag = Convert.ToInt32(SplitRight_dgvPers.Rows[erg.Zeile].Cells[0].Value);
                frm.txtText.Text = c.Value.ToString();
            }
            else if ((erg.DGV == SplitRight_dgvLsg))
            {
                frm.pnlTop_lblTop.Text = "Datensatz-Lesezeichen bearbeiten";
                frm.txtText.Tag = Convert.ToInt32(SplitRight_dgvLsg.Rows[erg.Zeile].Cells[0].Value);
                frm.txtText.Text = c.Value.ToString();
            }

            // Centres the dialog using its MaximumSize. Example: form at (100,50), size 1200x800,
            // dialog maximum 400x200 gives (100+600-200, 50+400-100) = (500,350).
            frm.Location = new Point(this.Location.X + (this.Width / 2) - (frm.MaximumSize.Width / 2), this.Location.Y + (this.Height / 2) - (frm.MaximumSize.Height / 2));
            frm.TopMost = TopMost;
            frm.ShowDialog();
            frm.BringToFront();
        }

        /// <summary>
        /// After the Yes answer, the bookmark is deleted from tblFavoriten by the id in column 0,
        /// and only then is the grid row removed.
        /// </summary>
        private void SplitRight_KontextMenueStrip_Del_Click(object sender, EventArgs e)
        {
            if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Lesezeichen löschen?", "Soll das Lesezeichen gelöscht werden?") == cyvolorResult.Yes)
            {
                Refresh();
                FavKoord erg = (FavKoord)cmsSplitRight.Tag;
                System.Windows.Forms.DataGridViewCell c = erg.DGV.Rows[erg.Zeile].Cells[erg.Spalte];

                Refresh();
                try
                {

                    // If DS_Loeschen throws, the grid row stays and the catch logs error 1038 and
                    // shows the message.
                    if ((erg.DGV == SplitRight_dgvPers))
                    {

                        clsSQL.DS_Loeschen("tblFavoriten", Convert.ToInt32(SplitRight_dgvPers.Rows[erg.Zeile].Cells[0].Value), this);
                        SplitRight_dgvPers.Rows.Remove(SplitRight_dgvPers.Rows[erg.Zeile]);
                        SplitRight_dgvPers.ClearSelection();
                    }
                    else if ((erg.DGV == SplitRight_dgvLsg))
                    {
                        clsSQL.DS_Loeschen("tblFavoriten", Convert.ToInt32(SplitRight_dgvLsg.Rows[erg.Zeile].Cells[0].Value), this);
                        SplitRight_dgvLsg.Rows.Remove(SplitRight_dgvLsg.Rows[erg.Zeile]);
                        SplitRight_dgvLsg.ClearSelection();
                    }
                    Refresh();
                    // The one-second Sleep blocks the UI thread before the flyout is hidden; the
                    // No branch waits the same way.
                    System.Threading.Thread.Sleep(1000);
                    if (pBoxLesezeichen.Visible == true) { SplitRight_BasisPanel.Visible = false; }

                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(1038, "SplitRight_KontextMenueStrip_Del_Click", " (Lesezeichen löschen)", ex.Message, LogFile.ToString(), this);
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1038!", "Fehler beim Löschen des Lesezeichens!" + "\r\n" + ex.Message);
                }
            }
            else
            {
                System.Threading.Thread.Sleep(1000);
                if (pBoxLesezeichen.Visible == true) { SplitRight_BasisPanel.Visible = false; }
            }
        }
        /// <summary>
        /// Opens a bookmarked contact. Column 3 is a flag: false means a person, true means a
        /// group; column 2 holds the id in both cases.
        /// </summary>
        private void SplitRight_dgvPers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SplitRight_dgvLsg.ClearSelection();
            if (this.Cursor == Cursors.WaitCursor)
            {
                return;
            }
            if (pBoxLesezeichen.Visible == true) { SplitRight_BasisPanel.Visible = false; }

            if (!Convert.ToBoolean(SplitRight_dgvPers.CurrentRow.Cells[3].Value)) // Person
            {
                Int32 I_id = Convert.ToInt32(SplitRight_dgvPers.CurrentRow.Cells[2].Value);
                // The person is checked with Suchen2, with the same null and empty-array messages
                // as for data records.
                DataRow[] dra = clsDataSet.Suchen2("tblNamen", "tblNamen_id = " + I_id.ToString(), "", this, true);

                if (dra == null)
                {
                    MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Kontakt wurde nicht gefunden!" + "\r\n" + "Möglicherweise wurde er gelöscht.");
                    return;
                }

                if (dra.Length == 0)
                {
                    MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Es wurden keine zutreffender Kontakt gefunden," + "\r\n" + "der für Ihre Gruppe(n) freigegeben ist.");
                    return;
                }

                UserControl myPanel;
                // A new PersonDetail tab loads the contact, then Status becomes Favorit_perS-perA
                // and the header is refreshed.
                if (TabNew(Tabtyp.PersonDetail, out myPanel))
                {
                    ((pnlPersDetail)myPanel).KontaktSuche(null, I_id, false, false, false);
                    TabcontainerAktiv.Status = "Favorit_perS-perA";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
            else   // Gruppe
            {
                Int32 I_id = Convert.ToInt32((SplitRight_dgvPers.CurrentRow.Cells[2]).Value);
                // Groups are checked with Suchen rather than Suchen2; a null result returns
                // without any message, and only an empty result is reported.
                DataRow[] dra = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + I_id.ToString(), "", this);
                if (dra != null)
                {
                    if (dra.Length != 0)
                    {
                        string S_Gruppe = dra[0]["Gruppe3"].ToString();
                    }
                    else
                    {
                        MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Die Gruppe wurde nicht gefunden!" + "\r\n" + "Möglicherweise wurde sie gelöscht.");
                        return;
                    }
                }
                else {return;}

                UserControl myPanel;
                // A new PersonenGruppe tab loads the group by id, then Status becomes
                // Favorit_grp3S.
                if (TabNew(Tabtyp.PersonenGruppe, out myPanel))
                {
                    pnlGruppen myP = (pnlGruppen)myPanel;
                    myP.pnlGruppen_Suche3(I_id);
                    myP.Show();
                    myP.BringToFront();

                    TabcontainerAktiv.Status = "Favorit_grp3S";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
        }

        /// <summary>
        /// Same right-click handling as the Lsg grid; both grids share cmsSplitRight, and the
        /// FavKoord records which grid was clicked.
        /// </summary>
        private void SplitRight_dgvPers_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                FavKoord erg = new FavKoord(SplitRight_dgvPers, e.RowIndex, e.ColumnIndex);
                cmsSplitRight.Tag = erg;
                ToolstripSize(cmsSplitRight, 2, 20);

                if (Animation) { CMSAufStart(cmsSplitRight, 2); }
                else
                {
                    cmsSplitRight.Size = cmsSplitRight.MaximumSize;
                    foreach (ToolStripMenuItem tsMenuItem in cmsSplitRight.Items)
                    {
                        tsMenuItem.Height = SubmenueItemHeihgt;
                    }
                    cmsSplitRight.Show();
                    cmsSplitRight.BringToFront();
                }
                cmsSplitRight.Left = Control.MousePosition.X;
                cmsSplitRight.Top = Control.MousePosition.Y;
            }
        }


        /// <summary>
        /// Draws the contacts header: the title bar, a 16x16 icon centred vertically at x 10, the
        /// pin image 30 px from the right (measured on the Lsg header's width), and a 1-px bottom
        /// line.
        /// </summary>
        private void SplitRight_pnlFav_Pers_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.DrawTitelleiste(SplitRight_pnlFav_Pers, e);
            e.Graphics.DrawImage(Properties.Resources.Menue_Kontakte, 10, SplitRight_pnlFav_Pers.Height / 2 - 8, 16, 16);
            e.Graphics.DrawImage(Properties.Resources.Pin, SplitRight_pnlFav_Lsg.Width - 30, SplitRight_pnlFav_Pers.Height / 2 - 8, Properties.Resources.Pin.Width, Properties.Resources.Pin.Height);
            Pen gfxPen = new Pen(System.Drawing.Brushes.LightSlateGray, 1);
            e.Graphics.DrawLine(gfxPen, 0, SplitRight_pnlFav_Pers.Height - 1, SplitRight_pnlFav_Pers.Width, SplitRight_pnlFav_Pers.Height - 1);
        }
        /// <summary>
        /// Same layout for the data-record header, with a splitter grip image at a fixed y of 12
        /// instead of the pin.
        /// </summary>
        private void SplitRight_pnlFav_Lsg_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.DrawTitelleiste(SplitRight_pnlFav_Lsg, e);
            e.Graphics.DrawImage(Properties.Resources.File_16, 10, SplitRight_pnlFav_Lsg.Height / 2 - 8, 16, 16);
            e.Graphics.DrawImage(Properties.Resources.Splitter_15, SplitRight_pnlFav_Lsg.Width - 30, 12, Properties.Resources.Splitter_15.Width, Properties.Resources.Splitter_15.Height);
            Pen gfxPen = new Pen(System.Drawing.Brushes.LightSlateGray, 1);
            e.Graphics.DrawLine(gfxPen, 0, SplitRight_pnlFav_Lsg.Height - 1, SplitRight_pnlFav_Lsg.Width, SplitRight_pnlFav_Lsg.Height - 1);
        }

        /// <summary>
        /// The pin hit area is 30 px wide, starting 40 px from the label's right edge; the hand
        /// cursor set here is the only test the Click handler uses.
        /// </summary>
        private void SplitRight_lblFav_Pers_MouseMove(object sender, MouseEventArgs e)
        {
            Rectangle R_lblPin = new Rectangle(SplitRight_lblFav_Pers.Width - 40, 0, 30, SplitRight_lblFav_Pers.Height);
            if (R_lblPin.Contains(e.Location))
            {
                SplitRight_lblFav_Pers.Cursor = Cursors.Hand;
            }
            else
            {
                SplitRight_lblFav_Pers.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Dragging the data-record header with the left button moves the splitter. The first move
        /// records the offset between the mouse Y and the splitter, and later moves keep that
        /// offset.
        /// </summary>
        private void SplitRight_lblFav_Lsg_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point pContainer = SplitRight_BasisPanel.PointToClient(Control.MousePosition);
                if (SplitPosition.IsEmpty)
                {
                    // Example: splitter at 400 and mouse at container Y 410 give an offset of 10;
                    // moving to 450 sets the distance to 440. Values of 0 or below are ignored.
                    SplitPosition = new Point(pContainer.X - SplitRight_lblFav_Lsg.Left, pContainer.Y - SplitRight.SplitterDistance);
                }
                Int32 NewSplitterDistance = SplitRight.SplitterDistance;
                NewSplitterDistance = pContainer.Y - SplitPosition.Y;

                if (NewSplitterDistance > 0)
                {
                    SplitRight.SplitterDistance = NewSplitterDistance;
                }
            }
            else
            {
                // Releasing the button clears SplitPosition so the next drag records a new offset;
                // an offset of exactly (0,0) also counts as empty and is recorded again on the
                // next move.
                if (!SplitPosition.IsEmpty)
                { SplitPosition = new Point(); }
            }
        }

        /// <summary>
        /// Only acts on a click over the pin (hand cursor): with pBoxLesezeichen visible it calls
        /// SplitRightDock, otherwise SplitRightUnDock.
        /// </summary>
        private void SplitRight_lblFav_Pers_Click(object sender, EventArgs e)
        {
            if (SplitRight_lblFav_Pers.Cursor == Cursors.Hand)
            {
                if (pBoxLesezeichen.Visible)
                {
                    SplitRightDock();
                }
                else
                {
                    SplitRightUnDock();
                }
            }
        }
    }

}
