/*
 * Shows the enabled entries of table tblLinks in a borderless dialog and copies the ticked ones
 * into a grid owned by the caller. Load runs DateienLaden once, and each change of the filter text
 * runs DateienNeuLaden, which rebuilds the grid but keeps ticks through the IDs list. A change in
 * the tick column is followed by a rescan into AuswahlAnzahl, which updates the count label and
 * the three-state chkAlle through SelectionCheck. When Basisform.Animation is set, two timers grow
 * the form on open and shrink it on close. The title-bar mouse handlers share mouseposition so the
 * form can be dragged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class frmDateiAuswahl : Form
    {
        /// <summary>
        /// Host form that supplies the animation flag, message boxes, icon lookup, filter checking,
        /// SQL escaping and tooltips; the animation and close paths accept null here.
        /// </summary>
        private frmBase Basisform;
        internal TabContainer Tabcontainer;
        /// <summary>
        /// Target grid of tsiIGo_Click: column 0 holds the id, column 1 a Bitmap, column 2 the name
        /// (the sort key) and column 3 receives an empty string.
        /// </summary>
        private DataGridView DGV;
        /// <summary>
        /// Negative offset from the cursor to the form origin, set on mouse down and added to the
        /// screen cursor on each drag move.
        /// </summary>
        private Point mouseposition;
        /// <summary>
        /// Number of rows whose column 1 (tick) is true; it is always recomputed by a full scan,
        /// never adjusted in steps.
        /// </summary>
        private int AuswahlAnzahl;
        /// <summary>
        /// Load calls DateienLaden only while this is true.
        /// </summary>
        private bool initialisieren = true;
        /// <summary>
        /// Ids of the ticked rows saved just before DateienNeuLaden clears the grid. A ticked row
        /// that the current filter hides is not in the grid at the next rebuild, so its tick is not
        /// carried further.
        /// </summary>
        ArrayList IDs = new ArrayList();
        /// <summary>
        /// May be null; when set, rows of its pnlTab_pnlDateien_dgvDel grid are removed by id as
        /// files are added to DGV.
        /// </summary>
        private pnlLsgGruppe lsgGruppenPanel;

        #region --------------------------------------- Form-Handling/Sonstiges ---------------------------------------
        /// <summary>
        /// Only stores references; nothing is loaded until the Load event.
        /// </summary>
        public frmDateiAuswahl(TabContainer tc, DataGridView dgv, frmBase basisform, pnlLsgGruppe lsggruppen)
        {
            Basisform = basisform;
            Tabcontainer = tc;
            DGV = dgv;
            lsgGruppenPanel = lsggruppen;

            InitializeComponent();
        }

        /// <summary>
        /// Sets the button renderer, starts the open animation if enabled, fills the grid, then
        /// puts focus on the filter box.
        /// </summary>
        private void frmDateiAuswahl_Load(object sender, EventArgs e)
        {
            #region --------------------- Toolstrip - Menüleiste ---------------------
            msButtons.Renderer = new ButtonToolStripRendererDark();
            #endregion

            #region --------------------- Animation ---------------------
            if (Basisform != null)
            {
                if (Basisform.Animation == true)
                {
                    // Starts at 7 by 7 so TimerPanelAuf can grow the form up to MaximumSize (450
                    // by 510); 7 also matches the size below which TimerPanelZu closes the form.
                    Width = 7;
                    Height = 7;

                    TimerPanelZu.Enabled = false;
                    TimerPanelAuf.Enabled = true;
                    
                    // tsiIExit then takes the width of tsiIGo so both buttons match; this happens
                    // only when animation is on.
                    Basisform.ButtonWidth(tsiIGo);
                    tsiIExit.Width = tsiIGo.Width;
                }
            }
            #endregion

            #region --------------------- Load ---------------------
            if (initialisieren == true)
            {
                DateienLaden();
            }
            #endregion

            txtFilter.Focus();
        }

        /// <summary>
        /// Fills the grid with every enabled entry, sorted by LinkName, each unticked. If there are
        /// none, it shows an info message and closes the form.
        /// </summary>
        internal void DateienLaden()
        {
            #region --------------------- Daten aus der Datenbank laden ---------------------
            DataRow[] datarows = clsDataSet.Suchen2("tblLinks", "Freigabe = true", "LinkName ASC", Basisform, false);
            if (datarows.Length == 0)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es sind keine Dateien in der Datenbank hinterlegt!");
                Close();
            }
            else
            {
                for (int lauf = 0; lauf < datarows.Length; lauf++)
                {
                    Bitmap icon = Basisform.IconFind(datarows[lauf]["LinkName"].ToString(), datarows[lauf]["Icon"].ToString());
                    // Values follow the column order: hidden id, tick, icon, name.
                    dgvDateien.Rows.Add(Convert.ToInt32(datarows[lauf]["tblLinks_id"]), false, icon, datarows[lauf]["LinkName"].ToString());
                }
            }

            // Every row was just added unticked, so this scan yields 0, matching the literal "0"
            // in the label below.
            AuswahlAnzahl = 0;
            for (int lauf = 0; lauf < dgvDateien.Rows.Count; lauf++)
            {
                if (Convert.ToBoolean(dgvDateien.Rows[lauf].Cells[1].Value) == true)
                {
                    AuswahlAnzahl = AuswahlAnzahl + 1;
                }
            }

            // Clears the selection so that no row looks highlighted after loading.
            dgvDateien.ClearSelection();
            lblDateiAnzahl.Text = "( gesamt: " + dgvDateien.RowCount.ToString() + ", ausgewählt: " + "0" + " )";

            #endregion
        }

        /// <summary>
        /// Rebuilds the grid for the current filter text. It saves the ticked ids, clears the grid,
        /// queries again and restores the tick on each returned row whose id was saved, then
        /// refreshes the count label and chkAlle.
        /// </summary>
        internal void DateienNeuLaden()
        {
            #region --------------------- Neu den Filter ---------------------

            DataRow[] datarows = null;

            IDs.Clear();
            for (int lauf = 0; lauf < dgvDateien.Rows.Count; lauf++)
            {
                if (Convert.ToBoolean(dgvDateien.Rows[lauf].Cells[1].Value) == true)
                {
                    IDs.Add(Convert.ToInt32(dgvDateien.Rows[lauf].Cells[0].Value));
                }
            }

            // The grid is cleared before the filter text is checked, so a rejected filter leaves
            // the grid empty and the label and chkAlle unchanged.
            dgvDateien.Rows.Clear();

            // Empty or whitespace-only filter text lists every enabled entry.
            if (txtFilter.Text.Trim() == "")
            {
                #region --------------------- Daten aus der Datenbank laden ---------------------
                datarows = clsDataSet.Suchen2("tblLinks", "Freigabe = true", "LinkName ASC", Basisform, false);
                #endregion
            }
            else
            {
                #region --------------------- Sonderzeichen und Umlaute->Fehlermldg. ---------------------

                bool routecheck = Basisform.CheckFileName(txtFilter.Text.Trim());
                if (routecheck == false)
                {
                    return;
                }
                #endregion

                #region --------------------- Daten aus der Datenbank laden ---------------------

                // Substring match on the name; the filter "abc" gives the condition LinkName like
                // '%abc%' AND Freigabe = true, with the text passed through SQLEscape first.
                datarows = clsDataSet.Suchen2("tblLinks", "LinkName like '%" + Basisform.SQLEscape(txtFilter.Text.Trim()) + "%' AND Freigabe = true", "LinkName ASC", Basisform, false);

                #endregion
            }
            #region --------------------- Alte Daten ins DGV ---------------------
            // When no rows match, the grid stays empty and the label below shows 0 for both
            // counts.
            if (datarows.Length != 0)
            {
                bool check = false;
                for (int lauf = 0; lauf < datarows.Length; lauf++)
                {
                    check = false;
                    // Linear search of the saved ids for each returned row, so the cost is rows
                    // times saved ids.
                    foreach (int i in IDs)
                    {
                        if (i == Convert.ToInt32(datarows[lauf]["tblLinks_id"]))
                        {
                            check = true;
                        }
                    }
                    Bitmap icon = Basisform.IconFind(datarows[lauf]["LinkName"].ToString(), datarows[lauf]["Icon"].ToString());

                    if (check == false)
                    {
                        dgvDateien.Rows.Add(Convert.ToInt32(datarows[lauf]["tblLinks_id"]), false, icon, datarows[lauf]["LinkName"].ToString());
                    }
                    else
                    {
                        dgvDateien.Rows.Add(Convert.ToInt32(datarows[lauf]["tblLinks_id"]), true, icon, datarows[lauf]["LinkName"].ToString());
                    }
                }
            }

            #endregion

            AuswahlAnzahl = 0;
            for (int lauf = 0; lauf < dgvDateien.Rows.Count; lauf++)
            {
                if (Convert.ToBoolean(dgvDateien.Rows[lauf].Cells[1].Value) == true)
                {
                    AuswahlAnzahl = AuswahlAnzahl + 1;
                }
            }

            dgvDateien.ClearSelection();
            lblDateiAnzahl.Text = "( gesamt: " + dgvDateien.RowCount.ToString() + ", ausgewählt: " + AuswahlAnzahl.ToString() + " )";
            SelectionCheck();
            #endregion
        }

        /// <summary>
        /// Maps the counts onto the three-state box. No rows or no ticks give Unchecked, all rows
        /// ticked gives Checked, and anything between gives Indeterminate; 5 rows with 2 ticked is
        /// Indeterminate. Setting CheckState from code raises no Click, so chkAlle_Click does not
        /// run here.
        /// </summary>
        private void SelectionCheck()
        {
            if (dgvDateien.RowCount == 0)
            {
                chkAlle.CheckState = CheckState.Unchecked;
            }
            else
            {
                if (AuswahlAnzahl == 0)
                {
                    chkAlle.CheckState = CheckState.Unchecked;
                }
                else
                {
                    if (dgvDateien.RowCount == AuswahlAnzahl)
                    {
                        chkAlle.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        chkAlle.CheckState = CheckState.Indeterminate;
                    }
                }
            }
        }

        /// <summary>
        /// With animation on, it hands over to TimerPanelZu, which shrinks the form and closes it
        /// at the end. Otherwise, or when Basisform is null, it closes at once.
        /// </summary>
        private void frmDateiAuswahl_Schliessen()
        {
            #region --------------------- Schließen ---------------------
            if (Basisform != null)
            {
                if (Basisform.Animation == true)
                {
                    TimerPanelAuf.Enabled = false;
                    TimerPanelZu.Enabled = true;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
            #endregion
        }

        private void pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            #region --------------------- Abstand vom Formrand ---------------------
            // Adds the control's own position so the offset is taken from the origin of the title
            // bar. A click at (10,5) on pBoxTop at Left 0 gives (-10,-5), so the grabbed point
            // stays under the cursor while dragging.
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
            #endregion
        }

        private void pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            #region --------------------- Mausbewegungsermittlung + Forumulars ---------------------
            // The form moves only while the left button is held.
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
            #endregion
        }

        private void lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            #region --------------------- Abstand vom Formrand ---------------------
            // lblTop sits at Left 35, so a click at (20,10) on it gives the offset (-55,-10).
            mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
            #endregion
        }

        /// <summary>
        /// Also wired to pnlTop.MouseMove; it uses only the shared offset and the screen cursor, so
        /// it works for any title-bar control.
        /// </summary>
        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            #region --------------------- Mausbewegungsermittlung + Forumulars ---------------------
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
            #endregion
        }

        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            #region --------------------- Abstand vom Formrand ---------------------
            // pBoxTop sits at (0,0) within pnlTop, so this amounts to the negated click point
            // inside pnlTop.
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
            #endregion
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            #region --------------------- Mausbewegungsermittlung + Forumulars ---------------------
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
            #endregion
        }

        private void pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            pBoxClose.Image = Cyvolor.Properties.Resources.Delete_16;
        }

        private void pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pBoxClose.Image = Cyvolor.Properties.Resources.Delete_LightGrey_16;
        }

        /// <summary>
        /// Also handles pBoxClose.Click, so both close controls go through the same animated or
        /// immediate close.
        /// </summary>
        private void tsiIExit_Click(object sender, EventArgs e)
        {
            #region --------------------- Schließen ---------------------
            frmDateiAuswahl_Schliessen();
            #endregion
        }

        /// <summary>
        /// The item's Tag is the bool true while a button is held on it and false after release.
        /// </summary>
        private void tsi_MouseDown(object sender, MouseEventArgs e)
        {
            ((ToolStripMenuItem)sender).Tag = true;
        }

        private void tsi_MouseUp(object sender, MouseEventArgs e)
        {
            ((ToolStripMenuItem)sender).Tag = false;
        }

        /// <summary>
        /// Grows the form by a step each tick until MaximumSize is reached. The step is 10, 15 for
        /// a limit above 200, or 20 above 400, and the last step is cut to the remaining distance.
        /// With 450 by 510, the width goes from 7 through 447 to 450 and the height from 7 through
        /// 507 to 510.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            #region --------------------- Animation ---------------------

            int hI = 10;
            int bI = 10;
            int abstandH = 0;
            int abstandB = 0;

            int bAkt = Width;
            int hAkt = Height;

            int bMax = MaximumSize.Width;
            if (bMax > 400) bI = 20;
            else if (bMax > 200) bI = 15;

            int hMax = MaximumSize.Height;
            if (hMax > 400) hI = 20;
            else if (hMax > 200) hI = 15;

            abstandH = hMax - hAkt;
            if (abstandH >= hI)
                Height = Height + hI;
            else
                Height = Height + abstandH;

            abstandB = bMax - bAkt;
            if (abstandB >= bI)
                Width = Width + bI;
            else
                Width = Width + abstandB;

            // Tests the sizes read at the start of the tick, so the timer stops on the first tick
            // that finds both already at the limit.
            if (hAkt >= hMax && bAkt >= bMax)
                TimerPanelAuf.Enabled = false;
            #endregion
        }

        /// <summary>
        /// Shrinks the form by a step each tick and closes it once both sizes read at the start of
        /// a tick are below 7. Here hI is taken from the width limit and bI from the height limit,
        /// and Height is reduced by bI and Width by hI, so each dimension still uses the step of
        /// its own limit.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            #region --------------------- Animation ---------------------

            int hI = 10;
            int bI = 10;

            int bAkt = Width;
            int hAkt = Height;

            int bMax = MaximumSize.Width;
            if (bMax > 400) hI = 20;
            else if (bMax > 200) hI = 15;

            int hMax = MaximumSize.Height;
            if (hMax > 400) bI = 20;
            else if (hMax > 200) bI = 15;

            // Never goes below zero: with a height of 510 and a step of 20 it reaches 10, and the
            // next tick removes the remaining 10.
            if (hAkt >= bI)
                Height = Height - bI;
            else
                Height = Height - hAkt;

            if (bAkt >= hI)
                Width = Width - hI;
            else
                Width = Width - bAkt;

            if (hAkt < 7 && bAkt < 7)
            {
                TimerPanelZu.Enabled = false;
                Close();
            }

            #endregion
        }

        /// <summary>
        /// Clicking any cell toggles the tick of the current row, since every column is read-only
        /// and edits happen only in code. The assignment raises CellValueChanged, which refreshes
        /// the counts.
        /// </summary>
        private void dgvDateien_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Convert.ToBoolean(dgvDateien.CurrentRow.Cells[1].Value) == false)
            {
                dgvDateien.CurrentRow.Cells[1].Value = true;
            }
            else
            {
                dgvDateien.CurrentRow.Cells[1].Value = false;
            }
        }

        /// <summary>
        /// Each assignment raises CellValueChanged, so n rows cause n full rescans.
        /// </summary>
        private void pBox_SelAll_Click(object sender, EventArgs e)
        {
            for (int lauf = 0; lauf < dgvDateien.Rows.Count; lauf++)
            {
                dgvDateien.Rows[lauf].Cells[1].Value = true;
            }
        }

        private void pBox_SelNot_Click(object sender, EventArgs e)
        {
            for (int lauf = 0; lauf < dgvDateien.Rows.Count; lauf++)
            {
                dgvDateien.Rows[lauf].Cells[1].Value = false;
            }
        }

        /// <summary>
        /// Clearing the text raises TextChanged, which reloads the unfiltered list.
        /// </summary>
        private void pBoxFilterDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            txtFilter.Clear();
        }

        /// <summary>
        /// Every change of the text, including each keystroke, runs a new query and rebuilds the
        /// grid.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            DateienNeuLaden();
        }

        private void dgvDateien_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the tick column affects the counts; changes in other columns are ignored.
            if (e.ColumnIndex == 1)
            {
                AuswahlAnzahl = 0;
                for (int lauf = 0; lauf < dgvDateien.Rows.Count; lauf++)
                {
                    if (Convert.ToBoolean(dgvDateien.Rows[lauf].Cells[1].Value) == true)
                    {
                        AuswahlAnzahl = AuswahlAnzahl + 1;
                    }
                }

                lblDateiAnzahl.Text = "( gesamt: " + dgvDateien.RowCount.ToString() + ", ausgewählt: " + AuswahlAnzahl.ToString() + " )";
                SelectionCheck();
            }

        }

        /// <summary>
        /// The Click event fires after the ThreeState box has already moved to its next state
        /// (Checked to Indeterminate to Unchecked to Checked; under Mono Unchecked to Indeterminate
        /// to Checked to Unchecked). Only the state that follows Unchecked ticks every row, so a click
        /// on a full or partial selection clears every row, and a click on an empty selection ticks every row.
        /// The state is then set explicitly so Indeterminate never stays after a click. An empty
        /// grid is left unchanged.
        /// </summary>
        private void chkAlle_Click(object sender, EventArgs e)
        {
            if (dgvDateien.RowCount > 0)
            {
                // Type.GetType("Mono.Runtime") is non-null only under Mono, which selects the
                // state that follows Unchecked on that runtime.
                if (chkAlle.CheckState != (Type.GetType("Mono.Runtime") != null ? CheckState.Indeterminate : CheckState.Checked))
                {
                    for (int lauf = 0; lauf < dgvDateien.Rows.Count; lauf++)
                    {
                        dgvDateien.Rows[lauf].Cells[1].Value = false;
                    }
                    // The row assignments above already set the state through CellValueChanged and
                    // SelectionCheck; setting it here fixes the final state either way.
                    chkAlle.CheckState = CheckState.Unchecked;
                }
                else
                {
                    for (int lauf = 0; lauf < dgvDateien.Rows.Count; lauf++)
                    {
                        dgvDateien.Rows[lauf].Cells[1].Value = true;
                    }
                    chkAlle.CheckState = CheckState.Checked;
                }
            }
        }

        private void tsiIGo_Click(object sender, EventArgs e)
        {
            #region --------------------- Übernehme die Links ---------------------

            // Nothing is added unless the grid has rows; only ticked rows are added.
            if (dgvDateien.Rows.Count > 0)
            {
                // For 3 and 7 ticked with 7 already in DGV, 3 is added and unticked, while 7 gets
                // a duplicate message and stays ticked. The dialog stays open afterwards.
                for (int lauf = 0; lauf < dgvDateien.Rows.Count; lauf++)
                {
                    if (Convert.ToBoolean(dgvDateien.Rows[lauf].Cells[1].Value) == true)
                    {
                        bool check = false;
                        int id = Convert.ToInt32(dgvDateien.Rows[lauf].Cells[0].Value);

                        for (int index = 0; index < DGV.Rows.Count; index++)
                        {
                            // Duplicates are matched on the id in column 0 of DGV, not on the
                            // name.
                            if (Convert.ToInt32(DGV.Rows[index].Cells[0].Value) == id)
                            {
                                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat-Hinweis!", "Die Liste enthält bereits eine Datei \"" + dgvDateien.Rows[lauf].Cells[3].Value.ToString() + "\"!");
                                check = true;
                                break;
                            }
                        }

                        if (check == false)
                        {
                            // Adds the id, the row's Bitmap, the name and an empty fourth value,
                            // so DGV needs at least four columns in that order.
                            DGV.Rows.Add(Convert.ToInt32(dgvDateien.Rows[lauf].Cells[0].Value), (Bitmap)dgvDateien.Rows[lauf].Cells[2].Value, dgvDateien.Rows[lauf].Cells[3].Value.ToString(), "");

                            if (lsgGruppenPanel != null)
                            {
                                for (int index = 0; index < lsgGruppenPanel.pnlTab_pnlDateien_dgvDel.Rows.Count; index++)
                                {
                                    if (Convert.ToInt32(lsgGruppenPanel.pnlTab_pnlDateien_dgvDel.Rows[index].Cells[0].Value) == id)
                                    {
                                        // Only the first matching row is removed from the delete
                                        // grid.
                                        lsgGruppenPanel.pnlTab_pnlDateien_dgvDel.Rows.RemoveAt(index);
                                        break;
                                    }
                                }
                            }

                            // Unticking raises CellValueChanged, so the label and chkAlle follow
                            // each added file.
                            dgvDateien.Rows[lauf].Cells[1].Value = false;
                        }
                    }
                }
                // Sorts once after all additions by the name column, so new entries fall into
                // alphabetical order.
                DGV.Sort(DGV.Columns[2], ListSortDirection.Ascending);
                DGV.ClearSelection();
            }
            #endregion
        }

        private void pBoxFilterDel_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Filter löschen", false);
        }

        private void pBoxFilterDel_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }      
        #endregion

        #region --------------------------------------- Panel-Zeichenmethoden ---------------------------------------

        /// <summary>
        /// Delegates drawing of the custom title bar to clsGrafik.DrawTitelleiste.
        /// </summary>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            #region --------------------- Titelleiste ---------------------
            clsGrafik.DrawTitelleiste(pnlTop, e);
            #endregion
        }
        #endregion
    }
}
