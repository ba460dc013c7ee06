/*
 * Implements the search side of a user control, where several search panels (index, full text,
 * categories, date/author, files) take turns being visible. A pop-up menu chooses the panel.
 * pnlSuche_Wechsel first resets the panel that is leaving and then shows the new one. The index
 * search works in two stages. Typing in the first box fills a suggestion list from tblIndex after
 * a timer pause, and picking an entry stores its ID and calls Suche_Index. The second box filters
 * the rows in dtIndex2, and picking one there searches with both IDs. Shared fields such as
 * pnlSuche_Index_intId1/2, the *_Selected flags and the pnlSuche_Index_lstIndex1_Show flag link
 * these handlers together.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlLsg : UserControl
    {
        /// <summary>
        /// Each tick grows pnlDTP toward its MaximumSize by a step that depends on the target size:
        /// 10 px, 15 px above 200 or 20 px above 400. The last step is cut short so the panel never
        /// overshoots. Example: with a maximum of 500x300 and a current size of 120x290, the steps
        /// are 20 wide and 15 high. The height delta is only 10, so the height grows by 10 to 300
        /// and the width grows by 20 to 140.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            int intYKomma = 10;
            int intXKomma = 10;
            int intHoeheDelta = 0;
            int intBreiteDelta = 0;
            int intPnlBreite = pnlDTP.Width;
            int intPnlHoehe = pnlDTP.Height;
            int intBroksBreite = pnlDTP.MaximumSize.Width;
            if (intBroksBreite > 400)
                intXKomma = 20;
            else if (intBroksBreite > 200)
                intXKomma = 15;
            int intBroksHoehe = pnlDTP.MaximumSize.Height;
            if (intBroksHoehe > 400)
                intYKomma = 20;
            else if (intBroksHoehe > 200)
                intYKomma = 15;
            // The delta is computed from the size read before this tick's growth, so a delta of 0
            // leaves the height unchanged once the maximum is reached.
            intHoeheDelta = intBroksHoehe - intPnlHoehe;
            if (intHoeheDelta >= intYKomma)
                pnlDTP.Height += intYKomma;
            else
                pnlDTP.Height += intHoeheDelta;

            intBreiteDelta = intBroksBreite - intPnlBreite;
            if (intBreiteDelta >= intXKomma)
                pnlDTP.Width += intXKomma;
            else
                pnlDTP.Width += intBreiteDelta;
            // The test uses the sizes captured at the start of the tick, so the timer stops on the
            // tick after the panel first reaches full size. Clearing Tag to false marks that the
            // opening run has finished.
            if (intPnlHoehe >= intBroksHoehe && intPnlBreite >= intBroksBreite)
            {
                TimerPanelAuf.Enabled = false;
                pnlDTP.Tag = false;
            }
        }
        #region Suche nach Autoren
        /// <summary>
        /// Collects every distinct name from the CreateFrom and ChangeFrom columns of all
        /// tblLoesungen rows into the author combo box. The combo box is then widened to fit the
        /// names. A null result returns before anything is added or sorted.
        /// </summary>
        internal void UserListe()
        {
            DataRow[] dr = clsDataSet.Suchen("tblLoesungen", "", "", Basisform);
            if (dr == null)
                return;
            if (dr.Length > 0)
            {
                //Autoren-Liste initialisieren
                for (int i = 0; i < dr.Length; i++)
                {
                    // FindStringExact matches case-insensitively, so names that differ only in
                    // case are added once. Items already in the list from an earlier call are not
                    // added again.
                    if (pnlSuche_DatumAutor_cboAutoren.FindStringExact(dr[i]["CreateFrom"].ToString()) == -1)
                        pnlSuche_DatumAutor_cboAutoren.Items.Add(dr[i]["CreateFrom"].ToString());
                    if (pnlSuche_DatumAutor_cboAutoren.FindStringExact(dr[i]["ChangeFrom"].ToString()) == -1)
                        pnlSuche_DatumAutor_cboAutoren.Items.Add(dr[i]["ChangeFrom"].ToString());
                }
                clsComboboxBreite.breiteAnpassen(pnlSuche_DatumAutor_cboAutoren, 20, 250);
            }
            // Sorting is switched on after filling, so the list is shown alphabetically whether or
            // not rows were found.
            pnlSuche_DatumAutor_cboAutoren.Sorted = true;
        }
        #endregion Suche nach Autoren
        #region Auswahlfenster-Suchoptionen
        //Schließen bei aktiver Animation animiert ausführen
        private void cmsSuchOpt_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // While animation is on, the normal close is cancelled and the close animation is
            // started instead. The close is allowed through only once Basisform reports
            // CMSZu_IsClosed as true.
            if (Basisform.Animation && !Basisform.CMSZu_IsClosed)
            {
                e.Cancel = true;
                Basisform.CMSZuStart(cmsSuchOpt, 5);
            }
        }
        //Index-Listen verstecken
        internal void IndexListeClose(object sender, MouseEventArgs e)
        {
            // Hides both index suggestion lists. The method has a mouse-event signature, so it can
            // be attached as a handler for clicks outside the lists.
            pnlSuche_Index_lstIndex1.Visible = false;
            pnlSuche_Index_lstIndex2.Visible = false;
        }
        /// <summary>
        /// Clears the inputs of whichever search panel is currently visible, and then always clears
        /// the results through pnlLsg_Reset(true). The else-if chain checks in a fixed order, so
        /// only the first visible panel is reset. When only the full-text panel is visible, no
        /// branch matches and only the results are cleared.
        /// </summary>
        internal void pnlSuche_reset()
        {
            if (pnlSuche_Kat.Visible)
            {
                pnlSuche_Kat_Reset();
            }
            else if (pnlSuche_DatumAutor.Visible)
            {
                pnlSuche_DatumAutor_Reset();
            }
            else if (pnlSuche_Index.Visible)
            {
                pnlSuche_Index_Reset();
            }
            else if (pnlSuche_Dateien.Visible)
            {
                pnlSuche_Dateien_Reset();
            }
            pnlLsg_Reset(true);
        }
        private void pnlSuche_DatumAutor_Reset()
        {
            //Eingaben zurücksetzen
            pnlSuche_DatumAutor_MtxtDatumVon.Text = "";
            pnlSuche_DatumAutor_MtxtDatumBis.Text = "";
            // SelectedIndex and Text are both cleared, because clearing the selection alone can
            // leave typed text in an editable combo box.
            pnlSuche_DatumAutor_cboAutoren.SelectedIndex = -1;
            pnlSuche_DatumAutor_cboAutoren.Text = "";
            pnlSuche_DatumAutor_txtDSNr.Clear();
            pnlSuche_DatumAutor_txtDSNr.Focus();
        }
        private void pnlSuche_Kat_Reset()
        {
            //Eingaben zurücksetzen
            pnlSuche_Kat_txtKat.Text = "";
            rxtLsg.Focus();
        }
        /// <summary>
        /// Returns the index search to its starting state: both IDs go back to -1 (meaning "nothing
        /// chosen"), both text boxes and lists are emptied and hidden, and the rows of dtIndex2 are
        /// removed. The second stage then has nothing to filter until a new first-stage entry is
        /// picked.
        /// </summary>
        private void pnlSuche_Index_Reset()
        {
            //Eingaben zurücksetzen
            pnlSuche_Index_intId1 = -1;
            pnlSuche_Index_txtIndex1.Clear();
            pnlSuche_Index_lstIndex1.Items.Clear();
            pnlSuche_Index_lstIndex1.Visible = false;
            pnlSuche_Index_intId2 = -1;
            pnlSuche_Index_txtIndex2.Clear();
            pnlSuche_Index_lstIndex2.Items.Clear();
            pnlSuche_Index_lstIndex2.Visible = false;
            dtIndex2.Rows.Clear();
            pnlSuche_Index_txtIndex1.Focus();
        }
        private void pnlSuche_Dateien_Reset()
        {
            //Eingaben zurücksetzen
            pnlSuche_Dateien_txtDateiname.Clear();
            pnlSuche_Dateien_cboDatei.SelectedIndex = -1;
            // Items are cleared here, unlike the author combo box, so the file list has to be
            // filled again before it can be used.
            pnlSuche_Dateien_cboDatei.Items.Clear();
            pnlSuche_Dateien_cboDatei.Text = "";
            pnlSuche_Dateien_txtDateiname.Focus();
        }
        //Suchoption-Auswahlfenster anzeigen
        private void pnlTabs_ms_Suchopt_tsi_Click(object sender, EventArgs e)
        {
            // The menu opens only when the active tab's Status ends with "lsgA". Any other tab
            // ignores the click.
            if (!Basisform.TabcontainerAktiv.Status.EndsWith("lsgA"))
                return;
            Basisform.ToolTipStop();
            Basisform.ToolstripSize(cmsSuchOpt);
            // With animation on, CMSAufStart handles sizing and showing. Without it, the menu is
            // set straight to its maximum size and every item gets the fixed submenu height. The
            // cast assumes every item in cmsSuchOpt is a ToolStripMenuItem.
            if (Basisform.Animation)
            {
                Basisform.CMSAufStart(cmsSuchOpt, 5);
            }
            else
            {
                cmsSuchOpt.Size = cmsSuchOpt.MaximumSize;
                foreach (Object item in cmsSuchOpt.Items)
                {
                    ((ToolStripMenuItem)item).Height = Basisform.SubmenueItemHeihgt;
                }
                cmsSuchOpt.Show();
                cmsSuchOpt.BringToFront();
            }
            // Marks the menu entry that matches the visible panel with Tag = true and all the
            // others with false. If no search panel is visible, the Tags keep their earlier
            // values.
            if (pnlSuche_Index.Visible)
            {
                pBoxSuchOpt_cMS_Index.Tag = true;
                pBoxSuchOpt_cMS_Volltext.Tag = false;
                pBoxSuchOpt_cMS_Kat.Tag = false;
                pBoxSuchOpt_cMS_Autor.Tag = false;
                pBoxSuchOpt_cMS_Dateien.Tag = false;
            }
            else if (pnlSuche_Volltext.Visible)
            {
                pBoxSuchOpt_cMS_Volltext.Tag = true;
                pBoxSuchOpt_cMS_Index.Tag = false;
                pBoxSuchOpt_cMS_Kat.Tag = false;
                pBoxSuchOpt_cMS_Autor.Tag = false;
                pBoxSuchOpt_cMS_Dateien.Tag = false;
            }
            else if (pnlSuche_Kat.Visible)
            {
                pBoxSuchOpt_cMS_Index.Tag = false;
                pBoxSuchOpt_cMS_Volltext.Tag = false;
                pBoxSuchOpt_cMS_Kat.Tag = true;
                pBoxSuchOpt_cMS_Autor.Tag = false;
                pBoxSuchOpt_cMS_Dateien.Tag = false;
            }
            else if (pnlSuche_DatumAutor.Visible)
            {
                pBoxSuchOpt_cMS_Index.Tag = false;
                pBoxSuchOpt_cMS_Volltext.Tag = false;
                pBoxSuchOpt_cMS_Kat.Tag = false;
                pBoxSuchOpt_cMS_Autor.Tag = true;
                pBoxSuchOpt_cMS_Dateien.Tag = false;
            }
            else if (pnlSuche_Dateien.Visible)
            {
                pBoxSuchOpt_cMS_Index.Tag = false;
                pBoxSuchOpt_cMS_Volltext.Tag = false;
                pBoxSuchOpt_cMS_Kat.Tag = false;
                pBoxSuchOpt_cMS_Autor.Tag = false;
                pBoxSuchOpt_cMS_Dateien.Tag = true;
            }
            // The position is set after the menu is shown. It is placed 30 px right of and 10 px
            // below the search-option strip's location, converted to screen coordinates through
            // this control.
            cmsSuchOpt.Left = this.PointToScreen(pnlLsg_ms_Suchopt.Location).X + 30;
            cmsSuchOpt.Top = this.PointToScreen(pnlLsg_ms_Suchopt.Location).Y + 10;
        }
        private void pnlTabs_ms_Suchopt_tsi_MouseEnter(object sender, EventArgs e)
        {
            // Stopping and then starting TimerToolTipStart restarts its delay, so the tooltip
            // appears only after the pointer has rested on the strip for the timer's full
            // interval.
            Basisform.ToolTipControl = pnlLsg_ms_Suchopt;
            Basisform.ToolTipStop();
            Basisform.ToolTipText = "Suchoptionen wählen";
            Basisform.ToolTipRechts = true;
            Basisform.TimerToolTipStart.Stop();
            Basisform.TimerToolTipStart.Start();
        }
        private void pnlTabs_ms_Suchopt_tsi_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }
        //anzuzeigendes Panel über Menupunkt aktivieren
        internal void pnlSuche_Wechsel(Suchpanel Suche)
        {
            switch (Suche)
            {
                case Suchpanel.AenderungsdatumAutor:
                    if (!pnlSuche_DatumAutor.Visible)
                    {
                        if (!Initialisieren)
                            pnlSuche_reset();
                        pnlSuche_DatumAutor.Visible = true;
                        pnlSuche_DatumAutor.BringToFront();
                        // Stretches lblLinie3 so it ends at the right edge of the active panel's
                        // menu strip, with the strip's position taken relative to
                        // pnlSuche_Index.Left. Example: with pnlSuche_Index.Left 200, strip Left
                        // 300, strip Width 80 and line Left 10, the width becomes 200 + 300 + 80 -
                        // 10 = 570. The index case leaves the line width unchanged.
                        lblLinie3.Width = pnlSuche_Index.Left + pnlSuche_DatumAutor_ms.Left + pnlSuche_DatumAutor_ms.Width - lblLinie3.Left;
                        pnlSuche_DatumAutor_txtDSNr.Focus();
                        pnlSuche_Dateien.Visible = false;
                        pnlSuche_Index.Visible = false;
                        pnlSuche_Kat.Visible = false;
                        pnlSuche_Volltext.Visible = false;
                    }
                    break;
                case Suchpanel.Dateien:
                    if (!pnlSuche_Dateien.Visible)
                    {
                        if (!Initialisieren)
                            pnlSuche_reset();
                        pnlSuche_Dateien.Visible = true;
                        pnlSuche_Dateien.BringToFront();
                        lblLinie3.Width = pnlSuche_Index.Left + pnlSuche_Dateien_ms.Left + pnlSuche_Dateien_ms.Width - lblLinie3.Left;
                        pnlSuche_Dateien_txtDateiname.Focus();
                        pnlSuche_DatumAutor.Visible = false;
                        pnlSuche_Index.Visible = false;
                        pnlSuche_Kat.Visible = false;
                        pnlSuche_Volltext.Visible = false;
                    }
                    break;
                case Suchpanel.Index:
                    if (!pnlSuche_Index.Visible)
                    {
                        if (!Initialisieren)
                            pnlSuche_reset();
                        pnlSuche_Index.Visible = true;
                        pnlSuche_Index.BringToFront();
                        // Both suggestion lists are brought to the front after the panel, so they
                        // draw over it when they drop down.
                        pnlSuche_Index_txtIndex1.Focus();
                        pnlSuche_Index_lstIndex1.BringToFront();
                        pnlSuche_Index_lstIndex2.BringToFront();
                        pnlSuche_Dateien.Visible = false;
                        pnlSuche_DatumAutor.Visible = false;
                        pnlSuche_Kat.Visible = false;
                        pnlSuche_Volltext.Visible = false;
                    }
                    break;
                case Suchpanel.Volltext:
                    if (!pnlSuche_Volltext.Visible)
                    {
                        if (!Initialisieren)
                            pnlSuche_reset();
                        pnlSuche_Volltext.Visible = true;
                        lblLinie3.Width = pnlSuche_Index.Left + pnlSuche_Volltext_ms.Left + pnlSuche_Volltext_ms.Width - lblLinie3.Left;
                        pnlSuche_Volltext.BringToFront();
                        pnlSuche_Volltext_txtVolltext.Focus();
                        pnlSuche_Index.Visible = false;
                        pnlSuche_Dateien.Visible = false;
                        pnlSuche_DatumAutor.Visible = false;
                        pnlSuche_Kat.Visible = false;
                    }
                    break;
                case Suchpanel.Kategorien:
                    if (!pnlSuche_Kat.Visible)
                    {
                        if (!Initialisieren)
                            pnlSuche_reset();
                        pnlSuche_Kat.Visible = true;
                        lblLinie3.Width = pnlSuche_Index.Left + pnlSuche_Kat_ms.Left + pnlSuche_Kat_ms.Width - lblLinie3.Left;
                        pnlSuche_Kat.BringToFront();
                        rxtLsg.Focus();
                        pnlSuche_Dateien.Visible = false;
                        pnlSuche_Index.Visible = false;
                        pnlSuche_DatumAutor.Visible = false;
                        pnlSuche_Volltext.Visible = false;
                    }
                    break;
            }//->switch (Suche)
        }
        //Anzeigepanel Index aktivieren
        private void pBoxSuchOpt_cMS_Index_Click(object sender, EventArgs e)
        {
            pnlSuche_Wechsel(Suchpanel.Index);
        }
        //Anzeigepanel Suche im Text aktivieren
        private void pBoxSuchOpt_cMS_Volltext_Click(object sender, EventArgs e)
        {
            pnlSuche_Wechsel(Suchpanel.Volltext);
        }
        //Anzeigepanel Suche nach Kategorien aktivieren
        private void pBoxSuchOpt_cMS_Kat_Click(object sender, EventArgs e)
        {
            pnlSuche_Wechsel(Suchpanel.Kategorien);
        }
        //Anzeigepanel Datum/Autoren aktivieren
        private void pBoxSuchOpt_cMS_Autor_Click(object sender, EventArgs e)
        {
            pnlSuche_Wechsel(Suchpanel.AenderungsdatumAutor);
        }
        //Anzeigepanel Datei aktivieren
        private void pBoxSuchOpt_cMS_Dateien_Click(object sender, EventArgs e)
        {
            pnlSuche_Wechsel(Suchpanel.Dateien);
        }
        #endregion Auswahlfenster-Suchoptionen
        #region Suche nach Kategorien
        //Kategoriensuch-Fenster starten
        private void pnlSuche_Kat_ms_tsiSuchen_Click(object sender, EventArgs e)
        {
            // The Tag of the search item works as a return flag. It is cleared before the modal
            // category dialog opens, and Suche_Kategorien runs only if the Tag is true when
            // ShowDialog returns.
            Basisform.ToolTipStop();
            pnlSuche_Kat_ms_tsiSuchen.Tag = false;
            frmKategorien frmKategorien = new frmKategorien(Basisform, true, false, Tabcontainer);
            frmKategorien.Datenform = this;
            // Centres the dialog on Basisform using the dialog's MaximumSize rather than its
            // current size.
            frmKategorien.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frmKategorien.MaximumSize.Width / 2,
                                                Basisform.Location.Y + Basisform.Height / 2 - frmKategorien.MaximumSize.Height / 2);
            frmKategorien.TopMost = Basisform.TopMost;
            frmKategorien.lblTop.Text = "Cyvolor! - Datensatz-Kategoriesuche:";
            // The dialog's tree is filled before ShowDialog, because ShowDialog blocks until the
            // dialog closes.
            Basisform.TreeViewFill(frmKategorien.trvKat, true);
            frmKategorien.ShowDialog();
            frmKategorien.BringToFront();
            Basisform.Refresh();
            if (Convert.ToBoolean(pnlSuche_Kat_ms_tsiSuchen.Tag))
                Suche_Kategorien();
        }
        private void pnlSuche_Kat_lblKat_TextChanged(object sender, EventArgs e)
        {
            // A label whose text is blank or only whitespace also loses its Tag, so no value stays
            // attached to an empty label.
            Label lbl = sender as Label;
            if (lbl.Text.Trim() == "")
                lbl.Tag = null;
        }
        #endregion Suche nach Kategorien
        #region Suche nach Index
        /// <summary>
        /// This timer debounces typing. Each change in the first index box restarts it, and only
        /// when it runs out is the list queried and shown. Disabling the timer first makes it a
        /// one-shot.
        /// </summary>
        private void timerIndexListe_Tick(object sender, EventArgs e)
        {
            timerIndexListe.Enabled = false;
            IndexListe1(true);
        }
        /// <summary>
        /// Fills the first suggestion list with released (Freigabe = true) tblIndex entries whose
        /// IndexText starts with the trimmed input, sorted ascending. Each entry pairs its text
        /// with its tblIndex_id. The list is resized to fit, but it is made visible only when
        /// ShowIndexList is true. An empty input, a null result or zero rows all leave the list
        /// hidden.
        /// </summary>
        private void IndexListe1(bool ShowIndexList)
        {
            pnlSuche_Index_lstIndex1.Items.Clear();
            if (pnlSuche_Index_txtIndex1.Text.Trim() != "")
            {
                string strText = Basisform.SQLEscape(pnlSuche_Index_txtIndex1.Text.Trim());
                DataRow[] dr = clsDataSet.Suchen("tblIndex", "IndexText like '" + strText + "%' AND Freigabe = true", "IndexText ASC", Basisform);
                if (dr == null)
                {
                    pnlSuche_Index_lstIndex1.Visible = false;
                    return;
                }
                if (dr.Length > 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        pnlSuche_Index_lstIndex1.Items.Add(new MyComboItem(dr[i]["IndexText"].ToString(), Convert.ToInt32(dr[i]["tblIndex_id"])));
                    }
                    // Shows at most 20 rows, with one extra row of height. Example: 7 matches at
                    // an ItemHeight of 13 give 13 * 8 = 104 px, and 30 matches are capped at 20,
                    // giving 13 * 21 = 273 px.
                    int intVisible = 20;
                    if (pnlSuche_Index_lstIndex1.Items.Count < 20)
                        intVisible = pnlSuche_Index_lstIndex1.Items.Count;
                    pnlSuche_Index_lstIndex1.Height = pnlSuche_Index_lstIndex1.ItemHeight * (intVisible + 1);
                    Graphics g = pnlSuche_Index_lstIndex1.CreateGraphics();
                    float sizew;
                    float maxsize = 0;
                    foreach (object item in pnlSuche_Index_lstIndex1.Items)
                    {
                        sizew = g.MeasureString(item.ToString(), pnlSuche_Index_lstIndex1.Font).Width;
                        if (sizew > maxsize)
                        {
                            maxsize = sizew;
                        }
                    }
                    // The widest measured text plus 20 px sets the width, but the list is never
                    // narrower than the text box it drops down from.
                    int intWidth = (int)maxsize + 20;
                    if (intWidth < pnlSuche_Index_txtIndex1.Width)
                        intWidth = pnlSuche_Index_txtIndex1.Width;
                    pnlSuche_Index_lstIndex1.Width = intWidth;
                    if (ShowIndexList)
                    {
                        pnlSuche_Index_lstIndex1.Visible = true;
                        pnlSuche_Index_lstIndex1.BringToFront();
                    }
                }
                else
                {
                    pnlSuche_Index_lstIndex1.Visible = false;
                    return;
                }
            }
            else
                pnlSuche_Index_lstIndex1.Visible = false;
        }

        /// <summary>
        /// An empty box clears the chosen first ID. While pnlSuche_Index_lstIndex1_Show is true
        /// (ordinary typing), the second stage and the results are cleared and the debounce timer
        /// is restarted. When the flag is false, as when pnlSuche_Index_lstIndex1_Suche writes the
        /// chosen text back, the list is refilled silently and the second stage is left alone.
        /// </summary>
        private void pnlSuche_Index_txtIndex1_TextChanged(object sender, EventArgs e)
        {
            if (pnlSuche_Index_txtIndex1.Text.Trim() == "")
                pnlSuche_Index_intId1 = -1;

            if (pnlSuche_Index_lstIndex1_Show)
            {
                pnlSuche_Index_txtIndex2.Clear();
                pnlSuche_Index_lstIndex2.Items.Clear();
                pnlSuche_Index_lstIndex2.Visible = false;
                dtIndex2.Rows.Clear();
                pnlLsg_Reset(true);
                timerIndexListe.Stop();
                timerIndexListe.Start();
            }
            else
                IndexListe1(false);
        }
        private void pnlSuche_Index_txtIndex1_Enter(object sender, EventArgs e)
        {
            // Suchfeld records which of the two index boxes was entered last. The list reappears
            // on entry only if it still holds suggestions for non-empty text.
            pnlSuche_Index_Suchfeld = 1;
            if (pnlSuche_Index_txtIndex1.Text.Trim() != "" && pnlSuche_Index_lstIndex1.Items.Count > 0)
            {
                pnlSuche_Index_lstIndex1.Visible = true;
                pnlSuche_Index_lstIndex1.BringToFront();
            }
        }
        private void pnlSuche_Index_txtIndex1_Leave(object sender, EventArgs e)
        {
            // The flag is true while the pointer is over the list or focus is moving into it by
            // keyboard. In that case the list must stay visible, or the click or keystroke aimed
            // at it would be lost.
            if (!pnlSuche_Index_lstIndex1_Selected)
                pnlSuche_Index_lstIndex1.Visible = false;
        }
        private void pnlSuche_Index_txtIndex1_KeyDown(object sender, KeyEventArgs e)
        {
            // The Down arrow moves focus into the visible list and selects its first entry. The
            // key is marked handled even when the list is hidden.
            if (e.KeyCode == Keys.Down)
            {
                if (pnlSuche_Index_lstIndex1.Visible)
                {
                    pnlSuche_Index_lstIndex1_Selected = true;
                    pnlSuche_Index_lstIndex1.Select();
                    pnlSuche_Index_lstIndex1.SelectedIndex = 0;
                }
                e.Handled = true;
            }
        }
        private void pnlSuche_Index_txtIndex1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab reaches this handler only while AcceptsTab is on, which VisibleChanged sets
            // whenever the list is visible. Tab then moves into the list like Down does. Enter is
            // swallowed so the text box does no default processing of it.
            if (e.KeyChar == '\t')
            {//Tabtaste
                if (pnlSuche_Index_lstIndex1.Visible)
                {
                    pnlSuche_Index_lstIndex1_Selected = true;
                    pnlSuche_Index_lstIndex1.Select();
                    pnlSuche_Index_lstIndex1.SelectedIndex = 0;
                }
                e.Handled = true;
            }
            else if (e.KeyChar == '\r')
            {//Entertaste
                e.Handled = true;
            }
        }
        /// <summary>
        /// When the list is hidden, its selection is cleared and Tab goes back to normal focus
        /// movement. This lets the Enter handler pick the first entry again next time.
        /// </summary>
        private void pnlSuche_Index_lstIndex1_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlSuche_Index_lstIndex1.Visible)
                pnlSuche_Index_txtIndex1.AcceptsTab = true;
            else
            {
                pnlSuche_Index_lstIndex1.ClearSelected();
                pnlSuche_Index_txtIndex1.AcceptsTab = false;
            }
        }
        /// <summary>
        /// When focus reaches the list by any route with nothing selected, the first entry is
        /// selected, so a following key press has an entry to search with.
        /// </summary>
        private void pnlSuche_Index_lstIndex1_Enter(object sender, EventArgs e)
        {
            if (pnlSuche_Index_lstIndex1.Items.Count > 0 && pnlSuche_Index_lstIndex1.SelectedIndex == -1)
                pnlSuche_Index_lstIndex1.SelectedIndex = 0;
        }
        private void pnlSuche_Index_lstIndex1_DoubleClick(object sender, EventArgs e)
        {
            pnlSuche_Index_lstIndex1_Suche();
        }
        private void pnlSuche_Index_lstIndex1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            pnlSuche_Index_lstIndex1_Suche();
        }
        /// <summary>
        /// Any key pressed in the list, not only Enter, runs the search with the current selection.
        /// </summary>
        private void pnlSuche_Index_lstIndex1_KeyPress(object sender, KeyPressEventArgs e)
        {
            pnlSuche_Index_lstIndex1_Suche();
        }
        /// <summary>
        /// Runs the first-stage index search for the selected entry. It stores the entry's ID in
        /// pnlSuche_Index_intId1, calls Suche_Index with no second ID, and moves focus to
        /// dgvThemen. The entry's text is then written into the box with the Show flag briefly
        /// false, so that TextChanged refreshes the list quietly instead of clearing the second
        /// stage and restarting the timer.
        /// </summary>
        private void pnlSuche_Index_lstIndex1_Suche()
        {
            if (pnlSuche_Index_lstIndex1.SelectedIndex > -1)
            {
                string item = ((MyComboItem)pnlSuche_Index_lstIndex1.SelectedItem).Text;
                pnlLsg_Reset(true);
                pnlSuche_Index_intId1 = ((MyComboItem)pnlSuche_Index_lstIndex1.SelectedItem).ID;
                Suche_Index(pnlSuche_Index_intId1, -1, true);
                dgvThemen.Select();
                pnlSuche_Index_lstIndex1_Show = false;
                pnlSuche_Index_txtIndex1.Text = item;
                pnlSuche_Index_lstIndex1_Show = true;
            }
        }
        /// <summary>
        /// Leaving the list always hides it and resets the flag that kept it open during the text
        /// box's Leave.
        /// </summary>
        private void pnlSuche_Index_lstIndex1_Leave(object sender, EventArgs e)
        {
            pnlSuche_Index_lstIndex1_Selected = false;
            pnlSuche_Index_lstIndex1.ClearSelected();
            pnlSuche_Index_lstIndex1.Visible = false;
        }
        private void pnlSuche_Index_lstIndex1_MouseEnter(object sender, EventArgs e)
        {
            pnlSuche_Index_lstIndex1_Selected = true;
        }
        private void pnlSuche_Index_lstIndex1_MouseLeave(object sender, EventArgs e)
        {
            pnlSuche_Index_lstIndex1_Selected = false;
        }
        /// <summary>
        /// Filters the second suggestion list from the rows in dtIndex2 (columns IndexText and
        /// IndexID) by prefix, sorted ascending. If the box is emptied while a first-stage ID
        /// exists, Suche_Index(id1, -1, false) runs again and every row of dtIndex2 is listed. With
        /// empty text and no first ID, the list stays empty.
        /// </summary>
        private void pnlSuche_Index_txtIndex2_TextChanged(object sender, EventArgs e)
        {
            pnlSuche_Index_lstIndex2.Items.Clear();
            if (pnlSuche_Index_txtIndex2.Text.Trim() != "")
            {
                string strText = Basisform.SQLEscape(pnlSuche_Index_txtIndex2.Text.Trim());
                // DataTable.Select filters in memory. The escaped input goes into the same LIKE
                // prefix pattern that the database query for the first stage uses.
                DataRow[] dr = dtIndex2.Select("IndexText like '" + strText + "%'", "IndexText ASC");
                if (dr.Length > 0)
                    for (int i = 0; i < dr.Length; i++)
                    {
                        pnlSuche_Index_lstIndex2.Items.Add(new MyComboItem(dr[i]["IndexText"].ToString(), Convert.ToInt32(dr[i]["IndexID"])));
                    }
            }
            else if (pnlSuche_Index_intId1 > -1)
            {
                pnlSuche_Index_Suchfeld = 1;
                Suche_Index(pnlSuche_Index_intId1, -1, false);
                DataRow[] dr = dtIndex2.Select("", "IndexText ASC");
                if (dr.Length > 0)
                    for (int i = 0; i < dr.Length; i++)
                    {
                        pnlSuche_Index_lstIndex2.Items.Add(new MyComboItem(dr[i]["IndexText"].ToString(), Convert.ToInt32(dr[i]["IndexID"])));
                    }
            }
            // Uses the same row cap as the first list: at most 20 rows plus one, so zero items
            // still leave one row of height.
            int intVisible = 20;
            if (pnlSuche_Index_lstIndex2.Items.Count < 20)
                intVisible = pnlSuche_Index_lstIndex2.Items.Count;
            pnlSuche_Index_lstIndex2.Height = pnlSuche_Index_lstIndex2.ItemHeight * (intVisible + 1);
            Graphics g = pnlSuche_Index_lstIndex2.CreateGraphics();
            float sizew;
            float maxsize = 0;
            foreach (object item in pnlSuche_Index_lstIndex2.Items)
            {
                sizew = g.MeasureString(item.ToString(), pnlSuche_Index_lstIndex2.Font).Width;
                if (sizew > maxsize)
                {
                    maxsize = sizew;
                }
            }
            // The width is compared with the list's own current width, so this list can grow but
            // never shrinks back.
            int intWidth = (int)maxsize + 20;
            if (intWidth < pnlSuche_Index_lstIndex2.Width)
                intWidth = pnlSuche_Index_lstIndex2.Width;
            pnlSuche_Index_lstIndex2.Width = intWidth;
        }
        private void pnlSuche_Index_txtIndex2_Enter(object sender, EventArgs e)
        {
            // Unlike the first box, entering shows the list whenever it has items, whether or not
            // the box has text.
            pnlSuche_Index_Suchfeld = 2;
            if (pnlSuche_Index_lstIndex2.Items.Count > 0)
            {
                pnlSuche_Index_lstIndex2.Visible = true;
                pnlSuche_Index_lstIndex2.BringToFront();
            }
        }

        private void pnlSuche_Index_txtIndex2_Leave(object sender, EventArgs e)
        {
            if (!pnlSuche_Index_lstIndex2_Selected)
                pnlSuche_Index_lstIndex2.Visible = false;
        }

        private void pnlSuche_Index_txtIndex2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (pnlSuche_Index_lstIndex2.Visible)
                {
                    pnlSuche_Index_lstIndex2_Selected = true;
                    pnlSuche_Index_lstIndex2.Select();
                    pnlSuche_Index_lstIndex2.SelectedIndex = 0;
                }
                e.Handled = true;
            }
        }
        private void pnlSuche_Index_txtIndex2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\t')
            {//Tabtaste
                if (pnlSuche_Index_lstIndex2.Visible)
                {
                    pnlSuche_Index_lstIndex2_Selected = true;
                    pnlSuche_Index_lstIndex2.Select();
                    pnlSuche_Index_lstIndex2.SelectedIndex = 0;
                }
                e.Handled = true;
            }
            else if (e.KeyChar == '\r')
            {//Entertaste
                e.Handled = true;
            }
        }
        private void pnlSuche_Index_lstIndex2_Enter(object sender, EventArgs e)
        {
            if (pnlSuche_Index_lstIndex2.Items.Count > 0 && pnlSuche_Index_lstIndex2.SelectedIndex == -1)
                pnlSuche_Index_lstIndex2.SelectedIndex = 0;
        }
        private void pnlSuche_Index_lstIndex2_DoubleClick(object sender, EventArgs e)
        {
            pnlSuche_Index_lstIndex2_Suche();
        }
        private void pnlSuche_Index_lstIndex2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            pnlSuche_Index_lstIndex2_Suche();
        }
        private void pnlSuche_Index_lstIndex2_KeyPress(object sender, KeyPressEventArgs e)
        {
            pnlSuche_Index_lstIndex2_Suche();
        }
        /// <summary>
        /// Runs the two-stage search with the first ID kept from stage one and the newly chosen
        /// second ID. It then writes the chosen text back into the box. That assignment fires
        /// TextChanged, which refills the list with prefix matches for that text.
        /// </summary>
        private void pnlSuche_Index_lstIndex2_Suche()
        {
            if (pnlSuche_Index_lstIndex2.SelectedIndex > -1)
            {
                string item = ((MyComboItem)pnlSuche_Index_lstIndex2.SelectedItem).Text;
                pnlSuche_Index_intId2 = ((MyComboItem)pnlSuche_Index_lstIndex2.SelectedItem).ID;
                pnlLsg_Reset(true);
                Suche_Index(pnlSuche_Index_intId1, pnlSuche_Index_intId2, false);
                dgvThemen.Select();
                pnlSuche_Index_txtIndex2.Text = item;
            }
        }
        private void pnlSuche_Index_lstIndex2_Leave(object sender, EventArgs e)
        {
            pnlSuche_Index_lstIndex2_Selected = false;
            pnlSuche_Index_lstIndex2.ClearSelected();
            pnlSuche_Index_lstIndex2.Visible = false;
        }
        private void pnlSuche_Index_lstIndex2_MouseEnter(object sender, EventArgs e)
        {
            pnlSuche_Index_lstIndex2_Selected = true;
        }
        private void pnlSuche_Index_lstIndex2_MouseLeave(object sender, EventArgs e)
        {
            pnlSuche_Index_lstIndex2_Selected = false;
        }
        #endregion Suche nach Index
        #region Suche nach Autoren
        // Autoren-Suche starten
        private void pnlSuche_DatumAutor_ms_tsiSuchen_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            pnlSuche_DatumAutor_lblGo_C();
        }
        /// <summary>
        /// Validates the date/author inputs and runs one of two searches. If both dates are valid
        /// and the start date is later than the end date, a message is shown and focus moves to the
        /// end date. A non-empty record number takes priority and goes to Suche_DatensatzID.
        /// Otherwise Suche_Autoren runs with the date and author fields.
        /// </summary>
        private void pnlSuche_DatumAutor_lblGo_C()
        {
            if (DatumVon() && DatumBis() && Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumVon.Text.Trim()) > Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumBis.Text.Trim()))
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - falsches Datum!", "Das Startdatum der Suche ist höher als das Enddatum!");
                pnlSuche_DatumAutor_MtxtDatumBis.Focus();
                return;
            }
            if (pnlSuche_DatumAutor_txtDSNr.Text.Trim() != "")
            {
                int intDSNr = -1;
                // Convert.ToInt32 throws on non-numeric text such as "12a" and on values outside
                // the int range such as "99999999999". The catch covers both cases, shows a
                // warning and searches nothing.
                try
                {
                    intDSNr = Convert.ToInt32(pnlSuche_DatumAutor_txtDSNr.Text.Trim());
                }
                catch
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - falsches Format!", "Die eingegebene Datensatznummer hat das falsche Format!");
                    return;
                }
                Suche_DatensatzID(intDSNr, "");
            }
            else
                Suche_Autoren();
        }
        /// <summary>
        /// Typing a record number clears the dates and the author and clears the results, so only
        /// one kind of search is ever filled in. Non-numeric input is reported and the box is
        /// cleared. Clearing fires this handler again with empty text, which disables the search
        /// button unless a date or author is set.
        /// </summary>
        private void pnlSuche_DatumAutor_txtDSNr_TextChanged(object sender, EventArgs e)
        {
            if (pnlSuche_DatumAutor_txtDSNr.Text.Trim() != "")
            {
                pnlLsg_Reset(true);
                pnlSuche_DatumAutor_MtxtDatumVon.Text = "";
                pnlSuche_DatumAutor_MtxtDatumBis.Text = "";
                pnlSuche_DatumAutor_cboAutoren.SelectedIndex = -1;
                pnlSuche_DatumAutor_cboAutoren.Text = "";
                pnlSuche_DatumAutor_ms_tsiSuchen.Enabled = true;
                try
                {
                    Convert.ToInt32(pnlSuche_DatumAutor_txtDSNr.Text.Trim());
                }
                catch
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - unzulässige Eingabe!", "In diesem Feld sind nur numerische Eingaben zulässig!");
                    pnlSuche_DatumAutor_txtDSNr.Clear();
                }
            }
            else if (!DatumVon() && !DatumBis() && pnlSuche_DatumAutor_cboAutoren.SelectedIndex == -1)
                pnlSuche_DatumAutor_ms_tsiSuchen.Enabled = false;
        }
        private void pnlSuche_DatumAutor_MtxtDatumVon_TextChanged(object sender, EventArgs e)
        {
            // Once spaces are removed, any text other than the two dots alone counts as input and
            // clears the record number. The search button is enabled when the date is valid, and
            // disabled only when no other criterion remains.
            if (pnlSuche_DatumAutor_MtxtDatumVon.Text.Replace(" ", "") != "..")
                pnlSuche_DatumAutor_txtDSNr.Clear();
            if (DatumVon())
                pnlSuche_DatumAutor_ms_tsiSuchen.Enabled = true;
            else
                if (pnlSuche_DatumAutor_txtDSNr.Text.Trim() == "" && !DatumBis() && pnlSuche_DatumAutor_cboAutoren.SelectedIndex == -1)
                    pnlSuche_DatumAutor_ms_tsiSuchen.Enabled = false;
        }
        private void pnlSuche_DatumAutor_MtxtDatumBis_TextChanged(object sender, EventArgs e)
        {
            if (pnlSuche_DatumAutor_MtxtDatumBis.Text.Replace(" ", "") != "..")
                pnlSuche_DatumAutor_txtDSNr.Clear();
            if (DatumBis())
                pnlSuche_DatumAutor_ms_tsiSuchen.Enabled = true;
            else
                if (pnlSuche_DatumAutor_txtDSNr.Text.Trim() == "" && !DatumVon() && pnlSuche_DatumAutor_cboAutoren.SelectedIndex == -1)
                    pnlSuche_DatumAutor_ms_tsiSuchen.Enabled = false;
        }
        private void pnlSuche_DatumAutor_cboAutoren_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing an author clears the record number and enables searching. Clearing the
            // selection disables the button only if the record number and both dates are empty or
            // invalid too.
            if (pnlSuche_DatumAutor_cboAutoren.SelectedIndex > -1)
            {
                pnlSuche_DatumAutor_txtDSNr.Clear();
                pnlSuche_DatumAutor_ms_tsiSuchen.Enabled = true;
            }
            else if (pnlSuche_DatumAutor_txtDSNr.Text.Trim() == "" && !DatumVon() && !DatumBis())
                pnlSuche_DatumAutor_ms_tsiSuchen.Enabled = false;
        }
        private void pnlSuche_DatumAutor_cboAutoren_FontChanged(object sender, EventArgs e)
        {
            // The same width adjustment used in UserListe runs again, because a font change alters
            // the measured text widths. Invalidate repaints the control at the new width.
            clsComboboxBreite.breiteAnpassen(pnlSuche_DatumAutor_cboAutoren, 20, 250);
            pnlSuche_DatumAutor_cboAutoren.Invalidate();
        }
        #endregion Suche nach Autoren
    }
}
