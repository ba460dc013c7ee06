/*
 * Manages six single-column contact grids on a person-edit control: mail, phone and mobile lists
 * in the pnlP and pnlD panels (dgvMailP, dgvTelP, dgvTelPM, dgvMailD, dgvTelD, dgvTelDM). For each
 * grid it can move the selected row up or down, add an empty row ready for typing, delete a row
 * after a confirmation when it holds a value, and recount the caption label, and every such change
 * sets SpeichernSoll. A template picked in pnlVorlage_cboVorlage is applied through
 * clsDataSet.Suchen lookups that fill the pnlD fields and mail list. The template's group ids, and
 * in some Tabcontainer.Status modes the current GruppenID through GruppenSuchen, become "Gruppe1 >
 * Gruppe2 > Gruppe3" paths in dgvGruppen. The two ItemCheck handlers keep chkListGroups and
 * chkListGroupsADM consistent with each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Cyvolor
{
    public partial class pnlPersEdit : UserControl
    {
        // die folgenden Methoden sind Tablesspezifisch und in diese Datei ausgelagert worden: 
        private void pnlTab_pnlP_pBoxMailUp_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // With no selected cell the click does nothing; otherwise the first entry of
            // SelectedCells decides which row moves.
            if (this.dgvMailP.SelectedCells.Count > 0)
            {
                // The row object is removed and reinserted instead of swapping values, so the row
                // keeps all its cells and settings.
                int num = this.dgvMailP.SelectedCells[0].RowIndex;
                // The top row cannot move up. Example: with the selection on row 2, the row is
                // removed, inserted at index 1, and the former row 1 shifts to index 2.
                if (num > 0)
                {

                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvMailP.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num - 1, dgvRow);

                    // The selection follows the moved row, so repeated clicks keep moving the same
                    // entry.
                    this.dgvMailP.ClearSelection();
                    this.dgvMailP.Rows[num - 1].Cells[0].Selected = true;
                    // A changed order counts as an unsaved change, the same as an edited value.
                    this.SpeichernSoll = true;
                }
            }
        }
        private void pnlTab_pnlP_pBoxMailDown_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvMailP.SelectedCells.Count > 0)
            {
                // Same move logic as the up handler, mirrored downwards.
                int num = this.dgvMailP.SelectedCells[0].RowIndex;
                // The last row cannot move down. Example with 4 rows: num 3 is refused; num 2 is
                // removed, leaving 3 rows, and Insert(3) appends it as the new last row.
                if (num < this.dgvMailP.Rows.Count - 1)
                {
                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvMailP.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num + 1, dgvRow);

                    this.dgvMailP.ClearSelection();
                    // Index num + 1 is valid because the guard above kept num below Rows.Count -
                    // 1.
                    this.dgvMailP.Rows[num + 1].Cells[0].Selected = true;
                    this.SpeichernSoll = true;
                }
            }
        }
        /// <summary>
        /// A row with a value is only deleted after the user confirms. An empty row is removed at
        /// once, without a recount or SpeichernSoll, because the count functions never count empty
        /// rows.
        /// </summary>
        private void pnlTab_pnlP_pBoxMailDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvMailP.SelectedCells.Count > 0)
            {
                // A null value is the state of a row added by the add button and never filled in.
                if (this.dgvMailP.SelectedCells[0].Value != null)
                {
                    // cyvolorResult.Yes is the result this code treats as consent to delete.
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Mailadresse entfernen?", "Soll die markierte Mailadresse\r\n" + this.dgvMailP.SelectedCells[0].Value.ToString().Trim() + "\r\naus der Liste entfernt werden?") == cyvolorResult.Yes)
                    {
                        // Removing the current row ends its pending edit without validating it, as on Windows. Mono would
                        // validate it: a refused value kept the removed row current and Rows.Clear then failed on it.
                        this.dgvMailP.CancelEdit();
                        // The row index is read from the selection again after CancelEdit, and
                        // that row is removed.
                        this.dgvMailP.Rows.Remove(this.dgvMailP.Rows[this.dgvMailP.SelectedCells[0].RowIndex]);
                        // Refreshes the caption count after the removal.
                        this.MailPCount();
                        this.SpeichernSoll = true;
                    }
                }
                else
                    this.dgvMailP.Rows.Remove(this.dgvMailP.Rows[this.dgvMailP.SelectedCells[0].RowIndex]);
            }
        }
        private void pnlTab_pnlP_pBoxMailAdd_Click(object sender, EventArgs e)
        {
            // Rows.Add() with no arguments leaves the first cell's Value null, which the count
            // functions skip.
            Basisform.ToolTipStop();
            // The new row is empty and is not counted until a value is committed. Making its first
            // cell the current cell opens it for editing (EditOnEnter): the user types into it straight away.
            this.dgvMailP.Rows.Add();
            // The grid gets focus before the current cell is set, so the editor opens in a focused
            // control.
            this.dgvMailP.Focus();
            this.dgvMailP.CurrentCell = this.dgvMailP.Rows[this.dgvMailP.Rows.Count - 1].Cells[0];
        }
        /// <summary>
        /// Fires for each committed value, including the early commits from the dirty-state handler
        /// below, so the unsaved flag and caption count follow the typing.
        /// </summary>
        private void dgvMailP_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.SpeichernSoll = true;
            this.MailPCount();
        }
        /// <summary>
        /// Commits the edit as soon as the current cell turns dirty, so CellValueChanged fires
        /// without waiting for the user to leave the cell.
        /// </summary>
        private void dgvMailP_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvMailP.IsCurrentCellDirty)
                this.dgvMailP.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        /// <summary>
        /// Counts rows whose first cell is not null and writes the count into the pnlD mail
        /// caption. Example: three rows, one of them freshly added and empty, gives "Mail (2):". A
        /// cell holding an empty string is not null and is counted.
        /// </summary>
        private void MailDCount()
        {
            int num = 0;
            for (int index = 0; index < this.dgvMailD.Rows.Count; ++index)
            {
                if (this.dgvMailD.Rows[index].Cells[0].Value != null)
                    ++num;
            }
            this.pnlTab_pnlD_lblMail.Text = "Mail (" + num.ToString() + "):";
        }
        /// <summary>
        /// Up-move for dgvMailD; same steps and top-row guard as the dgvMailP handler.
        /// </summary>
        private void pnlTab_pnlD_pBoxMailUp_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvMailD.SelectedCells.Count > 0)
            {
                int num = this.dgvMailD.SelectedCells[0].RowIndex;
                if (num > 0)
                {

                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvMailD.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num - 1, dgvRow);

                    this.dgvMailD.ClearSelection();
                    this.dgvMailD.Rows[num - 1].Cells[0].Selected = true;
                    this.SpeichernSoll = true;
                }
            }
        }
        /// <summary>
        /// Down-move for dgvMailD; the last row stays in place.
        /// </summary>
        private void pnlTab_pnlD_pBoxMailDown_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvMailD.SelectedCells.Count > 0)
            {
                int num = this.dgvMailD.SelectedCells[0].RowIndex;
                if (num < this.dgvMailD.Rows.Count - 1)
                {

                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvMailD.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num + 1, dgvRow);

                    this.dgvMailD.ClearSelection();
                    this.dgvMailD.Rows[num + 1].Cells[0].Selected = true;
                    this.SpeichernSoll = true;
                }
            }
        }
        /// <summary>
        /// Adds an empty dgvMailD row and makes its first cell current so the user can type into
        /// it.
        /// </summary>
        private void pnlTab_pnlD_pBoxMailAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            this.dgvMailD.Rows.Add();
            this.dgvMailD.Focus();
            this.dgvMailD.CurrentCell = this.dgvMailD.Rows[this.dgvMailD.Rows.Count - 1].Cells[0];
        }
        /// <summary>
        /// Delete for dgvMailD: a filled row needs a confirmation, an empty row goes without one
        /// and leaves the count and SpeichernSoll untouched.
        /// </summary>
        private void pnlTab_pnlD_pBoxMailDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvMailD.SelectedCells.Count > 0)
            {
                if (this.dgvMailD.SelectedCells[0].Value != null)
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Mailadresse entfernen?", "Soll die markierte Mailadresse\r\n" + this.dgvMailD.SelectedCells[0].Value.ToString().Trim() + "\r\naus der Liste entfernt werden?") == cyvolorResult.Yes)
                    {
                        // The pending edit is cancelled before removal, as in the dgvMailP delete
                        // handler.
                        this.dgvMailD.CancelEdit();
                        this.dgvMailD.Rows.Remove(this.dgvMailD.Rows[this.dgvMailD.SelectedCells[0].RowIndex]);
                        this.MailDCount();
                        this.SpeichernSoll = true;
                    }
                }
                else
                    this.dgvMailD.Rows.Remove(this.dgvMailD.Rows[this.dgvMailD.SelectedCells[0].RowIndex]);
            }
        }
        /// <summary>
        /// Marks unsaved and recounts the pnlD mail caption on every committed value.
        /// </summary>
        private void dgvMailD_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.SpeichernSoll = true;
            this.MailDCount();
        }
        /// <summary>
        /// Immediate commit so dgvMailD_CellValueChanged runs while the user types.
        /// </summary>
        private void dgvMailD_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvMailD.IsCurrentCellDirty)
                this.dgvMailD.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        /// <summary>
        /// Counts the non-null first cells of dgvTelD and shows them as "Telefon (n):" in the pnlD
        /// panel.
        /// </summary>
        private void TelDCount()
        {
            int num = 0;
            for (int index = 0; index < this.dgvTelD.Rows.Count; ++index)
            {
                if (this.dgvTelD.Rows[index].Cells[0].Value != null)
                    ++num;
            }
            this.pnlTab_pnlD_lblTel.Text = "Telefon (" + num.ToString() + "):";
        }
        /// <summary>
        /// Up-move for dgvTelD; row 0 cannot move.
        /// </summary>
        private void pnlTab_pnlD_pBoxTelUp_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelD.SelectedCells.Count > 0)
            {
                int num = this.dgvTelD.SelectedCells[0].RowIndex;
                if (num > 0)
                {

                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvTelD.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num - 1, dgvRow);

                    this.dgvTelD.ClearSelection();
                    this.dgvTelD.Rows[num - 1].Cells[0].Selected = true;
                    this.SpeichernSoll = true;
                }
            }
        }
        /// <summary>
        /// Down-move for dgvTelD; the last row cannot move.
        /// </summary>
        private void pnlTab_pnlD_pBoxTelDown_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelD.SelectedCells.Count > 0)
            {
                int num = this.dgvTelD.SelectedCells[0].RowIndex;
                if (num < this.dgvTelD.Rows.Count - 1)
                {
                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvTelD.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num + 1, dgvRow);

                    this.dgvTelD.ClearSelection();
                    this.dgvTelD.Rows[num + 1].Cells[0].Selected = true;
                    this.SpeichernSoll = true;
                }
            }
        }
        /// <summary>
        /// Adds an empty dgvTelD row and makes its first cell current for typing.
        /// </summary>
        private void pnlTab_pnlD_pBoxTelNeu_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            this.dgvTelD.Rows.Add();
            this.dgvTelD.Focus();
            this.dgvTelD.CurrentCell = this.dgvTelD.Rows[this.dgvTelD.Rows.Count - 1].Cells[0];
        }
        /// <summary>
        /// Delete for dgvTelD; only rows with a value trigger the confirmation question and the
        /// recount.
        /// </summary>
        private void pnlTab_pnlD_pBoxTelDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelD.SelectedCells.Count > 0)
            {
                if (this.dgvTelD.SelectedCells[0].Value != null)
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Telefon-Nummer entfernen?", "Soll die markierte Telefonnummer\r\n" + this.dgvTelD.SelectedCells[0].Value.ToString().Trim() + "\r\naus der Liste entfernt werden?") == cyvolorResult.Yes)
                    {
                        // Ends the pending edit before the row is removed, as in the other delete
                        // handlers.
                        this.dgvTelD.CancelEdit();
                        this.dgvTelD.Rows.Remove(this.dgvTelD.Rows[this.dgvTelD.SelectedCells[0].RowIndex]);
                        this.TelDCount();
                        this.SpeichernSoll = true;
                    }
                }
                else
                    this.dgvTelD.Rows.Remove(this.dgvTelD.Rows[this.dgvTelD.SelectedCells[0].RowIndex]);
            }
        }
        /// <summary>
        /// Marks unsaved and refreshes the pnlD phone caption.
        /// </summary>
        private void dgvTelD_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.SpeichernSoll = true;
            this.TelDCount();
        }
        /// <summary>
        /// Commits dgvTelD edits as soon as the cell turns dirty.
        /// </summary>
        private void dgvTelD_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvTelD.IsCurrentCellDirty)
                this.dgvTelD.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        /// <summary>
        /// Counts the non-null first cells of dgvTelP for the pnlP phone caption.
        /// </summary>
        private void TelPCount()
        {
            int num = 0;
            for (int index = 0; index < this.dgvTelP.Rows.Count; ++index)
            {
                if (this.dgvTelP.Rows[index].Cells[0].Value != null)
                    ++num;
            }
            this.pnlTab_pnlP_lblTel.Text = "Telefon (" + num.ToString() + "):";
        }
        /// <summary>
        /// Adds an empty dgvTelP row and makes its first cell current for typing.
        /// </summary>
        private void pnlTab_pnlP_pBoxTelNeu_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            this.dgvTelP.Rows.Add();
            this.dgvTelP.Focus();
            this.dgvTelP.CurrentCell = this.dgvTelP.Rows[this.dgvTelP.Rows.Count - 1].Cells[0];
        }
        /// <summary>
        /// Delete for dgvTelP with confirmation for filled rows; empty rows are dropped silently.
        /// </summary>
        private void pnlTab_pnlP_pBoxTelDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelP.SelectedCells.Count > 0)
            {
                if (this.dgvTelP.SelectedCells[0].Value != null)
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Telefon-Nummer entfernen?", "Soll die markierte Telefonnummer\r\n" + this.dgvTelP.SelectedCells[0].Value.ToString().Trim() + "\r\naus der Liste entfernt werden?") == cyvolorResult.Yes)
                    {
                        this.dgvTelP.CancelEdit();
                        this.dgvTelP.Rows.Remove(this.dgvTelP.Rows[this.dgvTelP.SelectedCells[0].RowIndex]);
                        this.TelPCount();
                        this.SpeichernSoll = true;
                    }
                }
                else
                    this.dgvTelP.Rows.Remove(this.dgvTelP.Rows[this.dgvTelP.SelectedCells[0].RowIndex]);
            }
        }
        /// <summary>
        /// Up-move for dgvTelP; row 0 cannot move.
        /// </summary>
        private void pnlTab_pnlP_pBoxTelUp_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelP.SelectedCells.Count > 0)
            {
                int num = this.dgvTelP.SelectedCells[0].RowIndex;
                if (num > 0)
                {

                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvTelP.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num - 1, dgvRow);

                    this.dgvTelP.ClearSelection();
                    this.dgvTelP.Rows[num - 1].Cells[0].Selected = true;
                    this.SpeichernSoll = true;
                }
            }
        }
        /// <summary>
        /// Down-move for dgvTelP; the last row cannot move.
        /// </summary>
        private void pnlTab_pnlP_pBoxTelDown_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelP.SelectedCells.Count > 0)
            {
                int num = this.dgvTelP.SelectedCells[0].RowIndex;
                if (num < this.dgvTelP.Rows.Count - 1)
                {
                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvTelP.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num + 1, dgvRow);

                    this.dgvTelP.ClearSelection();
                    this.dgvTelP.Rows[num + 1].Cells[0].Selected = true;
                    this.SpeichernSoll = true;
                }
            }
        }
        /// <summary>
        /// Marks unsaved and refreshes the pnlP phone caption.
        /// </summary>
        private void dgvTelP_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.SpeichernSoll = true;
            this.TelPCount();
        }
        /// <summary>
        /// Attaches dgv_KeyPress to the editing control when it is a TextBox; any other editing
        /// control is left unchanged. In this file only dgvTelP gets this handler.
        /// </summary>
        private void dgvTelP_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (!(e.Control is TextBox textBox))
                return;
            textBox.KeyPress += new KeyPressEventHandler(this.dgv_KeyPress);
        }
        /// <summary>
        /// Commits dgvTelP edits as soon as the cell turns dirty.
        /// </summary>
        private void dgvTelP_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvTelP.IsCurrentCellDirty)
                this.dgvTelP.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        /// <summary>
        /// Counts the non-null first cells of dgvTelDM and shows them as "Mobil (n):" in the pnlD
        /// panel.
        /// </summary>
        private void TelDMCount()
        {
            int num = 0;
            for (int index = 0; index < this.dgvTelDM.Rows.Count; ++index)
            {
                if (this.dgvTelDM.Rows[index].Cells[0].Value != null)
                    ++num;
            }
            this.pnlTab_pnlD_lblTelMobil.Text = "Mobil (" + num.ToString() + "):";
        }
        /// <summary>
        /// Up-move for dgvTelDM; row 0 cannot move.
        /// </summary>
        private void pnlTab_pnlD_pBoxTelMUp_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelDM.SelectedCells.Count > 0)
            {
                int num = this.dgvTelDM.SelectedCells[0].RowIndex;
                if (num > 0)
                {

                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvTelDM.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num - 1, dgvRow);

                    this.dgvTelDM.ClearSelection();
                    this.dgvTelDM.Rows[num - 1].Cells[0].Selected = true;
                    this.SpeichernSoll = true;
                }
            }
        }
        /// <summary>
        /// Down-move for dgvTelDM; the last row cannot move.
        /// </summary>
        private void pnlTab_pnlD_pBoxTelMDown_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelDM.SelectedCells.Count > 0)
            {
                int num = this.dgvTelDM.SelectedCells[0].RowIndex;
                if (num < this.dgvTelDM.Rows.Count - 1)
                {

                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvTelDM.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num + 1, dgvRow);

                    this.dgvTelDM.ClearSelection();
                    this.dgvTelDM.Rows[num + 1].Cells[0].Selected = true;
                    this.SpeichernSoll = true;
                }
            }
        }
        /// <summary>
        /// Adds an empty dgvTelDM row and makes its first cell current for typing.
        /// </summary>
        private void pnlTab_pnlD_pBoxTelMNeu_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            this.dgvTelDM.Rows.Add();
            this.dgvTelDM.Focus();
            this.dgvTelDM.CurrentCell = this.dgvTelDM.Rows[this.dgvTelDM.Rows.Count - 1].Cells[0];
        }
        /// <summary>
        /// Delete for dgvTelDM with the phone-number confirmation text.
        /// </summary>
        private void pnlTab_pnlD_pBoxTelMDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelDM.SelectedCells.Count > 0)
            {
                if (this.dgvTelDM.SelectedCells[0].Value != null)
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Telefon-Nummer entfernen?", "Soll die markierte Telefonnummer\r\n" + this.dgvTelDM.SelectedCells[0].Value.ToString().Trim() + "\r\naus der Liste entfernt werden?") == cyvolorResult.Yes)
                    {
                        this.dgvTelDM.CancelEdit();
                        this.dgvTelDM.Rows.Remove(this.dgvTelDM.Rows[this.dgvTelDM.SelectedCells[0].RowIndex]);
                        this.TelDMCount();
                        this.SpeichernSoll = true;
                    }
                }
                else
                    this.dgvTelDM.Rows.Remove(this.dgvTelDM.Rows[this.dgvTelDM.SelectedCells[0].RowIndex]);
            }
        }
        /// <summary>
        /// Marks unsaved and refreshes the pnlD mobile caption.
        /// </summary>
        private void dgvTelDM_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.SpeichernSoll = true;
            this.TelDMCount();
        }
        /// <summary>
        /// Commits dgvTelDM edits as soon as the cell turns dirty.
        /// </summary>
        private void dgvTelDM_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvTelDM.IsCurrentCellDirty)
                this.dgvTelDM.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        /// <summary>
        /// Counts the non-null first cells of dgvTelPM for the pnlP mobile caption.
        /// </summary>
        private void TelPMCount()
        {
            int num = 0;
            for (int index = 0; index < this.dgvTelPM.Rows.Count; ++index)
            {
                if (this.dgvTelPM.Rows[index].Cells[0].Value != null)
                    ++num;
            }
            this.pnlTab_pnlP_lblTelMobil.Text = "Mobil (" + num.ToString() + "):";
        }
        /// <summary>
        /// Up-move for dgvTelPM; row 0 cannot move.
        /// </summary>
        private void pnlTab_pnlP_pBoxTelMUp_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelPM.SelectedCells.Count > 0)
            {
                int num = this.dgvTelPM.SelectedCells[0].RowIndex;
                if (num > 0)
                {

                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvTelPM.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num - 1, dgvRow);

                    this.dgvTelPM.ClearSelection();
                    this.dgvTelPM.Rows[num - 1].Cells[0].Selected = true;
                    this.SpeichernSoll = true;
                }
            }
        }
        /// <summary>
        /// Down-move for dgvTelPM; the last row cannot move.
        /// </summary>
        private void pnlTab_pnlP_pBoxTelMDown_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelPM.SelectedCells.Count > 0)
            {
                int num = this.dgvTelPM.SelectedCells[0].RowIndex;
                if (num < this.dgvTelPM.Rows.Count - 1)
                {
                    //---- Zeile Reihenfolge tauschen
                    DataGridViewRowCollection dgvRows = this.dgvTelPM.Rows;
                    DataGridViewRow dgvRow = dgvRows[num];
                    dgvRows.Remove(dgvRow);
                    dgvRows.Insert(num + 1, dgvRow);

                    this.dgvTelPM.ClearSelection();
                    this.dgvTelPM.Rows[num + 1].Cells[0].Selected = true;
                    this.SpeichernSoll = true;
                }
            }
        }
        /// <summary>
        /// Adds an empty dgvTelPM row and makes its first cell current for typing.
        /// </summary>
        private void pnlTab_pnlP_pBoxTelMNeu_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            this.dgvTelPM.Rows.Add();
            this.dgvTelPM.Focus();
            this.dgvTelPM.CurrentCell = this.dgvTelPM.Rows[this.dgvTelPM.Rows.Count - 1].Cells[0];
        }
        /// <summary>
        /// Delete for dgvTelPM; only filled rows need a confirmation.
        /// </summary>
        private void pnlTab_pnlP_pBoxTelMDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.dgvTelPM.SelectedCells.Count > 0)
            {
                if (this.dgvTelPM.SelectedCells[0].Value != null)
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Telefon-Nummer entfernen?", "Soll die markierte Telefonnummer\r\n" + this.dgvTelPM.SelectedCells[0].Value.ToString().Trim() + "\r\naus der Liste entfernt werden?") == cyvolorResult.Yes)
                    {
                        this.dgvTelPM.CancelEdit();
                        this.dgvTelPM.Rows.Remove(this.dgvTelPM.Rows[this.dgvTelPM.SelectedCells[0].RowIndex]);
                        this.TelPMCount();
                        this.SpeichernSoll = true;
                    }
                }
                else
                    this.dgvTelPM.Rows.Remove(this.dgvTelPM.Rows[this.dgvTelPM.SelectedCells[0].RowIndex]);
            }
        }
        /// <summary>
        /// Marks unsaved and refreshes the pnlP mobile caption.
        /// </summary>
        private void dgvTelPM_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.SpeichernSoll = true;
            this.TelPMCount();
        }
        /// <summary>
        /// Commits dgvTelPM edits as soon as the cell turns dirty.
        /// </summary>
        private void dgvTelPM_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvTelPM.IsCurrentCellDirty)
                this.dgvTelPM.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// The apply button is enabled only for a real template. The placeholder item "- keine
        /// Auswahl -" is turned back into no selection; setting SelectedIndex to -1 raises this
        /// handler again, which then takes the first branch.
        /// </summary>
        private void pnlVorlage_cboVorlage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.pnlVorlage_cboVorlage.SelectedIndex == -1)
                this.pnlVorlage_pBoxVorlage.Enabled = false;
            else if (((clsMultiComboItem)this.pnlVorlage_cboVorlage.SelectedItem).Text == "- keine Auswahl -")
            {
                this.pnlVorlage_cboVorlage.SelectedIndex = -1;
                this.pnlVorlage_pBoxVorlage.Enabled = false;
            }
            else
                this.pnlVorlage_pBoxVorlage.Enabled = true;
        }
        /// <summary>
        /// Applies the chosen template: resets the control, reads the tblNamen row for the item's
        /// ID into the pnlD fields and mail list, then fills dgvGruppen from the current group and
        /// from the template's group ids.
        /// </summary>
        private void pnlVorlage_pBoxVorlage_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selection; the button is also disabled in that state by
            // the SelectedIndexChanged handler.
            if (this.pnlVorlage_cboVorlage.SelectedIndex <= -1)
                return;
            // The reset runs before any field is filled, so the template values are written onto a
            // reset form.
            this.pnlPersEdit_Reset(false);
            int iD = ((clsMultiComboItem)this.pnlVorlage_cboVorlage.SelectedItem).ID;
            string str1 = string.Empty;
            // The ID is an integer, so the filter is a plain numeric comparison.
            DataRow[] dataRowArray = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + iD.ToString(), "", Basisform);
            // A null result skips the field copy but does not stop the method: with str1 still
            // empty, only the group step for the current GruppenID can run before the check below
            // returns.
            if (dataRowArray != null)
            {
                if (dataRowArray.Length > 0)
                {
                    cboAnrede.Text = dataRowArray[0]["Anrede"].ToString();
                    txtBemerkungen.Text = dataRowArray[0]["Bemerkung"].ToString();
                    this.pnlTab_pnlD_cboFa.Text = dataRowArray[0]["Firma"].ToString();
                    this.pnlTab_pnlD_cboAbt.Text = dataRowArray[0]["Abteilung"].ToString();
                    this.pnlTab_pnlD_txtPosition.Text = dataRowArray[0]["FaPosition"].ToString();
                    this.pnlTab_pnlD_cboHomepage.Text = dataRowArray[0]["Homepage"].ToString();
                    this.pnlTab_pnlD_cboPLZ.Text = dataRowArray[0]["PLZ"].ToString();
                    this.pnlTab_pnlD_cboOrt.Text = dataRowArray[0]["Ort"].ToString();
                    this.pnlTab_pnlD_txtLand.Text = dataRowArray[0]["Land"].ToString();
                    this.pnlTab_pnlD_cboStrasse.Text = dataRowArray[0]["Strasse"].ToString();
                    this.pnlTab_pnlD_txtStrasseNr.Text = dataRowArray[0]["StrasseNr"].ToString();
                    this.pnlTab_pnlD_txtStrasseZusatz.Text = dataRowArray[0]["Raum"].ToString();
                    // Mail holds comma-separated entries, and a lone "," means no entries.
                    // Example: ",A,B," splits with RemoveEmptyEntries into two rows, A and B.
                    if (dataRowArray[0]["Mail"].ToString() != ",")
                    {
                        foreach (string str2 in dataRowArray[0]["Mail"].ToString().Split(",".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries))
                        {
                            this.dgvMailD.Rows.Add(str2);
                        }
                        // Mono starts editing row 0 inside Rows.Add, before the value is set (see KontaktSuche)
                        this.dgvMailD.CancelEdit();
                        // The caption uses the plain row count rather than MailDCount, because
                        // each row added here comes from a non-empty split entry.
                        this.pnlTab_pnlD_lblMail.Text = "Mail (" + this.dgvMailD.Rows.Count.ToString() + "):";
                        // The scroll position is set only when rows exist, because index 0 does
                        // not exist in an empty grid.
                        if (this.dgvMailD.Rows.Count > 0)
                            this.dgvMailD.FirstDisplayedScrollingRowIndex = 0;
                    }
                    this.pnlTab_pnlD_txtFax.Text = dataRowArray[0]["Fax"].ToString();
                    this.pnlTab_pnlD_txtZusatz.Text = dataRowArray[0]["Zusatz1"].ToString();
                    // The group id list is kept for the dgvGruppen step after the field copy.
                    str1 = dataRowArray[0]["Gruppen"].ToString();
                }
                else
                {
                    // A missing template record ends the method here, so no groups are added.
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Daten!", "Der Kontakt wurde nicht gefunden!");
                    return;
                }
            }
            // In these status modes the current group is listed first via GruppenSuchen; the loop
            // below skips that id so it does not appear twice. The bool result is not used.
            if (Tabcontainer.Status.EndsWith("grpA-perN") || Tabcontainer.Status == "grp3S-perN" || Tabcontainer.Status == "Favorit_grpA-perN")
            {
                int GruppenID = this.GruppenID;
                this.GruppenSuchen(GruppenID);
            }
            // Stops when the list is exactly "," or empty, so no group lookup runs.
            if (!(str1 != ",") || string.IsNullOrEmpty(str1))
                return;
            // The list is expected to be wrapped in commas; the first and last characters are cut
            // off. Example: ",3,7,12," becomes "3,7,12," and then "3,7,12", giving the filter
            // "tblGruppen3_id In (3,7,12)".
            string ID1 = str1.Substring(1, str1.Length - 1);
            string ID2 = ID1.Substring(0, ID1.Length - 1);
            string Optionen = "tblGruppen3_id In (" + ID2 + ")";
            DataRow[] gru3Rows = clsDataSet.Suchen("tblGruppen3", Optionen, "Gruppe3 ASC", Basisform);
            // No matching Gruppe3 rows means nothing is added and dgvGruppen is neither sorted nor
            // deselected.
            if (gru3Rows == null || gru3Rows.Length <= 0)
                return;
            for (int index = 0; index < gru3Rows.Length; ++index)
            {
                // A row is added unless the status is one of the three modes above and its id
                // equals GruppenID, which step 602 already added.
                if (!(this.Tabcontainer.Status.EndsWith("grpA-perN") || this.Tabcontainer.Status == "grp3S-perN" || this.Tabcontainer.Status == "Favorit_grpA-perN") || Convert.ToInt32(gru3Rows[index]["tblGruppen3_id"]) != this.GruppenID)
                {
                    string str2 = gru3Rows[index]["Gruppe3"].ToString();
                    // The path is built from the leaf upward: "Gruppe3", then "Gruppe2 > Gruppe3",
                    // then "Gruppe1 > Gruppe2 > Gruppe3". A missing parent leaves the shorter
                    // path.
                    DataRow[] gru2Rows = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + Convert.ToInt32(gru3Rows[index]["Gruppe2_id"]).ToString(), "", Basisform);
                    if (gru2Rows != null && gru2Rows.Length > 0)
                    {
                        str2 = gru2Rows[0]["Gruppe2"].ToString() + " > " + str2;
                        DataRow[] gru1Rows = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + Convert.ToInt32(gru2Rows[0]["Gruppe1_id"]).ToString(), "", Basisform);
                        if (gru1Rows != null && gru1Rows.Length > 0)
                            str2 = gru1Rows[0]["Gruppe1"].ToString() + " > " + str2;
                    }
                    // The columns are id, display path and the marker "alt", the same layout
                    // GruppenSuchen uses.
                    this.dgvGruppen.Rows.Add(Convert.ToInt32(gru3Rows[index]["tblGruppen3_id"]), str2, "alt");
                }
            }
            // Sorting by the path column puts all rows, including the one from GruppenSuchen, in
            // alphabetical order.
            this.dgvGruppen.Sort(this.dgvGruppen.Columns[1], ListSortDirection.Ascending);
            this.dgvGruppen.ClearSelection();
        }
        /// <summary>
        /// Walks from a Gruppe3 id up through tblGruppen2 and tblGruppen1 and adds one "Gruppe1
        /// &gt; Gruppe2 &gt; Gruppe3" row to dgvGruppen. It returns true only when all three levels
        /// are found. An empty result at any level shows a warning naming that level; a null result
        /// returns false without a message. In both failure cases nothing is added.
        /// </summary>
        internal bool GruppenSuchen(int Gruppe3)
        {
            int num1 = 0;
            int num2 = 0;
            string str1 = string.Empty;
            string str2 = string.Empty;
            string str3 = string.Empty;
            DataRow[] dataRowArray1 = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + Gruppe3.ToString(), "", Basisform);
            if (dataRowArray1 != null)
            {
                if (dataRowArray1.Length > 0)
                {
                    str3 = dataRowArray1[0]["Gruppe3"].ToString();
                    // The Gruppe2_id of the Gruppe3 row selects the parent for the next lookup.
                    num2 = Convert.ToInt32(dataRowArray1[0]["Gruppe2_id"]);
                    DataRow[] dataRowArray2 = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + num2.ToString(), "", Basisform);
                    if (dataRowArray2 != null)
                    {
                        if (dataRowArray2.Length > 0)
                        {
                            // The Gruppe1_id of the Gruppe2 row selects the top level.
                            num1 = Convert.ToInt32(dataRowArray2[0]["Gruppe1_id"]);
                            str2 = dataRowArray2[0]["Gruppe2"].ToString();
                            DataRow[] dataRowArray3 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + num1.ToString(), "", Basisform);
                            if (dataRowArray3 != null)
                            {
                                if (dataRowArray3.Length > 0)
                                {
                                    str1 = dataRowArray3[0]["Gruppe1"].ToString();
                                }
                                else
                                {
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Die Gruppe1 wurde nicht gefunden!");
                                    return false;
                                }
                            }
                            else
                                return false;
                        }
                        else
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Die Gruppe2 wurde nicht gefunden!");
                            return false;
                        }
                    }
                    else
                        return false;
                }
                else
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Die Gruppe3 wurde nicht gefunden!");
                    return false;
                }
            }
            else
                return false;
            // Example: levels "A", "B" and "C" give "A > B > C".
            string str4 = str1 + " > " + str2 + " > " + str3;
            // Same column layout as the rows added by the template loop: id, path, "alt".
            this.dgvGruppen.Rows.Add(Gruppe3, str4, "alt");
            this.dgvGruppen.ClearSelection();
            return true;
        }
        /// <summary>
        /// Owner-draw handler that passes any ComboBox sender on to Basisform.cboDraw.
        /// </summary>
        private void cboDraw(object sender, DrawItemEventArgs e)
        {
            Basisform.cboDraw(sender as ComboBox, e);
        }
        private void pnlVorlage_cboVorlage_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The template combobox is drawn through Basisform.cboDrawMulti with false as its
            // third argument.
            Basisform.cboDrawMulti(this.pnlVorlage_cboVorlage, e, false);
        }
        /// <summary>
        /// FindString returns the first item whose text starts with the typed text, ignoring case,
        /// not only an exact match. The text takes that item's Farbe colour, and Navy when nothing
        /// matches.
        /// </summary>
        private void pnlVorlage_cboVorlage_TextChanged(object sender, EventArgs e)
        {
            int stringExact = this.pnlVorlage_cboVorlage.FindString(this.pnlVorlage_cboVorlage.Text.Trim());
            if (stringExact > -1)
                this.pnlVorlage_cboVorlage.ForeColor = ((clsMultiComboItem)this.pnlVorlage_cboVorlage.Items[stringExact]).Farbe.Color;
            else
                this.pnlVorlage_cboVorlage.ForeColor = Color.Navy;
        }
        /// <summary>
        /// Text-changed handler that only marks the form as having unsaved changes.
        /// </summary>
        private void SQLEscape_TextChanged_txt(object sender, EventArgs e)
        {
            this.SpeichernSoll = true;
        }
        /// <summary>
        /// Same colouring rule as pnlVorlage_cboVorlage_TextChanged: the colour of the first prefix
        /// match, or Navy.
        /// </summary>
        private void pnlVorlage_cboVorlage_TextChanged_1(object sender, EventArgs e)
        {
            int stringExact = this.pnlVorlage_cboVorlage.FindString(this.pnlVorlage_cboVorlage.Text.Trim());
            if (stringExact > -1)
                this.pnlVorlage_cboVorlage.ForeColor = ((clsMultiComboItem)this.pnlVorlage_cboVorlage.Items[stringExact]).Farbe.Color;
            else
                this.pnlVorlage_cboVorlage.ForeColor = Color.Navy;
        }
        /// <summary>
        /// Indeterminate items are locked: forcing NewValue back keeps them from changing. Checking
        /// any item in chkListGroupsADM unchecks every item in chkListGroups.
        /// </summary>
        private void chkListGroupsADM_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Clearing the selection first sets chkListGroups.SelectedIndex to -1. The ItemCheck
            // events raised by SetItemChecked below then fail the index check in
            // chkListGroups_ItemCheck, so they show no message.
            this.chkListGroups.ClearSelected();
            if (e.CurrentValue == CheckState.Indeterminate)
            {
                e.NewValue = CheckState.Indeterminate;
            }
            else
            {
                // Only a real change counts as unsaved; a blocked change of a locked item does
                // not.
                this.SpeichernSoll = true;
                if (e.NewValue == CheckState.Checked)
                {
                    for (int index = 0; index < this.chkListGroups.Items.Count; ++index)
                        this.chkListGroups.SetItemChecked(index, false);
                }
            }
            // Clears the selection so the list shows no highlight after the click.
            this.chkListGroupsADM.ClearSelected();
        }
        /// <summary>
        /// Acts only when the item being changed is the selected one, that is, when it was clicked
        /// by the user; changes made through SetItemChecked on other indices pass through
        /// unhandled.
        /// </summary>
        private void chkListGroups_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.Index != this.chkListGroups.SelectedIndex)
                return;
            this.chkListGroupsADM.ClearSelected();
            // An Indeterminate item is locked, and the user is told why the unchecking was
            // refused.
            if (e.CurrentValue == CheckState.Indeterminate)
            {
                e.NewValue = CheckState.Indeterminate;
                string Message = "Sie können nur den Gruppen Berechtigungen entziehen, in denen Sie selbst Mitglied sind.\r\n";
                // A Benutzer_Gruppe of 1 gets the hint about "Adminsuche"; all other users are
                // told to contact a database administrator.
                if (this.Basisform.Benutzer_Gruppe == 1)
                    Message += "\r\nHinweis: als Administrator können Sie den Datensatz auch mit aktivierter \"Adminsuche\" aufrufen, um alle erforderlichen Zugriffe zu erhalten.";
                else
                    Message += "Wenden Sie sich gegebenenfalls an einen Datenbank-Administrator!";
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Abwahl nicht möglich", Message);
            }
            else
            {
                // Checking an ordinary group unchecks item 1 of chkListGroupsADM, so the two lists
                // are not checked together; this needs at least two items in that list.
                this.SpeichernSoll = true;
                if (e.NewValue == CheckState.Checked)
                    this.chkListGroupsADM.SetItemChecked(1, false);
            }
            // The selection is cleared again so the next ItemCheck on this list needs a fresh
            // click to pass the index check.
            this.chkListGroups.ClearSelected();
        }
        /// <summary>
        /// Disposes the components container only when disposing is true and the container exists,
        /// then lets the base UserControl release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
