/*
 * Event handlers and refresh helpers for the contact-editing panel. The
 * `pnlPersEdit_Aktualisiere_*` helpers write the contact's display text into grids of other
 * panels. They find the row by `KontaktID` or the passed ID, by the grid's current row, or by a
 * row index kept in the grid's `Tag`. The three tab labels keep their active state in boolean
 * `Tag`s, which the Paint handlers read and the Click handlers set. The grid handlers filter input
 * through `clsRegex.SQLEscape`, keep the history grid as header/text row pairs, and maintain the
 * document and group grids, setting `SpeichernSoll` on their changes.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Cyvolor
{
    public partial class pnlPersEdit : UserControl
    {
		/// <summary>
		/// Has three modes. With `neu`, it appends a new contact row. With `lstKontakt` null, it
		/// rebuilds the text of every contact row whose column 0 equals `ID`. Otherwise it rewrites
		/// the row whose index is stored in `dgv.Tag`, for example `dgv.Tag` = 3 rewrites row 3.
		/// New and rewritten rows carry their parameter list in the row `Tag` and the "_Neu: "
		/// prefix in column 2.
		/// </summary>
		internal void pnlPersEdit_Aktualisiere_pnlLsgEdit(pnlLsgEdit pnlLoesungsEingabe, bool neu, List<MyOleDBParameter> lstKontakt, int ID)
		{
			DataGridView dgv = pnlLoesungsEingabe.dgvKontakte;
			string anzeige = "";

			if (neu)
			{
				anzeige = "_Neu: " + Basisform.KontaktAnzeigeLang(lstKontakt, -1, false);
				// The -1 in column 0 is the ID of a not-yet-stored contact. The `Tag` must be set
				// on `RowCount - 1` before sorting, because the sort moves the new row away from
				// the end.
				dgv.Rows.Add(-1, Basisform.imgUser, anzeige);
				dgv.Rows[dgv.RowCount - 1].Tag = lstKontakt;
				dgv.Sort(dgv.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
			}
			else if (lstKontakt == null)
            {
				//ist Kontakt in Lösung eingebunden? dann Liste aktualisieren
				for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					// Compares the cell image by reference with `Basisform.imgUser`. Only rows
					// holding that same image instance count as contact rows, so other row kinds
					// with an equal ID in column 0 are left alone.
					if ((Image)dgv.Rows[i].Cells[1].Value == Basisform.imgUser && Convert.ToInt32(dgv.Rows[i].Cells[0].Value) == ID)
					{
						anzeige = Basisform.KontaktAnzeigeLang(null, ID, false);
						dgv.Rows[i].Cells[2].Value = anzeige;
					}
				}
			}
            else
            {
				// The row index comes from the grid's `Tag`. A null `Tag` converts to 0 and so
				// targets row 0.
				int row = Convert.ToInt32(dgv.Tag);
				anzeige = Basisform.KontaktAnzeigeLang(lstKontakt, -1, false);
				anzeige = "_Neu: " + anzeige;
				dgv.Rows[row].Cells[2].Value = anzeige;
				dgv.Rows[row].Tag = lstKontakt;
			}
		}
		/// <summary>
		/// Behaves like the new and edit branches of `pnlPersEdit_Aktualisiere_pnlLsgEdit`, but for
		/// the group panel. In edit mode the target is the grid's current row, so the row being
		/// edited must be current when this is called.
		/// </summary>
		internal void pnlPersEdit_Aktualisiere_pnlLsgGruppe(pnlLsgGruppe pnlLoesungsGruppe, bool neu, List<MyOleDBParameter> lstKontakt)
		{
			DataGridView dgv = pnlLoesungsGruppe.pnlTab_pnlKontakte_dgvNew;

			// Both branches write the same "_Neu: " text, so it is built once before the branch.
			string anzeige = "_Neu: " + Basisform.KontaktAnzeigeLang(lstKontakt, -1, false);

			if (neu == true)
			{
				dgv.Rows.Add(new object[] { -1, Basisform.imgUser, anzeige });
				dgv.Rows[dgv.RowCount - 1].Tag = lstKontakt;
				dgv.Sort(dgv.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
			}
            else
            {
				int row = dgv.CurrentRow.Index;
				dgv.Rows[row].Cells[2].Value = anzeige;
				dgv.Rows[row].Tag = lstKontakt;
			}
		}

		/// <summary>
		/// The detail panel is reset before the search, so nothing from the previous contact stays
		/// visible. The -1 means the search runs on the parameter list rather than on a stored ID.
		/// </summary>
		internal void pnlPersEdit_Aktualisiere_pnlPersDetailHT(pnlPersDetail pnlKontaktDetails, List<MyOleDBParameter> lstPart)
		{
			pnlKontaktDetails.pnlPersDetail_Reset();
			pnlKontaktDetails.KontaktSuche(lstPart, -1, false, false, false);
		}
		/// <summary>
		/// Only the two listed `Tabcontainer.Status` values lead to an update, and they differ only
		/// in the flag passed to `KontaktAnzeigeLang`. Any other status returns without touching
		/// the grid.
		/// </summary>
		internal void pnlPersEdit_Aktualisiere_pnlLsg_ThemenListe(pnlLsg LsgPanel)
		{
			string status = Tabcontainer.Status;
			string anzeige = "";
			if (status == "Revision-P-perA-perC")
			{
				anzeige = Basisform.KontaktAnzeigeLang(null, KontaktID, true);
			}
			else if (status == "Revision-Y-perA-perC")
			{
				anzeige = Basisform.KontaktAnzeigeLang(null, KontaktID, false);
			}
			else
			{
				return;
			}

			int row = 0;
			DataGridView dgv = LsgPanel.dgvThemen;

			bool exists = false;
			// Looks for the first row whose column 0 equals `KontaktID` and whose column 3 holds
			// "p", "x" or "y". Rows with the same ID but another code in column 3 are skipped.
			for (int i = 0; i <= dgv.Rows.Count - 1; i++)
			{
				if (Convert.ToInt32(dgv.Rows[i].Cells[0].Value) == KontaktID)
				{
					if (dgv.Rows[i].Cells[3].Value.ToString() == "p" || dgv.Rows[i].Cells[3].Value.ToString() == "x" || dgv.Rows[i].Cells[3].Value.ToString() == "y")
					{
						exists = true;
						row = i;
						break;
					}
				}
			}
			//ist Kontakt in Lösung eingebunden? dann Liste aktualisieren
			if (exists == true)
			{
				dgv.Rows[row].Cells[2].Value = anzeige;
			}
		}

		/// <summary>
		/// Updates the first row with `false` in column 0 and `KontaktID` in column 1. It writes
		/// the new text into column 3 and re-sorts by that column, so the renamed contact moves to
		/// its alphabetical place.
		/// </summary>
		internal void pnlPersEdit_Aktualisiere_pnlLsg_PersonenListe(pnlLsg lsgPanel)
		{
			int row = 0;
			DataGridView dgv = lsgPanel.dgvPersonen;

			bool exists = false;
			for (int i = 0; i <= dgv.Rows.Count - 1; i++)
			{
				if (Convert.ToBoolean(dgv.Rows[i].Cells[0].Value) == false && Convert.ToInt32(dgv.Rows[i].Cells[1].Value) == KontaktID)
				{
					exists = true;
					row = i;
					break;
				}
			}
			//ist Kontakt in Lösung eingebunden? dann Liste aktualisieren
			if (exists == true)
			{
				string anzeige = Basisform.KontaktAnzeigeLang(null, KontaktID, false);
				lsgPanel.dgvPersonen.Rows[row].Cells[3].Value = anzeige;
				lsgPanel.dgvPersonen.Sort(lsgPanel.dgvPersonen.Columns[3], ListSortDirection.Ascending);
			}
		}

		private void pnlTabs_lblTabreiter_MouseEnter(object sender, EventArgs e)
		{
			(sender as Label).ForeColor = frmBase.ButtonSelect;
		}
		
		private void pnlTabs_lblTabreiter_MouseLeave(object sender, EventArgs e)
		{
			(sender as Label).ForeColor = Color.Navy;
		}
		
		/// <summary>
		/// A `Tag` of true marks the active tab and is passed on to `clsGrafik.Tabreiter`. A null
		/// `Tag` converts to false, so an untagged label paints as inactive.
		/// </summary>
		private void lblTabreiterD_Paint(object sender, PaintEventArgs e)
		{
			if (Convert.ToBoolean(pnlTab_lblTabreiterD.Tag) == true)
			{
				clsGrafik.Tabreiter(pnlTab_lblTabreiterD, Color.Gray, true, e);
			}
			else
			{
				clsGrafik.Tabreiter(pnlTab_lblTabreiterD, Color.Gray, false, e);
			}
		}

		private void lblTabreiterP_Paint(object sender, PaintEventArgs e)
		{
			if (Convert.ToBoolean(pnlTab_lblTabreiterP.Tag) == true)
			{
				clsGrafik.Tabreiter(pnlTab_lblTabreiterP, Color.Gray, true, e);
			}
			else
			{
				clsGrafik.Tabreiter(pnlTab_lblTabreiterP, Color.Gray, false, e);
			}
		}

		private void pnlTab_lblTabreiterH_Paint(object sender, PaintEventArgs e)
		{
			if (Convert.ToBoolean(pnlTab_lblTabreiterH.Tag) == true)
			{
				clsGrafik.Tabreiter(pnlTab_lblTabreiterH, Color.Gray, true, e);
			}
			else
			{
				clsGrafik.Tabreiter(pnlTab_lblTabreiterH, Color.Gray, false, e);
			}
		}

		/// <summary>
		/// Acts only when this tab is not yet active. It sets exactly one of the three `Tag`s to
		/// true and invalidates all three labels, so the old and the new tab are both repainted. It
		/// then shows the matching panel and moves focus to its first field.
		/// </summary>
		private void pnlTab_lblTabreiterD_Click(object sender, EventArgs e)
		{
			if (Convert.ToBoolean(pnlTab_lblTabreiterD.Tag) == false)
			{
				pnlTab_lblTabreiterD.Tag = true;
				pnlTab_lblTabreiterP.Tag = false;
				pnlTab_lblTabreiterH.Tag = false;
				pnlTab_lblTabreiterD.Invalidate();
				pnlTab_lblTabreiterP.Invalidate();
				pnlTab_lblTabreiterH.Invalidate();
				pnlTab_pnlD.Visible = true;
				pnlTab_pnlP.Visible = false;
				pnlTab_pnlH.Visible = false;
				pnlTab_pnlD_cboFa.Focus();
			}
		}
		
		private void pnlTab_lblTabreiterP_Click(object sender, EventArgs e)
		{
			if (Convert.ToBoolean(pnlTab_lblTabreiterP.Tag) == false)
			{
				pnlTab_lblTabreiterD.Tag = false;
				pnlTab_lblTabreiterH.Tag = false;

				pnlTab_lblTabreiterP.Tag = true;
				pnlTab_lblTabreiterD.Invalidate();
				pnlTab_lblTabreiterP.Invalidate();
				pnlTab_lblTabreiterH.Invalidate();
				pnlTab_pnlP.Visible = true;
				pnlTab_pnlD.Visible = false;
				pnlTab_pnlH.Visible = false;
				pnlTab_pnlP_cboPLZ.Focus();
			}
		}
		
		/// <summary>
		/// Same switch as the other tabs, but no field receives focus here.
		/// </summary>
		private void pnlTab_lblTabreiterH_Click(object sender, EventArgs e)
		{
			if (Convert.ToBoolean(pnlTab_lblTabreiterH.Tag) == false)
			{
				pnlTab_lblTabreiterD.Tag = false;
				pnlTab_lblTabreiterH.Tag = true;
				pnlTab_lblTabreiterP.Tag = false;
				pnlTab_lblTabreiterD.Invalidate();
				pnlTab_lblTabreiterP.Invalidate();
				pnlTab_lblTabreiterH.Invalidate();
				pnlTab_pnlH.Visible = true;
				pnlTab_pnlP.Visible = false;
				pnlTab_pnlD.Visible = false;
			}
		}

		/// <summary>
		/// Each typed character goes through `SQLEscape`. A non-empty result is shown as the
		/// rejected text, and `Handled` drops the key before it reaches the cell.
		/// </summary>
		private void dgv_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string test = clsRegex.SQLEscape(e.KeyChar.ToString());
            if (test != "")
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - unzulässige Eingabe!", test + " sind in diesem Feld nicht zulässig!");
                e.Handled = true;
            }
        }

		/// <summary>
		/// Checks the whole formatted value when the cell is left, which also covers pasted text
		/// that never passes through `KeyPress`. `Cancel` keeps the user in the cell until the
		/// value passes.
		/// </summary>
		private void dgv_CellValidating(System.Object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
            string test = clsRegex.SQLEscape(e.FormattedValue.ToString());
            if (test != "")
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - unzulässige Eingabe!", test + " sind in diesem Feld nicht zulässig!");
                e.Cancel = true;
            }
        }

		/// <summary>
		/// An empty or whitespace-only address is accepted without a check. Any other text must
		/// pass `clsRegex.MailTest`, or the cell cannot be left.
		/// </summary>
		private void dgv_MailCellValidating(System.Object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
            string mailtext = e.FormattedValue.ToString();
            if (mailtext.Trim() != "")
            {
                if (!clsRegex.MailTest(mailtext, false, Basisform))
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlerhafte Mailadresse!", "Die eingegebene Mailadresse ist nicht korrekt!");
                    e.Cancel = true;
                }
            }
        }

		private void dgv_EditingControlShowing(System.Object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text editing controls get the key filter. Combo-box or check-box editors return
            // null from the cast and are skipped.
            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgv_KeyPress);
                // Mono's editing TextBox does not report typing to the grid (CurrentCellDirtyStateChanged, which commits each change
                // on Windows, is never raised) and Mono's CommitEdit would validate each key: the typed text goes into the cell in
                // dgv_MonoTextChanged. The grid keeps its TextBox for every cell, so it is hooked only once.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    tb.TextChanged -= dgv_MonoTextChanged;
                    tb.TextChanged += dgv_MonoTextChanged;
                }
            }
        }

        /// <summary>
        /// Copies the typed text into the cell value. The `Equals` test skips the assignment when
        /// the cell already shows the same text, so an unchanged value does not raise a value
        /// change again.
        /// </summary>
        private void dgv_MonoTextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            DataGridViewCell c = ((IDataGridViewEditingControl)tb).EditingControlDataGridView.CurrentCell;
            if (!Equals(c.FormattedValue, tb.Text)) c.Value = tb.Text;
        }

		/// <summary>
		/// Clears the selection when focus leaves any grid this handler is attached to, so no
		/// highlighted row stays behind.
		/// </summary>
		private void dgv_Leave(System.Object sender, System.EventArgs e)
        {
            (sender as DataGridView).ClearSelection();
        }
		
		/// <summary>
		/// Appends a pair of rows. The header row is read-only, with an underlined date, time and
		/// login, the edit and delete icons, and `Tag` true. The text row below it has `Tag` false
		/// and an empty editable cell. The click, cursor and delete handlers rely on the text row
		/// sitting directly under its header row.
		/// </summary>
		private void pBoxHistorieNew_Click(object sender, System.EventArgs e)
		{
			Basisform.ToolTipStop();
			Image img1, img2;
			img1 = Properties.Resources.Edit_11;
			img2 = Properties.Resources.DeleteBlue_11;
			dgvHistorie.Rows.Add(DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + " Uhr     " + Basisform.lblLogin.Text + ":", img1, img2);
			Font f = new Font(dgvHistorie.DefaultCellStyle.Font, FontStyle.Underline);

			dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Cells[0].Style.Font = f;
			dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Cells[0].ReadOnly = true;
			dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Tag = (bool)true;
			dgvHistorie.Rows.Add();
			dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Tag = (bool)false;
			dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Cells[0].ReadOnly = false;
			dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Cells[0].Value = "";
			dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Cells[0].Style.Alignment = DataGridViewContentAlignment.TopLeft;
			dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].DividerHeight = 1;
			dgvHistorie.Select();
			dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Cells[0].Selected = true;
		}
		
		/// <summary>
		/// Sets the editor colours before passing the event on to `Basisform.dgvValueUpdate`.
		/// </summary>
		private void dgvHistorie_EditingControlShowing(System.Object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			e.CellStyle.BackColor = Color.White;
			e.CellStyle.ForeColor = Color.Navy;
			
			Basisform.dgvValueUpdate(sender, e);
		}
		
		/// <summary>
		/// Added history rows go through the same handler as text changes.
		/// </summary>
		private void dgvHistorie_RowsAddedRemoved(object sender, DataGridViewRowsAddedEventArgs e)
		{
			SQLEscape_TextChanged_txt(sender, e);
		}
		
		/// <summary>
		/// Removed history rows go through the same handler as text changes.
		/// </summary>
		private void dgvHistorie_RowsRemoved(System.Object sender, System.Windows.Forms.DataGridViewRowsRemovedEventArgs e)
		{
			SQLEscape_TextChanged_txt(sender, e);
		}
		
		/// <summary>
		/// The hand cursor appears only over the edit and delete icon columns, and only on header
		/// rows (row `Tag` true). Text rows keep the default cursor.
		/// </summary>
		private void dgvHistorie_CellMouseEnter(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.RowIndex > -1 && e.ColumnIndex > -1)
			{
				if (e.ColumnIndex == 1 | e.ColumnIndex == 2)
				{
					if (Convert.ToBoolean(dgvHistorie.Rows[e.RowIndex].Tag) == true)
					{
						dgvHistorie.Cursor = Cursors.Hand;
					}
				}
			}
		}
		
		private void dgvHistorie_CellMouseLeave(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			dgvHistorie.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// The delete icon removes the text row first and then the header row. Removing the header
		/// first would move the text row up to `e.RowIndex`, so `e.RowIndex + 1` would then hit the
		/// next pair. For example, with the header at 4 and text at 5, row 5 is removed and then
		/// row 4. The edit icon unlocks the text row below the header and starts editing it.
		/// </summary>
		private void dgvHistorie_CellClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 2)
			{
				if (Convert.ToBoolean(dgvHistorie.Rows[e.RowIndex].Tag))
				{
					dgvHistorie.Rows.Remove(dgvHistorie.Rows[e.RowIndex + 1]);
					dgvHistorie.Rows.Remove(dgvHistorie.Rows[e.RowIndex]);
				}
			}
			else if (e.ColumnIndex == 1 && Convert.ToBoolean(dgvHistorie.Rows[e.RowIndex].Tag))
			{
				dgvHistorie.Rows[e.RowIndex + 1].Cells[0].ReadOnly = false;
				dgvHistorie.Rows[e.RowIndex + 1].Cells[0].Selected = true;
				dgvHistorie.BeginEdit(true);
			}
		}
		
		/// <summary>
		/// Locks column 0 again when it is left, so a text row can only be edited through the edit
		/// icon.
		/// </summary>
		private void dgvHistorie_CellLeave(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0)
			{
				dgvHistorie.Rows[e.RowIndex].Cells[0].ReadOnly = true;
			}
		}
		
		/// <summary>
		/// Skipped while `Initialisieren` is set, so values filled in during loading don't run
		/// through the escape check.
		/// </summary>
		private void dgvHistorie_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (!Initialisieren)
			{
				SQLEscape_TextChanged_txt(sender, e);
			}
		}

		/// <summary>
		/// Keeps the count in the label equal to the row count and sets `SpeichernSoll`.
		/// </summary>
		private void dgvDokus_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			lblDokus.Text = "Dokumente (" + dgvDokus.RowCount.ToString() + "):";
			SpeichernSoll = true;
		}

		
		private void dgvDokus_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			lblDokus.Text = "Dokumente (" + dgvDokus.RowCount.ToString() + "):";
			SpeichernSoll = true;
		}

		/// <summary>
		/// Uses only the first dropped file. The target folder `DBVerzeichnis\Dateien` must exist,
		/// or the drop is refused. Any exception in the `try` block, including a drop that holds no
		/// file list, ends in the "keine Datei" message.
		/// </summary>
		private void dgvDokus_DragDrop(object sender, DragEventArgs e)
		{
			DirectoryInfo diAim = new DirectoryInfo(Basisform.DBVerzeichnis + @"\" + "Dateien");
			if (diAim.Exists == false)
			{
				Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - ungültiges Dokumentenverzeichnis!", "Speichern nicht möglich! Das angegebene Anwendungs-Dokumentenverzeichnis\r\n\r\n\"" + diAim.ToString() + "\"\r\n\r\nexistiert nicht!");
				return;
			}

			try
			{
				FileInfo fiDoc = new FileInfo(((Array)e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop)).GetValue(0).ToString());
				string Dateiname = fiDoc.Name;

				//Duplikattest (Grunddatei)
				if (Tabcontainer.Status.EndsWith("-perN") == false) //bei Anfügen auf Dupliaktest verzichten
				{
					if (!Basisform.DateiDuplikatKontakt(true, Dateiname, -1, KontaktID, true))
					{
						//Duplikattest (neu hinzugefügt)
						for (int i = 0; i <= dgvDokus.Rows.Count - 1; i++)
						{
							if (dgvDokus.Rows[i].Cells[2].Value.ToString().Replace("_Neu: ", "") == Dateiname)
							{
								Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Liste enthält bereits eine Datei \"" + Dateiname + "\"!\r\nBenennen Sie die neue Datei gegebenenfalls um!");
							}
						}
					}
                }
                else
                {
					for (int i = 0; i <= dgvDokus.Rows.Count - 1; i++)
					{
						if (dgvDokus.Rows[i].Cells[2].Value.ToString().Replace("_Neu: ", "") == Dateiname)
						{
							Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Liste enthält bereits eine Datei \"" + Dateiname + "\"!\r\nBenennen Sie die neue Datei gegebenenfalls um!");
						}
					}
				}

				//frmDateiInfo öffnen
				frmDateiInfo FD = new frmDateiInfo(frmDateiInfo.Status.Neu_Aufnehmen_DGV, true, Basisform, Tabcontainer);
				FD.fiDatei = fiDoc;
				FD.DGV = dgvDokus;
				FD.KontaktID = KontaktID;
				// Centres the dialog over `Basisform` using its maximum size. For example, with
				// `Basisform` at X = 100 and width 1200, and a dialog maximum width of 600, X =
				// 100 + 600 − 300 = 400.
				FD.Location = new System.Drawing.Point(Basisform.Location.X + (Basisform.Width / 2) - (FD.MaximumSize.Width / 2), Basisform.Location.Y + (Basisform.Height / 2) - (FD.MaximumSize.Height / 2));
				FD.TopMost = Basisform.TopMost;
				FD.ShowDialog();
				FD.BringToFront();
			}

			catch
			{
				Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Datei!", "Bitte wählen Sie eine Datei aus!");
			}
		}

		/// <summary>
		/// Only file drops get the copy effect. Everything else shows the no-drop cursor and never
		/// reaches DragDrop.
		/// </summary>
		private void dgvDokus_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// Works on the current row, not on `e.RowIndex`. An ID of -1 marks a file not yet stored,
		/// which is started from the path in column 3. Stored files are opened through
		/// `DateiOeffnen` by their ID.
		/// </summary>
		private void dgvDokus_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			int DateiID = Convert.ToInt32(dgvDokus.CurrentRow.Cells[0].Value);

			if (DateiID != -1)
			{
				Basisform.DateiOeffnen(DateiID, false, false);
			}
			else
			{
				try
				{
					Process.Start(dgvDokus.CurrentRow.Cells[3].Value.ToString());
				}
				catch (Exception ex)
				{
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datei!\r\n" + ex.Message);
				}
			}
		}
		
		/// <summary>
		/// Removing the row raises `RowsRemoved`, which updates the label and `SpeichernSoll`.
		/// </summary>
		private void dgvDokus_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (dgvDokus.SelectedCells.Count > 0)
				{
					dgvDokus.Rows.RemoveAt(dgvDokus.CurrentRow.Index);
				}
			}
		}
		

		/// <summary>
		/// Follows the same flow as the drag-drop handler, but the file is chosen with the shared
		/// open dialog, which starts in the user's personal folder. In the "-perN" branch the
		/// duplicate notice quotes the full path instead of the file name.
		/// </summary>
		private void pBoxDocNew_Click(object sender, System.EventArgs e)
		{
			Basisform.ToolTipStop();

			DirectoryInfo diAim = new DirectoryInfo(Basisform.DBVerzeichnis + @"\" + "Dateien");
			if (diAim.Exists == false)
			{
				Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - ungültiges Dokumentenverzeichnis!", "Speichern nicht möglich! Das angegebene Anwendungs-Dokumentenverzeichnis\r\n\r\n\"" + diAim.ToString() + "\"\r\n\r\nexistiert nicht!");
			}
			else
			{
				//Datei auswählen
				Basisform.frmBase_openFileDialog1.Filter = "Alle Dateien (*.*)|*.*";
				Basisform.frmBase_openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString();
				Basisform.frmBase_openFileDialog1.Title = "Datei auswählen ...";
				Basisform.frmBase_openFileDialog1.Multiselect = false;
				Basisform.frmBase_openFileDialog1.FileName = "";
				if (Basisform.frmBase_openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					string Pfad = Basisform.frmBase_openFileDialog1.FileName;
					FileInfo fiDoc = new FileInfo(Pfad);
					string Dateiname = fiDoc.Name;

					//Duplikattest (Grunddatei)
					if (Tabcontainer.Status.EndsWith("-perN") == false) //bei Anfügen auf Dupliaktest verzichten
					{
						if (!Basisform.DateiDuplikatKontakt(true, Dateiname, -1, KontaktID, true))
						{
							//Duplikattest (neu hinzugefügt)
							for (int i = 0; i <= dgvDokus.Rows.Count - 1; i++)
							{
								if (dgvDokus.Rows[i].Cells[2].Value.ToString().Replace("_Neu: ", "") == Dateiname)
								{
									Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Liste enthält bereits eine Datei \"" + Dateiname + "\"!\r\nBenennen Sie die neue Datei gegebenenfalls um!");
								}
							}
						}
					}
					else
					{
						for (int i = 0; i <= dgvDokus.Rows.Count - 1; i++)
						{
							if (dgvDokus.Rows[i].Cells[2].Value.ToString().Replace("_Neu: ", "") == Dateiname)
							{
								Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Liste enthält bereits eine Datei \"" + Pfad + "\"!\r\nBenennen Sie die neue Datei gegebenenfalls um!");
							}
						}
					}

					//frmDateiInfo öffnen
					frmDateiInfo FD = new frmDateiInfo(frmDateiInfo.Status.Neu_Aufnehmen_DGV, true, Basisform, Tabcontainer);
					FD.fiDatei = fiDoc;
					FD.DGV = dgvDokus;
					FD.KontaktID = KontaktID;
					FD.Location = new System.Drawing.Point((Basisform.Location.X) + ((Basisform.Width / 2) - (FD.MaximumSize.Width / 2)), Basisform.Location.Y + (Basisform.Height / 2) - (FD.MaximumSize.Height / 2));
					FD.TopMost = Basisform.TopMost;
					FD.ShowDialog();
					FD.BringToFront();
				}
			}
		}
		
		/// <summary>
		/// Requires at least one selected cell and then removes the current row, which may differ
		/// from the selected one.
		/// </summary>
		private void pBoxDocDel_Click(object sender, System.EventArgs e)
		{
			Basisform.ToolTipStop();

			if (dgvDokus.SelectedCells.Count > 0)
			{
				dgvDokus.Rows.RemoveAt(dgvDokus.CurrentRow.Index);
			}
		}

		/// <summary>
		/// Opens the current row's file in the same two ways as the double-click handler.
		/// </summary>
		private void pBoxDocShow_Click(object sender, System.EventArgs e)
		{
			Basisform.ToolTipStop();

			if (dgvDokus.SelectedCells.Count > 0)
			{
				int DateiID = Convert.ToInt32(dgvDokus.CurrentRow.Cells[0].Value);

				if (DateiID != -1)
				{
					Basisform.DateiOeffnen(DateiID, false, false);
				}
				else
				{
					try
					{
						Process.Start(dgvDokus.CurrentRow.Cells[3].Value.ToString());
					}
					catch (Exception ex)
					{
						Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datei!\r\n" + ex.Message);
					}
				}
			}
		}
		
		/// <summary>
		/// Reads from `SelectedRows`, so a whole row must be selected. An ID above -1 opens the
		/// dialog in stored-file mode, and -1 in new-file mode.
		/// </summary>
		private void pBoxDocProperties_Click(object sender, System.EventArgs e)
		{
			Basisform.ToolTipStop();

			if (dgvDokus.SelectedRows.Count > 0)
			{
				int DateiID = Convert.ToInt32(dgvDokus.SelectedRows[0].Cells[0].Value);
				frmDateiInfo FD = null;

                if (DateiID > -1) {
					FD = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen, true, Basisform, Tabcontainer);
                } else {
					FD = new frmDateiInfo(frmDateiInfo.Status.Neu_Anzeigen, true, Basisform, Tabcontainer);
				}

				if (FD != null) 
				{
					FD.DateiID = DateiID;
					FD.DGV = dgvDokus;
					FD.KontaktID = KontaktID;
					FD.Location = new System.Drawing.Point((Basisform.Location.X) + ((Basisform.Width / 2) - (FD.MaximumSize.Width / 2)), Basisform.Location.Y + (Basisform.Height / 2) - (FD.MaximumSize.Height / 2));
					FD.TopMost = Basisform.TopMost;
					FD.ShowDialog();
					FD.BringToFront();
				}
			}
		}

		/// <summary>
		/// Any edited cell value marks the panel as needing to be saved.
		/// </summary>
		private void dgvDokus_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			SpeichernSoll = true;
		}

		private void dgvGruppen_CellContentDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
			dgvGruppen_Show();
		}

		/// <summary>
		/// The Delete key goes through the same checks as deleting a group row from elsewhere.
		/// </summary>
		private void dgvGruppen_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
			{
				dgvGruppen_Del();
			}
		}

		/// <summary>
		/// Keeps the group count label equal to the row count and sets `SpeichernSoll`.
		/// </summary>
		private void dgvGruppen_RowsAdded(System.Object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
			lblGruppen.Text = "Gruppen (" + dgvGruppen.RowCount.ToString() + "):";
			SpeichernSoll = true;
		}

		private void dgvGruppen_RowsRemoved(System.Object sender, System.Windows.Forms.DataGridViewRowsRemovedEventArgs e)
        {
			lblGruppen.Text = "Gruppen (" + dgvGruppen.RowCount.ToString() + "):";
			SpeichernSoll = true;
		}

		/// <summary>
		/// Refuses to remove the row whose ID equals the field `GruppenID` (when that is not -1).
		/// For a row marked "neu", it refuses if any contact's `Gruppen` list already holds the
		/// group. Otherwise it deletes the group from `tblGruppen3` right away. The grid row is
		/// removed even if that delete fails, which is logged as 13015.
		/// </summary>
		private void dgvGruppen_Del()
		{
			if (dgvGruppen.SelectedRows.Count > 0)
			{
				if (GruppenID != -1 && GruppenID == Convert.ToInt32(dgvGruppen.CurrentRow.Cells[0].Value))
				{
					Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Der Kontakt soll in diese Gruppe3 \r\n\"" + dgvGruppen.CurrentRow.Cells[1].Value.ToString() + "\"\r\naufgenommen werden!");
				}
				else
				{
					//prüfen ob es sich um eine neue Gruppe3 handelt
					if (dgvGruppen.CurrentRow.Cells[2].Value.ToString() == "neu")
					{
						//ist die neue Gruppe3 in Benutzung? lässt sich der Kontakt schon über die neue Gruppe3 auffinden?
						string GruppenName = dgvGruppen.CurrentRow.Cells[1].Value.ToString();
						// This local `GruppenID` shadows the field of the same name inside this
						// block.
						int GruppenID = Convert.ToInt32(dgvGruppen.CurrentRow.Cells[0].Value);
						DataTable dt = clsSQL.DS_Suchen("tblNamen", "Gruppen", "", null, null, Basisform, false);
						if (dt.Rows.Count > 0)
						{
							for (int i = 0; i <= dt.Rows.Count - 1; i++)
							{
								// The comma-wrapped search matches only whole IDs. For example,
								// ",7," is found in ",3,7,12," but not in ",17,".
								if (dt.Rows[i]["Gruppen"].ToString().Contains("," + GruppenID.ToString() + ","))
								{
									Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neu angelegte Gruppe3 \"" + GruppenName + "\" enthält bereits Kontakte und muß über die Datenbankverwaltung gelöscht werden!");
									return;
								}
							}
						}

						//es ist keine Zuordnung vorhanden, neue Gruppe3 kann gelöscht werden! der Eintrag wird umgehend aus tblGruppen3 gelöscht
						//andernfalls würde eine unbenutzte Gruppe3 erhalten bleiben
						try
						{
							clsSQL.DS_Loeschen("tblGruppen3", GruppenID, Basisform);
						}
						catch (Exception ex)
						{
							clsErrorLog.Fehler(13015, Tabcontainer.Status, "pBoxGrpDel_Click (neue Gruppe3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
							Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 13015!", "Fehler beim Löschen der neuen Gruppe3 \"" + GruppenName + "\".\r\nBitte löschen Sie die Gruppe über die Datenbankverwaltung!\r\n" + ex.Message);
						}
					}
					dgvGruppen.Rows.Remove(dgvGruppen.CurrentRow);
				}
			}
		}
    }

}
