/*
 * A borderless pop-up that lets the user pick contacts from a combo box and append them to a
 * DataGridView owned by the caller. The constructor receives the base form, the target grid and an
 * optional group panel. frmPersAuswahl_KontakteLaden fills the combo box, and Enter or the play
 * icon passes the selection to Uebernahme. Uebernahme adds a row unless the contact is already
 * listed, then drops any matching entry from the panel's deletion grid. When the base form's
 * Animation flag is set, opening and closing go through two timers that grow and shrink the window
 * step by step. The title bar doubles as a drag handle.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// Kontaktauswahl
    /// </summary>
    public partial class frmPersAuswahl : Form
    {
        /// <summary>
        /// Source of the data queries, item drawing, messages, tooltips, the user image and the
        /// Animation flag. Only the Load handler and the close path check it for null; every other
        /// use dereferences it directly.
        /// </summary>
        private frmBase Basisform;
        internal TabContainer Tabcontainer;
        /// <summary>
        /// Grid that receives the chosen contacts as rows of ID, user image and display text, with
        /// column 2 as the sort key.
        /// </summary>
        private DataGridView DGV;

        /// <summary>
        /// Negated offset of the grab point, captured on mouse down and added to the screen cursor
        /// position while dragging to give the new window location.
        /// </summary>
        private Point mouseposition;

        /// <summary>
        /// May be null; when set, contacts that are added back are removed from its deletion grid.
        /// </summary>
        private pnlLsgGruppe lsgGruppenPanel;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="tc"></param>
        /// <param name="dgv"></param>
        /// <param name="basisform"></param>
        public frmPersAuswahl(TabContainer tc, DataGridView dgv, frmBase basisform, pnlLsgGruppe lsggruppen)
        {
            Basisform = basisform;
            Tabcontainer = tc;
            DGV = dgv;
            lsgGruppenPanel = lsggruppen;
            InitializeComponent();
        }

        /// <summary>
        /// Starten
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void frmPersAuswahl_Load(object sender, EventArgs e)
        {
            clsFormSize.Anpassen(this, 170, 450, true);

            // Menu-Design
            msButtons.Renderer = new ButtonToolStripRendererDark();

            // Panel-Animation
            if (Basisform != null && Basisform.Animation)
            {
                // The window starts at 7 × 7 pixels and TimerPanelAuf grows it up to MaximumSize,
                // which the designer sets to 450 × 173. Stopping the shrink timer first keeps the
                // two animations from running at once.
                this.Width = 7;
                this.Height = 7;
                TimerPanelZu.Enabled = false;
                TimerPanelAuf.Enabled = true;
            }
        }

        /// <summary>
        /// Lädt alle interne und externe Kontakte;
        /// teilt die Kontakte einer Farbe zu
        /// </summary>
        internal void frmPersAuswahl_KontakteLaden()
        {
            // Reads every tblNamen row ordered by Name, then Vorname, so the combo box lists the
            // contacts in that order.
            DataRow[] lstrDr = clsDataSet.Suchen2("tblNamen", "", "Name ASC, Vorname ASC", Basisform, false);
            if (lstrDr.Length > 0)
            {
                // The SStart/SEnde status bracket is opened only when there are rows.
                Basisform.SStart("Kontakte laden ...");

                string lstrKontaktName = string.Empty;
                for (int i = 0; i < lstrDr.Length; i++)
                {
                    // The display text comes from the base form for each ID. The item stores that
                    // ID, which Uebernahme reads back, and the SBpublic brush, which
                    // cboKontakte_TextChanged uses for the text colour.
                    lstrKontaktName = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(lstrDr[i]["tblNamen_id"]), false);
                    cboKontakte.Items.Add(new clsMultiComboItem(
                            Convert.ToInt32(lstrDr[i]["tblNamen_id"]),
                            null,
                            lstrKontaktName,
                            Basisform.SBpublic)
                        );
                }
                Basisform.SEnde();
            }

            // Runs even when no rows were found.
            clsComboboxBreite.breiteAnpassen(cboKontakte);
        }

        /// <summary>
        /// Schließt die Eingabemaske
        /// </summary>
        private void frmPersAuswahl_Schliessen()
        {
            if (Basisform != null)
            {
                // With animation the window is not closed here: the shrink timer takes over and
                // calls Close at the end of the shrink.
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
        }

        #region "manuelles Verschieben des Unterformulars"
        private void pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Example: a press at e.X = 10 on a control whose Left is 35 stores X = -45. Moving
            // then places the form 45 pixels left of the cursor, which keeps the grabbed point
            // under it.
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        private void pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button drag moves the window.
            if (e.Button == MouseButtons.Left)
            {
                var lstrPosition = Control.MousePosition;
                lstrPosition.Offset(mouseposition.X, mouseposition.Y);
                Location = lstrPosition;
            }
        }

        private void lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
        }

        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var lstrPosition = Control.MousePosition;
                lstrPosition.Offset(mouseposition.X, mouseposition.Y);
                Location = lstrPosition;
            }
        }

        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The panel's handler measures against pBoxTop, whose Left is 0 because it is docked
            // left.
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var lstrPosition = Control.MousePosition;
                lstrPosition.Offset(mouseposition.X, mouseposition.Y);
                Location = lstrPosition;
            }
        }
        #endregion

        #region "BUTTON"

        private void pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            // Hovering shows Delete_16; MouseLeave restores the light grey icon set by the
            // designer.
            pBoxClose.Image = Properties.Resources.Delete_16;
        }

        private void pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
        }

        private void tsiIExit_Click(object sender, EventArgs e)
        {
            frmPersAuswahl_Schliessen();
        }

        /// <summary>
        /// While the button is held, Tag holds the bool true, and it returns to false on mouse up.
        /// This replaces the designer's initial string "false" with a bool.
        /// </summary>
        private void tsi_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }

        private void tsi_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }

        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            // Despite the names, lintHoehe holds the width and lintBreite the height. Each step
            // grows by 20 pixels when the maximum exceeds 400, by 15 when it exceeds 200, and
            // otherwise by 10.
            int lintIncrementHoehe = 10;
            int lintIncrementBreite = 10;
            int lintRestHoehe = 0;
            int lintRestBreite = 0;
            int lintHoehe = this.Width;
            int lintBreite = this.Height;
            int lintMaxBreite = this.MaximumSize.Width;
            if (lintMaxBreite > 400)
            {
                lintIncrementBreite = 20;
            }
            else if (lintMaxBreite > 200)
            {
                lintIncrementBreite = 15;
            }
            int lintMaxHoehe = this.MaximumSize.Height;
            if (lintMaxHoehe > 400)
            {
                lintIncrementHoehe = 20;
            }
            else if (lintMaxHoehe > 200)
            {
                lintIncrementHoehe = 15;
            }

            // The last step adds only the remainder, so the size lands exactly on the maximum.
            // Height 7 grows by 10 for 16 ticks to 167, then by 6 to 173. Width 7 grows by 20 for
            // 22 ticks to 447, then by 3 to 450.
            lintRestHoehe = lintMaxHoehe - lintBreite;
            if (lintRestHoehe >= lintIncrementHoehe)
            {
                this.Height = this.Height + lintIncrementHoehe;
            }
            else
            {
                this.Height = this.Height + lintRestHoehe;
            }

            lintRestBreite = lintMaxBreite - lintHoehe;
            if (lintRestBreite >= lintIncrementBreite)
            {
                this.Width = this.Width + lintIncrementBreite;
            }
            else
            {
                this.Width = this.Width + lintRestBreite;
            }

            // This compares the sizes read before the tick, so the timer stops one tick after both
            // reach the maximum, on a tick that adds zero. For 450 × 173 that is tick 24.
            if (lintBreite >= lintMaxHoehe & lintHoehe >= lintMaxBreite)
            {
                TimerPanelAuf.Enabled = false;
            }
        }

        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            // Here the increments are crossed: lintIncrementHoehe is picked from the maximum width
            // and shrinks the width, while lintIncrementBreite is picked from the maximum height
            // and shrinks the height. For 450 × 173 the steps are 20 and 10.
            int lintIncrementHoehe = 10;
            int lintIncrementBreite = 10;
            int lintHoehe = this.Width;
            int lintBreite = this.Height;
            int lintMaxBreite = this.MaximumSize.Width;
            if (lintMaxBreite > 400)
            {
                lintIncrementHoehe = 20;
            }
            else if (lintMaxBreite > 200)
            {
                lintIncrementHoehe = 15;
            }
            int lintMaxHoehe = this.MaximumSize.Height;
            if (lintMaxHoehe > 400)
            {
                lintIncrementBreite = 20;
            }
            else if (lintMaxHoehe > 200)
            {
                lintIncrementBreite = 15;
            }

            // A dimension smaller than its step is reduced by its own value, which requests a size
            // of zero.
            if (lintBreite >= lintIncrementBreite)
            {
                this.Height = this.Height - lintIncrementBreite;
            }
            else
            {
                this.Height = this.Height - lintBreite;
            }

            if (lintHoehe >= lintIncrementHoehe)
            {
                this.Width = this.Width - lintIncrementHoehe;
            }
            else
            {
                this.Width = this.Width - lintHoehe;
            }

            // The window is closed here; as a dialog it is only hidden, not disposed. The
            // check uses the sizes from before this tick's reduction.
            if (lintBreite < 7 & lintHoehe < 7)
            {
                TimerPanelZu.Enabled = false;

                this.Close();
            }
        }
        #endregion

        private void cboKontakte_DrawItem(object sender, DrawItemEventArgs e)
        {
            // cboKontakte is OwnerDrawFixed, so the base form's cboDrawMulti paints every item.
            Basisform.cboDrawMulti(cboKontakte, e, false);
        }

        private void cboKontakte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // pBoxGo is enabled only while an item is selected.
            if (cboKontakte.SelectedIndex > -1)
            {
                pBoxGo.Enabled = true;
            }
            else
            {
                pBoxGo.Enabled = false;
            }
        }

        private void cboKontakte_TextChanged(object sender, EventArgs e)
        {
            // FindString matches the trimmed text as a case-insensitive prefix, so a partly typed
            // name already takes the colour of the first matching item. Text with no match falls
            // back to navy.
            int lintIDXPos = cboKontakte.FindString(cboKontakte.Text.Trim());
            if (lintIDXPos > -1)
            {
                SolidBrush SB = ((clsMultiComboItem)cboKontakte.Items[lintIDXPos]).Farbe;
                cboKontakte.ForeColor = SB.Color;
            }
            else
            {
                cboKontakte.ForeColor = Color.Navy;
            }
        }

        private void pBoxGo_Click(object sender, EventArgs e)
        {
            // Hides the hover tooltip before adding.
            Basisform.ToolTipStop();
            Uebernahme();
        }

        private void cboKontakte_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the combo box runs the same addition as the play icon.
            if (e.KeyCode == Keys.Return)
            {
                Uebernahme();
            }
        }

        private void Uebernahme()
        {
            // Nothing happens without a selection. The form stays open after adding, so several
            // contacts can be added one after another.
            if (cboKontakte.SelectedIndex > -1)
            {
                int lintID = ((clsMultiComboItem)cboKontakte.SelectedItem).ID;

                // vor dem Hinzufügen muss geprüft werden, ob der Eintrag bereits vorhanden ist
                if (DGV.Rows.Count > 0)
                {
                    for (int x = 0; x < DGV.Rows.Count; x++)
                    {
                        // Only rows whose image cell is the same imgUser bitmap are compared by
                        // ID. Here == compares Bitmap references, so rows with another image are
                        // never treated as duplicates.
                        if ((Bitmap)DGV.Rows[x].Cells[1].Value == Basisform.imgUser)
                        {
                            if (Convert.ToInt32(DGV.Rows[x].Cells[0].Value) == lintID)
                            {
                                Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - Hinweis", "Der Kontakt ist bereits in der Liste!");
                                return;
                            }
                        }
                    }
                }

                // The values follow the grid's column order: ID, user image, display text.
                DGV.Rows.Add(new object[]
                {
                    lintID,
                    Basisform.imgUser,
                    ((clsMultiComboItem)cboKontakte.SelectedItem).Text
                });

                DGV.ClearSelection();
                // Sorting by the text column keeps the list alphabetical after each addition.
                DGV.Sort(DGV.Columns[2], System.ComponentModel.ListSortDirection.Ascending);

                // ein vorhandener Löscheintrag für den letzteren ID-Wert muss aus der Löschliste entfernt werden
                // ansonsten werden diese gelöscht
                if (lsgGruppenPanel != null)
                {
                    // Uses the same image and ID test as the duplicate check, removes only the
                    // first matching deletion entry and then returns, so that contact is no longer
                    // scheduled for deletion.
                    for (int x = 0; x < lsgGruppenPanel.pnlTab_pnlKontakte_dgvDel.Rows.Count; x++)
                    {
                        if ((Bitmap)lsgGruppenPanel.pnlTab_pnlKontakte_dgvDel.Rows[x].Cells[1].Value == Basisform.imgUser)
                        {
                            if (Convert.ToInt32(lsgGruppenPanel.pnlTab_pnlKontakte_dgvDel.Rows[x].Cells[0].Value) == lintID)
                            {
                                lsgGruppenPanel.pnlTab_pnlKontakte_dgvDel.Rows.RemoveAt(x);
                                return;
                            }
                        }
                    }
                }
            }
        }

        private void pBoxGo_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void pBoxGo_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "übernehmen", false);
        }

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // Title bar painting is handed to clsGrafik.DrawTitelleiste for pnlTop.
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }
    }
}
