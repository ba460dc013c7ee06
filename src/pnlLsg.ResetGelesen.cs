using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cyvolor
{
	public partial class pnlLsg : UserControl
	{
		internal void Rev_Datei_AenderungAnnehmen()
		{
			if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Änderungen freigeben?", "Sollen die Änderungen an den Datei-Details freigegeben werden?") == cyvolorResult.No)
			{
				return;
			}
			base.Refresh();
			// Column 0 holds the record id and column 3 the revision type. A selected cell is
			// required here, otherwise SelectedCells[0] throws.
			int num = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
			string value = dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[3].Value.ToString();
			string to_FieldName = "";
			string text = "";
			bool flag = false;
			string text2 = "";
			// The type decides the table and key column. "f" targets tblLinks and "g" targets
			// tblLinksP. Any other value leaves the table and field names empty, so the lookup
			// below would have no valid target.
			if (value == "f")
			{
				// Revision_Aktuell can stop the approval, so nothing is read or written unless it
				// returns true.
				if (!Revision_Aktuell("-f", num))
				{
					return;
				}
				to_FieldName = "tblLinks_id";
				text = "tblLinks";
				flag = false;
				text2 = "Datensatz-Datei";
			}
			else if (value == "g")
			{
				if (!Revision_Aktuell("-g", num))
				{
					return;
				}
				to_FieldName = "tblLinksP_id";
				text = "tblLinksP";
				// The flag tells DateiRevisionEntfernen that the revision belongs to the
				// contact-file table rather than the record-file table.
				flag = true;
				text2 = "Kontakt-Datei";
			}
			List<MyOleDBParameter> list = new List<MyOleDBParameter>();
			list.Add(new MyOleDBParameter(to_FieldName, num));
			// The proposed values are stored in the *New columns. Approval copies them into the
			// live columns together with an extended history.
			DataTable dataTable = clsSQL.DS_Suchen(text, "LinkNameNew, AccessListNew, History", to_FieldName + " = ?", list, null, Basisform);
			if (dataTable.Rows.Count > 0)
			{
				string text3 = "";
				// A new history block is separated from older entries by a blank line, stamped
				// with date, time and login, and closed with "---".
				string text4 = dataTable.Rows[0]["History"].ToString();
				if (text4 != "")
				{
					text3 = text4 + "\r\n\r\n";
				}
				text3 = text3 + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n";
				text3 += "Datei-Änderungsvorschlag freigegeben\r\n---";
				List<MyOleDBParameter> list2 = new List<MyOleDBParameter>();
				list2.Add(new MyOleDBParameter("AccessList", dataTable.Rows[0]["AccessListNew"].ToString()));
				list2.Add(new MyOleDBParameter("LinkName", dataTable.Rows[0]["LinkNameNew"].ToString()));
				list2.Add(new MyOleDBParameter("History", text3));
				try
				{
					// The grid row and revision entry are removed only after the update succeeds,
					// so a failed write leaves the proposal visible for another try.
					clsSQL.DS_Aendern(text, num, list2, Basisform);
					Basisform.DateiRevisionEntfernen(num, flag);
					dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
					lblThemen.Text = "(" + dgvThemen.RowCount + ")";
					Basisform.User_NeuRevision();
					Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - " + text2 + " geändert!", "Der Datei-Änderungsvorschlag wurde freigegeben.");
				}
				catch (Exception ex2)
				{
					clsErrorLog.Fehler(8077, Tabcontainer.Status, "Rev_Datei_AenderungAnnehmen (Fehler beim Freigeben von Änderungsvorschlägen)", ex2.Message, Basisform.LogFile.ToString(), Basisform);
					Basisform.SEnde();
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8077!", "Fehler beim Freigeben des Änderungsvorschlages der " + text2 + "!\r\n" + ex2.Message);
				}
			}
			else
			{
				// If the file row no longer exists, the revision is still dropped so the list does
				// not keep pointing at a missing record.
				Basisform.DateiRevisionEntfernen(num, flag);
				dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
				lblThemen.Text = "(" + dgvThemen.RowCount + ")";
				Basisform.User_NeuRevision();
				Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - " + text2 + " nicht gefunden!", "Die Datei wurde nicht mehr gefunden und wird aus der Revisionsliste entfernt!");
			}
		}

		internal void pnlLsg_Reset(bool Total)
		{
			htButtonConfig["Button1"] = false;
			htButtonConfig["Button2"] = false;
			htButtonConfig["Button3"] = false;
			htButtonConfig["Button4"] = false;
			htButtonConfig["MsgText"] = "";
			Set_ms_ButtonsWarning();
			if (Total)
			{
				// Unread markers for changed and deleted rows are cleared when the panel resets,
				// except in revision mode, where those rows are review items.
				if (!Tabcontainer.Status.StartsWith("Revision"))
				{
					DelNewChangeDS();
				}
				lblThemen.Text = "(0)";
				lblAlle.Visible = false;
				pBoxFavorit.Image = Cyvolor.Properties.Resources.Favorit_16;
				dgvThemen.Rows.Clear();
				SuchText.Clear();
				// The panel switches back to plain record search. The top label is redrawn only
				// when the status or search name actually changes.
				if (Tabcontainer.Status != "lsgA")
				{
					Suchname = "- Datensatzsuche -";
					SuchnameKurz = "- Datensatzsuche -";
					Tabcontainer.Status = "lsgA";
					Basisform.Toplabel(false, Tabcontainer, true);
				}
				else if (Suchname != "- Datensatzsuche -")
				{
					Suchname = "- Datensatzsuche -";
					SuchnameKurz = "- Datensatzsuche -";
					Basisform.Toplabel(false, Tabcontainer, true);
				}
			}
			lblPers.Text = "(0)";
			lblDoc.Text = "(0)";
			pBoxNurLsg.Visible = true;
			pBoxLog.Visible = true;
			pBoxFavorit.Visible = true;
			// Users in group 8 never see the print button.
			if (Basisform.Benutzer_Gruppe != 8)
			{
				pBoxPrint.Visible = true;
			}
			else
			{
				pBoxPrint.Visible = false;
			}
			// The lists start and end with a comma so ids can be matched as ",id,"; a lone ","
			// means empty and is what dgvPersonen_Aktualisieren tests for before building its IN
			// clause.
			NamensListe = ",";
			GruppenListe = ",";
			DateiListe = ",";
			dgvPersonen.Rows.Clear();
			dgvDateien.Rows.Clear();
			TabPanelKatIndex_dgvIndex.Rows.Clear();
			TabreiterIndex.Text = "Indizes (0)";
			TabPanelKatIndex_dgvKat.Rows.Clear();
			TabreiterKategorien.Text = "Kategorien (0)";
			rxtLsg.Clear();
			lblTermine.Text = "";
			txtDSNr.Visible = false;
			txtDSNr.Clear();
			lblErstellt.Text = "erstellt:";
			lblErstellt2.Text = "   ";
			lblGeaendert.Text = "   ";
			lblGeaendert2.Text = "  ";
			lblChangeAutor.Visible = false;
			pBoxChangeAutor.Visible = false;
			pBox_ChangeKat.Visible = false;
			pBox_ChangeThema.Visible = false;
			pBox_ChangeLsg.Visible = false;
			pBox_ChangeKontakte.Visible = false;
			pBox_ChangeDokus.Visible = false;
			pBox_ChangeTermin.Visible = false;
			pBox_ChangeUserGroup.Visible = false;
			pBox_ChangeKat.Tag = null;
			pBox_ChangeThema.Tag = null;
			pBox_ChangeLsg.Tag = null;
			pBox_ChangeKontakte.Tag = null;
			pBox_ChangeDokus.Tag = null;
			pBox_ChangeTermin.Tag = null;
			pBox_ChangeUserGroup.Tag = null;
			pBox_Secure.Image = Cyvolor.Properties.Resources.Safe_24_Grey;
			pBox_Secure.Tag = false;
			pBox_Secure.Enabled = false;
			z_lblTabreiterIndexH.Visible = false;
			z_lblTabreiterIndexV.Visible = false;
			z_lblTabreiterKatH.Visible = false;
			z_lblTabreiterKatV.Visible = false;
			z_lblThemenH.Visible = false;
			z_lblKontaktH.Visible = false;
			z_lblDateienH.Visible = false;
			z_lblTerminH.Visible = false;
			z_lblLsgH.Visible = false;
			z_lblLsgV.Visible = false;
			z_lbl_pBoxUserGroupsH.Visible = false;
			z_lbl_pBoxUserGroupsV.Visible = false;
			// Sub-panels were added to the base form's panel, so they have to be removed from
			// there before the list itself is cleared.
			foreach (UserControl subPanelArray in SubPanelArray)
			{
				Basisform.pnlBase.Controls.Remove(subPanelArray);
			}
			SubPanelArray.Clear();
			Basisform.SubFormClose();
		}

		internal void Gelesen()
		{
			TimerUngelesen.Stop();
			string strTable = "tblBenutzer";
			string sWhere = "id_Benutzer = " + Basisform.Benutzer_ID;
			DataRow[] array = clsDataSet.Suchen(strTable, sWhere, "", Basisform);
			// A null result means the user lookup failed, so no marker is touched.
			if (array == null)
			{
				return;
			}
			if (array.Length != 0)
			{
				int num = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
				string text = num.ToString();
				string text2 = array[0]["ungelesene"].ToString();
				// Each unread marker is stored as ",<id>-<type>," inside a comma-delimited list,
				// so matching with both commas avoids hitting an id that only shares digits, e.g.
				// removing ",12-n," leaves ",112-n," untouched. All three marker types (n, c, d)
				// for this entry are cleared.
				text2 = text2.Replace("," + text + "-n,", ",");
				text2 = text2.Replace("," + text + "-c,", ",");
				text2 = text2.Replace("," + text + "-d,", ",");
				List<MyOleDBParameter> list = new List<MyOleDBParameter>();
				list.Add(new MyOleDBParameter("ungelesene", text2));
				try
				{
					clsSQL.DS_Aendern("tblBenutzer", Basisform.Benutzer_ID, list, Basisform);
					Basisform.User_NeuRevision();
				}
				catch (Exception ex2)
				{
					clsErrorLog.Fehler(8003, Tabcontainer.Status, "Gelesen(Löschen des Datensatzes aus den Ungelesenen)", ex2.Message, Basisform.LogFile.ToString(), Basisform);
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8003!", "Fehler beim Löschen des Datensatzes aus den ungelesenen Datensätzen!\r\n" + ex2.Message);
				}
				// For a deleted entry ("d") only the font is reset. Its type and icon stay as they
				// are.
				if (dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[3].Value.ToString() == "d")
				{
					dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[2].Style.Font = Basisform.F_Standard;
					return;
				}
				bool flag = false;
				DataRow[] array2 = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id  = " + num, "", Basisform);
				if (array2 != null && array2.Length != 0)
				{
					try
					{
						// A "Von" date after 1900 counts as a real date and selects the timed
						// icon. A value that cannot be converted is treated as no date.
						if (Convert.ToDateTime(array2[0]["Von"]) > Convert.ToDateTime("01.01.1900"))
						{
							flag = true;
						}
					}
					catch
					{
					}
				}
				if (!flag)
				{
					dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[1].Value = Cyvolor.Properties.Resources.File_16;
				}
				else
				{
					dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[1].Value = Cyvolor.Properties.Resources.FileTime_16;
				}
				// "s" marks the row as seen, so it is no longer counted among the unread types.
				dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[3].Value = "s";
				dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[2].Style.Font = Basisform.F_Standard;
			}
		}

		internal void dgvPersonen_Aktualisieren()
		{
			dgvPersonen.Rows.Clear();
			if (NamensListe != ",")
			{
				// Only the id lists are concatenated into the filter. They must hold nothing but
				// comma-separated numbers, because the text goes straight into the IN expression.
				DataRow[] array = clsDataSet.Suchen2("tblNamen", "tblNamen_id In (" + NamensListe + ")", "", Basisform);
				if (array != null && array.Length != 0)
				{
					for (int i = 0; i < array.Length; i++)
					{
						string text = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(array[i]["tblNamen_id"]));
						if (!Convert.ToBoolean(array[i]["Freigabe"]))
						{
							text = "_Neu: " + text;
						}
						// The first cell tells people (false) apart from groups (true), which
						// makes equal ids from tblNamen and tblGruppen3 distinguishable.
						dgvPersonen.Rows.Add(false, Convert.ToInt32(array[i]["tblNamen_id"]), Basisform.imgUser, text);
					}
				}
			}
			if (GruppenListe != ",")
			{
				DataRow[] array2 = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id In (" + GruppenListe + ")", "", Basisform);
				if (array2 != null && array2.Length != 0)
				{
					for (int j = 0; j < array2.Length; j++)
					{
						dgvPersonen.Rows.Add(true, Convert.ToInt32(array2[j]["tblGruppen3_id"]), Basisform.imgUsers, array2[j]["Gruppe3"].ToString());
					}
				}
			}
			if (dgvPersonen.RowCount > 1)
			{
				dgvPersonen.Sort(dgvPersonen.Columns[3], ListSortDirection.Ascending);
			}
			lblPers.Text = "(" + dgvPersonen.RowCount + ")";
		}

		private void DelNewChangeDS()
		{
			for (int i = 0; i < dgvThemen.Rows.Count; i++)
			{
				// Column 4 keeps the type the row was loaded with; column 3 turns to "s" once the row is read.
				if (dgvThemen.Rows[i].Cells[4].Value.ToString() == "c" || dgvThemen.Rows[i].Cells[4].Value.ToString() == "d")
				{
					string value = dgvThemen.Rows[i].Cells[4].Value.ToString();
					int num = Convert.ToInt32(dgvThemen.Rows[i].Cells[0].Value);
					string sInfo = num + "-" + value;
					Basisform.Ungelesene_CheckInfoDSforDelete(sInfo, true);
				}
			}
		}
	}
}
