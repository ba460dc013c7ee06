/*
 * Backs the appointment, contact and file sections of the record editor. Two icons open a calendar
 * panel, pnlDTP, which writes the start or end date into its masked text box; mclAktuell.Tag
 * records which field is being edited. Two timers grow and shrink that panel. pnlDTP.Tag stays
 * true while it opens or while a message box is up, and mouse-leave closes it only when Tag is
 * false. The contact and file grids keep their tab captions at the row count and mark the record
 * as needing a save. Their actions open detail panels, selection dialogs, or decrypted files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using System.Media;

namespace Cyvolor
{
    public partial class pnlLsgEdit : UserControl
    {
        /// <summary>
        /// Returns true only when the trimmed end-date text parses with Convert.ToDateTime, which
        /// uses the current culture. Empty or blank text returns false without trying to parse. Any
        /// parse exception is swallowed and also returns false, so callers can use
        /// Convert.ToDateTime on the same text right after a true result.
        /// </summary>
        private Boolean DatumBis()
        {
            if (pnlTerminDS_MtxtDatumBis.Text.Trim() == "") return false;
            try
            {
                Convert.ToDateTime(pnlTerminDS_MtxtDatumBis.Text.Trim());
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void chkTermin_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches make the same call, so every toggle of chkTermin reaches
            // setSpeichernSoll whatever the new state.
            if (chkTermin.Checked) setSpeichernSoll(sender, e); else setSpeichernSoll(sender, e);
        }

        /// <summary>
        /// Opens the calendar for the start date. The Tag value set here is what
        /// mclAktuell_DateSelected reads later to decide which text box receives the pick.
        /// </summary>
        private void pBoxTerminBeginn_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            mclAktuell.Tag = "Beginn";
            // Preselects the calendar from the start date if it is valid, else from the end date,
            // else from today, so the calendar never opens on an unparsable value.
            if (DatumVon())
                mclAktuell.SetDate(Convert.ToDateTime(pnlTerminDS_MtxtDatumVon.Text.Trim()));
            else if (DatumBis())
                mclAktuell.SetDate(Convert.ToDateTime(pnlTerminDS_MtxtDatumBis.Text.Trim()));
            else
                mclAktuell.SetDate(DateTime.Now);
            // In animated mode, Tag = true guards the panel against mouse-leave while it grows.
            // The panel starts at 7x7 and TimerPanelAuf enlarges it toward MaximumSize, which is
            // the calendar's size. TimerPanelZu is stopped first so a running close animation
            // cannot fight the open.
            if (this.Basisform.Animation)
            {
                pnlDTP.Tag = true;
                pnlDTP.Visible = true;
                pnlDTP.MaximumSize = mclAktuell.Size;
                pnlDTP.Width = 7;
                pnlDTP.Height = 7;
                // The location is computed from the full MaximumSize and not the 7-pixel start
                // size. As the panel grows right and down from this fixed corner, its bottom-right
                // edge ends 15 pixels past the icon's top-left, measured in pnlTerminDS
                // coordinates plus that panel's offset.
                pnlDTP.Location = new Point(pnlTerminDS.Left + pBoxTerminBeginn.Left + 15 - pnlDTP.MaximumSize.Width, pnlTerminDS.Top + pBoxTerminBeginn.Top + 15 - pnlDTP.MaximumSize.Height);
                pnlDTP.BringToFront();
                this.TimerPanelZu.Enabled = false;
                this.TimerPanelAuf.Enabled = true;
            }
            else
            {
                // Without animation the panel appears at full size at once. Because Size equals
                // MaximumSize here, using pnlDTP.Width gives the same position as the animated
                // branch.
                pnlDTP.Tag = false;
                pnlDTP.Visible = true;
                pnlDTP.MaximumSize = mclAktuell.Size;
                pnlDTP.Size = mclAktuell.Size;
                pnlDTP.Location = new Point(pnlTerminDS.Left + pBoxTerminBeginn.Left + 15 - pnlDTP.Width, pnlTerminDS.Top + pBoxTerminBeginn.Top + 15 - pnlDTP.MaximumSize.Height);
                pnlDTP.BringToFront();
            }
        }

        /// <summary>
        /// Mirror of the start-date handler for the end date. The preference order is reversed: the
        /// end date is tried first, then the start date, then today.
        /// </summary>
        private void pBoxTerminEnde_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            mclAktuell.Tag = "Ende";
            if (DatumBis())
                mclAktuell.SetDate(Convert.ToDateTime(pnlTerminDS_MtxtDatumBis.Text.Trim()));
            else if (DatumVon())
                mclAktuell.SetDate(Convert.ToDateTime(pnlTerminDS_MtxtDatumVon.Text.Trim()));
            else
                mclAktuell.SetDate(DateTime.Now);
            if (this.Basisform.Animation)
            {
                pnlDTP.Tag = true;
                pnlDTP.Visible = true;
                pnlDTP.MaximumSize = mclAktuell.Size;
                pnlDTP.Width = 7;
                pnlDTP.Height = 7;
                pnlDTP.Location = new Point(pnlTerminDS.Left + pBoxTerminEnde.Left + 15 - pnlDTP.MaximumSize.Width, pnlTerminDS.Top + pBoxTerminEnde.Top + 15 - pnlDTP.MaximumSize.Height);
                pnlDTP.BringToFront();
                this.TimerPanelZu.Enabled = false;
                this.TimerPanelAuf.Enabled = true;
            }
            else
            {
                pnlDTP.Tag = false;
                pnlDTP.Visible = true;
                pnlDTP.MaximumSize = mclAktuell.Size;
                pnlDTP.Size = mclAktuell.Size;
                pnlDTP.Location = new Point(pnlTerminDS.Left + pBoxTerminEnde.Left + 15 - pnlDTP.Width, pnlTerminDS.Top + pBoxTerminEnde.Top + 15 - pnlDTP.MaximumSize.Height);
                pnlDTP.BringToFront();
            }
        }

        private void pBoxTerminInfo_Click(object sender, EventArgs e)
        {
            // Shows a fixed information message only; nothing in the record changes.
            this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Termindatensatz-Hinweis", "Achtung: Termindatensätze werden 3 Tage nach ihrem Ablauf ohne weitere Nachfrage gelöscht, Personendaten und Dateien, die nur mit diesem Datensatz verbunden sind, ebenfalls!");
        }

        /// <summary>
        /// Writes the picked day into the field chosen by mclAktuell.Tag. It expects one of the two
        /// icon handlers to have set that Tag first; a null Tag would throw on ToString.
        /// </summary>
        private void mclAktuell_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (mclAktuell.Tag.ToString() == "Beginn")
            {
                // A start after a valid end date is rejected, but an equal date is accepted
                // because the comparison is strict. For example, if the end text is a certain day,
                // picking the next day as start shows the message and leaves the start field
                // unchanged.
                if (DatumBis() && mclAktuell.SelectionStart > Convert.ToDateTime(pnlTerminDS_MtxtDatumBis.Text.Trim()))
                {
                    // Tag is set true around the modal message so the mouse-leave handler does not
                    // close the calendar while the dialog has focus. Afterwards the cursor is put
                    // back at the panel's centre so the user can pick again. Tag is then reset to
                    // false, which lets a later mouse-leave close it.
                    pnlDTP.Tag = true;
                    Point dtpp = this.PointToScreen(pnlDTP.Location);
                    this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - falsches Datum!", "Das Startdatum der Gültigkeit ist höher als das Enddatum!");
                    Cursor.Position = new Point(dtpp.X + pnlDTP.Width / 2, dtpp.Y + pnlDTP.Height / 2);
                    pnlDTP.Tag = false;
                    return;
                }
                // The date is written back with ToShortDateString, so the stored text follows the
                // current culture's short format, the same culture DatumBis and Convert.ToDateTime
                // parse with.
                pnlTerminDS_MtxtDatumVon.Text = mclAktuell.SelectionStart.ToShortDateString();
            }
            else if (mclAktuell.Tag.ToString() == "Ende")
            {
                // End-date check: an end strictly before a valid start is rejected the same way.
                // The same message text is shown in both directions.
                if (DatumVon() && mclAktuell.SelectionStart < Convert.ToDateTime(pnlTerminDS_MtxtDatumVon.Text.Trim()))
                {
                    pnlDTP.Tag = true;
                    Point dtpp = this.PointToScreen(pnlDTP.Location);
                    this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - falsches Datum!", "Das Startdatum der Gültigkeit ist höher als das Enddatum!");
                    Cursor.Position = new Point(dtpp.X + pnlDTP.Width / 2, dtpp.Y + pnlDTP.Height / 2);
                    pnlDTP.Tag = false;
                    return;
                }
                pnlTerminDS_MtxtDatumBis.Text = mclAktuell.SelectionStart.ToShortDateString();
            }
            // An accepted pick, or a Tag matching neither case, closes the panel: animated through
            // TimerPanelZu, otherwise by hiding it at once.
            if (this.Basisform.Animation)
            {
                this.TimerPanelAuf.Enabled = false;
                this.TimerPanelZu.Enabled = true;
            }
            else
                pnlDTP.Visible = false;
        }

        /// <summary>
        /// Closes the calendar when the pointer leaves it, unless pnlDTP.Tag is true. Tag is true
        /// during the opening animation or a pending date-error message. Convert.ToBoolean treats a
        /// null Tag as false.
        /// </summary>
        private void mclAktuell_MouseLeave(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(pnlDTP.Tag))
            {
                if (this.Basisform.Animation)
                {
                    this.TimerPanelAuf.Enabled = false;
                    this.TimerPanelZu.Enabled = true;
                }
                else
                    pnlDTP.Visible = false;
            }
        }

        /// <summary>
        /// Closing animation: each tick shrinks the panel by a step chosen from MaximumSize. The
        /// step is 10 pixels, 15 above 200, and 20 above 400, each dimension judged on its own. For
        /// example, a 227x162 maximum shrinks by 15 in width and 10 in height per tick.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            int faktorW = 10;
            int faktorH = 10;

            int iStartW = pnlDTP.Width;
            int iStartH = pnlDTP.Height;

            int iEndeW = pnlDTP.MaximumSize.Width;
            if (iEndeW > 400)
                faktorW = 20;
            else if (iEndeW > 200)
                faktorW = 15;

            int iEndeH = pnlDTP.MaximumSize.Height;
            if (iEndeH > 400)
                faktorH = 20;
            else if (iEndeH > 200)
                faktorH = 15;

            // When the remaining size is smaller than the step, the code subtracts exactly what is
            // left, so the dimension stops at zero instead of going negative.
            if (iStartH >= faktorH)
                pnlDTP.Height -= faktorH;
            else
                pnlDTP.Height -= iStartH;

            if (iStartW >= faktorW)
                pnlDTP.Width -= faktorW;
            else
                pnlDTP.Width -= iStartW;

            // The check uses the sizes read at the start of the tick. The timer therefore stops on
            // the tick after both dimensions reach zero, and only then hides the panel.
            if (iStartH == 0 && iStartW == 0)
            {
                pnlDTP.Visible = false;
                this.TimerPanelZu.Enabled = false;
            }
        }
        /// <summary>
        /// Opening animation: grows the panel toward MaximumSize. In this method faktorH is chosen
        /// from the maximum width and added to Width, and faktorW is chosen from the maximum height
        /// and added to Height. Each step is still 10, 15 above 200, and 20 above 400.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            int faktorW = 10;
            int faktorH = 10;
            int restW = 0;
            int restH = 0;

            int iStartW = pnlDTP.Width;
            int iStartH = pnlDTP.Height;

            int iEndeW = pnlDTP.MaximumSize.Width;
            if (iEndeW > 400)
                faktorH = 20;
            else if (iEndeW > 200)
                faktorH = 15;

            int iEndeH = pnlDTP.MaximumSize.Height;
            if (iEndeH > 400)
                faktorW = 20;
            else if (iEndeH > 200)
                faktorW = 15;

            // The remaining distance caps the last step. For example, with a 162-pixel maximum
            // height and a current height of 157, restH is 5, so the height ends at exactly 162.
            restH = iEndeH - iStartH;
            if (restH >= faktorW)
                pnlDTP.Height += faktorW;
            else
                pnlDTP.Height += restH;

            restW = iEndeW - iStartW;
            if (restW >= faktorH)
                pnlDTP.Width += faktorH;
            else
                pnlDTP.Width += restW;

            // Completion is tested on the sizes read before this tick's growth, so one extra tick
            // runs after full size. That tick then stops the timer and clears Tag, which
            // re-enables closing on mouse-leave.
            if (iStartH >= iEndeH && iStartW >= iEndeW)
            {
                this.TimerPanelAuf.Enabled = false;
                pnlDTP.Tag = false;
            }
        }

        /// <summary>
        /// Draws a left-hand tab label, using the label's Tag as its active flag. A null Tag counts
        /// as inactive.
        /// </summary>
        private void pnlTab_lbl_Paint(object sender, PaintEventArgs e)
        {
            Label lbl = sender as Label;
            if (Convert.ToBoolean(lbl.Tag))
                clsGrafik.TabreiterLinks(lbl, Color.Gray, true, e);
            else
                clsGrafik.TabreiterLinks(lbl, Color.Gray, false, e);
        }

        /// <summary>
        /// Refreshes the caption of the tab that belongs to the grid that raised the event, showing
        /// its current row count. A grid with any other name only gets the save mark. Every row
        /// addition marks the record as needing a save.
        /// </summary>
        private void dgv_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            switch (dgv.Name)
            {
                case "dgvDokus":
                    pnlTab1_TabreiterDateien.Text = "Dateien (" + dgv.Rows.Count.ToString() + ")";
                    break;
                case "dgvKontakte":
                    pnlTab1_TabreiterKontakte.Text = "Kontakte (" + dgv.Rows.Count.ToString() + ")";
                    break;
                case "dgvKategorien":
                    pnlTab2_TabreiterKategorien.Text = "Kategorien (" + dgv.Rows.Count.ToString() + ")";
                    break;
                case "dgvIndex":
                    pnlTab2_TabreiterIndex.Text = "Suchwörter (" + dgv.Rows.Count.ToString() + ")";
                    break;
            }
            setSpeichernSoll(sender, e);
        }
        /// <summary>
        /// Counterpart for row removal: the same captions are recomputed from the new count, and
        /// the record is marked for saving again.
        /// </summary>
        private void dgv_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            switch (dgv.Name)
            {
                case "dgvDokus":
                    pnlTab1_TabreiterDateien.Text = "Dateien (" + dgv.Rows.Count.ToString() + ")";
                    break;
                case "dgvKontakte":
                    pnlTab1_TabreiterKontakte.Text = "Kontakte (" + dgv.Rows.Count.ToString() + ")";
                    break;
                case "dgvKategorien":
                    pnlTab2_TabreiterKategorien.Text = "Kategorien (" + dgv.Rows.Count.ToString() + ")";
                    break;
                case "dgvIndex":
                    pnlTab2_TabreiterIndex.Text = "Suchwörter (" + dgv.Rows.Count.ToString() + ")";
                    break;
            }
            setSpeichernSoll(sender, e);
        }

        /// <summary>
        /// Clears the selection in the other three grids, so at most the grid that raised the event
        /// keeps a highlighted row. The sender must be a Control, because its Name is read.
        /// </summary>
        private void dgvSelectionClear(object sender, EventArgs e)
        {
            String name = (sender as Control).Name;
            if (name != "dgvKontakte") dgvKontakte.ClearSelection();
            if (name != "dgvKategorien") dgvKategorien.ClearSelection();
            if (name != "dgvDokus") dgvDokus.ClearSelection();
            if (name != "dgvIndex") dgvIndex.ClearSelection();
        }

        /// <summary>
        /// Hover colour for tab labels; the leave handler below restores Navy.
        /// </summary>
        private void Tabreiter_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = frmBase.ButtonSelect;
        }

        private void Tabreiter_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = Color.Navy;
        }

        /// <summary>
        /// Paints a top tab label; its Tag decides between the active and inactive look.
        /// </summary>
        private void Tabreiter_Paint(object sender, PaintEventArgs e)
        {
            Label lbl = sender as Label;
            if (Convert.ToBoolean(lbl.Tag))
                clsGrafik.Tabreiter(lbl, Color.Gray, true, e);
            else
                clsGrafik.Tabreiter(lbl, Color.Gray, false, e);
        }

        /// <summary>
        /// Switches to the contacts page only when it is not already active. The Tag flags are
        /// swapped, and both labels are invalidated so their paint handlers redraw with the new
        /// active state.
        /// </summary>
        private void pnlTab1_TabreiterKontakte_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(pnlTab1_TabreiterKontakte.Tag))
            {
                // Mono's anchor layout leaves hidden panels where they were: the shown one takes its counterpart's place.
                pnlKontakte.Location = pnlDateien.Location;
                pnlDateien.Visible = false;
                pnlKontakte.Visible = true;
                pnlTab1_TabreiterKontakte.Tag = true;
                pnlTab1_TabreiterDateien.Tag = false;
                pnlTab1_TabreiterKontakte.Invalidate();
                pnlTab1_TabreiterDateien.Invalidate();
            }
        }

        /// <summary>
        /// Walks the contact grid backwards because RemoveAt shifts later rows up. A forward loop
        /// would skip the row after each removed one. Only rows whose icon cell holds the same
        /// Bitmap instance as Basisform.imgUser are treated as single contacts. The == on Bitmap
        /// compares references, not pixels.
        /// </summary>
        internal void dgvKontakt_Aktualisieren(int ID, bool Del, String KontaktAnzeige)
        {
            for (int i = dgvKontakte.Rows.Count - 1; i >= 0; i--)
            {
                if ((Bitmap)dgvKontakte.Rows[i].Cells[1].Value == Basisform.imgUser)
                {
                    // In update mode, only the row whose first cell equals ID gets its display
                    // text replaced with KontaktAnzeige.
                    if (!Del)
                    {
                        if (Convert.ToInt32(dgvKontakte.Rows[i].Cells[0].Value) == ID)
                        {
                            dgvKontakte.Rows[i].Cells[2].Value = KontaktAnzeige;
                        }
                    }
                    else if (Del)
                    {
                        dgvKontakte.Rows.RemoveAt(i);
                    }
                }
            }
        }
        /// <summary>
        /// Reloads the display text of every saved single-contact row. Rows with id -1 are skipped;
        /// the delete prompts treat that id as a new, unsaved contact. Each remaining row costs one
        /// parameterised query on tblNamen. A row whose id no longer exists keeps its old text.
        /// </summary>
        internal void dgvKontakte_Aktualisieren()
        {
            for (int i = 0; i < dgvKontakte.Rows.Count; i++)
            {
                if ((Bitmap)dgvKontakte.Rows[i].Cells[1].Value == Basisform.imgUser)
                {
                    int ID = Convert.ToInt32(dgvKontakte.Rows[i].Cells[0].Value);
                    if (ID != -1)
                    {
                        List<MyOleDBParameter> pList = new List<MyOleDBParameter> { new MyOleDBParameter("tblNamen_id", ID) };
                        DataTable dataTable = clsSQL.DS_Suchen("tblNamen", "tblNamen_id", "tblNamen_id = ?", pList, null, Basisform, true);
                        if (dataTable.Rows.Count > 0)
                        {
                            // The text comes from Basisform.KontaktAnzeigeLang using the id read
                            // back from the query result. It goes into cell 2, the same column
                            // dgvKontakt_Aktualisieren writes.
                            String DayNachname = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(dataTable.Rows[0]["tblNamen_id"]), false);
                            dgvKontakte.Rows[i].Cells[2].Value = DayNachname;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the group detail panel for the selected row. At least one row must be selected,
        /// because SelectedRows[0] is read without a check. The panel is sized to fill Tabcontainer
        /// and added before the search runs. If pnlGruppen_Suche3 fails, the panel is disposed and
        /// Status is left unchanged.
        /// </summary>
        internal void pnlKontakte_Suchen_Gruppe()
        {
            String dgvKontaktName = dgvKontakte.SelectedRows[0].Cells[2].Value.ToString();
            int dgvrtnamen_id = Convert.ToInt32(dgvKontakte.SelectedRows[0].Cells[0].Value);
            pnlGruppen pnlGruppe = new pnlGruppen(Basisform, Tabcontainer);
            pnlGruppe.Location = new Point(0, 0);
            pnlGruppe.Size = Tabcontainer.ClientSize;
            Tabcontainer.Controls.Add(pnlGruppe);
            if (!pnlGruppe.pnlGruppen_Suche3(dgvrtnamen_id))
            {
                pnlGruppe.Dispose(); return;
            }
            else
                pnlGruppe.Show();
            pnlGruppe.BringToFront();
            // Appends "-grpA" to four known status strings; for example "lsgN" becomes
            // "lsgN-grpA". Toplabel is then refreshed. For any other status, neither Status nor
            // the top label changes.
            if (Tabcontainer.Status == "lsgA-lsgC") { Tabcontainer.Status = "lsgA-lsgC-grpA"; Basisform.Toplabel(false, Tabcontainer, true); }
            else if (Tabcontainer.Status == "lsgN") { Tabcontainer.Status = "lsgN-grpA"; Basisform.Toplabel(false, Tabcontainer, true); }
            else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC") { Tabcontainer.Status = "Revision-C-lsgA-lsgC-grpA"; Basisform.Toplabel(false, Tabcontainer, true); }
            else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC") { Tabcontainer.Status = "Revision-N-lsgA-lsgC-grpA"; Basisform.Toplabel(false, Tabcontainer, true); }
            return;
        }
        /// <summary>
        /// Opens the person detail panel for the selected contact row. Saved contacts are searched
        /// by id, and the panel is discarded if that search fails. For an unsaved row (id -1) the
        /// row's Tag must hold the parameter list built when the contact was entered. That list is
        /// searched instead of an id, and its result is not checked.
        /// </summary>
        internal void pnlKontakte_Suchen_Kontakt()
        {
            int dgvrtnamen_id = Convert.ToInt32(dgvKontakte.SelectedRows[0].Cells[0].Value);
            pnlPersDetail pnlPersDetail = new pnlPersDetail(Basisform, Tabcontainer);
            pnlPersDetail.Location = new Point(0, 0);
            pnlPersDetail.Size = Tabcontainer.ClientSize;
            Tabcontainer.Controls.Add(pnlPersDetail);
            if (dgvrtnamen_id != -1)
            {
                if (!pnlPersDetail.KontaktSuche(null, dgvrtnamen_id, false, false, false))
                {
                    pnlPersDetail.Dispose(); return;
                }
            }
            else
            {
                List<MyOleDBParameter> dgvrtp = (List<MyOleDBParameter>)dgvKontakte.SelectedRows[0].Tag;
                pnlPersDetail.KontaktSuche(dgvrtp, -1, false, false, false);
            }
            pnlPersDetail.Show();
            pnlPersDetail.BringToFront();
            // For an unsaved contact, the panel's file grid gets a different image in column 5,
            // and the record log label is hidden.
            if (dgvrtnamen_id == -1)
            {
                ((DataGridViewImageColumn)pnlPersDetail.dgvDokus.Columns[5]).Image = Properties.Resources.FileInformation_14;
                pnlPersDetail.lblDSLog.Visible = false;
            }
            // Same status chaining as the group case, with "-perA" appended. Unlike the group
            // case, Toplabel is called even when Status matched none of the four values.
            if (Tabcontainer.Status == "lsgA-lsgC") Tabcontainer.Status = "lsgA-lsgC-perA";
            else if (Tabcontainer.Status == "lsgN") Tabcontainer.Status = "lsgN-perA";
            else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC") Tabcontainer.Status = "Revision-C-lsgA-lsgC-perA";
            else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC") Tabcontainer.Status = "Revision-N-lsgA-lsgC-perA";
            Basisform.Toplabel(false, Tabcontainer, true);
        }
        /// <summary>
        /// The menu item's Tag is set by its MouseMove handler while the pointer is over the
        /// 25-pixel zone at its right edge. A click there creates a new contact; a click anywhere
        /// else opens the modal contact selection dialog bound to dgvKontakte.
        /// </summary>
        private void pnlKontakte_cmsSplitAddPers_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(pnlKontakte_cmsSplitAddPers.Tag))
                KontaktNeu();
            else
            {
                Cyvolor.frmPersAuswahl fpa = new frmPersAuswahl(Tabcontainer, dgvKontakte, Basisform, null);
                fpa.frmPersAuswahl_KontakteLaden();
                // Centres the dialog on Basisform using its MaximumSize. For example, a form at X
                // 100 and 800 wide with a 400-wide dialog gives X = 100 + 400 - 200 = 300.
                fpa.Location = new Point(Basisform.Location.X + (Basisform.Width / 2) - fpa.MaximumSize.Width / 2, Basisform.Location.Y + (Basisform.Height / 2) - fpa.MaximumSize.Height / 2);
                fpa.TopMost = Basisform.TopMost;
                fpa.ShowDialog();
                fpa.BringToFront();
            }
        }
        /// <summary>
        /// Opens the category dialog modally, with this editor as its Eingabeform and its tree
        /// filled by Basisform.TreeViewFill. It is centred the same way as the contact dialog.
        /// Basisform is refreshed after the dialog closes.
        /// </summary>
        private void pnlKontakte_cmsSplitAddGrp_Click(object sender, EventArgs e)
        {
            frmKategorien frmKat = null;
            frmKat = new frmKategorien(Basisform, false, false, this.Tabcontainer);
            frmKat.Eingabeform = this;
            frmKat.Location = new Point(Basisform.Location.X + (Basisform.Width / 2) - frmKat.MaximumSize.Width / 2, Basisform.Location.Y + (Basisform.Height / 2) - frmKat.MaximumSize.Height / 2);
            frmKat.TopMost = Basisform.TopMost;
            frmKat.lblTop.Text = "Cyvolor! - Gruppen3 hinzufügen:";
            Basisform.TreeViewFill(frmKat.trvKat, false);
            frmKat.ShowDialog();
            frmKat.BringToFront();
            Basisform.Refresh();
        }

        /// <summary>
        /// Shows the add menu either through Basisform's animated opener or at full size with fixed
        /// item heights. In both cases the menu is then moved to the current cursor position.
        /// </summary>
        private void pnlKontakte_pBoxAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            Basisform.ToolstripSize(pnlKontakte_cmsSplitAdd, 2, 60);
            if (Basisform.Animation)
                Basisform.CMSAufStart(pnlKontakte_cmsSplitAdd, 2);
            else
            {
                pnlKontakte_cmsSplitAdd.Size = pnlKontakte_cmsSplitAdd.MaximumSize;
                foreach (ToolStripMenuItem tsi in pnlKontakte_cmsSplitAdd.Items)
                    tsi.Height = Basisform.SubmenueItemHeihgt;
                pnlKontakte_cmsSplitAdd.Show();
                pnlKontakte_cmsSplitAdd.BringToFront();
            }
            pnlKontakte_cmsSplitAdd.Left = Cursor.Position.X;
            pnlKontakte_cmsSplitAdd.Top = Cursor.Position.Y;
        }

        /// <summary>
        /// Tracks whether the pointer is inside the strip from Width-28 to Width-3 of the item. For
        /// a 160-pixel item that is x 132 to 156. The item is invalidated only when the flag
        /// changes, so repainting happens on entry and exit, not on every move.
        /// </summary>
        private void pnlKontakte_cmsSplitAddPers_MouseMove(object sender, MouseEventArgs e)
        {
            ToolStripMenuItem tsi = sender as ToolStripMenuItem;
            Rectangle rect = new Rectangle(tsi.Width - 28, 0, 25, tsi.Height);
            Point cp = new Point(e.X, e.Y);
            if (rect.Contains(cp))
            {
                if (!Convert.ToBoolean(tsi.Tag))
                {
                    tsi.Tag = true; tsi.Invalidate();
                }
            }
            else
            {
                if (Convert.ToBoolean(tsi.Tag))
                {
                    tsi.Tag = false; tsi.Invalidate();
                }
            }
        }

        /// <summary>
        /// Delete removes the selected row. Only an unsaved contact (id -1) asks for confirmation
        /// first, and answering No refreshes the control and keeps the row. Return stores the
        /// current row index in dgvKontakte.Tag and opens the group or person detail depending on
        /// which shared icon instance the row shows.
        /// </summary>
        private void dgvKontakte_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvKontakte.SelectedRows.Count > 0)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    if (Convert.ToInt32(dgvKontakte.SelectedRows[0].Cells[0].Value) == -1)
                    {
                        if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Eintrag entfernen?", "Soll der gewählte Eintrag entfernt werden? Der neue Kontakt wird damit komplett gelöscht!") == cyvolorResult.No)
                        {
                            this.Refresh();
                            return;
                        }
                    }
                    // Removing the row raises RowsRemoved, which updates the contacts tab caption
                    // and marks the record for saving.
                    this.dgvKontakte.Rows.Remove(dgvKontakte.SelectedRows[0]);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    dgvKontakte.Tag = dgvKontakte.CurrentRow.Index;
                    if ((Bitmap)dgvKontakte.SelectedRows[0].Cells[1].Value == Basisform.imgUsers)
                        pnlKontakte_Suchen_Gruppe();
                    else if ((Bitmap)dgvKontakte.SelectedRows[0].Cells[1].Value == Basisform.imgUser)
                        pnlKontakte_Suchen_Kontakt();
                }
            }
        }

        /// <summary>
        /// Toolbar delete: the same rule as the Delete key, with only unsaved contacts confirmed.
        /// The selection is then cleared so no other row becomes silently selected.
        /// </summary>
        private void pnlKontakte_pBoxDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (dgvKontakte.SelectedRows.Count > 0)
            {
                if (Convert.ToInt32(dgvKontakte.SelectedRows[0].Cells[0].Value) == -1)
                {
                    if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Kontakt löschen?", "Der neue, noch nicht gespeicherte Kontakt wird damit endgültig gelöscht!") == cyvolorResult.No)
                        return;
                }
                dgvKontakte.Rows.Remove(dgvKontakte.SelectedRows[0]);
                dgvKontakte.ClearSelection();
            }
        }

        /// <summary>
        /// Toolbar show button and, below, double-click share the Return-key path. Each records the
        /// row index in dgvKontakte.Tag and opens a detail panel by icon type. Rows with any other
        /// icon do nothing.
        /// </summary>
        private void pnlKontakte_pBoxShow_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (dgvKontakte.SelectedRows.Count > 0)
            {
                dgvKontakte.Tag = dgvKontakte.CurrentRow.Index;
                if ((Bitmap)dgvKontakte.SelectedRows[0].Cells[1].Value == Basisform.imgUsers)
                    pnlKontakte_Suchen_Gruppe();
                else if ((Bitmap)dgvKontakte.SelectedRows[0].Cells[1].Value == Basisform.imgUser)
                    pnlKontakte_Suchen_Kontakt();
            }
        }

        private void dgvKontakte_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvKontakte.SelectedRows.Count > 0)
            {
                dgvKontakte.Tag = dgvKontakte.CurrentRow.Index;
                if ((Bitmap)dgvKontakte.SelectedRows[0].Cells[1].Value == Basisform.imgUsers)
                    pnlKontakte_Suchen_Gruppe();
                else if ((Bitmap)dgvKontakte.SelectedRows[0].Cells[1].Value == Basisform.imgUser)
                    pnlKontakte_Suchen_Kontakt();
            }
        }

        /// <summary>
        /// Mirror of the contacts tab switch: it moves the file panel to the contact panel's
        /// location, shows it, and swaps the tab flags.
        /// </summary>
        private void pnlTab1_TabreiterDateien_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(pnlTab1_TabreiterDateien.Tag))
            {
                pnlDateien.Location = pnlKontakte.Location;
                pnlKontakte.Visible = false;
                pnlDateien.Visible = true;
                pnlTab1_TabreiterKontakte.Tag = false;
                pnlTab1_TabreiterDateien.Tag = true;
                pnlTab1_TabreiterKontakte.Invalidate();
                pnlTab1_TabreiterDateien.Invalidate();
            }

        }

        /// <summary>
        /// Opens the selected file. Saved files (id not -1) are looked up in tblLinks. A null
        /// lookup result does nothing, and an empty one shows a not-found message. Otherwise the
        /// encrypted copy at DBVerzeichnis\Dateien\LinkDatei is AES-decrypted to
        /// DateiCache\LinkName. The decrypted copy is started through the shell. Failures to open
        /// it are logged as error 9001 and reported.
        /// </summary>
        internal void pnlDateien_Suchen_Datei()
        {
            if (dgvDokus.SelectedRows.Count > 0)
            {
                int tblLinks_ID = Convert.ToInt32(dgvDokus.SelectedRows[0].Cells[0].Value);
                if (tblLinks_ID != -1)
                {
                    DirectoryInfo Verzeichnis = new DirectoryInfo(Basisform.DBVerzeichnis + "\\Dateien");
                    DataRow[] raAnw = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + tblLinks_ID.ToString(), "", Basisform);
                    if (raAnw != null)
                    {
                        if (raAnw.Length == 0)
                        {
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Die Datei wurde in der Datenbank nicht gefunden!");
                            return;
                        }
                        // The stored LinkDatei name locates the encrypted file. The decrypted copy
                        // takes the LinkName name, so two entries with the same LinkName decrypt
                        // to the same cache path.
                        String CacheFile_Encrypted = Verzeichnis?.ToString() + "\\" + raAnw[0]["LinkDatei"];
                        String CacheFile_Decrypted = Basisform.DateiCache?.ToString() + "\\" + raAnw[0]["LinkName"];
                        if (clsKryptoFile.DecryptFile_AES(CacheFile_Encrypted, CacheFile_Decrypted, Basisform, false))
                        {
                            try
                            {
                                System.Diagnostics.Process.Start(CacheFile_Decrypted);
                            }
                            catch (System.Exception ex)
                            {
                                clsErrorLog.Fehler(9001, Tabcontainer.Status, "pnlDateien_Suchen_Datei(Datensatzbearbeitung -> Dateianlage öffnen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9001", "Fehler beim Öffnen der Datei!\r\n" + ex.Message);
                            }
                        }
                        else
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9001 - Abbruch!", "Fehler beim Entschlüsseln der Datei!");
                            return;
                        }
                    }
                }
                else if (tblLinks_ID == -1)
                {
                    String plfad = dgvDokus.SelectedRows[0].Cells[3].Value.ToString();
                    try
                    {
                        System.Diagnostics.Process.Start(plfad);
                    }
                    catch (System.Exception ex)
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datei!\r\n" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Same menu-opening pattern as the contacts add button, with a different second size
        /// argument for this menu.
        /// </summary>
        private void pnlDateien_pBoxAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            Basisform.ToolstripSize(pnlDateien_cmsSplitAdd, 2, 20);
            if (Basisform.Animation)
                Basisform.CMSAufStart(pnlDateien_cmsSplitAdd, 2);
            else
            {
                pnlDateien_cmsSplitAdd.Size = pnlDateien_cmsSplitAdd.MaximumSize;
                foreach (ToolStripMenuItem tsi in pnlDateien_cmsSplitAdd.Items)
                    tsi.Height = Basisform.SubmenueItemHeihgt;
                pnlDateien_cmsSplitAdd.Show();
                pnlDateien_cmsSplitAdd.BringToFront();
            }
            pnlDateien_cmsSplitAdd.Left = Cursor.Position.X;
            pnlDateien_cmsSplitAdd.Top = Cursor.Position.Y;
        }

        /// <summary>
        /// Opens the modal dialog for choosing existing files, bound to dgvDokus. The dialog is
        /// centred on Basisform like the other dialogs.
        /// </summary>
        private void pnlDateien_cmsSplitAddAlt_Click(object sender, EventArgs e)
        {
            Cyvolor.frmDateiAuswahl fda = new frmDateiAuswahl(Tabcontainer, dgvDokus, Basisform, null);
            fda.Location = new Point(Basisform.Location.X + (Basisform.Width / 2) - fda.MaximumSize.Width / 2, Basisform.Location.Y + (Basisform.Height / 2) - fda.MaximumSize.Height / 2);
            fda.TopMost = Basisform.TopMost;
            fda.ShowDialog();
            fda.BringToFront();
        }

        /// <summary>
        /// Adds a new file from disk. The Dateien folder under DBVerzeichnis is checked first; if
        /// it is missing, the method stops before the file dialog opens.
        /// </summary>
        private void pnlDateien_cmsSplitAddNeu_Click(object sender, EventArgs e)
        {
            DirectoryInfo Verzeichnis = new DirectoryInfo(Basisform.DBVerzeichnis + "\\Dateien");
            if (!Verzeichnis.Exists)
            {
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - ungültiges Dokumentenverzeichnis!", "Speichern nicht möglich! Das angegebene Anwendungs-Dokumentenverzeichnis\r\n\r\n\"" + Verzeichnis.ToString() + "\"\r\n\r\nexistiert nicht!");
                return;
            }
            // The shared open-file dialog on Basisform is fully reconfigured here: all files, a
            // single selection, the personal folder, and an empty name. Settings left by other
            // callers therefore do not carry over.
            Basisform.frmBase_openFileDialog1.Filter = "Alle Dateien (*.*)|*.*";
            Basisform.frmBase_openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString();
            Basisform.frmBase_openFileDialog1.Title = "Datei auswählen ...";
            Basisform.frmBase_openFileDialog1.Multiselect = false;
            Basisform.frmBase_openFileDialog1.FileName = "";
            if (Basisform.frmBase_openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileInfo fi = new FileInfo(Basisform.frmBase_openFileDialog1.FileName);
                String Neu = fi.Name;
                frmDateiInfo frmfd;
                // When DateiDuplikatLsg returns false, the grid is also scanned for the same name
                // after the "_Neu: " prefix is stripped. The comparison is case-sensitive, and a
                // message appears for each match. The message is only a hint: frmDateiInfo still
                // opens afterwards.
                if (!Basisform.DateiDuplikatLsg(true, Neu, -1, true))
                {
                    for (int i = 0; i < dgvDokus.Rows.Count; i++)
                    {
                        if (dgvDokus.Rows[i].Cells[2].Value.ToString().Replace("_Neu: ", "") == Neu)
                        {
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat-Hinweis!", "Die Liste enthält bereits eine Datei \"" + Neu + "\"!\r\nBenennen Sie die neue Datei gegebenenfalls um!");
                        }
                    }
                }
                // frmDateiInfo receives the chosen file and the grid. It opens modally in the mode
                // named Neu_Aufnehmen_DGV.
                frmfd = new frmDateiInfo(frmDateiInfo.Status.Neu_Aufnehmen_DGV, false, Basisform, Tabcontainer);
                frmfd.fiDatei = fi;
                frmfd.DGV = dgvDokus;
                frmfd.Location = new Point(Basisform.Location.X + (Basisform.Width / 2) - frmfd.MaximumSize.Width / 2, Basisform.Location.Y + (Basisform.Height / 2) - frmfd.MaximumSize.Height / 2);
                frmfd.TopMost = Basisform.TopMost;
                frmfd.ShowDialog();
                frmfd.BringToFront();
            }
        }

        /// <summary>
        /// Removes the selected file row without asking, unlike unsaved contacts. RowsRemoved then
        /// updates the caption and the save mark.
        /// </summary>
        private void pnlDateien_pBoxDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (dgvDokus.SelectedRows.Count > 0)
            {
                dgvDokus.Rows.Remove(dgvDokus.SelectedRows[0]);
                dgvDokus.ClearSelection();
            }
        }

        /// <summary>
        /// The toolbar show button and double-click both open the selected file. When no row is
        /// selected, pnlDateien_Suchen_Datei does nothing.
        /// </summary>
        private void pnlDateien_pBoxShow_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            pnlDateien_Suchen_Datei();
        }

        private void dgvDokus_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            pnlDateien_Suchen_Datei();
        }
    }
}
