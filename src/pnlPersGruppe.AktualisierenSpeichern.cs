/*
 * Keeps the contact-group panel's combo boxes and grids in step with the contacts ticked in
 * dgvPers, and starts the save, delete and export work. dgvPers has one row per contact: the id in
 * column 0, a tick box in column 1 and display text in column 2, and most methods here walk the
 * ticked rows. pnlPersGruppeRefresh reads DSFeld_Safed to choose which combo lists, or which group
 * and access lists, to rebuild. The group and access lists are rebuilt through GruppenIstListe and
 * ACLIstListe, and the method ends by refreshing the contact text. Speichern, Loeschen and
 * lblDokuExport_Click each open a frmSpeichern progress dialog, register it on Basisform, start a
 * background worker and then block in ShowDialog.
 */
#define TRACE
#pragma warning disable 1591

namespace Cyvolor
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	public partial class pnlPersGruppe : System.Windows.Forms.UserControl
	{
		//================
		//
		//================
		internal void pnlPersGruppeRefresh()
		{
			//----- Kontaktdaten -----
			if (DSFeld_Safed == 0)
			{
				// For the plain combo fields, the trimmed text is added only when it is non-empty
				// and not already in the list. Contains compares the whole item, so "Berlin" and
				// "berlin" both end up in the list.
				if (pnlTab_pnlD_cboFa.Text.Trim() != "" && !pnlTab_pnlD_cboFa.Items.Contains(pnlTab_pnlD_cboFa.Text.Trim()))
				{
					pnlTab_pnlD_cboFa.Items.Add(pnlTab_pnlD_cboFa.Text.Trim());
					// Setting Sorted keeps the list in order after the new item is added.
					pnlTab_pnlD_cboFa.Sorted = true;
				}
			}

			else if (DSFeld_Safed == ChangeDetail.Abteilung)
			{
				if (pnlTab_pnlD_cboAbt.Text.Trim() != "" && !pnlTab_pnlD_cboAbt.Items.Contains(pnlTab_pnlD_cboAbt.Text.Trim()))
				{
					pnlTab_pnlD_cboAbt.Items.Add(pnlTab_pnlD_cboAbt.Text.Trim());
					pnlTab_pnlD_cboAbt.Sorted = true;
				}
			}

			else if (DSFeld_Safed == ChangeDetail.PLZ_Ort)
			{
				if (pnlTab_pnlD_cboPLZ.Text.Trim() != "" && !pnlTab_pnlD_cboPLZ.Items.Contains(pnlTab_pnlD_cboPLZ.Text.Trim()))
				{
					pnlTab_pnlD_cboPLZ.Items.Add(pnlTab_pnlD_cboPLZ.Text.Trim());
					pnlTab_pnlD_cboPLZ.Sorted = true;
				}

				if (pnlTab_pnlD_cboOrt.Text.Trim() != "" && !pnlTab_pnlD_cboOrt.Items.Contains(pnlTab_pnlD_cboOrt.Text.Trim()))
				{
					pnlTab_pnlD_cboOrt.Items.Add(pnlTab_pnlD_cboOrt.Text.Trim());
					pnlTab_pnlD_cboOrt.Sorted = true;
				}
			}

			else if (DSFeld_Safed == ChangeDetail.Land)
			{
				if (pnlTab_pnlD_cboLand.Text.Trim() != "" && !pnlTab_pnlD_cboLand.Items.Contains(pnlTab_pnlD_cboLand.Text.Trim()))
				{
					pnlTab_pnlD_cboLand.Items.Add(pnlTab_pnlD_cboLand.Text.Trim());
					pnlTab_pnlD_cboLand.Sorted = true;
				}
			}

			else if (DSFeld_Safed == ChangeDetail.Strasse)
			{
				if (pnlTab_pnlD_cboStrasse.Text.Trim() != "" && !pnlTab_pnlD_cboStrasse.Items.Contains(pnlTab_pnlD_cboStrasse.Text.Trim()))
				{
					pnlTab_pnlD_cboStrasse.Items.Add(pnlTab_pnlD_cboStrasse.Text.Trim());
					pnlTab_pnlD_cboStrasse.Sorted = true;
				}
			}

			else if (DSFeld_Safed == ChangeDetail.Fax)
			{
			}

			else if (DSFeld_Safed == ChangeDetail.Homepage)
			{
				if (pnlTab_pnlD_cboHomepage.Text.Trim() != "" && !pnlTab_pnlD_cboHomepage.Items.Contains(pnlTab_pnlD_cboHomepage.Text.Trim()))
				{
					pnlTab_pnlD_cboHomepage.Items.Add(pnlTab_pnlD_cboHomepage.Text.Trim());
					pnlTab_pnlD_cboHomepage.Sorted = true;
				}
			}

			else if (DSFeld_Safed == ChangeDetail.Zusatz)
			{
				if (pnlTab_pnlD_cboZusatz.Text.Trim() != "" && !pnlTab_pnlD_cboZusatz.Items.Contains(pnlTab_pnlD_cboZusatz.Text.Trim()))
				{
					pnlTab_pnlD_cboZusatz.Items.Add(pnlTab_pnlD_cboZusatz.Text.Trim());
					pnlTab_pnlD_cboZusatz.Sorted = true;
				}
			}

			//----- Telekommunikation -----
			else if (DSFeld_Safed == ChangeDetail.MailAdd)
			{
				// A new mail address goes into three lists: the add list, the delete list and the
				// standard list. Each list is checked on its own, so an address missing from only
				// one of them is still added there.
				if (pnlTab_pnlD_cboMailAdd.Text.Trim() != "")
				{
					if (!pnlTab_pnlD_cboMailAdd.Items.Contains(pnlTab_pnlD_cboMailAdd.Text.Trim()))
					{
						pnlTab_pnlD_cboMailAdd.Items.Add(pnlTab_pnlD_cboMailAdd.Text.Trim());
						pnlTab_pnlD_cboMailAdd.Sorted = true;
						pnlTab_pnlD_cboMailAdd.SelectedIndex = -1;
					}

					if (!pnlTab_pnlD_cboMailDel.Items.Contains(pnlTab_pnlD_cboMailAdd.Text.Trim()))
					{
						pnlTab_pnlD_cboMailDel.Items.Add(pnlTab_pnlD_cboMailAdd.Text.Trim());
						pnlTab_pnlD_cboMailDel.Sorted = true;
						pnlTab_pnlD_cboMailDel.SelectedIndex = -1;
						// The delete and standard boxes are cleared so that no entry appears
						// chosen in them afterwards.
						pnlTab_pnlD_cboMailDel.Text = "";
					}

					if (!pnlTab_pnlD_cboMailStandard.Items.Contains(pnlTab_pnlD_cboMailAdd.Text.Trim()))
					{
						pnlTab_pnlD_cboMailStandard.Items.Add(pnlTab_pnlD_cboMailAdd.Text.Trim());
						pnlTab_pnlD_cboMailStandard.Sorted = true;
						pnlTab_pnlD_cboMailStandard.SelectedIndex = -1;
						pnlTab_pnlD_cboMailStandard.Text = "";
					}

					// The add box is cleared last, because the steps above still read its text.
					pnlTab_pnlD_cboMailAdd.Text = "";
				}
			}

			else if (DSFeld_Safed == ChangeDetail.MailDel)
			{
				// This branch expects an item to be selected in the delete box. With no selection,
				// SelectedItem is null and ToString throws.
				int myINT = 0;
				string strTMP = pnlTab_pnlD_cboMailDel.SelectedItem.ToString();

				// The item is removed from the delete list first. Its text was saved in strTMP so
				// it can still be looked up in the other two lists.
				pnlTab_pnlD_cboMailDel.Items.Remove(pnlTab_pnlD_cboMailDel.SelectedItem);

				// FindStringExact returns -1 when there is no match, and it ignores case. The Text
				// check below is case-sensitive, so it clears the box only on an exact match.
				myINT = pnlTab_pnlD_cboMailAdd.FindStringExact(strTMP);

				if (myINT > -1)
				{
					pnlTab_pnlD_cboMailAdd.Items.RemoveAt(myINT);

					if (pnlTab_pnlD_cboMailAdd.Text == strTMP)
					{
						pnlTab_pnlD_cboMailAdd.Text = "";
					}
				}

				myINT = pnlTab_pnlD_cboMailStandard.FindStringExact(strTMP);

				if (myINT > -1)
				{
					pnlTab_pnlD_cboMailStandard.Items.RemoveAt(myINT);
					if (pnlTab_pnlD_cboMailStandard.Text == strTMP)
					{
						pnlTab_pnlD_cboMailStandard.Text = "";
					}
				}

				pnlTab_pnlD_cboMailDel.SelectedIndex = -1;
				pnlTab_pnlD_cboMailDel.Text = "";
			}

			else if (DSFeld_Safed == ChangeDetail.MailStandard)
			{
				// After a new standard address is set, only the selection and text of the standard
				// box are reset. Its items stay.
				pnlTab_pnlD_cboMailStandard.SelectedIndex = -1;
				pnlTab_pnlD_cboMailStandard.Text = "";
			}

			else if (DSFeld_Safed == ChangeDetail.TelAdd)
			{
				// Follows the same three-list pattern as the mail branch, using the add, delete
				// and standard phone boxes.
				if (pnlTab_pnlD_cboTelAdd.Text.Trim() != "")
				{
					if (!pnlTab_pnlD_cboTelAdd.Items.Contains(pnlTab_pnlD_cboTelAdd.Text.Trim()))
					{
						pnlTab_pnlD_cboTelAdd.Items.Add(pnlTab_pnlD_cboTelAdd.Text.Trim());
						pnlTab_pnlD_cboTelAdd.Sorted = true;
						pnlTab_pnlD_cboTelAdd.SelectedIndex = -1;
					}

					if (!pnlTab_pnlD_cboTelDel.Items.Contains(pnlTab_pnlD_cboTelAdd.Text.Trim()))
					{
						pnlTab_pnlD_cboTelDel.Items.Add(pnlTab_pnlD_cboTelAdd.Text.Trim());
						pnlTab_pnlD_cboTelDel.Sorted = true;
						pnlTab_pnlD_cboTelDel.SelectedIndex = -1;
						pnlTab_pnlD_cboTelDel.Text = "";
					}

					if (!pnlTab_pnlD_cboTelStandard.Items.Contains(pnlTab_pnlD_cboTelAdd.Text.Trim()))
					{
						pnlTab_pnlD_cboTelStandard.Items.Add(pnlTab_pnlD_cboTelAdd.Text.Trim());
						pnlTab_pnlD_cboTelStandard.Sorted = true;
						pnlTab_pnlD_cboTelStandard.SelectedIndex = -1;
						pnlTab_pnlD_cboTelStandard.Text = "";
					}

					pnlTab_pnlD_cboTelAdd.Text = "";
				}
			}

			else if (DSFeld_Safed == ChangeDetail.TelDel)
			{
				int myINT = 0;
				// Like the mail delete branch, this needs a selected item in the phone delete box.
				string strTMP = pnlTab_pnlD_cboTelDel.SelectedItem.ToString();

				pnlTab_pnlD_cboTelDel.Items.Remove(pnlTab_pnlD_cboTelDel.SelectedItem);

				myINT = pnlTab_pnlD_cboTelStandard.FindStringExact(strTMP);

				if (myINT > -1)
				{
					pnlTab_pnlD_cboTelStandard.Items.RemoveAt(myINT);

					if (pnlTab_pnlD_cboTelStandard.Text == strTMP)
					{
						pnlTab_pnlD_cboTelStandard.Text = "";
					}
				}

				myINT = pnlTab_pnlD_cboTelAdd.FindStringExact(strTMP);

				if (myINT > -1)
				{
					pnlTab_pnlD_cboTelAdd.Items.RemoveAt(myINT);

					if (pnlTab_pnlD_cboTelAdd.Text == strTMP)
					{
						pnlTab_pnlD_cboTelAdd.Text = "";
					}
				}

				pnlTab_pnlD_cboTelDel.SelectedIndex = -1;
				pnlTab_pnlD_cboTelDel.Text = "";
			}

			else if (DSFeld_Safed == ChangeDetail.TelStandard)
			{
				pnlTab_pnlD_cboTelStandard.SelectedIndex = -1;
				pnlTab_pnlD_cboTelStandard.Text = "";
			}

			//----- Gruppenzugehörigkeiten -----
			else if (DSFeld_Safed == ChangeDetail.GrpAdd)
			{
				// After adding groups, both grids are emptied. Only the removal grid is refilled
				// below, from the groups of every ticked contact.
				pnlTab_pnlGrp_dgvGruppeAdd.Rows.Clear();

				pnlTab_pnlGrp_dgvGruppeDel.Rows.Clear();

				for (int i = 0; i < dgvPers.Rows.Count; i++)
				{
					// The tick box in column 1 may be null or a bool, and Convert.ToBoolean turns
					// null into false.
					if (Convert.ToBoolean(dgvPers.Rows[i].Cells[1].Value))
					{
						GruppenIstListe(Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value), "");
					}
				}

				// Sorting on column 2 orders the rows by the group path text that GruppenIstListe
				// built.
				pnlTab_pnlGrp_dgvGruppeDel.Sort(pnlTab_pnlGrp_dgvGruppeDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
			}

			else if (DSFeld_Safed == ChangeDetail.GrpDel)
			{
				// After groups are removed, the add grid is left as it is and only the removal
				// grid is rebuilt.
				pnlTab_pnlGrp_dgvGruppeDel.Rows.Clear();

				for (int i = 0; i < dgvPers.Rows.Count; i++)
				{
					if (Convert.ToBoolean(dgvPers.Rows[i].Cells[1].Value))
					{
						GruppenIstListe(Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value), "");
					}
				}

				pnlTab_pnlGrp_dgvGruppeDel.Sort(pnlTab_pnlGrp_dgvGruppeDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
			}

			//----- Zugriffskontrolliste -----
			else if (DSFeld_Safed == ChangeDetail.ACLFreigeben)
			{
				// The access branches mirror the group branches. ACLGrpAdd empties both access
				// grids, while the other two rebuild only the removal grid.
				pnlTab_pnlACL_dgvACLDel.Rows.Clear();

				for (int i = 0; i < dgvPers.Rows.Count; i++)
				{
					if (Convert.ToBoolean(dgvPers.Rows[i].Cells[1].Value))
					{
						ACLIstListe(Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value), "");
					}
				}

				pnlTab_pnlACL_dgvACLDel.Sort(pnlTab_pnlACL_dgvACLDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
			}

			else if (DSFeld_Safed == ChangeDetail.ACLGrpAdd)
			{
				pnlTab_pnlACL_dgvACLAdd.Rows.Clear();

				pnlTab_pnlACL_dgvACLDel.Rows.Clear();

				for (int i = 0; i < dgvPers.Rows.Count; i++)
				{
					if (Convert.ToBoolean(dgvPers.Rows[i].Cells[1].Value))
					{
						ACLIstListe(Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value), "");
					}
				}

				pnlTab_pnlACL_dgvACLDel.Sort(pnlTab_pnlACL_dgvACLDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
			}

			else if (DSFeld_Safed == ChangeDetail.ACLGrpDel)
			{
				pnlTab_pnlACL_dgvACLDel.Rows.Clear();

				for (int i = 0; i < dgvPers.Rows.Count; i++)
				{
					if (Convert.ToBoolean(dgvPers.Rows[i].Cells[1].Value))
					{
						ACLIstListe(Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value), "");
					}
				}

				pnlTab_pnlACL_dgvACLDel.Sort(pnlTab_pnlACL_dgvACLDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
			}

			// Runs after every branch, including an unknown DSFeld_Safed, so the contact text in
			// dgvPers always reflects the saved data.
			dgvPersAktualisieren();
		}

		//================
		//
		//================
		internal void dgvPersAktualisieren()
		{
			// Only ticked rows get new display text. Unticked rows keep whatever text they had
			// before.
			for (int i = 0; i < dgvPers.Rows.Count; i++)
			{
				if (Convert.ToBoolean(dgvPers.Rows[i].Cells[1].Value))
				{
					int CellValue = Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value);
					string strTMP = Basisform.KontaktAnzeigeLang(null, CellValue, false);
					dgvPers.Rows[i].Cells[2].Value = strTMP;
				}
			}
		}

		//================
		//
		//================
		private void GruppenIstListe(int ID, string strGruppen)
		{
			// When ID is -1, the caller's strGruppen is used as the group list. Otherwise the list
			// comes from the contact's Gruppen column, and the method returns quietly if that
			// contact row is not found.
			string strTMP = strGruppen;

			if (ID != -1)
			{
				var tmpDataRows = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + Convert.ToString(ID), "", Basisform);

				if (tmpDataRows != null)
				{
					if (tmpDataRows.Length > 0)
					{
						strTMP = tmpDataRows[0]["Gruppen"].ToString();
					}
					else
					{
						return;
					}
				}
				else
				{
					return;
				}
			}

			// The list is stored with a comma before and after each id, for example ",3,7,". The
			// guard skips the empty forms "," and "", which would also make the second Substring
			// fail with a negative length.
			if (strTMP != "," && strTMP != "")
			{
				bool blnAddRow = false;

				// Removing the first and last character turns ",3,7," into "3,7", which fits
				// inside the In ( ) filter below.
				strTMP = strTMP.Substring(1, strTMP.Length - 1);
				strTMP = strTMP.Substring(0, strTMP.Length - 1);

				var tmpDataRows = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id In (" + strTMP + ")", "Gruppe3 ASC", Basisform);

				if (tmpDataRows != null)
				{
					if (tmpDataRows.Length > 0)
					{
						for (int pos = 0; pos < tmpDataRows.Length; pos++)
						{
							// The path starts as the third-level name and grows to the left. If a
							// parent row is missing, the path stays at the depth already reached:
							// "A > B > C", or just "B > C", or "C".
							strTMP = tmpDataRows[pos]["Gruppe3"].ToString();

							var tmpDataRows2 = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + Convert.ToInt32(tmpDataRows[pos]["Gruppe2_id"]), "", Basisform);

							if (tmpDataRows2 != null)
							{
								if (tmpDataRows2.Length > 0)
								{
									strTMP = tmpDataRows2[0]["Gruppe2"] + " > " + strTMP;
									//Gruppe1
									var tmpDataRows3 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + Convert.ToInt32(tmpDataRows2[0]["Gruppe1_id"]), "", Basisform);

									if (tmpDataRows3 != null)
									{
										if (tmpDataRows3.Length > 0)
										{
											strTMP = tmpDataRows3[0]["Gruppe1"] + " > " + strTMP;
										}
									}
								}
							}

							// In this loop, blnAddRow is true when the group id is already in the
							// removal grid, and then the row is not added. This lets several
							// contacts share one row per group, so the grid shows the union of
							// their groups.
							blnAddRow = false;

							for (int i = 0; i < pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; i++)
							{
								if (Convert.ToInt32(pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[0].Value) == Convert.ToInt32(tmpDataRows[pos]["tblGruppen3_id"]))
								{
									blnAddRow = true;
									break;
								}
							}

							if (!blnAddRow)
							{
								// Each new row holds the group id, an unticked box and the path
								// text, matching the column layout that the sort and the restore
								// logic rely on.
								pnlTab_pnlGrp_dgvGruppeDel.Rows.Add(Convert.ToInt32(tmpDataRows[pos]["tblGruppen3_id"]), false, strTMP);
							}
						}
					}
				}
			}
		}

		//================
		//
		//================
		private void ACLIstListe(int ID, string strACL)
		{
			// Works like GruppenIstListe, but reads the AccessList column and looks up rows in
			// tblUsergroup. The same ",id," list format and the same guard against empty lists
			// apply.
			string strTMP = strACL;

			if (ID != -1)
			{
				var tmpDataRows = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + Convert.ToString(ID), "", Basisform);

				if (tmpDataRows != null)
				{
					if (tmpDataRows.Length > 0)
					{
						strTMP = tmpDataRows[0]["AccessList"].ToString();
					}
					else
					{
						return;
					}
				}
				else
				{
					return;
				}
			}

			if (strTMP != "," && strTMP != "")
			{
				bool blnAddRow = false;
				DataRow[] tmpDataRows = null;

				strTMP = strTMP.Substring(1, strTMP.Length - 1);
				strTMP = strTMP.Substring(0, strTMP.Length - 1);

				tmpDataRows = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + strTMP + ")", "Gruppe ASC", Basisform);

				if (tmpDataRows != null)
				{
					if (tmpDataRows.Length > 0)
					{
						for (int pos = 0; pos < tmpDataRows.Length; pos++)
						{
							blnAddRow = false;

							// Here blnAddRow again means the user group is already listed, so each
							// group appears only once.
							for (int i = 0; i < pnlTab_pnlACL_dgvACLDel.Rows.Count; i++)
							{
								if (Convert.ToInt32(pnlTab_pnlACL_dgvACLDel.Rows[i].Cells[0].Value) == Convert.ToInt32(tmpDataRows[pos]["tblUsergroup_id"]))
								{
									blnAddRow = true;
									break;
								}
							}

							if (!blnAddRow)
							{
								int beschlagnahme = pnlTab_pnlACL_dgvACLDel.Rows.Add(Convert.ToInt32(tmpDataRows[pos]["tblUsergroup_id"]), false, tmpDataRows[pos]["Gruppe"].ToString());
								// When the current user is not an admin searcher and does not
								// belong to this group, the group name is drawn in dim grey. The
								// membership test looks for ",id," in Benutzer_UsergruppenDB. The
								// text turns black when the row is selected, so it stays readable
								// against the highlight.
								if (!Basisform.Benutzer_Adminsuche && !Basisform.Benutzer_UsergruppenDB.Contains("," + tmpDataRows[pos]["tblUsergroup_id"].ToString() + ","))
								{
									pnlTab_pnlACL_dgvACLDel.Rows[beschlagnahme].Cells[2].Style.ForeColor = Color.DimGray;
									pnlTab_pnlACL_dgvACLDel.Rows[beschlagnahme].Cells[2].Style.SelectionForeColor = Color.Black;
								}
							}
						}
					}
				}
			}
		}

		//================
		//
		//================
		private void Speichern(Hashtable htDaten)
		{
			int cntAll = 0;

			// First pass: contacts that DS_Gesperrt reports as blocked are unticked and reported
			// one by one. Only the remaining contacts are counted.
			for (int i = 0; i < dgvPers.Rows.Count; i++)
			{
				if (Convert.ToBoolean(dgvPers.Rows[i].Cells[1].Value))
				{
					int actID = Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value);

					if (Basisform.DS_Gesperrt(RevSuche.Kontakt, actID, false))
					{
						string DSKurz = Basisform.KontaktAnzeigeKurz(actID, false, false);

						Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatz blockiert!", "Der Datensatz \"" + DSKurz + "\" befindet sich in der Revisionsliste und kann daher zur Zeit nicht bearbeitet werden!");

						// Unticking changes column 1, so the ticked set that the save worker later
						// sees no longer includes this contact.
						dgvPers.Rows[i].Cells[1].Value = false;
					}
					else
					{
						cntAll += 1;
					}
				}
			}

			// When every ticked contact was blocked, or none was ticked, nothing is started.
			if (cntAll == 0)
			{
				Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Auswahl!", "Es sind keine Kontakte zur Änderung ausgewählt!");
				return;
			}

			//*********************

			int tenPerc = cntAll / 100 * 10;
			// Adds 10% headroom to the progress range. The integer division happens first, so 250
			// contacts give 2 * 10 = 20 and a maximum of 270, while anything under 100 adds 0.
			int numMax = cntAll + tenPerc;

			frmSpeichern frmSpeicher = new frmSpeichern(Basisform);

			// The dialog is stored on Basisform, which lets other code reach the running progress
			// form.
			Basisform.frmBaseSpeicherform = frmSpeicher;

			// A minimized main window cannot be a parent to center on, so the dialog is centered
			// on the screen and kept on top. Otherwise it takes over the main window's TopMost
			// setting.
			if (Basisform.WindowState == FormWindowState.Minimized)
			{
				frmSpeicher.StartPosition = FormStartPosition.CenterScreen;
				frmSpeicher.TopMost = true;
			}
			else
			{
				frmSpeicher.TopMost = Basisform.TopMost;
				frmSpeicher.StartPosition = FormStartPosition.CenterParent;
			}

			//*********************

			frmSpeicher.SetInfoLabelText("Änderungen speichern . . .");
			frmSpeicher.SetInfoProgbarVisible(true, numMax);

			//*********************

			var tmpRunWorkerArgument = htDaten;

			// The worker is started before ShowDialog, because ShowDialog blocks this method until
			// the dialog closes.
			bgw_Safe.RunWorkerAsync(tmpRunWorkerArgument);

			frmSpeicher.ShowDialog();
		}

		//================
		//
		//================
		internal void Loeschen()
		{
			int cntMax = 0;
			bool blnDelete = false;

			// Counts the ticked contacts. The count becomes the progress maximum, and a count
			// above zero is what leads to the confirmation question.
			for (int i = 0; i < dgvPers.Rows.Count; i++)
			{
				if (Convert.ToBoolean(dgvPers.Rows[i].Cells[1].Value))
				{
					blnDelete = true;

					cntMax += 1;
				}
			}

			if (blnDelete)
			{
				var message = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Kontakte löschen?", "Sollen alle ausgewählten Kontakte und damit verbundene Dokumente gelöscht werden?");

				// Both results are cast to int so that the msgShow result type and cyvolorResult
				// can be compared.
				if ((int)message == (int)cyvolorResult.Yes)
				{
					frmSpeichern frmSpeicher = new frmSpeichern(Basisform);

					Basisform.frmBaseSpeicherform = frmSpeicher;

					if (Basisform.WindowState == FormWindowState.Minimized)
					{
						frmSpeicher.StartPosition = FormStartPosition.CenterScreen;
						frmSpeicher.TopMost = true;
					}
					else
					{
						frmSpeicher.TopMost = Basisform.TopMost;
						frmSpeicher.StartPosition = FormStartPosition.CenterParent;
					}

					//*********************

					frmSpeicher.SetInfoLabelText("Löschen . . .");
					frmSpeicher.SetInfoProgbarVisible(true, cntMax);

					//*********************

					bgwDel.RunWorkerAsync();

					frmSpeicher.ShowDialog();
				}
			}
		}

		//================
		//
		//================
		private void SelectionCheck()
		{
			// With no rows, chkAlle is cleared and the selection label keeps its old text. With
			// rows, the box becomes unchecked, checked or indeterminate for none, all or some
			// ticked, and the label shows the count.
			if (dgvPers.RowCount == 0)
			{
				chkAlle.CheckState = CheckState.Unchecked;
			}
			else
			{
				int countCheck = 0;
				for (int i = 0; i < dgvPers.Rows.Count; i++)
				{
					if (Convert.ToBoolean(dgvPers.Rows[i].Cells[1].Value))
					{
						countCheck += 1;
					}
				}

				if (countCheck == 0)
				{
					chkAlle.CheckState = CheckState.Unchecked;
				}

				else if (dgvPers.RowCount == countCheck)
				{
					chkAlle.CheckState = CheckState.Checked;
				}

				else
				{
					chkAlle.CheckState = CheckState.Indeterminate;
				}

				lblAuswahl.Text = "aktuell ausgewählte Kontakte: " + Convert.ToString(countCheck);
			}
		}

		//================
		//
		//================
		private void dgvPers_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// The ticks in the group removal grid are saved by group id before the grid is
			// rebuilt. Groups that are still present after the rebuild keep their tick.
			ArrayList tmpGruppen3AL = new ArrayList();

			for (int pos = 0; pos < pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; pos++)
			{
				if (Convert.ToBoolean(pnlTab_pnlGrp_dgvGruppeDel.Rows[pos].Cells[1].Value))
				{
					tmpGruppen3AL.Add(Convert.ToInt32(pnlTab_pnlGrp_dgvGruppeDel.Rows[pos].Cells[0].Value));
				}
			}

			//*********************

			if (!Convert.ToBoolean(dgvPers.CurrentRow.Cells[1].Value))
			{
				dgvPers.CurrentRow.Cells[1].Value = true;
			}
			else
			{
				dgvPers.CurrentRow.Cells[1].Value = false;
			}

			//*********************

			pnlTab_pnlGrp_dgvGruppeDel.Rows.Clear();

			for (int i = 0; i < dgvPers.Rows.Count; i++)
			{
				if (Convert.ToBoolean(dgvPers.Rows[i].Cells[1].Value))
				{
					GruppenIstListe(Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value), "");
				}
			}

			pnlTab_pnlGrp_dgvGruppeDel.Sort(pnlTab_pnlGrp_dgvGruppeDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);

			foreach (int tmp3ID in tmpGruppen3AL)
			{
				for (int i = 0; i < pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; i++)
				{
					if (Convert.ToInt32(pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[0].Value) == tmp3ID)
					{
						pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[1].Value = true;
					}
				}
			}

			pnlTab_pnlGrp_dgvGruppeDel.ClearSelection();
		}

		#region CheckBox in DGV mit der Leertaste steuerbar machen

		/// <summary>
		/// Space on the text column (2) toggles the tick box in column 1 of the current row.
		/// </summary>
		private void dgvPers_KeyDown(object sender, KeyEventArgs e)
		{
			if (dgvPers.CurrentCell.ColumnIndex == 2 && e.KeyCode == Keys.Space)
			{
				if (Convert.ToBoolean(dgvPers.CurrentRow.Cells[1].Value))
				{
					dgvPers.CurrentRow.Cells[1].Value = false;
				}
				else
				{
					dgvPers.CurrentRow.Cells[1].Value = true;
				}
			}
		}

		#endregion

		//================
		//
		//================
		private void chkAlle_Click(object sender, EventArgs e)
		{
			if (dgvPers.RowCount > 0)
			{
				// By the time this click handler runs, the box has already changed its state.
				// The state that follows Unchecked (Checked, under Mono Indeterminate) means all
				// rows are ticked, either other state means all rows are cleared.
				if (chkAlle.CheckState != (Type.GetType("Mono.Runtime") != null ? CheckState.Indeterminate : CheckState.Checked))
				{
					for (int i = 0; i < dgvPers.Rows.Count; i++)
					{
						dgvPers.Rows[i].Cells[1].Value = false;
					}

					// Unticking every contact also empties the group removal grid, because no
					// contact is left to supply groups.
					pnlTab_pnlGrp_dgvGruppeDel.Rows.Clear();

					chkAlle.CheckState = CheckState.Unchecked;
				}
				else
				{
					for (int i = 0; i < dgvPers.Rows.Count; i++)
					{
						dgvPers.Rows[i].Cells[1].Value = true;

						// The grid is not cleared first here. Duplicate rows are avoided because
						// GruppenIstListe skips group ids that are already listed.
						GruppenIstListe(Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value), "");
					}

					pnlTab_pnlGrp_dgvGruppeDel.Sort(pnlTab_pnlGrp_dgvGruppeDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);

					pnlTab_pnlGrp_dgvGruppeDel.ClearSelection();

					// The state is set explicitly, so the box ends as Checked even where the
					// platform had moved it to Indeterminate.
					chkAlle.CheckState = CheckState.Checked;
				}
			}
		}

		//================
		//
		//================
		private void chkGrpDelAlle_Click(object sender, EventArgs e)
		{
			if (pnlTab_pnlGrp_dgvGruppeDel.RowCount > 0)
			{
				// Uses the same click-time state test as chkAlle_Click, but only for the ticks in
				// the group removal grid.
				if (pnlTab_pnlGrp_chkDelAlle.CheckState != (Type.GetType("Mono.Runtime") != null ? CheckState.Indeterminate : CheckState.Checked))
				{
					for (int i = 0; i < pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; i++)
					{
						pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[1].Value = false;
					}

					pnlTab_pnlGrp_chkDelAlle.CheckState = CheckState.Unchecked;
				}
				else
				{
					for (int i = 0; i < pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; i++)
					{
						pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[1].Value = true;
					}

					pnlTab_pnlGrp_chkDelAlle.CheckState = CheckState.Checked;
				}
			}
		}

		//================
		//
		//================
		private void lblDokuExport_Click(object sender, EventArgs e)
		{
			// 1. selektierte Kontakte in ArrayList abspeichern
			ArrayList KontaktIDs = new ArrayList();
			// KontaktZaehl adds up the number of linked files across the ticked contacts and
			// becomes the progress maximum for the export.
			int KontaktID = -1;
			int KontaktZaehl = 0;
			string targetRoot = "";

			for (int i = 0; i < dgvPers.Rows.Count; i++)
			{
				if (Convert.ToBoolean(dgvPers.Rows[i].Cells[1].Value))
				{
					KontaktID = Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value);
					var tmpDataRows = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + Convert.ToString(KontaktID), "", Basisform);

					if (tmpDataRows != null)
					{
						if (tmpDataRows.Length > 0)
						{
							// Each contact found is stored as a short display name paired with its
							// id. Ticked contacts with no tblNamen row are left out.
							MyComboItem gefundenID = new MyComboItem(Basisform.KontaktAnzeigeKurz((int)KontaktID, false, false), (int)KontaktID);
							KontaktIDs.Add(gefundenID);

							// LinksP uses the comma-wrapped list format, and "," means no files.
							// Empty entries are dropped, so ",x,y," counts as 2.
							if (tmpDataRows[0]["LinksP"].ToString() != ",")
							{
								string[] Dateien = tmpDataRows[0]["LinksP"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
								KontaktZaehl += Convert.ToInt32(Dateien.Length);
							}
						}
					}
				}
			}

			if (KontaktIDs.Count == 0)
			{
				Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Auswahl!", "Es sind keine Kontakte zum Exportieren ausgewählt!");
				return;
			}

			FolderBrowserDialog.Description = "Cyvolor! - Zielverzeichnis auswählen:";
			FolderBrowserDialog.Description = "Bitte wählen Sie ein Zielverzeichnis für den Dateiexport aus!";
			FolderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			var tmpResult = FolderBrowserDialog.ShowDialog();

			if (tmpResult == DialogResult.OK)
			{
				short n = 0;
				// The export goes into a new subfolder of the chosen folder. If it already exists,
				// (1), (2) and so on are tried until a free name is found.
				DirectoryInfo newTargetRoot = new DirectoryInfo(FolderBrowserDialog.SelectedPath + "\\Cyvolor!KontaktExport");

				if (newTargetRoot.Exists)
				{
					do
					{
						n += 1;
						newTargetRoot = new DirectoryInfo(FolderBrowserDialog.SelectedPath + "\\Cyvolor!KontaktExport(" + Convert.ToString(n) + ")");
					} while (newTargetRoot.Exists);
				}

				// If the folder cannot be created, the user is warned and nothing is exported.
				try
				{
					newTargetRoot.Create();
					targetRoot = newTargetRoot.FullName;
				}

				catch (Exception ex)
				{
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Fehler beim Erstellen des Export-Verzeichnisses!\r\n" + ex.Message);
					return;
				}
			}
			else
			{
				return;
			}

			// The worker receives the target path, the list of contact items and the expected file
			// count under these keys.
			var htArguments = new Hashtable();
			htArguments.Add("sZiel", targetRoot);
			htArguments.Add("arNamen", KontaktIDs);
			htArguments.Add("intDateien", KontaktZaehl);

			var frmSpeicher = new frmSpeichern(Basisform);

			Basisform.frmBaseSpeicherform = frmSpeicher;

			if (Basisform.WindowState == FormWindowState.Minimized)
			{
				frmSpeicher.StartPosition = FormStartPosition.CenterScreen;
				frmSpeicher.TopMost = true;
			}
			else
			{
				frmSpeicher.TopMost = Basisform.TopMost;
				frmSpeicher.StartPosition = FormStartPosition.CenterParent;
			}

			frmSpeicher.SetInfoLabelText("Exportieren . . .");
			frmSpeicher.SetInfoProgbarVisible(true, KontaktZaehl);

			bgwExport.RunWorkerAsync(htArguments);

			frmSpeicher.ShowDialog();
		}

		//================
		//
		//================
		private void dgvPers_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Only changes to the tick column update chkAlle and the selection count, and the code
			// in this file sets that column in several places.
			if (e.ColumnIndex == 1)
			{
				SelectionCheck();
			}
		}

		//================
		//
		//================
		private void pnlTab_pnlD_cboDrawItem(object sender, DrawItemEventArgs e)
		{
			// The drawing of the combo box items is handed to Basisform.cboDraw.
			ComboBox combo = (sender as ComboBox);

			Basisform.cboDraw(combo, e);
		}

		//================
		//
		//================
		private void pnlTab_pnlGrp_pBoxGrpDelAlle_Click(object sender, EventArgs e)
		{
			// Any open tooltip is closed before the grids change.
			Basisform.ToolTipStop();

			// Every group in the removal grid is ticked, and the same group id is removed from the
			// add grid, so one group is never marked both for adding and for removing.
			for (int i = 0; i < pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; i++)
			{
				pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[1].Value = true;

				int db3SilID = Convert.ToInt32(pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[0].Value);

				for (int x = 0; x < pnlTab_pnlGrp_dgvGruppeAdd.Rows.Count; x++)
				{
					if (Convert.ToInt32(pnlTab_pnlGrp_dgvGruppeAdd.Rows[x].Cells[0].Value) == db3SilID)
					{
						pnlTab_pnlGrp_dgvGruppeAdd.Rows.RemoveAt(x);
					}
				}
			}

			// ClearSelection removes the row highlight, leaving only the ticks to show what is
			// marked.
			pnlTab_pnlGrp_dgvGruppeDel.ClearSelection();
		}
	}
}
