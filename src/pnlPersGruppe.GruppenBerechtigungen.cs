/*
 * Handles the user actions on two tabs of this panel: contact groups and access groups. Each tab
 * pairs a removal grid with an add grid. The removal grid holds an ID in cell 0 and a tick in cell
 * 1, and the add grid holds ID and name rows. Ticking an ID for removal drops the same ID from the
 * add grid, and adding an access group clears its removal tick. A tri-state "all" checkbox on each
 * tab is recomputed from the ticks whenever a cell value changes. The save buttons ask for
 * confirmation, and a MsgShow result of 0 passes a Hashtable with a ChangeDetail and an empty
 * "Wert" to Speichern.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	public partial class pnlPersGruppe : UserControl
	{
		/// <summary>
		/// Clears every removal tick in the group removal grid and its selection; the add grid is
		/// left as it is.
		/// </summary>
		private void pnlTab_pnlGrp_pBoxGrpDelNull_Click(object sender, EventArgs e) {
			Basisform.ToolTipStop();
			for (int intI = 0; intI < pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; intI++) {
				pnlTab_pnlGrp_dgvGruppeDel.Rows[intI].Cells[1].Value = false;
			}
			pnlTab_pnlGrp_dgvGruppeDel.ClearSelection();
		}
		private void pnlTab_pnlGrp_pBoxGrpAddAdd_Click(object sender, EventArgs e) {
			Basisform.ToolTipStop();
			frmKategorien frmNew = null;
			// Only a Benutzer_Gruppe of 1 passes true as the third constructor argument; every
			// other value passes false.
			if (Basisform.Benutzer_Gruppe == 1) {	// Administrator
				frmNew = new frmKategorien(Basisform, false, true, Tabcontainer);
			} else {
				frmNew = new frmKategorien(Basisform, false, false, Tabcontainer);
			}
			frmNew.Persgruppeform = this;
			// Centres the dialog on Basisform using its MaximumSize, not its actual size: with
			// Basisform at X=100, Width=800 and a maximum width of 400, X = 100 + 400 - 200 = 300.
			frmNew.Location = new Point((Basisform.Location.X + (Basisform.Width / 2)) - (frmNew.MaximumSize.Width / 2), (Basisform.Location.Y + (Basisform.Height / 2)) - (frmNew.MaximumSize.Height / 2));
			frmNew.TopMost = Basisform.TopMost;
			frmNew.lblTop.Text = "Cyvolor! - Kontakte-Gruppen:";
			// The tree is filled before ShowDialog, because ShowDialog blocks until the dialog
			// closes.
			Basisform.TreeViewFill(frmNew.trvKat, false);
			frmNew.ShowDialog();
			frmNew.BringToFront();
			Basisform.Refresh();
		}
		/// <summary>
		/// Works on CurrentRow, not on e.RowIndex. Unticking is always allowed, while ticking first
		/// removes the add-grid rows with the same ID in cell 0.
		/// </summary>
		private void pnlTab_pnlGrp_dgvGruppeDel_CellContentClick(object sender, DataGridViewCellEventArgs e) {
			if (!Convert.ToBoolean(pnlTab_pnlGrp_dgvGruppeDel.CurrentRow.Cells[1].Value)) {
				int intI = Convert.ToInt32(pnlTab_pnlGrp_dgvGruppeDel.CurrentRow.Cells[0].Value);
				for (int c = 0; c < pnlTab_pnlGrp_dgvGruppeAdd.Rows.Count; c++) {
					if (Convert.ToInt32(pnlTab_pnlGrp_dgvGruppeAdd.Rows[c].Cells[0].Value) == intI) {
						pnlTab_pnlGrp_dgvGruppeAdd.Rows.RemoveAt(c);
					}
				}
				pnlTab_pnlGrp_dgvGruppeDel.CurrentRow.Cells[1].Value = true;
			} else {
				pnlTab_pnlGrp_dgvGruppeDel.CurrentRow.Cells[1].Value = false;
			}
		}
		/// <summary>
		/// A row marked "neu" in cell 2 also has its tblGruppen3 record deleted by ID. That happens
		/// only if no contact still refers to the group, and the grid row is removed in every path.
		/// </summary>
		private void pnlTab_pnlGrp_pBoxGrpAddDel_Click(object sender, EventArgs e) {
			Basisform.ToolTipStop();
			if (pnlTab_pnlGrp_dgvGruppeAdd.SelectedRows.Count > 0) {
				if (pnlTab_pnlGrp_dgvGruppeAdd.CurrentRow.Cells[2].Value.ToString() == "neu") {
					string strValue = pnlTab_pnlGrp_dgvGruppeAdd.CurrentRow.Cells[1].Value.ToString();
					int intValue = Convert.ToInt32(pnlTab_pnlGrp_dgvGruppeAdd.CurrentRow.Cells[0].Value);
					DataTable tblMySearch = clsSQL.DS_Suchen("tblNamen", "Gruppen", "", null, null, Basisform, false);
					if (tblMySearch.Rows.Count > 0) {
						for (int intI = 0; intI < tblMySearch.Rows.Count; intI++) {
							// Matches the ID with commas on both sides inside the contact's
							// Gruppen text, so ",3,17," matches ID 17 but not ID 1 or 7.
							if (tblMySearch.Rows[intI]["Gruppen"].ToString().Contains("," + intValue.ToString() + ",")) {
								Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neu angelegte Gruppe3 \"" + strValue + "\" enthält bereits Kontakte und muß über die Datenbankverwaltung gelöscht werden!\r\n");
								// The record stays in the database here; only the grid row goes
								// before returning.
								pnlTab_pnlGrp_dgvGruppeAdd.Rows.Remove(pnlTab_pnlGrp_dgvGruppeAdd.CurrentRow);
								return;
							}
						}
					}
					try {
						clsSQL.DS_Loeschen("tblGruppen3", intValue, Basisform);
					} catch (Exception ex) {
						// A failed delete is logged as error 14001 and reported, then falls
						// through so the row is still removed from the grid.
						clsErrorLog.Fehler(14001, Tabcontainer.Status, "pnlTab_pnlGrp_pBoxGrpAddDel_Click (neue Gruppe3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
						Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 14001!", "Fehler beim Löschen der neuen Gruppe3 \"" + strValue + "\".\r\nBitte löschen Sie die Gruppe über die Datenbankverwaltung!\r\n" + ex.Message);
					}
				}
				pnlTab_pnlGrp_dgvGruppeAdd.Rows.Remove(pnlTab_pnlGrp_dgvGruppeAdd.CurrentRow);
			}
		}
		/// <summary>
		/// Sets the "all" checkbox from the ticks: no rows or no ticks gives Unchecked, all ticked
		/// gives Checked, and anything else gives Indeterminate. For example, 5 rows with 2 ticked
		/// gives Indeterminate.
		/// </summary>
		private void pnlTab_pnlGrp_dgvGruppeDel_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if (pnlTab_pnlGrp_dgvGruppeDel.RowCount == 0) {
				pnlTab_pnlGrp_chkDelAlle.CheckState = CheckState.Unchecked;
				return;
			}
			int intI = 0;
			for (int intZ = 0; intZ < pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; intZ++) {
				if (Convert.ToBoolean(pnlTab_pnlGrp_dgvGruppeDel.Rows[intZ].Cells[1].Value)) {
					intI++;
				}
			}
			if (intI == 0) {
				pnlTab_pnlGrp_chkDelAlle.CheckState = CheckState.Unchecked;
				return;
			}
			if (pnlTab_pnlGrp_dgvGruppeDel.RowCount == intI) {
				pnlTab_pnlGrp_chkDelAlle.CheckState = CheckState.Checked;
				return;
			}
			pnlTab_pnlGrp_chkDelAlle.CheckState = CheckState.Indeterminate;
		}
		/// <summary>
		/// Unlike the button handler, the Delete key ignores cell 2 and deletes nothing in the
		/// database; it only removes the current row from the grid.
		/// </summary>
		private void pnlTab_pnlGrp_dgvGruppeAdd_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete) {
				if (pnlTab_pnlGrp_dgvGruppeAdd.SelectedRows.Count > 0) {
					pnlTab_pnlGrp_dgvGruppeAdd.Rows.Remove(pnlTab_pnlGrp_dgvGruppeAdd.CurrentRow);
				}
			}
		}
		private void pnlTab_pnlACL_dgvACLDel_CellContentClick(object sender, DataGridViewCellEventArgs e) {
			if (!Convert.ToBoolean(pnlTab_pnlACL_dgvACLDel.CurrentRow.Cells[1].Value)) {
				// A DimGray name cell marks a row that cannot be ticked for removal. The message
				// adds a hint that depends on whether Benutzer_Gruppe is 1.
				if (pnlTab_pnlACL_dgvACLDel.CurrentRow.Cells[2].Style.ForeColor == Color.DimGray) {
					string strValue = "Sie können nur den Gruppen Berechtigungen entziehen, in denen Sie selbst Mitglied sind.\r\n";
					if (Basisform.Benutzer_Gruppe == 1) {
						strValue += "\r\nHinweis: als Administrator können Sie die Datensätze auch mit aktivierter \"Adminsuche\" aufrufen, um alle erforderlichen Zugriffe zu erhalten.";
					} else {
						strValue += "Wenden Sie sich gegebenenfalls an einen Datenbank-Administrator!";
					}
					Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Abwahl nicht möglich", strValue);
				} else {
					int intI = Convert.ToInt32(pnlTab_pnlACL_dgvACLDel.CurrentRow.Cells[0].Value);
					for (int c = 0; c < pnlTab_pnlACL_dgvACLAdd.Rows.Count; c++) {
						if (Convert.ToInt32(pnlTab_pnlACL_dgvACLAdd.Rows[c].Cells[0].Value) == intI) {
							pnlTab_pnlACL_dgvACLAdd.Rows.RemoveAt(c);
						}
					}
					pnlTab_pnlACL_dgvACLDel.CurrentRow.Cells[1].Value = true;
					// Ticking a removal clears "Freigeben", because that option and explicit add
					// or remove changes exclude each other.
					pnlTab_pnlACL_chkFreigeben.CheckState = CheckState.Unchecked;
				}
			} else {
				pnlTab_pnlACL_dgvACLDel.CurrentRow.Cells[1].Value = false;
			}
		}
		/// <summary>
		/// Counts ticks (intZ) and tickable non-DimGray rows (intI), so DimGray rows never block
		/// Checked. For example, 4 rows with 1 DimGray and 3 ticked gives Checked, while 2 ticked
		/// gives Indeterminate.
		/// </summary>
		private void pnlTab_pnlACL_dgvACLDel_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if (pnlTab_pnlACL_dgvACLDel.RowCount == 0) {
				pnlTab_pnlACL_chkDelAlle.CheckState = CheckState.Unchecked;
				return;
			}
			int intI = 0;
			int intZ = 0;
			for (int intY = 0; intY < pnlTab_pnlACL_dgvACLDel.Rows.Count; intY++) {
				if (Convert.ToBoolean(pnlTab_pnlACL_dgvACLDel.Rows[intY].Cells[1].Value)) {
					intZ++;
				}
				if (pnlTab_pnlACL_dgvACLDel.Rows[intY].Cells[2].Style.ForeColor != Color.DimGray) {
					intI++;
				}
			}
			if (intZ == 0) {
				pnlTab_pnlACL_chkDelAlle.CheckState = CheckState.Unchecked;
				return;
			}
			if (intI == intZ) {
				pnlTab_pnlACL_chkDelAlle.CheckState = CheckState.Checked;
				return;
			}
			pnlTab_pnlACL_chkDelAlle.CheckState = CheckState.Indeterminate;
		}
		private void pnlTab_pnlACL_chkDelAlle_Click(object sender, EventArgs e) {
			// Using the "all" checkbox always clears "Freigeben", even when the grid is empty.
			pnlTab_pnlACL_chkFreigeben.CheckState = CheckState.Unchecked;
			if (pnlTab_pnlACL_dgvACLDel.RowCount > 0) {
				// The click has already toggled the state. Only the state that follows Unchecked
				// (Checked, under Mono Indeterminate) ticks all selectable rows; either other clears every tick.
				if (pnlTab_pnlACL_chkDelAlle.CheckState != (Type.GetType("Mono.Runtime") != null ? CheckState.Indeterminate : CheckState.Checked)) {
					for (int intI = 0; intI < pnlTab_pnlACL_dgvACLDel.Rows.Count; intI++) {
						pnlTab_pnlACL_dgvACLDel.Rows[intI].Cells[1].Value = false;
					}
					// The state is set explicitly after the loop so that an Indeterminate left by
					// the toggle ends up Unchecked.
					pnlTab_pnlACL_chkDelAlle.CheckState = CheckState.Unchecked;
				} else {
					for (int intI = 0; intI < pnlTab_pnlACL_dgvACLDel.Rows.Count; intI++) {
						// DimGray rows are skipped, which keeps the tick count equal to the
						// tickable count checked in the CellValueChanged handler.
						if (pnlTab_pnlACL_dgvACLDel.Rows[intI].Cells[2].Style.ForeColor != Color.DimGray) {
							pnlTab_pnlACL_dgvACLDel.Rows[intI].Cells[1].Value = true;
						}
					}
					pnlTab_pnlACL_chkDelAlle.CheckState = CheckState.Checked;
				}
			}
		}
		/// <summary>
		/// Checking "Freigeben" discards all pending additions and removal ticks. Unchecking it
		/// restores nothing.
		/// </summary>
		private void pnlTab_pnlACL_chkFreigeben_CheckedChanged(object sender, EventArgs e) {
			if (pnlTab_pnlACL_chkFreigeben.Checked) {
				pnlTab_pnlACL_dgvACLAdd.Rows.Clear();
				for (int intI = 0; intI < pnlTab_pnlACL_dgvACLDel.Rows.Count; intI++) {
					pnlTab_pnlACL_dgvACLDel.Rows[intI].Cells[1].Value = false;
				}
			}
		}
		/// <summary>
		/// Offers every user group from tblUsergroup, ordered by Gruppe, except IDs already in the
		/// add grid. When the dialog reports Speichern, the checked groups are appended.
		/// </summary>
		private void pnlTab_pnlACL_pBoxACLAddAdd_Click(object sender, EventArgs e) {
			Basisform.ToolTipStop();
			frmUserGroups frmGroups = new frmUserGroups(Basisform, this);
			frmGroups.lblBeschreibung.Text = "Benutzergruppen hinzufügen:";
			frmGroups.Location = new System.Drawing.Point((Basisform.Location.X + (Basisform.Width / 2)) - (frmGroups.MaximumSize.Width / 2), (Basisform.Location.Y + (Basisform.Height / 2)) - (frmGroups.MaximumSize.Height / 2));
			frmGroups.TopMost = Basisform.TopMost;
			DataRow[] MyRow = clsDataSet.Suchen("tblUsergroup", "", "Gruppe ASC", Basisform);
			if (MyRow != null && MyRow.Length > 0) {
				bool blnShow = false;
				for (int intI = 0; intI < MyRow.Length; intI++) {
					blnShow = false;
					for (int intZ = 0; intZ < pnlTab_pnlACL_dgvACLAdd.Rows.Count; intZ++) {
						if (Convert.ToInt32(pnlTab_pnlACL_dgvACLAdd.Rows[intZ].Cells[0].Value) == Convert.ToInt32(MyRow[intI]["tblUsergroup_id"])) {
							blnShow = true;
							break;
						}
					}
					if (blnShow == false) {
						frmGroups.chkListGroups.Items.Add(new MyComboItem(MyRow[intI]["Gruppe"].ToString(), Convert.ToInt32(MyRow[intI]["tblUsergroup_id"])));
					}
				}
			}
			frmGroups.ShowDialog();
			frmGroups.BringToFront();
			if (frmGroups.Speichern) {
				int intValue = -1;
				string strText = "";
				for (int intI = 0; intI < frmGroups.chkListGroups.Items.Count; intI++) {
					if (frmGroups.chkListGroups.GetItemChecked(intI)) {
						intValue = ((MyComboItem)frmGroups.chkListGroups.Items[intI]).ID;
						strText = ((MyComboItem)frmGroups.chkListGroups.Items[intI]).Text;
						pnlTab_pnlACL_dgvACLAdd.Rows.Add(new object[] { intValue, strText });
						pnlTab_pnlACL_chkFreigeben.Checked = false;
						// An added ID must not also be ticked for removal, so its tick in the
						// removal grid is cleared.
						for (int intZ = 0; intZ < pnlTab_pnlACL_dgvACLDel.Rows.Count; intZ++) {
							if (Convert.ToInt32(pnlTab_pnlACL_dgvACLDel.Rows[intZ].Cells[0].Value) == intValue) {
								pnlTab_pnlACL_dgvACLDel.Rows[intZ].Cells[1].Value = false;
							}
						}
					}
				}
			}
			// Sorting by name and clearing the selection run whether or not the dialog saved.
			pnlTab_pnlACL_dgvACLAdd.Sort(pnlTab_pnlACL_dgvACLAdd.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
			pnlTab_pnlACL_dgvACLAdd.ClearSelection();
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			frmGroups.Dispose();
		}
		private void pnlTab_pnlACL_pBoxACLAddSafe_Click(object sender, EventArgs e) {
			Basisform.ToolTipStop();
			// "Freigeben" takes precedence: when it is checked, ACLFreigeben is saved regardless
			// of what the add grid holds.
			if (pnlTab_pnlACL_chkFreigeben.Checked) {
				if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Kontakte freigeben?", "Sollen alle ausgewählten Datensätze freigegeben werden?") == 0) {
					Hashtable hstValue = new Hashtable();
					hstValue.Add("ChangeDetail", ChangeDetail.ACLFreigeben);
					hstValue.Add("Wert", "");
					Speichern(hstValue);
				}
			} else {
				// With "Freigeben" unchecked, nothing is asked or saved unless the add grid has at
				// least one row.
				if (pnlTab_pnlACL_dgvACLAdd.RowCount > 0) {
					if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - berechtigte Gruppen hinzufügen?", "Sollen die Berechtigungen für alle ausgewählten Datensätze geändert werden?") == 0) {
						Hashtable hstValue = new Hashtable();
						hstValue.Add("ChangeDetail", ChangeDetail.ACLGrpAdd);
						hstValue.Add("Wert", "");
						Speichern(hstValue);
					}
				}
			}
		}
		private void pnlTab_pnlACL_pBoxACLDelSafe_Click(object sender, EventArgs e) {
			Basisform.ToolTipStop();
			bool blnDel = false;
			// Stops at the first tick found; the confirmation and the save need only one.
			for (int intI = 0; intI < pnlTab_pnlACL_dgvACLDel.Rows.Count; intI++) {
				if (Convert.ToBoolean(pnlTab_pnlACL_dgvACLDel.Rows[intI].Cells[1].Value)) {
					blnDel = true;
					break;
				}
			}
			if (blnDel) {
				if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - berechtigte Gruppen entfernen?", "Sollen die Berechtigungen für alle ausgewählten Datensätze geändert werden?") == 0) {
					Hashtable hstValue = new Hashtable();
					hstValue.Add("ChangeDetail", ChangeDetail.ACLGrpDel);
					hstValue.Add("Wert", "");
					Speichern(hstValue);
				}
			}
		}

		private void pnlTab_pnlACL_pBoxACLAddDel_Click(object sender, EventArgs e) {
			Basisform.ToolTipStop();
			// No SelectedRows check is made here as in the Delete key handler; nothing is removed
			// while there is no CurrentRow.
			if (pnlTab_pnlACL_dgvACLAdd.CurrentRow != null) {
				pnlTab_pnlACL_dgvACLAdd.Rows.Remove(pnlTab_pnlACL_dgvACLAdd.CurrentRow);
			}
		}
		/// <summary>
		/// Only shows an explanatory message; nothing in the grids changes.
		/// </summary>
		private void pnlTab_pnlACL_pBoxACLDelInfo_Click(object sender, EventArgs e) {
			string strValue = "";
			strValue += "Es werden nur berechtigte Benutzergruppen entfernt, ";
			strValue += "die bisher explizit den Kontakten zugewiesen waren. ";
			strValue += "Bei allgemein freigegebenen Kontakten sind zum ";
			strValue += "Ausschluß der gewünschten Gruppe(n) alle anderen ";
			strValue += "Gruppen als berechtigt festzulegen.";
			Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Berechtigungen entfernen", strValue);
		}
		/// <summary>
		/// Removes the current row only while a row is selected.
		/// </summary>
		private void pnlTab_pnlACL_dgvACLAdd_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete) {
				if (pnlTab_pnlACL_dgvACLAdd.SelectedRows.Count > 0) {
					pnlTab_pnlACL_dgvACLAdd.Rows.Remove(pnlTab_pnlACL_dgvACLAdd.CurrentRow);
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// The designer's components container is disposed only on an explicit Dispose call,
			// not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
