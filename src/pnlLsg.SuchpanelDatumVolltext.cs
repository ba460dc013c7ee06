/*
 * Runs the pnlLsg search panel: date range, author, record-number stepping, file-name and
 * full-text search, plus the context menu of actions for a found file. The date icons open the
 * pnlDTP calendar popup next to the clicked icon, either animated (pnlDTP.Tag true, started
 * through TimerPanelAuf) or shown at full size at once. The step buttons query tblLoesungen for
 * the neighbouring id and hand it to pnlSuche_DatumAutor_lblGo_C. Typing a file name clears the
 * combo and restarts timerDateiListe, whose tick fills it from tblLinks. The menu actions take the
 * file id from dgvDateien when cmsDateiAktionen.Tag is set, otherwise from the combo's selected
 * item.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace Cyvolor
{
	partial class pnlLsg
	{
		/// <summary>
		/// Does nothing unless at least one date box holds a parseable date; results are reset only
		/// when both did, and the search item is disabled only if no author is selected either.
		/// </summary>
		private void pnlSuche_DatumAutor_pBoxDatumDel_Click(object sender, EventArgs e)
		{
			if (DatumVon() || DatumBis())
			{
				if (DatumVon() && DatumBis())
				{
					pnlLsg_Reset(true);
				}
				pnlSuche_DatumAutor_MtxtDatumVon.Text = "";
				pnlSuche_DatumAutor_MtxtDatumBis.Text = "";

				if (pnlSuche_DatumAutor_cboAutoren.SelectedIndex == -1)
				{
					pnlSuche_DatumAutor_ms_tsiSuchen.Enabled = false;
				}
			}
		}

		private void pnlSuche_DatumAutor_pBoxAutorDel_Click(object sender, EventArgs e)
		{
			// SelectedIndex -1 drops the selection, and clearing Text also empties anything typed
			// into the editable part.
			pnlSuche_DatumAutor_cboAutoren.SelectedIndex = -1;
			pnlSuche_DatumAutor_cboAutoren.Text = "";
		}
		
		private void pnlSuche_DatumAutor_txtDSNr_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter arrives as the carriage-return character, so pressing it in the record-number
			// box runs the same lookup as the go label.
			if (e.KeyChar.ToString() == "\r")
			{
				pnlSuche_DatumAutor_lblGo_C();
			}
		}
		
		// Date: 16.07.2017
		// Topic: Datepicker-Panel-als Popup vorbereiten
		
		private void pnlSuche_DatumAutor_pBoxDatumVon_Click(object sender, EventArgs e)
		{
			// Opening the calendar resets the results and empties the record-number box before the
			// start date is chosen.
			pnlLsg_Reset(true);
			pnlSuche_DatumAutor_txtDSNr.Clear();
			// The tag tells later calendar handling which box the pick belongs to; the end-date
			// click sets "bis" instead.
			mclSuche.Tag = "von";
			
			// The calendar preselects this box's date, else the other box's date, else today; each
			// Convert call only runs after DatumVon or DatumBis has already parsed the same text,
			// so it does not throw here.
			if (DatumVon())
			{
				mclSuche.SetDate(Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumVon.Text.Trim()));
			}
			else if (DatumBis())
			{
				mclSuche.SetDate(Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumBis.Text.Trim()));
			}
			else
			{
				mclSuche.SetDate(DateTime.Now);
			}
			
			// Animated path: the panel starts at 7x7 with MaximumSize set to the calendar size,
			// the closing timer is switched off and the opening timer switched on so both are
			// never enabled together.
			if (Basisform.Animation)
			{
				pnlDTP.Tag = true;
				pnlDTP.Visible = true;
				pnlDTP.MaximumSize = mclSuche.Size;
				pnlDTP.Width = 7;
				pnlDTP.Height = 7;
				// The popup's right edge lines up with the icon's right edge and its top with the
				// icon's top; for a panel at Left 10, an icon at Left 200 and Width 20 and a
				// calendar 230 wide, X = 10 + 200 + 20 - 230 = 0.
				pnlDTP.Location = new Point(pnlSuche_DatumAutor.Left + pnlSuche_DatumAutor_pBoxDatumVon.Left + pnlSuche_DatumAutor_pBoxDatumVon.Width - pnlDTP.MaximumSize.Width, pnlSuche_DatumAutor.Top + pnlSuche_DatumAutor_pBoxDatumVon.Top);
				pnlDTP.BringToFront();
				TimerPanelZu.Enabled = false;
				TimerPanelAuf.Enabled = true;
			}
			else
			{
				// Without animation, Tag false and the panel takes the full calendar size
				// immediately.
				pnlDTP.Tag = false;
				pnlDTP.Visible = true;
				pnlDTP.MaximumSize = mclSuche.Size;
				pnlDTP.Size = mclSuche.Size;
				pnlDTP.Location = new Point(pnlSuche_DatumAutor.Left + pnlSuche_DatumAutor_pBoxDatumVon.Left + pnlSuche_DatumAutor_pBoxDatumVon.Width - pnlDTP.MaximumSize.Width, pnlSuche_DatumAutor.Top + pnlSuche_DatumAutor_pBoxDatumVon.Top);
				pnlDTP.BringToFront();
			}
		}
		
		// Date: 16.07.2017
		// Topic: Datepicker-Panel-als Popup vorbereiten
		
		private void pnlSuche_DatumAutor_pBoxDatumBis_Click(object sender, EventArgs e)
		{
			pnlLsg_Reset(true);
			pnlSuche_DatumAutor_txtDSNr.Clear();
			// For the end date the popup's left edge sits on the icon's left edge, so it opens to
			// the right; the location is set once before either branch.
			pnlDTP.Location = new Point(pnlSuche_DatumAutor.Left + pnlSuche_DatumAutor_pBoxDatumBis.Left, pnlSuche_DatumAutor.Top + pnlSuche_DatumAutor_pBoxDatumBis.Top);
			mclSuche.Tag = "bis";
			
			if (DatumBis())
			{
				mclSuche.SetDate(Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumBis.Text.Trim()));
			}
			else if (DatumVon())
			{
				mclSuche.SetDate(Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumVon.Text.Trim()));
			}
			else
			{
				mclSuche.SetDate(DateTime.Now);
			}
			
			if (Basisform.Animation)
			{
				pnlDTP.Tag = true;
				pnlDTP.Visible = true;
				pnlDTP.MaximumSize = mclSuche.Size;
				pnlDTP.Width = 7;
				pnlDTP.Height = 7;
				pnlDTP.BringToFront();
				TimerPanelZu.Enabled = false;
				TimerPanelAuf.Enabled = true;
			}
			else
			{
				pnlDTP.Tag = false;
				pnlDTP.Visible = true;
				pnlDTP.MaximumSize = mclSuche.Size;
				pnlDTP.Size = mclSuche.Size;
				pnlDTP.BringToFront();
			}
		}
		
		/// <summary>
		/// True only when the start-date text is non-blank and Convert.ToDateTime accepts it under
		/// the current culture; a blank or unparseable entry both give false.
		/// </summary>
		private bool DatumVon()
		{
			bool bErg;
			bErg = true;
			if (pnlSuche_DatumAutor_MtxtDatumVon.Text.Trim() == "")
			{
				bErg = false;
			}
			
			try
			{
				Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumVon.Text.Trim());
			}
			catch
			{
				bErg = false;
			}
			
			return bErg;
		}
		
		/// <summary>
		/// Same check as DatumVon, applied to the end-date box.
		/// </summary>
		private bool DatumBis()
		{
			bool bErg;
			bErg = true;
			if (pnlSuche_DatumAutor_MtxtDatumBis.Text.Trim() == "")
			{
				bErg = false;
			}
			
			try
			{
				Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumBis.Text.Trim());
			}
			catch
			{
				bErg = false;
			}
			
			return bErg;
		}
		
		/// <summary>
		/// Steps to the previous record: with a number entered, the highest id below it is loaded;
		/// e.g. ids 12, 15, 20 and input 17 give 15.
		/// </summary>
		private void pnlSuche_DatumAutor_pBox_rueck_Click(object sender, EventArgs e)
		{
			if (pnlSuche_DatumAutor_txtDSNr.Text.Trim() != "")
			{
				try
				{
					// Non-numeric text makes Convert.ToInt32 throw, which the catch below reports
					// and answers by clearing the box.
					int iDS = Convert.ToInt32(pnlSuche_DatumAutor_txtDSNr.Text.Trim());
					DataTable dtSQL = new DataTable();
					// iDS is an int, so only digits reach the query text.
					var cmdSQL = new System.Data.OleDb.OleDbCommand("Select MAX(tblLoesungen_id) from tblLoesungen Where tblLoesungen_id < " + iDS, clsSQL.ConnDB);
					var dtReader = cmdSQL.ExecuteReader();
					dtSQL.Load(dtReader);
					dtReader.Close();
					if (dtSQL.Rows.Count > 0)
					{
						// MAX over no matching rows still returns one row whose value is DBNull,
						// and its ToString is empty, which is how reaching the first record is
						// detected.
						if (dtSQL.Rows[0].ItemArray[0].ToString() != "")
						{
							pnlSuche_DatumAutor_txtDSNr.Text = dtSQL.Rows[0].ItemArray[0].ToString();
							pnlSuche_DatumAutor_lblGo_C();
						}
						else
						{
							Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Sie haben bereits den ersten Datensatz erreicht!");
						}
					}
					else
					{
						Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Sie haben bereits den ersten Datensatz erreicht!");
					}
				}
				catch
				{
					Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - unzulässige Eingabe!", "In diesem Feld sind nur numerische Eingaben zulässig!");
					pnlSuche_DatumAutor_txtDSNr.Clear();
				}
			}
			else
			{
				// With an empty box, stepping back starts at the highest id in tblLoesungen.
				DataTable dtSQL = new DataTable();
				var cmdSQL = new System.Data.OleDb.OleDbCommand("Select MAX(tblLoesungen_id) from tblLoesungen", clsSQL.ConnDB);
				var dtReader = cmdSQL.ExecuteReader();
				dtSQL.Load(dtReader);
				dtReader.Close();
				if (dtSQL.Rows.Count > 0)
				{
					if (dtSQL.Rows[0].ItemArray[0].ToString() != "")
					{
						pnlSuche_DatumAutor_txtDSNr.Text = dtSQL.Rows[0].ItemArray[0].ToString();
						pnlSuche_DatumAutor_lblGo_C();
					}
					else
					{
						Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es wurde kein Datensatz gefunden!");
					}
				}
				else
				{
					Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es wurde kein Datensatz gefunden!");
				}
			}
		}

		/// <summary>
		/// Mirror of the back button: the lowest id above the entered one, so 17 gives 20 for ids
		/// 12, 15, 20; an empty box starts at the lowest id.
		/// </summary>
		private void pnlSuche_DatumAutor_pBox_vor_Click(object sender, EventArgs e)
		{
			if (pnlSuche_DatumAutor_txtDSNr.Text.Trim() != "")
			{
				try
				{
					int iDS = Convert.ToInt32(pnlSuche_DatumAutor_txtDSNr.Text.Trim());
					DataTable dtSQL = new DataTable();
					var cmdSQL = new System.Data.OleDb.OleDbCommand("Select MIN(tblLoesungen_id) from tblLoesungen Where tblLoesungen_id > " + iDS, clsSQL.ConnDB);
					var dtReader = cmdSQL.ExecuteReader();
					dtSQL.Load(dtReader);
					dtReader.Close();
					if (dtSQL.Rows.Count > 0)
					{
						// An empty MIN result means no id lies above the entered one, reported as
						// the last record reached.
						if (dtSQL.Rows[0].ItemArray[0].ToString() != "")
						{
							pnlSuche_DatumAutor_txtDSNr.Text = dtSQL.Rows[0].ItemArray[0].ToString();
							pnlSuche_DatumAutor_lblGo_C();
						}
						else
						{
							Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Sie haben bereits den letzten Datensatz erreicht!");
						}
					}
					else
					{
						Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Sie haben bereits den letzten Datensatz erreicht!");
					}
				}
				catch
				{
					Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - unzulässige Eingabe!", "In diesem Feld sind nur numerische Eingaben zulässig!");
					pnlSuche_DatumAutor_txtDSNr.Clear();
				}
			}
			else
			{
				DataTable dtSQL = new DataTable();
				var cmdSQL = new System.Data.OleDb.OleDbCommand("Select MIN(tblLoesungen_id) from tblLoesungen", clsSQL.ConnDB);
				var dtReader = cmdSQL.ExecuteReader();
				dtSQL.Load(dtReader);
				dtReader.Close();
				if (dtSQL.Rows.Count > 0)
				{
					if (dtSQL.Rows[0].ItemArray[0].ToString() != "")
					{
						pnlSuche_DatumAutor_txtDSNr.Text = dtSQL.Rows[0].ItemArray[0].ToString();
						pnlSuche_DatumAutor_lblGo_C();
					}
					else
					{
						Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es wurde kein Datensatz gefunden!");
					}
				}
				else
				{
					Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es wurde kein Datensatz gefunden!");
				}
			}
		}
		
		// Date: 26.07.2017
		// Topic: 3D-Rahmen
		
		private void pBoxSuchen_Paint(object sender, PaintEventArgs e)
		{
			// Each of these paint handlers draws a gray frame around its own picture box through
			// clsGrafik.Rahmen.
			clsGrafik.Rahmen(pBoxSuchen, Color.Gray, e);
		}
		
		private void pBoxFavorit_Paint(object sender, PaintEventArgs e)
		{
			clsGrafik.Rahmen(pBoxFavorit, Color.Gray, e);
		}
		
		private void pBoxLog_Paint(object sender, PaintEventArgs e)
		{
			clsGrafik.Rahmen(pBoxLog, Color.Gray, e);
		}

		private void pBoxNurLsg_Paint(object sender, PaintEventArgs e)
		{
			clsGrafik.Rahmen(pBoxNurLsg, Color.Gray, e);
		}
		
		private void pBoxPrint_Paint(object sender, PaintEventArgs e)
		{
			clsGrafik.Rahmen(pBoxPrint, Color.Gray, e);
		}
		
		private void pnlSuche_DatumAutor_pBox_rueck_Paint(object sender, PaintEventArgs e)
		{
			clsGrafik.Rahmen(pnlSuche_DatumAutor_pBox_rueck, Color.Gray, e);
		}
		
		private void pnlSuche_DatumAutor_pBox_vor_Paint(object sender, PaintEventArgs e)
		{
			clsGrafik.Rahmen(pnlSuche_DatumAutor_pBox_vor, Color.Gray, e);
		}

		private void timerDateiListe_Tick(object sender, EventArgs e)
		{
			// The timer is switched off first so it fires once per pause in typing; the
			// TextChanged handler starts it again.
			timerDateiListe.Enabled = false;
			if (pnlSuche_Dateien_txtDateiname.Text.Trim() != "")
			{
				string strSuchbegriff = Basisform.SQLEscape(pnlSuche_Dateien_txtDateiname.Text.Trim());
				// The escaped term is wrapped in % on both sides, so "rechn" matches any LinkName
				// containing it, and only rows with Freigabe true are returned, ordered by name.
				DataRow[] Treffer = clsDataSet.Suchen2("tblLinks", "LinkName like '%" + strSuchbegriff + "%' AND Freigabe = true", "LinkName ASC", Basisform, false);
				if (Treffer != null)
				{
					if (Treffer.Length > 0)
					{
						for (int i = 0; i <= Treffer.Length - 1; i++)
						{
							// Each hit becomes a combo item carrying its tblLinks_id, an icon
							// looked up from name and Icon column, and the name.
							Bitmap bMap = Basisform.IconFind(Treffer[i]["LinkName"].ToString(), Treffer[i]["Icon"].ToString());
							pnlSuche_Dateien_cboDatei.Items.Add(new clsMultiComboItem(Convert.ToInt32(Treffer[i]["tblLinks_id"]), bMap, Treffer[i]["LinkName"].ToString(), Basisform.SBpublic));
						}
						
						// Breite der Control auf 450 anpassen.
						clsComboboxBreite.breiteAnpassen((ComboBox) pnlSuche_Dateien_cboDatei, 30, 450);
						
						// Sortieren
						pnlSuche_Dateien_cboDatei.Sorted = true;
						// Selecting the first item raises SelectedIndexChanged, which enables the
						// search item.
						pnlSuche_Dateien_cboDatei.SelectedIndex = 0;
					}
					else
					{
						Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Es wurden keine zutreffenden Dateien gefunden, die für Ihre Gruppe(n) freigegeben sind.");
					}
				}
			}
			// The count label is refreshed in every case, so it shows (0) when the text was blank
			// or nothing matched.
			pnlSuche_Dateien_lblDateien.Text = "(" + pnlSuche_Dateien_cboDatei.Items.Count + ")";
		}

		// Date: 11.07.2017
		// Topic: Kontextmenu für Suchergebnisse
		
		private void pnlSuche_Dateien_ms_tsiSuchen_Click(object sender, EventArgs e)
		{
			//Kontextmenü aufblenden
			if (pnlSuche_Dateien_cboDatei.SelectedIndex > -1)
			{
				// A null menu Tag marks the actions as coming from the combo, so Open and Send
				// read the combo item instead of dgvDateien.
				cmsDateiAktionen_SucheDS.Visible = true;
				cmsDateiAktionen_Sent.Visible = true;
				cmsDateiAktionen_SentAll.Visible = true;
				cmsDateiAktionen.Tag = null;

				// The base height is 40 pixels, so with mail enabled the menu is sized 60.
				short iHeight;
				iHeight = 40;
				if (Basisform.Benutzer_UseCyvolorMail)
				{
					// With CyvolorMail in use the menu is given 20 pixels more height for its extra
					// item.
					iHeight = System.Convert.ToInt16(iHeight + 20);
					// The menu's Text carries a marker string when mail is in use and is empty
					// otherwise.
					cmsDateiAktionen.Text = "UseCyvolorMail";
				}
				else
				{
					cmsDateiAktionen.Text = "";
				}
				
				Basisform.ToolstripSize(cmsDateiAktionen, 7, iHeight);
				// With animation the menu is opened through CMSAufStart; otherwise it gets its
				// maximum size and is shown directly.
				if (Basisform.Animation)
				{
					Basisform.CMSAufStart(cmsDateiAktionen, 7);
				}
				else
				{
					cmsDateiAktionen.Size = cmsDateiAktionen.MaximumSize;
					foreach (ToolStripMenuItem x in cmsSuchOpt.Items)
					{
						x.Height = Basisform.SubmenueItemHeihgt;
					}
					cmsDateiAktionen.Show();
					cmsDateiAktionen.BringToFront();
				}
				
				// The menu is placed 25 px right and 12 px below the menu strip's top-left corner
				// in screen coordinates.
				Point p = pnlSuche_Dateien_ms.PointToScreen(new Point(0, 0));
				cmsDateiAktionen.Left = p.X + 25;
				cmsDateiAktionen.Top = p.Y + 12;
			}
		}
        

        // Date: 17.06.2017
        // Topic: Wechsel in Suchergebnissen, wenn keine Tasten mehr gedrückt werden
		
		private void pnlSuche_Dateien_txtDateiname_TextChanged(object sender, EventArgs e)
		{
			// Every keystroke empties the list and count, disables the search item and restarts
			// the timer, so the lookup runs only after typing has paused for one interval.
			pnlSuche_Dateien_cboDatei.Items.Clear();
			pnlSuche_Dateien_lblDateien.Text = "(0)";
			pnlSuche_Dateien_cboDatei.SelectedIndex = -1;
			pnlSuche_Dateien_cboDatei.DropDownWidth = 1;
			pnlSuche_Dateien_ms_tsiSuchen.Enabled = false;
            timerDateiListe.Stop();
			timerDateiListe.Start();
		}
		
		// Date: 26.07.2017
		// Topic: Outlook-Feature Item-Fokus wenn Mouse drüberfährt
		
		private void pnlSuche_Dateien_cboDatei_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Items are drawn with icon and text through Basisform.cboDrawMulti.
			Basisform.cboDrawMulti(pnlSuche_Dateien_cboDatei, e, true);
		}
		
		private void pnlSuche_Dateien_cboDatei_FontChanged(object sender, EventArgs e)
		{
			// Uses the same 30 and 450 arguments as the timer tick when the font changes, then
			// repaints.
			clsComboboxBreite.breiteAnpassen((ComboBox) pnlSuche_Dateien_cboDatei, 30, 450);
			pnlSuche_Dateien_cboDatei.Invalidate();
		}
		
		private void pnlSuche_Dateien_cboDatei_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any selection change resets the results; the search item is enabled only while an
			// item is selected.
			pnlLsg_Reset(true);
			if (pnlSuche_Dateien_cboDatei.SelectedIndex == -1)
			{
				pnlSuche_Dateien_ms_tsiSuchen.Enabled = false;
			}
			else
			{
				pnlSuche_Dateien_ms_tsiSuchen.Enabled = true;
			}
			
		}
		
		private void pnlSuche_Volltext_txtVolltext_KeyDown(object sender, KeyEventArgs e)
		{
            // Enter in the full-text box starts the search.
            if (e.KeyCode == Keys.Return)
            {
				Suche_Volltext();
            }
		}
		
		private void pnlSuche_Volltext_txtVolltext_TextChanged(object sender, EventArgs e)
		{
			// Editing the text only resets the results; the search runs on Enter, the menu item or
			// an option change.
			pnlLsg_Reset(true);
		}
		
		private void pnlSuche_Volltext_cboSuchOpt_DrawItem(object sender, DrawItemEventArgs e)
		{
			Basisform.cboDraw(pnlSuche_Volltext_cboSuchOpt, e);
		}
		
		private void pnlSuche_Volltext_cboSuchOpt_FontChanged(object sender, EventArgs e)
		{
			// The box is as wide as the word "exakt" in the current font plus 30 px, e.g. 35 px of
			// text gives 65.
			pnlSuche_Volltext_cboSuchOpt.Width = TextRenderer.MeasureText("exakt", pnlSuche_Volltext_cboSuchOpt.Font).Width + 30;
			pnlSuche_Volltext_cboSuchOpt.Invalidate();
		}
		
		private void pnlSuche_Volltext_cboSuchOpt_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the option reruns the search only when there is search text.
			if (pnlSuche_Volltext_txtVolltext.Text.Trim() != "")
			{
				Suche_Volltext();
			}
		}

		private void pnlSuche_Volltext_msSuche_tsiSuchen_Click(object sender, EventArgs e)
		{
			Suche_Volltext();
		}

		private void pnlSuche_Volltext_msSuche_tsiSuchen_MouseDown(object sender, MouseEventArgs e)
		{
		}
		
		private void pnlSuche_Volltext_msSuche_tsiSuchen_MouseUp(object sender, MouseEventArgs e)
		{
		}
		
		// Date: 11.07.2017
		// Topic: Animation
		
		private void cmsDateiAktionen_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			// With animation on, a normal close is cancelled and CMSZuStart runs with the count of
			// visible items instead; handlers that set CMSZu_IsClosed to true around Close() let
			// the close go through at once.
			if (Basisform.Animation)
			{
				if (!Basisform.CMSZu_IsClosed)
				{
					e.Cancel = true;
					short iItemCount = 0;
					foreach(object x in cmsDateiAktionen.Items)
					{
						if (((ToolStripItem) x).Visible)
						{
							iItemCount += 1;
						}
					}
					Basisform.CMSZuStart(cmsDateiAktionen, iItemCount);
				}
			}
		}
		
		private void cmsDateiAktionen_VisibleChanged(object sender, EventArgs e)
		{
			if (cmsDateiAktionen.Visible == false)
			{
				// Once hidden, the menu gets height 114 and the SafeAll and SucheDS items back,
				// ready for the next opening.
				cmsDateiAktionen.Height = 114;
				cmsDateiAktionen_SafeAll.Visible = true;
				cmsDateiAktionen_SucheDS.Visible = true;
			}
		}

		// Date: 11.07.2017
		// Topic: Datensatz öffnen
		
		private void cmsDateiAktionen_Open_Click(object sender, EventArgs e)
		{
			// The Open item's Tag decides edit mode; the menu is closed with CMSZu_IsClosed set so
			// the closing animation is skipped, and Refresh repaints before the file opens.
			bool bSafe = Convert.ToBoolean(cmsDateiAktionen_Open.Tag);
			Basisform.CMSZu_IsClosed = true;
			cmsDateiAktionen.Close();
			Basisform.CMSZu_IsClosed = false;
			this.Refresh();
			
			int iID;
			// A non-null menu Tag means the grid was the source, where column 0 holds the id and
			// column 2 the file path.
			if (cmsDateiAktionen.Tag != null)
			{
				DataGridViewCell dgvCell = dgvDateien.CurrentCell;
				
				if (bSafe)
				{
					FileInfo fiFile = new FileInfo(dgvDateien.Rows[dgvCell.RowIndex].Cells[2].Value.ToString());
					// The extension is matched as " .ext," inside the list, so ".dot" hits while
					// ".docx" does not hit ".doc" or similar prefixes.
					if ((" .dot, .dotx, .dotm, .xlt, .xltx, .xltm, .pot, .potx, .potm, .ott, .ots, .otp, .stc, .sti, .stw,").Contains(" " + fiFile.Extension + ","))
					{
						string strText = "Dokument-Vorlagen (*.dot, *.dotx, *.ott., *.stw ...) werden immer in einem neuen Dokument geöffnet.";
						strText += " Um eine Vorlagen zu ändern, müssen Sie sie zunächst abspeichern, als Vorlage ";
						strText += "öffnen und dann die geänderte Version in der Datenbank speichern! ";
						strText += "Möchten Sie das Dokument jetzt zum Bearbeiten abspeichern?";
						// When the dialog returns 0, the Safe handler runs with the same
						// arguments.
						if ((int) Basisform.MsgShow(msgTyp.Info, msgButton.JaNein, "Cyvolor! - Hinweis", strText) == 0)
						{
							cmsDateiAktionen_Safe_Click(sender, e);
						}
					}
					else
					{
						// Executables are never opened for editing: a notice is shown and the file
						// opens in the other mode before returning.
						if (fiFile.Extension == ".exe")
						{
							Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Hinweis", "Programmdateien können nicht im Bearbeitungsmodus geöffnet werden!");
							iID = Convert.ToInt32(dgvCell.DataGridView.Rows[dgvCell.RowIndex].Cells[0].Value);
							Basisform.DateiOeffnen(iID, false, true);
							return;
						}
						iID = Convert.ToInt32(dgvCell.DataGridView.Rows[dgvCell.RowIndex].Cells[0].Value);
						Basisform.DateiOeffnen(iID, true, true);
					}
				}
				else
				{
					iID = Convert.ToInt32(dgvCell.DataGridView.Rows[dgvCell.RowIndex].Cells[0].Value);
					Basisform.DateiOeffnen(iID, false, true);
				}
			}
			else if (pnlSuche_Dateien_cboDatei.SelectedIndex > -1)
			{
				if (bSafe)
				{
					// In the combo path the extension comes from the item's display text and the
					// id from its ID.
					FileInfo fiFile = new FileInfo(((clsMultiComboItem) pnlSuche_Dateien_cboDatei.SelectedItem).Text);
					if ((" .dot, .dotx, .dotm, .xlt, .xltx, .xltm, .pot, .potx, .potm, .ott, .ots, .otp, .stc, .sti, .stw,").Contains(" " + fiFile.Extension + ","))
					{
						string strText = "Dokument-Vorlagen (*.dot, *.dotx, *.ott., *.stw ...) werden immer in einem neuen Dokument geöffnet.";
						strText += " Um eine Vorlagen zu ändern, müssen Sie sie zunächst abspeichern, als Vorlage ";
						strText += "öffnen und dann die geänderte Version in der Datenbank speichern! ";
						strText += "Möchten Sie das Dokument jetzt zum Bearbeiten abspeichern?";
						if ((int) Basisform.MsgShow(msgTyp.Info, msgButton.JaNein, "Cyvolor! - Hinweis", strText) == 0)
						{
							cmsDateiAktionen_Safe_Click(sender, e);
						}
					}
					else
					{
						if (fiFile.Extension == ".exe")
						{
							Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Hinweis", "Programmdateien können nicht im Bearbeitungsmodus geöffnet werden!");
							Basisform.DateiOeffnen(((clsMultiComboItem) pnlSuche_Dateien_cboDatei.SelectedItem).ID, false, true);
						}
						else
						{
							Basisform.DateiOeffnen(((clsMultiComboItem) pnlSuche_Dateien_cboDatei.SelectedItem).ID, true, true);
						}
					}
				}
				else
				{
					Basisform.DateiOeffnen(((clsMultiComboItem) pnlSuche_Dateien_cboDatei.SelectedItem).ID, false, true);
				}
			}
		}

		/// <summary>
		/// Date: 24.08.2017
		/// Topic: Datei als E-Mail versenden.
		/// </summary>
		
		private void cmsDateiAktionen_Sent_Click(object sender, EventArgs e)
		{
			// The menu is closed without animation before the file is gathered.
			Basisform.CMSZu_IsClosed = true;
			cmsDateiAktionen.Close();
			Basisform.CMSZu_IsClosed = false;
			this.Refresh();
			
			DirectoryInfo diDir = new DirectoryInfo(Basisform.DBVerzeichnis + "\\Dateien");
			int iDateiID = -1;
			string strFileName = "";
			DataRow[] datFile;
			
			// The file id comes from the grid's current row or the combo selection; with neither
			// the method returns without any message.
			if (cmsDateiAktionen.Tag != null)
			{
				// von der Suche in den Ergebnissen aufgerufen
				DataGridViewCell dgvCell = dgvDateien.CurrentCell;
				
				iDateiID = Convert.ToInt32(dgvCell.DataGridView.Rows[dgvCell.RowIndex].Cells[0].Value);
			}
			else if (pnlSuche_Dateien_cboDatei.SelectedIndex > -1)
			{
				// von der Suche direkt nach Dateipfad aufgerufen
				iDateiID = ((clsMultiComboItem) pnlSuche_Dateien_cboDatei.SelectedItem).ID;
			}
			else
			{
				return;
			}
			
			// Dateipfad auslesen
			datFile = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + iDateiID, "", Basisform);
			
			// A null search result returns silently, while an empty one shows a not-found message.
			if (datFile == null)
			{
				return;
			}
			else if (datFile.Length == 0)
			{
				Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Die Datei wurde in der Datenbank nicht gefunden!");
				return;
			}
			else
			{
				// The stored file in the Dateien folder is named by LinkDatei, while the decrypted
				// copy in the cache carries the readable LinkName.
				string strFile = diDir.ToString() + "\\" + datFile[0]["LinkDatei"].ToString();
				string strFileTemp = Basisform.DateiCache + "\\" + datFile[0]["LinkName"].ToString();
				short iCRC = Basisform.DateiCRCtest(strFile, datFile[0]["CRC"].ToString());
				strFileName = datFile[0]["LinkName"].ToString();
				
				// A CRC result of 0 or -1 aborts with a warning; any other value continues.
				if (iCRC == 0)
				{
					Basisform.MsgShow(msgTyp.Warnung, msgButton.None, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei wurde nicht gefunden!");
					return;
				}
				else if (iCRC == -1)
				{
					Basisform.MsgShow(msgTyp.Warnung, msgButton.None, "Cyvolor! - Dateifehler!", "CRC-Fehler beim Entschlüsseln der Datei, die verschlüsselte Datei entspricht nicht dem Original!");
					return;
				}
				
				clsMail clsNewMail = new clsMail();
				
				//*************************************************
				// E-Mail-Adressen auslesen und im clsMail speichern
				//*************************************************
				if (Convert.ToBoolean(cmsDateiAktionen_Sent.Tag))
				{
					frmMailversandt dlgMailversandt = new frmMailversandt(Basisform, Basisform.CyvolorMailadressen());
					// The dialog is centred on Basisform using its maximum size: form X 100 and
					// width 800 with a dialog 400 wide give X = 100 + 400 - 200 = 300.
					dlgMailversandt.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - dlgMailversandt.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - dlgMailversandt.MaximumSize.Height / 2);
					dlgMailversandt.TopMost = Basisform.TopMost;
					
					dlgMailversandt.ShowDialog();
					dlgMailversandt.BringToFront();
					
					// A cancelled dialog is disposed and nothing is sent.
					if (dlgMailversandt.Abbruch)
					{
						dlgMailversandt.Dispose();
						return;
					}
					
					foreach (string strTo_AdressID in dlgMailversandt.AdresslisteTo)
					{
						clsNewMail.AddTo(strTo_AdressID);
					}
					foreach (string strCC_AdressID in dlgMailversandt.AdresslisteCC)
					{
						clsNewMail.AddCC(strCC_AdressID);
					}
					foreach (string strBCC_AdressID in dlgMailversandt.AdresslisteBCC)
					{
						clsNewMail.AddBCC(strBCC_AdressID);
					}
					
					dlgMailversandt.Dispose();
				}
				
				//**************************
				// Datei aus Cache holen
				//**************************
				Basisform.SStart("Datei laden . . .");
				this.Cursor = Cursors.WaitCursor;
				
				// Decryption only runs when no cached copy exists; an existing cache file is
				// attached as it is.
				if (!new FileInfo(strFileTemp).Exists)
				{
					if (!clsKryptoFile.DecryptFile_AES(strFile, strFileTemp, Basisform, false))
					{
						Basisform.SEnde();
						this.Cursor = Cursors.Default;
						Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Fehler beim Entschlüsseln der Datei!");
						return;
					}
				}
				
				// Dateigröße für Betreff auslesen
				FileInfo fiBetrag = new FileInfo(strFileTemp);
				string strBetrag = string.Empty;
				decimal lBetrag = fiBetrag.Length;

				// Files under 10,000 bytes are given in KB, larger ones in MB, rounded to three
				// places; 1,536 bytes give 1.5 KB.
				if (lBetrag < 10000)
				{
					// The closing bracket is added here because the subject below opens it before
					// the size.
					strBetrag = decimal.Round(lBetrag / 1024, 3) + " KB)";
				}
				else
				{
					strBetrag = decimal.Round(lBetrag / 1048576, 3) + " MB)";
				}
				
				Basisform.SStart("E-Mail senden ...");
				// The decrypted cache copy is attached, then the mail is shown with the file name
				// and a subject naming the file and its size.
				clsNewMail.AddAttachment(strFileTemp);
				clsNewMail.SendMailPopup(strFileName, "versenden von " + strFileName + "  (" + strBetrag + ")", Basisform);
				Basisform.SEnde();
				// The wait cursor and status are restored only on this path and the decryption
				// failure path above.
				this.Cursor = Cursors.Default;
			}
		}
	}
}
