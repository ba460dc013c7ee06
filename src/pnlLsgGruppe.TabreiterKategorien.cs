/*
 * Runs the five tab labels of the solution group control (Kategorien, Index, Kontakte, Dateien,
 * ACL) and the pending-change grids behind them. Each label's Tag holds a boolean active flag. A
 * click handler sets exactly one flag, invalidates all five labels so their Paint handlers redraw
 * through clsGrafik.Tabreiter, and shows only the matching container and its bottom panel. Row add
 * and remove events on the Del and New grids drive a per-tab "changed" picture box and the shared
 * SpeichernSoll flag, which the Go button checks before it starts bgwSafeKategorien behind a modal
 * progress form. The category buttons move entries between the current, New and Del grids, and can
 * delete Kategorie3 records that were just created, but only while no tblLoesungen row references
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    // =============================================================================================
    public partial class pnlLsgGruppe : UserControl
    {
        // ++++++ Tabreiter Kategorien, Index, Kontakte, Dateien ++++++++++++++++++++++++++++++++++++

        // -----------------------------------------------------------------------------------------
        // Klick auf Reiter 1, falls er nicht aktiv ist, dann aktivieren
        // -----------------------------------------------------------------------------------------
        private void pnlTab_lblTabreiterKat_Click(object sender, EventArgs e)
        {
            // Convert.ToBoolean turns a null Tag into false, so a label whose Tag was never set
            // counts as inactive. Clicking the tab that is already active does nothing.
            if (!Convert.ToBoolean(pnlTab_lblTabreiterKat.Tag))
            {
                // Status aktiv
                pnlTab_lblTabreiterKat.Tag = true;
                // The other four flags are cleared so that at most one tab is active. The Paint
                // handlers read only their own flag, so two true flags would draw two active tabs.
                pnlTab_lblTabreiterIndex.Tag = false;
                pnlTab_lblTabreiterKontakte.Tag = false;
                pnlTab_lblTabreiterDateien.Tag = false;
                pnlTab_lblTabreiterACL.Tag = false;

                // neu zeichnen
                pnlTab_lblTabreiterKat.Invalidate();
                // Invalidate only queues a repaint. The label's Paint handler later reads the Tag
                // set above, so the flags must be updated before the next paint message is
                // processed.
                pnlTab_lblTabreiterIndex.Invalidate();
                pnlTab_lblTabreiterKontakte.Invalidate();
                pnlTab_lblTabreiterDateien.Invalidate();
                pnlTab_lblTabreiterACL.Invalidate();

                // Container
                pnlTab_pnlKat.Visible = true;
                // Each tab has a main container and a separate bottom panel. Both must be switched
                // together, or the bottom controls of the previous tab stay visible under the new
                // one.
                pnlTab_pnlKat_pnlBottom.Visible = true;
                pnlTab_pnlIndex.Visible = false;
                pnlTab_pnlIndex_pnlBottom.Visible = false;
                pnlTab_pnlKontakte.Visible = false;
                pnlTab_pnlKontakte_pnlBottom.Visible = false;
                pnlTab_pnlDateien.Visible = false;
                pnlTab_pnlDateien_pnlBottom.Visible = false;
                pnlTab_pnlACL.Visible = false;
                pnlTab_pnlACL_pnlBottom.Visible = false;
            }
        }

        // -----------------------------------------------------------------------------------------
        // Klick auf Reiter 2, falls er nicht aktiv ist, dann aktivieren
        // -----------------------------------------------------------------------------------------
        private void pnlTab_lblTabreiterIndex_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(pnlTab_lblTabreiterIndex.Tag))
            {
                // Status aktiv
                pnlTab_lblTabreiterIndex.Tag = true;
                // Same switching pattern as the Kategorien tab, with Index as the active tab.
                pnlTab_lblTabreiterKat.Tag = false;
                pnlTab_lblTabreiterKontakte.Tag = false;
                pnlTab_lblTabreiterDateien.Tag = false;
                pnlTab_lblTabreiterACL.Tag = false;

                // neu zeichnen
                pnlTab_lblTabreiterIndex.Invalidate();
                pnlTab_lblTabreiterKat.Invalidate();
                pnlTab_lblTabreiterKontakte.Invalidate();
                pnlTab_lblTabreiterDateien.Invalidate();
                pnlTab_lblTabreiterACL.Invalidate();

                // Container
                pnlTab_pnlIndex.Visible = true;
                pnlTab_pnlIndex_pnlBottom.Visible = true;
                // Hiding pnlTab_pnlKat raises pnlTab_pnlKat_VisibleChanged, which disables the Go
                // and Reset menu items of the category container.
                pnlTab_pnlKat.Visible = false;
                pnlTab_pnlKat_pnlBottom.Visible = false;
                pnlTab_pnlKontakte.Visible = false;
                pnlTab_pnlKontakte_pnlBottom.Visible = false;
                pnlTab_pnlDateien.Visible = false;
                pnlTab_pnlDateien_pnlBottom.Visible = false;
                pnlTab_pnlACL.Visible = false;
                pnlTab_pnlACL_pnlBottom.Visible = false;
            }
        }

        // -----------------------------------------------------------------------------------------
        // Klick auf Reiter 3, falls er nicht aktiv ist, dann aktivieren
        // -----------------------------------------------------------------------------------------
        private void pnlTab_lblTabreiterKontakte_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(pnlTab_lblTabreiterKontakte.Tag))
            {
                // Status aktiv
                pnlTab_lblTabreiterKontakte.Tag = true;
                // Same pattern, with Kontakte as the active tab.
                pnlTab_lblTabreiterKat.Tag = false;
                pnlTab_lblTabreiterIndex.Tag = false;
                pnlTab_lblTabreiterDateien.Tag = false;
                pnlTab_lblTabreiterACL.Tag = false;

                // neu zeichnen
                pnlTab_lblTabreiterKontakte.Invalidate();
                pnlTab_lblTabreiterKat.Invalidate();
                pnlTab_lblTabreiterIndex.Invalidate();
                pnlTab_lblTabreiterDateien.Invalidate();
                pnlTab_lblTabreiterACL.Invalidate();

                // Container
                pnlTab_pnlKontakte.Visible = true;
                pnlTab_pnlKontakte_pnlBottom.Visible = true;
                pnlTab_pnlKat.Visible = false;
                pnlTab_pnlKat_pnlBottom.Visible = false;
                pnlTab_pnlIndex.Visible = false;
                pnlTab_pnlIndex_pnlBottom.Visible = false;
                pnlTab_pnlDateien.Visible = false;
                pnlTab_pnlDateien_pnlBottom.Visible = false;
                pnlTab_pnlACL.Visible = false;
                pnlTab_pnlACL_pnlBottom.Visible = false;
            }
        }

        // -----------------------------------------------------------------------------------------
        // Klick auf Reiter 4, falls er nicht aktiv ist, dann aktivieren
        // -----------------------------------------------------------------------------------------
        private void pnlTab_lblTabreiterDateien_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(pnlTab_lblTabreiterDateien.Tag))
            {
                // Status aktiv
                pnlTab_lblTabreiterDateien.Tag = true;
                // Same pattern, with Dateien as the active tab.
                pnlTab_lblTabreiterKat.Tag = false;
                pnlTab_lblTabreiterIndex.Tag = false;
                pnlTab_lblTabreiterKontakte.Tag = false;
                pnlTab_lblTabreiterACL.Tag = false;

                // neu zeichnen
                pnlTab_lblTabreiterDateien.Invalidate();
                pnlTab_lblTabreiterKat.Invalidate();
                pnlTab_lblTabreiterIndex.Invalidate();
                pnlTab_lblTabreiterKontakte.Invalidate();
                pnlTab_lblTabreiterACL.Invalidate();

                // Container
                pnlTab_pnlDateien.Visible = true;
                pnlTab_pnlDateien_pnlBottom.Visible = true;
                pnlTab_pnlKat.Visible = false;
                pnlTab_pnlKat_pnlBottom.Visible = false;
                pnlTab_pnlIndex.Visible = false;
                pnlTab_pnlIndex_pnlBottom.Visible = false;
                pnlTab_pnlKontakte.Visible = false;
                pnlTab_pnlKontakte_pnlBottom.Visible = false;
                pnlTab_pnlACL.Visible = false;
                pnlTab_pnlACL_pnlBottom.Visible = false;
            }
        }

        // -----------------------------------------------------------------------------------------
        // Klick auf Reiter 5 = ACL, falls er nicht aktiv ist, dann aktivieren
        // -----------------------------------------------------------------------------------------
        private void pnlTab_lblTabreiterACL_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(pnlTab_lblTabreiterACL.Tag))
            {
                // Status aktiv
                pnlTab_lblTabreiterACL.Tag = true;
                // The flags are cleared in a different order than in the other handlers. The
                // result is the same, because no paint happens between these assignments.
                pnlTab_lblTabreiterDateien.Tag = false;
                pnlTab_lblTabreiterKat.Tag = false;
                pnlTab_lblTabreiterIndex.Tag = false;
                pnlTab_lblTabreiterKontakte.Tag = false;

                // neu zeichnen
                pnlTab_lblTabreiterACL.Invalidate();
                pnlTab_lblTabreiterDateien.Invalidate();
                pnlTab_lblTabreiterKat.Invalidate();
                pnlTab_lblTabreiterIndex.Invalidate();
                pnlTab_lblTabreiterKontakte.Invalidate();

                // Container
                pnlTab_pnlACL.Visible = true;
                pnlTab_pnlACL_pnlBottom.Visible = true;
                pnlTab_pnlDateien.Visible = false;
                pnlTab_pnlDateien_pnlBottom.Visible = false;
                pnlTab_pnlKat.Visible = false;
                pnlTab_pnlKat_pnlBottom.Visible = false;
                pnlTab_pnlIndex.Visible = false;
                pnlTab_pnlIndex_pnlBottom.Visible = false;
                pnlTab_pnlKontakte.Visible = false;
                pnlTab_pnlKontakte_pnlBottom.Visible = false;
            }
        }

        /// <summary>
        /// Unlike the click handler, this activates the ACL tab without checking its current flag.
        /// It also hides the Dateien and Kontakte labels and moves the ACL label into the Kontakte
        /// slot, so only Kategorien, Index and ACL remain. Calling it more than once gives the same
        /// result.
        /// </summary>
        internal void ACL_Aktiv()
        {
            // Status aktiv
            pnlTab_lblTabreiterACL.Tag = true;
            pnlTab_lblTabreiterDateien.Tag = false;
            pnlTab_lblTabreiterKat.Tag = false;
            pnlTab_lblTabreiterIndex.Tag = false;
            pnlTab_lblTabreiterKontakte.Tag = false;

            pnlTab_lblTabreiterDateien.Visible = false;
            pnlTab_lblTabreiterKontakte.Visible = false;
            // Left is read from the Kontakte label after it was hidden. Hiding does not change
            // Left, so the ACL label takes over exactly the position the Kontakte tab occupied.
            pnlTab_lblTabreiterACL.Left = pnlTab_lblTabreiterKontakte.Left;

            // neu zeichnen
            pnlTab_lblTabreiterACL.Invalidate();
            pnlTab_lblTabreiterDateien.Invalidate();
            pnlTab_lblTabreiterKat.Invalidate();
            pnlTab_lblTabreiterIndex.Invalidate();
            pnlTab_lblTabreiterKontakte.Invalidate();

            // Container
            pnlTab_pnlACL.Visible = true;
            pnlTab_pnlACL_pnlBottom.Visible = true;
            pnlTab_pnlDateien.Visible = false;
            pnlTab_pnlDateien_pnlBottom.Visible = false;
            pnlTab_pnlKat.Visible = false;
            pnlTab_pnlKat_pnlBottom.Visible = false;
            pnlTab_pnlIndex.Visible = false;
            pnlTab_pnlIndex_pnlBottom.Visible = false;
            pnlTab_pnlKontakte.Visible = false;
            pnlTab_pnlKontakte_pnlBottom.Visible = false;
        }

        // -----------------------------------------------------------------------------------------
        // Mouse auf Tabreiter -> Farbe ändern
        // -----------------------------------------------------------------------------------------
        private void pnlTabs_lblTabreiter_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = frmBase.ButtonSelect;
        }

        // -----------------------------------------------------------------------------------------
        // Mouse nicht mehr auf Tabreiter -> Farbe ändern
        // -----------------------------------------------------------------------------------------
        private void pnlTabs_lblTabreiter_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = Color.Navy;
        }

        // -----------------------------------------------------------------------------------------
        // Zu zeichnenden Tabreiter berechnen
        // -----------------------------------------------------------------------------------------
        private void pnlTab_lblTabreiterKat_Paint(object sender, PaintEventArgs e)
        {
            // The active flag selects the drawing variant for clsGrafik.Tabreiter. Color.Gray is
            // passed in both cases, so only the boolean differs between the branches.
            if (Convert.ToBoolean(pnlTab_lblTabreiterKat.Tag))
                clsGrafik.Tabreiter(pnlTab_lblTabreiterKat, Color.Gray, true, e);
            else
                clsGrafik.Tabreiter(pnlTab_lblTabreiterKat, Color.Gray, false, e);
        }

        // -----------------------------------------------------------------------------------------
        // Zu zeichnenden Tabreiter berechnen
        // -----------------------------------------------------------------------------------------
        private void pnlTab_lblTabreiterIndex_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(pnlTab_lblTabreiterIndex.Tag))
                clsGrafik.Tabreiter(pnlTab_lblTabreiterIndex, Color.Gray, true, e);
            else
                clsGrafik.Tabreiter(pnlTab_lblTabreiterIndex, Color.Gray, false, e);
        }

        // -----------------------------------------------------------------------------------------
        // Zu zeichnenden Tabreiter berechnen
        // -----------------------------------------------------------------------------------------
        private void pnlTab_lblTabreiterKontakte_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(pnlTab_lblTabreiterKontakte.Tag))
                clsGrafik.Tabreiter(pnlTab_lblTabreiterKontakte, Color.Gray, true, e);
            else
                clsGrafik.Tabreiter(pnlTab_lblTabreiterKontakte, Color.Gray, false, e);
        }

        // -----------------------------------------------------------------------------------------
        // Zu zeichnenden Tabreiter berechnen
        // -----------------------------------------------------------------------------------------
        private void pnlTab_lblTabreiterDateien_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(pnlTab_lblTabreiterDateien.Tag))
                clsGrafik.Tabreiter(pnlTab_lblTabreiterDateien, Color.Gray, true, e);
            else
                clsGrafik.Tabreiter(pnlTab_lblTabreiterDateien, Color.Gray, false, e);
        }

        // -----------------------------------------------------------------------------------------
        // Zu zeichnenden Tabreiter berechnen
        // -----------------------------------------------------------------------------------------
        private void pnlTab_lblTabreiterACL_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(pnlTab_lblTabreiterACL.Tag))
                clsGrafik.Tabreiter(pnlTab_lblTabreiterACL, Color.Gray, true, e);
            else
                clsGrafik.Tabreiter(pnlTab_lblTabreiterACL, Color.Gray, false, e);
        }

        // -----------------------------------------------------------------------------------------
        // Neue Zeile im DGV
        // -----------------------------------------------------------------------------------------
        private void pnlTab_dgv_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // One handler is shared by the Del and New grids of all five tabs. It tells them apart
            // by the control's Name string, so renaming a grid in the designer silently stops its
            // indicator from being shown.
            DataGridView pnlTab_Dgv = (sender as DataGridView);

            // PictureBox "Geändert" sichtbar schalten, SpeichernSoll setzen
            if (pnlTab_Dgv.Name == "pnlTab_pnlKat_dgvDel" || pnlTab_Dgv.Name == "pnlTab_pnlKat_dgvNew")
                pBoxKatChanged.Visible = true;
            else if (pnlTab_Dgv.Name == "pnlTab_pnlIndex_dgvDel" || pnlTab_Dgv.Name == "pnlTab_pnlIndex_dgvNew")
                pBoxIndexChanged.Visible = true;
            else if (pnlTab_Dgv.Name == "pnlTab_pnlKontakte_dgvDel" || pnlTab_Dgv.Name == "pnlTab_pnlKontakte_dgvNew")
                pBoxKontakteChanged.Visible = true;
            else if (pnlTab_Dgv.Name == "pnlTab_pnlDateien_dgvDel" || pnlTab_Dgv.Name == "pnlTab_pnlDateien_dgvNew")
                pBoxDateienChanged.Visible = true;
            else if (pnlTab_Dgv.Name == "pnlTab_pnlACL_dgvDel" || pnlTab_Dgv.Name == "pnlTab_pnlACL_dgvNew")
                pBoxACLChanged.Visible = true;
            // SpeichernSoll becomes true for every grid that raises this event, including a grid
            // whose name matches none of the branches above.
            SpeichernSoll = true;
        }

        // -----------------------------------------------------------------------------------------
        // Zeile im DGV entfernt
        // -----------------------------------------------------------------------------------------
        private void pnlTab_dgv_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // RowsRemoved fires after the row is gone, so RowCount below already reflects the new
            // state.
            DataGridView pnlTab_Dgv = (sender as DataGridView);

            // PictureBox "Geändert" nur bei 0 Zeilen unsichtbar schalten, SpeichernSoll zurücksetzen
            if (pnlTab_Dgv.Name == "pnlTab_pnlKat_dgvDel" || pnlTab_Dgv.Name == "pnlTab_pnlKat_dgvNew")
            {
                // The indicator is hidden only when both grids of the tab are empty. Example:
                // dgvNew holds 1 row and dgvDel holds 2; removing one Del row leaves 1 + 1 rows,
                // so the indicator stays visible.
                if (pnlTab_pnlKat_dgvDel.RowCount == 0 && pnlTab_pnlKat_dgvNew.RowCount == 0)
                    pBoxKatChanged.Visible = false;
            }
            else if (pnlTab_Dgv.Name == "pnlTab_pnlIndex_dgvDel" || pnlTab_Dgv.Name == "pnlTab_pnlIndex_dgvNew")
            {
                if (pnlTab_pnlIndex_dgvDel.RowCount == 0 && pnlTab_pnlIndex_dgvNew.RowCount == 0)
                    pBoxIndexChanged.Visible = false;
            }
            else if (pnlTab_Dgv.Name == "pnlTab_pnlKontakte_dgvDel" || pnlTab_Dgv.Name == "pnlTab_pnlKontakte_dgvNew")
            {
                if (pnlTab_pnlKontakte_dgvDel.RowCount == 0 && pnlTab_pnlKontakte_dgvNew.RowCount == 0)
                    pBoxKontakteChanged.Visible = false;
            }
            else if (pnlTab_Dgv.Name == "pnlTab_pnlDateien_dgvDel" || pnlTab_Dgv.Name == "pnlTab_pnlDateien_dgvNew")
            {
                if (pnlTab_pnlDateien_dgvDel.RowCount == 0 && pnlTab_pnlDateien_dgvNew.RowCount == 0)
                    pBoxDateienChanged.Visible = false;
            }
            else if (pnlTab_Dgv.Name == "pnlTab_pnlACL_dgvDel" || pnlTab_Dgv.Name == "pnlTab_pnlACL_dgvNew")
            {
                // The ACL tab also counts the Freigeben checkbox as a pending change, so its
                // indicator stays visible while the box is checked, even with both grids empty.
                if (pnlTab_pnlACL_dgvDel.RowCount == 0 && pnlTab_pnlACL_dgvNew.RowCount == 0 && !pnlTab_pnlACL_chkFreigeben.Checked)
                    pBoxACLChanged.Visible = false;
            }
            // SpeichernSoll is cleared only when no tab shows pending changes and the checkbox is
            // unchecked. Emptying one tab's grids leaves the flag set while another tab still has
            // rows.
            if (!pBoxKatChanged.Visible && !pBoxIndexChanged.Visible && !pBoxKontakteChanged.Visible && !pBoxDateienChanged.Visible && !pBoxACLChanged.Visible && !pnlTab_pnlACL_chkFreigeben.Checked)
                SpeichernSoll = false;
        }

        // -----------------------------------------------------------------------------------------
        // Taste gedrückt im Container Kategorien, Index, Kontakt oder Datei
        // -----------------------------------------------------------------------------------------
        private void pnlTab_dgv_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles the Delete key for all pnlTab grids. Other keys and a grid without selected
            // rows fall through with no effect.
            DataGridView pnlTab_Dgv = (sender as DataGridView);

            // -> DELETE
            if (pnlTab_Dgv.SelectedRows.Count > 0 && e.KeyCode == Keys.Delete)
            {
                // Only the category New grid and the contact New grid get extra checks. Every
                // other grid goes straight to removing the current row.
                if (pnlTab_Dgv.Name == "pnlTab_pnlKat_dgvNew")
                {
                    // Column 2 of the category New grid flags a Kategorie3 that was newly created.
                    // Rows added through pnlTab_pnlKat_pBoxAddAdd_Click carry false here, so
                    // removing them never deletes anything from tblKategorien3.
                    if (Convert.ToBoolean(pnlTab_pnlKat_dgvNew.CurrentRow.Cells[2].Value))
                    {
                        // Kategorie3 gibt es noch nicht und soll gelöscht werden
                        string newKat3_name = pnlTab_pnlKat_dgvNew.CurrentRow.Cells[1].Value.ToString();
                        int newKat3_id = Convert.ToInt32(pnlTab_pnlKat_dgvNew.CurrentRow.Cells[0].Value);
                        // All tblLoesungen rows are loaded with their Kategorie3_id column and
                        // scanned here in code, so the cost grows with the size of that table.
                        DataTable pnlTab_Dt = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Kategorie3_id", "", null, null, Basisform, false);
                        if (pnlTab_Dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < pnlTab_Dt.Rows.Count; i++)
                            {
                                // The id is wrapped in commas before matching. Example: id 5
                                // becomes ",5,", which matches ",3,5,12," but not ",15,". A stored
                                // id not enclosed by commas would not be found.
                                if (pnlTab_Dt.Rows[i]["Kategorie3_id"].ToString().Contains("," + newKat3_id + ","))
                                {
                                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neue Kategorie3 \"" + newKat3_name + "\" enthält bereits Datensätze und muß über die Datenbankverwaltung gelöscht werden!\r\n");
                                    Refresh();
                                    // Returning here skips the Rows.Remove below, so a referenced
                                    // Kategorie3 stays both in the grid and in the database.
                                    return;
                                }
                            }
                        }
                        // If DS_Loeschen throws, the error is logged and shown, but the code still
                        // falls through to remove the row from the grid.
                        try
                        {
                            clsSQL.DS_Loeschen("tblKategorien3", newKat3_id, Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(10010, Tabcontainer.Status, "pnlTab_dgv_KeyDown (neue, ungenutzte Kategorie3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10010!", "Fehler beim Löschen der neuen Kategorie3 \"" + newKat3_name + "\".\r\nBitte löschen Sie die Kategorie über die Datenbankverwaltung!\r\n" + ex.Message);
                        }
                    }
                }
                else if (pnlTab_Dgv.Name == "pnlTab_pnlKontakte_dgvNew")
                {
                    // An id of -1 in column 0 marks a contact that has not been saved yet. Only
                    // such rows ask for confirmation; saved contacts are removed without asking.
                    if (Convert.ToInt32(pnlTab_pnlKontakte_dgvNew.CurrentRow.Cells[0].Value) == -1)
                    {
                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Kontakt löschen?", "Der neue Kontakt ist noch nicht gespeichert und wird damit endgültig gelöscht!") == cyvolorResult.No)
                        {
                            Refresh();
                            // Answering No returns before the removal, so the contact row stays in
                            // the grid.
                            return;
                        }
                    }
                }
                // Removing the row raises pnlTab_dgv_RowsRemoved, which may hide the tab's
                // indicator and clear SpeichernSoll.
                pnlTab_Dgv.Rows.Remove(pnlTab_Dgv.CurrentRow);
            }
        }

        #region Buttons im Container Kategorien ====================================================

        // -----------------------------------------------------------------------------------------
        // Sichtbarkeit des Containers Kategorien geändert
        // -----------------------------------------------------------------------------------------
        private void pnlTab_pnlKat_VisibleChanged(object sender, EventArgs e)
        {
            // The Go and Reset menu items follow the container's visibility, so they only react
            // while the category tab is shown.
            pnlTab_pnlKat_MS_tsiGo.Enabled = pnlTab_pnlKat.Visible;
            pnlTab_pnlKat_MS_tsiReset.Enabled = pnlTab_pnlKat.Visible;
        }

        // -----------------------------------------------------------------------------------------
        // Übernehme Änderungen
        // -----------------------------------------------------------------------------------------
        private void pnlTab_pnlKat_MS_tsiGo_Click(object sender, EventArgs e)
        {
            // SpeichernSoll is maintained by the grid row handlers above. Without pending changes
            // no save is started.
            if (!SpeichernSoll)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Datensatzdetails zu speichern!");
                return;
            }

            // wieviel Datensätze
            int anzahl = 0;
            // Column 1 of dgvDatensaetze serves as a selection checkbox. Only checked rows count
            // as records to update.
            for (int VR = 0; VR < dgvDatensaetze.Rows.Count; VR++)
            {
                if (Convert.ToBoolean(dgvDatensaetze.Rows[VR].Cells[1].Value))
                    anzahl++;
            }
            if (anzahl == 0)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Auswahl!", "Es sind keine Datensätze zur Änderung ausgewählt!");
                return;
            }

            // Speicherform
            int anzMax = anzahl / 100 * 10;
            int anzBar = anzahl + anzMax;
            frmSpeichern Frm_MainFormSpeicher = new frmSpeichern(Basisform);
            // The form is registered on Basisform before the label and progress calls below,
            // because those calls go through frmBaseSpeicherform.
            Basisform.frmBaseSpeicherform = Frm_MainFormSpeicher;
            // When the main window is minimized, the dialog is centered on the screen and forced
            // on top so it can be seen. Otherwise it is centered on its parent and inherits the
            // parent's TopMost.
            if (Basisform.WindowState == FormWindowState.Minimized)
            {
                Frm_MainFormSpeicher.StartPosition = FormStartPosition.CenterScreen;
                Frm_MainFormSpeicher.TopMost = true;
            }
            else
            {
                Frm_MainFormSpeicher.TopMost = Basisform.TopMost;
                Frm_MainFormSpeicher.StartPosition = FormStartPosition.CenterParent;
            }
            Basisform.frmBaseSpeicherform.SetInfoLabelText("Datensätze aktualisieren ...");
            Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(true, anzBar);
            // The worker must start before ShowDialog, because ShowDialog blocks this handler
            // until the dialog closes. RunWorkerAsync throws InvalidOperationException if the
            // worker is still busy.
            bgwSafeKategorien.RunWorkerAsync();
            Frm_MainFormSpeicher.ShowDialog();
        }

        // -----------------------------------------------------------------------------------------
        // Reset = alle Änderungen zurücksetzen
        // -----------------------------------------------------------------------------------------
        private void pnlTab_pnlKat_MS_tsiReset_Click(object sender, EventArgs e)
        {
            // Alle Kategorien3 prüfen, ob neu zugewiesen
            DataTable pnlTab_Dt = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Kategorie3_id", "", null, null, Basisform, false);
            // ok is reset for each flagged row, so a refused deletion does not block deleting the
            // later new categories.
            bool ok = true;

            for (int i = 0; i < pnlTab_pnlKat_dgvNew.Rows.Count; i++)
            {
                if (Convert.ToBoolean(pnlTab_pnlKat_dgvNew.Rows[i].Cells[2].Value))
                {
                    ok = true;
                    string newKat3_name = pnlTab_pnlKat_dgvNew.Rows[i].Cells[1].Value.ToString();
                    int newKat3_id = Convert.ToInt32(pnlTab_pnlKat_dgvNew.Rows[i].Cells[0].Value);

                    if (pnlTab_Dt.Rows.Count > 0)
                    {
                        for (int ii = 0; ii < pnlTab_Dt.Rows.Count; ii++)
                        {
                            // Same comma-wrapped id match as in pnlTab_dgv_KeyDown. The first hit
                            // refuses the deletion and stops the scan for this category.
                            if (pnlTab_Dt.Rows[ii]["Kategorie3_id"].ToString().Contains("," + newKat3_id + ","))
                            {
                                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neue Kategorie3 \"" + newKat3_name + "\" enthält bereits Datensätze und muß über die Datenbankverwaltung gelöscht werden!\r\n");
                                Refresh();
                                ok = false;
                                break;
                            }
                        }
                    }
                    if (ok)
                    {
                        try
                        {
                            // A failed deletion is logged and reported, and the loop continues
                            // with the next row.
                            clsSQL.DS_Loeschen("tblKategorien3", newKat3_id, Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(10005, Tabcontainer.Status, "pnlTab_pnlKat_MS_tsiReset_Click (neue Kategorie3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10005!", "Fehler beim Löschen der neuen Kategorie3 \"" + newKat3_name + "\".\r\nBitte löschen Sie die Kategorie über die Datenbankverwaltung!\r\n" + ex.Message);
                        }
                    }
                }
            }
            // Both grids are cleared in every case, even when a deletion was refused or failed. A
            // refused Kategorie3 then stays in tblKategorien3 without appearing in the grid.
            pnlTab_pnlKat_dgvDel.Rows.Clear();
            pnlTab_pnlKat_dgvNew.Rows.Clear();
            // The indicator is hidden directly here. SpeichernSoll is not changed by this method.
            pBoxKatChanged.Visible = false;
        }

        // -----------------------------------------------------------------------------------------
        // Zurückgenommene Zuweisung ändern
        // -----------------------------------------------------------------------------------------
        private void pnlTab_pnlKat_pBoxDelAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            // Moves the selected assigned category into the Del grid, that is, marks its
            // assignment for withdrawal.
            if (pnlTab_pnlKat_dgvCurr.SelectedCells.Count > 0)
            {
                // The id comes from CurrentRow, while the row added below takes its values from
                // SelectedRows[0], so both must refer to the same row.
                int kat3_id = Convert.ToInt32(pnlTab_pnlKat_dgvCurr.CurrentRow.Cells[0].Value);
                // älteren Eintrag der zu aktualisierenden Kat. überspringen
                for (int d = 0; d < pnlTab_pnlKat_dgvDel.Rows.Count; d++)
                {
                    // If the category is already in the Del grid, nothing is done, which keeps Del
                    // free of duplicates.
                    if (Convert.ToInt32(pnlTab_pnlKat_dgvDel.Rows[d].Cells[0].Value) == kat3_id)
                        return;
                }
                // aktuelle Kat. evtl. aus dgv "new" löschen
                for (int d = 0; d < pnlTab_pnlKat_dgvNew.Rows.Count; d++)
                {
                    // The category is taken out of the New grid, so it is never both newly
                    // assigned and withdrawn at the same time.
                    if (Convert.ToInt32(pnlTab_pnlKat_dgvNew.Rows[d].Cells[0].Value) == kat3_id)
                        pnlTab_pnlKat_dgvNew.Rows.RemoveAt(d);
                }
                // Adding the row raises pnlTab_dgv_RowsAdded, which shows the Kategorien indicator
                // and sets SpeichernSoll.
                pnlTab_pnlKat_dgvDel.Rows.Add(new object[] { pnlTab_pnlKat_dgvCurr.SelectedRows[0].Cells[0].Value, pnlTab_pnlKat_dgvCurr.SelectedRows[0].Cells[1].Value });
                // Column 1 holds the name, so the Del list stays in alphabetical order after each
                // addition.
                pnlTab_pnlKat_dgvDel.Sort(pnlTab_pnlKat_dgvDel.Columns[1], ListSortDirection.Ascending);
                pnlTab_pnlKat_dgvCurr.ClearSelection();
                pnlTab_pnlKat_dgvDel.ClearSelection();
            }
        }

        // -----------------------------------------------------------------------------------------
        // Wieder zuweisen
        // -----------------------------------------------------------------------------------------
        private void pnlTab_pnlKat_pBoxDelDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Removing the row raises pnlTab_dgv_RowsRemoved, which hides the indicator once both
            // Kategorien grids are empty.
            if (pnlTab_pnlKat_dgvDel.SelectedCells.Count > 0)
                pnlTab_pnlKat_dgvDel.Rows.Remove(pnlTab_pnlKat_dgvDel.CurrentRow);
        }

        // -----------------------------------------------------------------------------------------
        // Neue Zuweisung hinzufügen
        // -----------------------------------------------------------------------------------------
        private void pnlTab_pnlKat_pBoxAddAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pnlTab_pnlKat_dgvCurr.SelectedCells.Count > 0)
            {
                // älteren Eintrag der zu aktualisierenden Kat. überspringen
                int kat3_id = Convert.ToInt32(pnlTab_pnlKat_dgvCurr.CurrentRow.Cells[0].Value);
                // Skips a category that is already in the New grid, so New holds each id once.
                for (int d = 0; d < pnlTab_pnlKat_dgvNew.Rows.Count; d++)
                {
                    if (Convert.ToInt32(pnlTab_pnlKat_dgvNew.Rows[d].Cells[0].Value) == kat3_id)
                        return;
                }
                // aktuelle Kat. evtl. aus dgvdel löschen
                for (int d = 0; d < pnlTab_pnlKat_dgvDel.Rows.Count; d++)
                {
                    // Removes the category from the Del grid, so a withdrawal marked earlier is
                    // replaced by the new assignment.
                    if (Convert.ToInt32(pnlTab_pnlKat_dgvDel.Rows[d].Cells[0].Value) == kat3_id)
                        pnlTab_pnlKat_dgvDel.Rows.RemoveAt(d);
                }
                // The third value false marks an existing category. Later removal of this row
                // therefore never tries to delete it from tblKategorien3.
                pnlTab_pnlKat_dgvNew.Rows.Add(new object[] { pnlTab_pnlKat_dgvCurr.SelectedRows[0].Cells[0].Value, pnlTab_pnlKat_dgvCurr.SelectedRows[0].Cells[1].Value, false });
                pnlTab_pnlKat_dgvNew.Sort(pnlTab_pnlKat_dgvNew.Columns[1], ListSortDirection.Ascending);

                pnlTab_pnlKat_dgvCurr.ClearSelection();
                pnlTab_pnlKat_dgvNew.ClearSelection();
            }
        }

        // -----------------------------------------------------------------------------------------
        // Wieder lösen
        // -----------------------------------------------------------------------------------------
        private void pnlTab_pnlKat_pBoxAddDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Only acts when the New grid has a selection. The removal at the end then uses that
            // grid's CurrentRow.
            if (pnlTab_pnlKat_dgvNew.SelectedCells.Count > 0)
            {
                // Kategorie3 gibt es noch nicht und soll gelöscht werden
                if (Convert.ToBoolean(pnlTab_pnlKat_dgvNew.CurrentRow.Cells[2].Value))
                {
                    bool ok = true;
                    string newKat3_name = pnlTab_pnlKat_dgvNew.CurrentRow.Cells[1].Value.ToString();
                    int newKat3_id = Convert.ToInt32(pnlTab_pnlKat_dgvNew.CurrentRow.Cells[0].Value);
                    DataTable pnlTab_Dt = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Kategorie3_id", "", null, null, Basisform, false);
                    if (pnlTab_Dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < pnlTab_Dt.Rows.Count; i++)
                        {
                            // Same comma-wrapped id match as in pnlTab_dgv_KeyDown. A hit refuses
                            // the deletion of the Kategorie3 record.
                            if (pnlTab_Dt.Rows[i]["Kategorie3_id"].ToString().Contains("," + newKat3_id + ","))
                            {
                                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neue Kategorie3 \"" + newKat3_name + "\" enthält bereits Datensätze und muß über die Datenbankverwaltung gelöscht werden!\r\n");
                                ok = false;
                                break;
                            }
                        }
                    }
                    if (ok)
                    {
                        try
                        {
                            clsSQL.DS_Loeschen("tblKategorien3", newKat3_id, Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(10001, Tabcontainer.Status, "pnlTab_pnlKat_pBoxAddDel_Click (neue Kategorie3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10001!", "Fehler beim Löschen der neuen Kategorie3 \"" + newKat3_name + "\".\r\nBitte löschen Sie die Kategorie über die Datenbankverwaltung!\r\n" + ex.Message);
                        }
                    }
                }
                // Unlike the Delete key, this removes the row from the grid even when the deletion
                // was refused or failed.
                pnlTab_pnlKat_dgvNew.Rows.Remove(pnlTab_pnlKat_dgvNew.CurrentRow);
            }
        }

        // -----------------------------------------------------------------------------------------
        // Neue Kategorie anzeigen und evtl. hinzufügen
        // -----------------------------------------------------------------------------------------
        private void pnlTab_pnlKat_pBoxAddNew_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            frmKategorien CheckboxForm = null;
            // Benutzer_Gruppe 1 selects the constructor's third argument as true; every other
            // group passes false.
            if (Basisform.Benutzer_Gruppe == 1)
                CheckboxForm = new frmKategorien(Basisform, true, true, Tabcontainer);
            else
                CheckboxForm = new frmKategorien(Basisform, true, false, Tabcontainer);

            // Gives the dialog a reference to this control, so the dialog can reach this control
            // while it is open.
            CheckboxForm.LsgGruppeform = this;
            // The dialog is centered on Basisform using its MaximumSize. Example: Basisform at X
            // 100 with width 1000 and a maximum width of 400 gives X = 100 + 500 - 200 = 400.
            CheckboxForm.Location = new Point(Basisform.Location.X + (Basisform.Width / 2) - (CheckboxForm.MaximumSize.Width / 2), Basisform.Location.Y + (Basisform.Height / 2) - (CheckboxForm.MaximumSize.Height / 2));
            CheckboxForm.TopMost = Basisform.TopMost;
            CheckboxForm.lblTop.Text = "Cyvolor! - Kategorien-Auswahl:";

            // The tree view is filled before ShowDialog, because ShowDialog blocks until the
            // dialog closes.
            Basisform.TreeViewFill(CheckboxForm.trvKat, true);
            CheckboxForm.ShowDialog();
            // BringToFront and the Refresh below run only after the modal dialog has closed.
            CheckboxForm.BringToFront();
            Basisform.Refresh();
        }

        #endregion Buttons im Container Kategorien =================================================
    }
}
