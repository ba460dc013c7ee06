/*
 * Runs the tab labels, the change markers and the history grid of the person detail panel. Each
 * tab label's Tag holds a bool that marks the active tab; the click handlers set it and the Paint
 * handlers read it. setChange compares the stored record with the edited one and flags each
 * differing control by setting its Tag to true and showing marker labels. The history grid holds
 * entries as pairs of rows: a header row (Tag true) with a timestamp, login name and edit/delete
 * icons, then a text row (Tag false). Grid edits call setSpeichernSoll, and several handlers skip
 * it while Kontaktladen is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Cyvolor
{
	public partial class pnlPersDetail : UserControl
	{
		/// <summary>
		/// Activates the list tab. Exactly one of the three tab labels ends with Tag true. The
		/// Invalidate calls make each label repaint so its Paint handler can draw the new active or
		/// inactive state.
		/// </summary>
		private void pnlTab2_lblTabreiterLst_Click(object sender, EventArgs e)
		{
			this.pnlTab2_lblTabreiterHst.Tag = false;
			this.pnlTab2_lblTabreiterAllg.Tag = false;
			this.pnlTab2_lblTabreiterLst.Tag = true;
			this.pnlTab2_lblTabreiterHst.Invalidate();
			this.pnlTab2_lblTabreiterAllg.Invalidate();
			this.pnlTab2_lblTabreiterLst.Invalidate();
			this.pnlTab2_pnlHst.Visible = false;
			this.pnlTab2_pnlLst.Visible = true;
			this.pnlTab2_pnlAllg.Visible = false;
		}

		/// <summary>
		/// Activates the history tab, in the same way as the list tab handler above. Only the
		/// history panel stays visible.
		/// </summary>
		private void pnlTab2_lblTabreiterHst_Click(object sender, EventArgs e)
		{
			this.pnlTab2_lblTabreiterHst.Tag = true;
			this.pnlTab2_lblTabreiterAllg.Tag = false;
			this.pnlTab2_lblTabreiterLst.Tag = false;
			this.pnlTab2_lblTabreiterHst.Invalidate();
			this.pnlTab2_lblTabreiterAllg.Invalidate();
			this.pnlTab2_lblTabreiterLst.Invalidate();
			this.pnlTab2_pnlHst.Visible = true;
			this.pnlTab2_pnlLst.Visible = false;
			this.pnlTab2_pnlAllg.Visible = false;
		}

		/// <summary>
		/// Shared hover handler for the tab labels; the cast assumes every sender wired to it is a
		/// Label.
		/// </summary>
		private void pnlTabs_lblTabreiter_MouseEnter(object sender, EventArgs e)
		{
			((Label)sender).ForeColor = frmBase.ButtonSelect;
		}

		/// <summary>
		/// Resets the label to Navy rather than to the colour it had before the hover.
		/// </summary>
		private void pnlTabs_lblTabreiter_MouseLeave(object sender, EventArgs e)
		{
			((Label)sender).ForeColor = Color.Navy;
		}

		/// <summary>
		/// Acts only when this tab is not already active. Convert.ToBoolean turns a null Tag into
		/// false, so a label whose Tag was never set counts as inactive.
		/// </summary>
		private void pnlTab_lblTabreiterD_Click(object sender, EventArgs e)
		{
			if (!Convert.ToBoolean(this.pnlTab_lblTabreiterD.Tag))
			{
				this.pnlTab_lblTabreiterD.Tag = true;
				this.pnlTab_lblTabreiterP.Tag = false;
				this.pnlTab_lblTabreiterD.Invalidate();
				this.pnlTab_lblTabreiterP.Invalidate();
				this.pnlTab_pnlD.Visible = true;
				this.pnlTab_pnlP.Visible = false;
			}
		}

		/// <summary>
		/// Mirror of the D tab handler: it marks P active and shows the P panel in place of the D
		/// panel.
		/// </summary>
		private void pnlTab_lblTabreiterP_Click(object sender, EventArgs e)
		{
			if (!Convert.ToBoolean(this.pnlTab_lblTabreiterP.Tag))
			{
				this.pnlTab_lblTabreiterD.Tag = false;
				this.pnlTab_lblTabreiterP.Tag = true;
				this.pnlTab_lblTabreiterD.Invalidate();
				this.pnlTab_lblTabreiterP.Invalidate();
				this.pnlTab_pnlP.Visible = true;
				this.pnlTab_pnlD.Visible = false;
			}
		}

		private void pnlTab2_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Draws the history tab label through clsGrafik.Tabreiter. The two calls differ only in
		/// the flag, which is true while the label's Tag marks it as the active tab.
		/// </summary>
		private void pnlTab2_lblTabreiterHst_Paint(object sender, PaintEventArgs e)
		{
			if (Convert.ToBoolean(this.pnlTab2_lblTabreiterHst.Tag))
			{
				clsGrafik.Tabreiter(this.pnlTab2_lblTabreiterHst, Color.Gray, true, e);
				return;
			}
			clsGrafik.Tabreiter(this.pnlTab2_lblTabreiterHst, Color.Gray, false, e);
		}

		/// <summary>
		/// Sets the unsaved flag and shows the history-changed icon. Its EventArgs signature lets
		/// grid events and other handlers call it directly.
		/// </summary>
		private void setSpeichernSoll(object sender, EventArgs e)
		{
			this.SpeichernSoll = true;
			this.pBoxHistoryChanged.Visible = true;
		}

		/// <summary>
		/// Marks the differences between the record in tblNamen (by OrigID) and the one in
		/// tblNamenNeu (by KontaktID). It returns without marking when either lookup gives null,
		/// and does nothing when either result is empty. Only the first row of each result is
		/// compared. It only ever sets Tags and markers and never clears them, so marks from an
		/// earlier call stay in place.
		/// </summary>
		internal void setChange()
		{
			// The filter is built by joining the id onto the column name, giving e.g. "tblNamen_id
			// = 42".
			DataRow[] array = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + this.OrigID.ToString(), "", this.Basisform);
			if (array == null)
			{
				return;
			}
			DataRow[] array2 = clsDataSet.Suchen("tblNamenNeu", "tblNamenNeu_id = " + this.KontaktID.ToString(), "", this.Basisform);
			if (array2 == null)
			{
				return;
			}
			if (array.Length != 0 && array2.Length != 0)
			{
				// Text fields are compared after Trim, so a difference in leading or trailing
				// spaces alone does not count. Anrede and Titel both flag txtKontaktAnrede, and
				// the Allgemein markers are shown on the H and V label pair.
				if (array[0]["Anrede"].ToString().Trim() != array2[0]["Anrede"].ToString().Trim())
				{
					this.txtKontaktAnrede.Tag = true;
					this.z_lblTabreiterAllgemeinH.Visible = true;
					this.z_lblTabreiterAllgemeinV.Visible = true;
				}
				if (array[0]["Titel"].ToString().Trim() != array2[0]["Titel"].ToString().Trim())
				{
					this.txtKontaktAnrede.Tag = true;
					this.z_lblTabreiterAllgemeinH.Visible = true;
					this.z_lblTabreiterAllgemeinV.Visible = true;
				}
				// Name and Vorname both flag the same control, txtKontaktName.
				if (array[0]["Name"].ToString().Trim() != array2[0]["Name"].ToString().Trim())
				{
					this.txtKontaktName.Tag = true;
					this.z_lblTabreiterAllgemeinH.Visible = true;
					this.z_lblTabreiterAllgemeinV.Visible = true;
				}
				if (array[0]["Vorname"].ToString().Trim() != array2[0]["Vorname"].ToString().Trim())
				{
					this.txtKontaktName.Tag = true;
					this.z_lblTabreiterAllgemeinH.Visible = true;
					this.z_lblTabreiterAllgemeinV.Visible = true;
				}
				if (array[0]["Foto"].ToString().Trim() != array2[0]["Foto"].ToString().Trim())
				{
					this.pBoxFoto.Tag = true;
					this.z_lblTabreiterAllgemeinH.Visible = true;
					this.z_lblTabreiterAllgemeinV.Visible = true;
				}
				if (array[0]["Geburtstag"].ToString().Trim() != array2[0]["Geburtstag"].ToString().Trim())
				{
					this.txtGeburtstag.Tag = true;
					this.z_lblTabreiterAllgemeinH.Visible = true;
					this.z_lblTabreiterAllgemeinV.Visible = true;
				}
				if (array[0]["Bemerkung"].ToString().Trim() != array2[0]["Bemerkung"].ToString().Trim())
				{
					this.txtBemerkungen.Tag = true;
					this.z_lblTabreiterAllgemeinH.Visible = true;
					this.z_lblTabreiterAllgemeinV.Visible = true;
				}
				// Gruppen is compared as a sorted list. Both values are split on commas, empty
				// items are dropped, the rest are sorted and joined with a trailing comma. For
				// example, "b,a" and "a,b," both become "a,b,", which counts as no change.
				// Duplicates are kept, so "a,a" still differs from "a".
				ArrayList arrayList = new ArrayList(array[0]["Gruppen"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
				arrayList.Sort();
				string text = "";
				foreach (string s in arrayList)
				{
					text = text + s + ",";
				}
				ArrayList arrayList2 = new ArrayList(array2[0]["Gruppen"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
				arrayList2.Sort();
				string str = "";
				foreach (string s in arrayList2)
				{
					str = str + s + ",";
				}
				if (text != str)
				{
					this.dgvGruppen.Tag = true;
					this.z_lblTabreiterThemenH.Visible = true;
					this.z_lblTabreiterThemenV.Visible = true;
				}
				// The raw AccessList strings are compared first, and Basisform.ACL_Changed is
				// asked only when they differ. Its "Changed" entry decides whether dgvGruppen is
				// flagged and the user-group markers are shown.
				string text2 = array[0]["AccessList"].ToString();
				string text3 = array2[0]["AccessList"].ToString();
				if (text2 != text3 && Convert.ToBoolean(this.Basisform.ACL_Changed(text2, text3)["Changed"]))
				{
					this.dgvGruppen.Tag = true;
					this.z_lbl_pBoxUserGroupsV.Visible = true;
					this.z_lbl_pBoxUserGroupsH.Visible = true;
				}
				// LinksP is normalised the same way as Gruppen. A difference flags dgvDokus but
				// shows the Allgemein markers, not a separate documents marker.
				ArrayList arrayList3 = new ArrayList(array[0]["LinksP"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
				arrayList3.Sort();
				string text4 = "";
				foreach (string s in arrayList3)
				{
					text4 = text4 + s + ",";
				}
				ArrayList arrayList4 = new ArrayList(array2[0]["LinksP"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
				arrayList4.Sort();
				string str2 = "";
				foreach (string s in arrayList4)
				{
					str2 = str2 + s + ",";
				}
				if (text4 != str2)
				{
					this.dgvDokus.Tag = true;
					this.z_lblTabreiterAllgemeinH.Visible = true;
					this.z_lblTabreiterAllgemeinV.Visible = true;
				}
				// The history is compared as one whole text value, so any edit to any entry flags
				// dgvHistorie.
				if (array[0]["Historie"].ToString().Trim() != array2[0]["Historie"].ToString().Trim())
				{
					this.dgvHistorie.Tag = true;
					this.z_lblTabreiterHistorieH.Visible = true;
					this.z_lblTabreiterHistorieV.Visible = true;
				}
				// The business address and contact fields from here on flag the pnlTab_pnlD
				// controls and the Geschaeft markers.
				if (array[0]["PLZ"].ToString().Trim() != array2[0]["PLZ"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtPLZ.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["Ort"].ToString().Trim() != array2[0]["Ort"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtOrt.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["Land"].ToString().Trim() != array2[0]["Land"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtLand.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["Strasse"].ToString().Trim() != array2[0]["Strasse"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtStrasse.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["StrasseNr"].ToString().Trim() != array2[0]["StrasseNr"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtStrasseNr.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				// The Raum column is shown in the street-addition textbox.
				if (array[0]["Raum"].ToString().Trim() != array2[0]["Raum"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtStrasseZusatz.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["Homepage"].ToString().Trim() != array2[0]["Homepage"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtHomepage.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["Mail"].ToString().Trim() != array2[0]["Mail"].ToString().Trim())
				{
					this.pnlTab_pnlD_cboMail.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["FaPosition"].ToString().Trim() != array2[0]["FaPosition"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtPosition.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["Telefon1"].ToString().Trim() != array2[0]["Telefon1"].ToString().Trim())
				{
					this.pnlTab_pnlD_cboTel.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["Mobil"].ToString().Trim() != array2[0]["Mobil"].ToString().Trim())
				{
					this.pnlTab_pnlD_cboTelMobil.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["Fax"].ToString().Trim() != array2[0]["Fax"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtFax.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["Zusatz1"].ToString().Trim() != array2[0]["Zusatz1"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtZusatz.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				// The private fields flag the pnlTab_pnlP controls and the Privat markers.
				if (array[0]["PLZprivat"].ToString().Trim() != array2[0]["PLZprivat"].ToString().Trim())
				{
					this.pnlTab_pnlP_txtPLZ.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				if (array[0]["OrtPrivat"].ToString().Trim() != array2[0]["OrtPrivat"].ToString().Trim())
				{
					this.pnlTab_pnlP_txtOrt.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				if (array[0]["LandPrivat"].ToString().Trim() != array2[0]["LandPrivat"].ToString().Trim())
				{
					this.pnlTab_pnlP_txtLand.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				if (array[0]["StrassePrivat"].ToString().Trim() != array2[0]["StrassePrivat"].ToString().Trim())
				{
					this.pnlTab_pnlP_txtStrasse.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				// This comparison has no Trim, so values that differ only in surrounding spaces
				// are flagged. Telefon2 and Fax2 below are compared the same way.
				if (array[0]["StrasseNrPrivat"].ToString() != array2[0]["StrasseNrPrivat"].ToString())
				{
					this.pnlTab_pnlP_txtStrasseNr.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				if (array[0]["ZusatzStrassePrivat"].ToString().Trim() != array2[0]["ZusatzStrassePrivat"].ToString().Trim())
				{
					this.pnlTab_pnlP_txtStrasseZusatz.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				if (array[0]["HomepagePrivat"].ToString().Trim() != array2[0]["HomepagePrivat"].ToString().Trim())
				{
					this.pnlTab_pnlP_txtHomepage.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				if (array[0]["Mail2"].ToString().Trim() != array2[0]["Mail2"].ToString().Trim())
				{
					this.pnlTab_pnlP_cboMail.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				if (array[0]["Telefon2"].ToString() != array2[0]["Telefon2"].ToString())
				{
					this.pnlTab_pnlP_cboTel.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				if (array[0]["MobilPrivat"].ToString().Trim() != array2[0]["MobilPrivat"].ToString().Trim())
				{
					this.pnlTab_pnlP_cboTelMobil.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				if (array[0]["Fax2"].ToString() != array2[0]["Fax2"].ToString())
				{
					this.pnlTab_pnlP_txtFax.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				if (array[0]["Zusatz2"].ToString().Trim() != array2[0]["Zusatz2"].ToString().Trim())
				{
					this.pnlTab_pnlP_txtZusatz.Tag = true;
					this.z_lblTabreiterPrivatH.Visible = true;
					this.z_lblTabreiterPrivatV.Visible = true;
				}
				// Firma and Abteilung come after the private block but still belong to the
				// business tab and its Geschaeft markers.
				if (array[0]["Firma"].ToString().Trim() != array2[0]["Firma"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtFa.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
				if (array[0]["Abteilung"].ToString().Trim() != array2[0]["Abteilung"].ToString().Trim())
				{
					this.pnlTab_pnlD_txtAbt.Tag = true;
					this.z_lblTabreiterGeschaeftH.Visible = true;
					this.z_lblTabreiterGeschaeftV.Visible = true;
				}
			}
		}

		/// <summary>
		/// The label shows the grid's RowCount as read when the event fires. The Gruppen and
		/// Dokumente handlers below follow the same pattern.
		/// </summary>
		private void dgvThemen_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			this.lblThemen.Text = "Themen (" + this.dgvThemen.RowCount.ToString() + "):";
		}

		private void dgvThemen_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			this.lblThemen.Text = "Themen (" + this.dgvThemen.RowCount.ToString() + "):";
		}

		private void dgvGruppen_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			this.lblGruppen.Text = "Gruppen (" + this.dgvGruppen.RowCount.ToString() + "):";
		}

		private void dgvGruppen_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			this.lblGruppen.Text = "Gruppen (" + this.dgvGruppen.RowCount.ToString() + "):";
		}

		private void dgvDokus_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			this.lblDokus.Text = "Dokumente (" + this.dgvDokus.RowCount.ToString() + "):";
		}

		private void dgvDokus_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			this.lblDokus.Text = "Dokumente (" + this.dgvDokus.RowCount.ToString() + "):";
		}

		/// <summary>
		/// Adds one history entry as two rows. The first is a read-only, underlined header row with
		/// Tag true, holding the current date and time, the login label text and the edit/delete
		/// icons. The second is an empty, editable text row with Tag false and a one-pixel divider.
		/// Selecting its cell lets the user type right away. ToolTipStop runs first so a visible
		/// tooltip does not stay over the grid.
		/// </summary>
		private void pBoxHistorieNew_Click(object sender, EventArgs e)
		{
			this.Basisform.ToolTipStop();
			this.dgvHistorie.Rows.Add(new object[]
			{
				System.DateTime.Now.ToShortDateString() + " - " + System.DateTime.Now.ToShortTimeString() + " Uhr     " + this.Basisform.lblLogin.Text + ":",
				Cyvolor.Properties.Resources.Edit_11,
				Cyvolor.Properties.Resources.DeleteBlue_11
			});
			// Rows.Count - 1 addresses the row added by the call just above.
			this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Cells[0].Style.Font = this.Basisform.F_Standard_Unterstrichen;
			this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Cells[0].ReadOnly = true;
			this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Tag = true;
			// The text row must follow its header directly, because the click handlers reach it as
			// e.RowIndex + 1.
			this.dgvHistorie.Rows.Add();
			this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Tag = false;
			this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Cells[0].ReadOnly = false;
			this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Cells[0].Value = "";
			this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].DividerHeight = 1;
			this.dgvHistorie.Select();
			this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Cells[0].Selected = true;
		}

		/// <summary>
		/// Sets the editor's colours, then hands the event on to Basisform.dgvValueUpdate.
		/// </summary>
		private void dgvHistorie_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			e.CellStyle.BackColor = Color.White;
			e.CellStyle.ForeColor = Color.Navy;
			this.Basisform.dgvValueUpdate(sender, e);
		}

		/// <summary>
		/// Skipped while Kontaktladen is set, so rows added while a contact loads do not mark the
		/// record as unsaved.
		/// </summary>
		private void dgvHistorie_RowsAddedRemoved(object sender, DataGridViewRowsAddedEventArgs e)
		{
			if (!this.Kontaktladen)
			{
				this.setSpeichernSoll(sender, e);
			}
		}

		/// <summary>
		/// Unlike the added handler, removal marks the record unsaved without checking
		/// Kontaktladen.
		/// </summary>
		private void dgvHistorie_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			this.setSpeichernSoll(sender, e);
		}

		private void dgvHistorie_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Shows the hand cursor only over the icon columns 1 and 2 of header rows. An index of
			// -1 means a column or row header cell.
			if (e.RowIndex > -1 && e.ColumnIndex > -1 && (e.ColumnIndex == 1 || e.ColumnIndex == 2) && Convert.ToBoolean(this.dgvHistorie.Rows[e.RowIndex].Tag))
			{
				this.dgvHistorie.Cursor = Cursors.Hand;
			}
		}

		private void dgvHistorie_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			this.dgvHistorie.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Clicks on the column header row are ignored. Icon clicks act only on header rows and
		/// only while pBoxLocked is hidden.
		/// </summary>
		private void dgvHistorie_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			if (e.ColumnIndex == 2)
			{
				if (!this.pBoxLocked.Visible && Convert.ToBoolean(this.dgvHistorie.Rows[e.RowIndex].Tag))
				{
					// The text row is removed before the header row. Removing the header first
					// would shift the text row up to e.RowIndex, and e.RowIndex + 1 would then
					// point at the next entry's header. This relies on each header row being
					// followed by its text row.
					this.dgvHistorie.Rows.Remove(this.dgvHistorie.Rows[e.RowIndex + 1]);
					this.dgvHistorie.Rows.Remove(this.dgvHistorie.Rows[e.RowIndex]);
				}
			}
			else if (e.ColumnIndex == 1 && !this.pBoxLocked.Visible && Convert.ToBoolean(this.dgvHistorie.Rows[e.RowIndex].Tag))
			{
				// The edit icon unlocks the text cell below, selects it and starts editing.
				// CellLeave locks it again.
				this.dgvHistorie.Rows[e.RowIndex + 1].Cells[0].ReadOnly = false;
				this.dgvHistorie.Rows[e.RowIndex + 1].Cells[0].Selected = true;
				this.dgvHistorie.BeginEdit(true);
			}
		}

		private void dgvHistorie_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			// Any column-0 cell becomes read-only when left, so text is editable only after the
			// edit icon is clicked or in a freshly added entry.
			if (e.ColumnIndex == 0)
			{
				this.dgvHistorie.Rows[e.RowIndex].Cells[0].ReadOnly = true;
			}
		}

		private void dgvHistorie_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Skipped while a contact is loading, so filling the grid does not count as a change.
			if (!this.Kontaktladen)
			{
				this.setSpeichernSoll(sender, e);
			}
		}

		/// <summary>
		/// Copies every history row into dgvZiel, along with its Tag, so the pair structure carries
		/// over. dgvZiel needs at least three columns. Header rows get an underlined font made from
		/// dgvZiel's default font, and text rows get the one-pixel divider.
		/// </summary>
		internal void dgvHistorie_Copy(DataGridView dgvZiel)
		{
			for (int i = 0; i < this.dgvHistorie.Rows.Count; i++)
			{
				dgvZiel.Rows.Add(new object[]
				{
					this.dgvHistorie.Rows[i].Cells[0].Value,
					this.dgvHistorie.Rows[i].Cells[1].Value,
					this.dgvHistorie.Rows[i].Cells[2].Value
				});
				dgvZiel.Rows[dgvZiel.Rows.Count - 1].Tag = this.dgvHistorie.Rows[i].Tag;
				// The else-if test is the exact negation of this one, so every row gets one of the
				// two formats.
				if (Convert.ToBoolean(dgvZiel.Rows[dgvZiel.Rows.Count - 1].Tag))
				{
					// A new underlined Font is created for each header row copied.
					Font style = new Font(dgvZiel.DefaultCellStyle.Font, FontStyle.Underline);
					dgvZiel.Rows[dgvZiel.Rows.Count - 1].Cells[0].Style.Font = style;
				}
				else if (!Convert.ToBoolean(dgvZiel.Rows[dgvZiel.Rows.Count - 1].Tag))
				{
					dgvZiel.Rows[dgvZiel.Rows.Count - 1].DividerHeight = 1;
				}
			}
		}
	}
}
