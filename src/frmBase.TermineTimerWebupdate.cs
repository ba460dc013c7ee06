/*
 * Docks and undocks a side panel beside the tab area, and fills and animates a pop-up list of
 * dated entries. It also runs the periodic database refresh, blinks the tray icon, refreshes the
 * messenger and handles background web updates. Two timers share TimerAktuellZaehler as a 20-tick
 * start delay and grow or shrink dgvAktuelles in 7-pixel steps up to AktuellesMaxHoehe, which the
 * label hover computes. The periodic timer reloads the user and special-settings rows and ends the
 * application if the database stays unreachable, the account is deactivated or the database is
 * locked. Update downloads run in BackgroundWorkers, and their completion handlers act on a
 * numeric result code; the portable variant swaps files in the program folder and restarts.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Management;
using System.Xml.Xsl;

namespace Cyvolor
{
	public partial class frmBase : Form
	{
		#region "Splitcontainer & Termine"
		/// <summary>
		/// Gives pnlTabs whatever width is left after the buttons and the panel's maximum width. If
		/// that is below the tab minimum, the form is enlarged through clsFormSize.Anpassen to
		/// buttons + tab minimum + panel width, and the tabs are fixed at their minimum. Example:
		/// base 1000, buttons 100, panel 250 leaves 650; with a tab minimum of 700 the form is
		/// resized and pnlTabs becomes 700.
		/// </summary>
		private void SplitRightDock()
		{
			// nach rechts andocken
			if (pnlBase.Width - pnlButtons.Width - SplitRight_BasisPanel.MaximumSize.Width >= pnlTabs.MinimumSize.Width)
			{
				pnlTabs.Width = pnlBase.Width - pnlButtons.Width - SplitRight_BasisPanel.MaximumSize.Width;
			}
			else
			{
				clsFormSize.Anpassen(this, this.ClientSize.Height, pnlButtons.Width + pnlTabs.MinimumSize.Width + SplitRight_BasisPanel.MaximumSize.Width);
				pnlTabs.Width = pnlTabs.MinimumSize.Width;
			}

			// The docked panel's right edge is aligned with the right edge of pBoxLesezeichen and
			// its top with the image's top. Its height then runs to the bottom of pnlBase, and
			// Size follows MaximumSize so the panel actually fills that space.
			SplitRight_BasisPanel.Location = new System.Drawing.Point(pBoxLesezeichen.Left + pBoxLesezeichen.Width - SplitRight_BasisPanel.MaximumSize.Width, pBoxLesezeichen.Top);
			SplitRight_BasisPanel.MaximumSize = new System.Drawing.Size(SplitRight_BasisPanel.MaximumSize.Width, pnlBase.Height - pBoxLesezeichen.Top);
			SplitRight_BasisPanel.Size = SplitRight_BasisPanel.MaximumSize;

			// SplitRight is kept one pixel shorter than its base panel, both as a maximum and as
			// the current height.
			SplitRight.MaximumSize = new System.Drawing.Size(SplitRight.Width, SplitRight_BasisPanel.MaximumSize.Height - 1);
			SplitRight.Height = SplitRight_BasisPanel.MaximumSize.Height - 1;
			// The splitter is only moved when the container is taller than Panel2MinSize + 3.
			// Then, if Panel2 would fall below its minimum, the splitter is pulled up. Example:
			// height 400, Panel2MinSize 100, SplitterDistance 320 gives 400 - 323 = 77 < 100, so
			// the distance becomes 297.
			if (SplitRight.Height - (SplitRight.Panel2MinSize + 3) > 0)
			{
				if (SplitRight.Height - (SplitRight.SplitterDistance + 3) < SplitRight.Panel2MinSize)
				{
					SplitRight.SplitterDistance = SplitRight.Height - (SplitRight.Panel2MinSize + 3);
				}
			}

			// The label strip is narrowed by the panel width so the labels do not run under the
			// docked panel, and ToplabelPosition re-lays them for the new width.
			pnlTop_pnlLabels.Width = pnlBase.Width - SplitRight_BasisPanel.MaximumSize.Width;
			ToplabelPosition();

			// While docked, the bookmark image is hidden and the panel is shown instead;
			// SplitRightUnDock reverses both.
			pBoxLesezeichen.Visible = false;
			setMinSize(true);
			SplitRight_BasisPanel.Visible = true;
			MenueEndePos();
		}


		/// <summary>
		/// Undocking turns the panel into a floating overlay. It is 7 pixels shorter than when
		/// docked and is inset 5 pixels from the right and top edges of pBoxLesezeichen, so it sits
		/// inside the area the image covers.
		/// </summary>
		private void SplitRightUnDock()
		{
			// von rechts wieder lösen
			SplitRight_BasisPanel.MaximumSize = new System.Drawing.Size(SplitRight_BasisPanel.MaximumSize.Width, pnlBase.Height - (pBoxLesezeichen.Top + 7));
			SplitRight_BasisPanel.Size = SplitRight_BasisPanel.MaximumSize;
			SplitRight_BasisPanel.Location = new System.Drawing.Point(pBoxLesezeichen.Left + pBoxLesezeichen.Width - 5 - SplitRight_BasisPanel.Width, pBoxLesezeichen.Top + 5);

			// This applies the same splitter limit as docking, so that Panel2 keeps at least
			// Panel2MinSize after the height change.
			SplitRight.MaximumSize = new System.Drawing.Size(SplitRight.Width, SplitRight_BasisPanel.MaximumSize.Height - 1);
			SplitRight.Height = SplitRight_BasisPanel.MaximumSize.Height - 1;
			if (SplitRight.Height - (SplitRight.Panel2MinSize + 3) > 0)
			{
				if (SplitRight.Height - (SplitRight.SplitterDistance + 3) < SplitRight.Panel2MinSize)
				{
					SplitRight.SplitterDistance = SplitRight.Height - (SplitRight.Panel2MinSize + 3);
				}
			}

			// With Animation on, closing is handed to TimerLesezeichenZu, and the opening timer is
			// disabled so that the two do not run against each other. The scrollbars are removed
			// while the panel is still visible. Without animation the panel is hidden at once and
			// the scrollbars are restored.
			if (Animation == true)
			{
				SplitRight_dgvPers.ScrollBars = ScrollBars.None;
				SplitRight_dgvLsg.ScrollBars = ScrollBars.None;
				TimerLesezeichenAuf.Enabled = false;
				TimerLesezeichenZu.Enabled = true;
			}
			else
			{
				SplitRight_dgvPers.ScrollBars = ScrollBars.Vertical;
				SplitRight_dgvLsg.ScrollBars = ScrollBars.Vertical;
				SplitRight_BasisPanel.Visible = false;
			}

			setMinSize(false);

			// Labels and tabs get the full base width back. The tab height is recomputed as base
			// height minus menu bar, tab background strip and pnlTop_pnlLabelsHeight.
			pnlTop_pnlLabels.Width = pnlBase.Width;
            pnlTabs.Width = pnlBase.Width - pnlButtons.Width;
            pnlTabs.Height = pnlBase.Height - Menueleiste.Height - Tab_pnlBackground.Height - pnlTop_pnlLabelsHeight;
			ToplabelPosition();

			pBoxLesezeichen.Visible = true;
			MenueEndePos();
		}

		/// <summary>
		/// Hovering a list cell shows a hand cursor and selects the text cell (index 2) of the
		/// hovered row, so the whole entry text is highlighted rather than the colored marker.
		/// </summary>
		private void SplitRight_dgvTermine_CellMouseEnter(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			dgvAktuelles.Cursor = Cursors.Hand;
			dgvAktuelles.Rows[e.RowIndex].Cells[2].Selected = true;
		}

		private void SplitRight_dgvTermine_CellMouseLeave(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			dgvAktuelles.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The opening animation waits 20 ticks by counting TimerAktuellZaehler up, then adds 7
		/// pixels per tick. When 7 more would exceed AktuellesMaxHoehe, it adds only the remainder.
		/// Example: max 100, height 98 is set to 100, and the next tick stops the timer and
		/// restores the vertical scrollbar.
		/// </summary>
		private void frmBase_TimerAktuell_auf_Tick(System.Object sender, System.EventArgs e)
		{
            if (TimerAktuellZaehler < 20)
            {
				TimerAktuellZaehler = (short) (TimerAktuellZaehler + 1);
				return;
			}

            if (dgvAktuelles.Height >= AktuellesMaxHoehe)
			{
				frmBase_TimerAktuell_auf.Enabled = false;
				dgvAktuelles.ScrollBars = ScrollBars.Vertical;
				return;
			}

            if (dgvAktuelles.Height + 7 <= AktuellesMaxHoehe)
            {
                dgvAktuelles.Height = (dgvAktuelles.Height + 7);
				return;
			}

            dgvAktuelles.Height = (dgvAktuelles.Height + (AktuellesMaxHoehe - dgvAktuelles.Height));
		}

		/// <summary>
		/// The closing animation hides the scrollbars at once and waits through the same 20-tick
		/// delay as opening. With Animation on, it then shrinks the grid 7 pixels per tick until at
		/// most 7 remain, then hides it. Without animation it hides the grid after the delay and
		/// leaves the height at 7. Hiding fires VisibleChanged, which clears the rows.
		/// </summary>
		private void frmBase_TimerAktuell_zu_Tick(System.Object sender, System.EventArgs e)
		{
			dgvAktuelles.ScrollBars = ScrollBars.None;
            if (TimerAktuellZaehler < 20)
            {
				TimerAktuellZaehler = (short) (TimerAktuellZaehler + 1);
				return;
			}

			if (Animation == true)
			{
                if (dgvAktuelles.Height > 7)
                {
                    dgvAktuelles.Height = (dgvAktuelles.Height - 7);
					return;
				}

				dgvAktuelles.Visible = false;
				frmBase_TimerAktuell_zu.Enabled = false;
				dgvAktuelles.ScrollBars = ScrollBars.Vertical;
			}
			else
			{
				dgvAktuelles.Visible = false;
				frmBase_TimerAktuell_zu.Enabled = false;
				dgvAktuelles.Height = 7;
				dgvAktuelles.ScrollBars = ScrollBars.Vertical;
			}
		}

		/// <summary>
		/// Leaving the list starts closing: opening is stopped, the counter is reset so the full
		/// delay runs again, and the closing timer is enabled.
		/// </summary>
		private void SplitRight_dgvTermine_MouseLeave(System.Object sender, System.EventArgs e)
		{
			frmBase_TimerAktuell_auf.Enabled = false;
			dgvAktuelles.ScrollBars = ScrollBars.Vertical;
			TimerAktuellZaehler = 0;
			frmBase_TimerAktuell_zu.Enabled = true;
		}

		/// <summary>
		/// Hovering the count label rebuilds the list from scratch. As long as the label shows the
		/// zero count, hovering does nothing.
		/// </summary>
		private void SplitRight_lblTermine_MouseEnter(System.Object sender, System.EventArgs e)
		{
			if (SplitRight_lblTermine.Text != "Aktuelles (0)")
			{
				// The grid starts cleared, at height 0 and without scrollbars, so the opening
				// timer grows it from nothing. BringToFront keeps it above the other controls it
				// overlaps.
				dgvAktuelles.ScrollBars = ScrollBars.None;
				dgvAktuelles.BringToFront();
				dgvAktuelles.Rows.Clear();
				dgvAktuelles.Height = 0;
				dgvAktuelles.Select();
				dgvAktuelles.Focus();

                DataRow[] tblRows = null;
				DateTime BegindeTag = DateTime.Now;
				DateTime EndeTag = DateTime.Now;
                DateTime AktuellTag = DateTime.Now.Date;
				string Anzeigt0 = "";
                string Anzeigt1 = "";
                string Anzeigt2 = "";

                // Teil 1 | aktuelle
                tblRows = clsDataSet.Suchen2("tblLoesungen", "Freigabe = true AND Von = '" + AktuellTag.ToString() + "' AND Bis = '" + AktuellTag.ToString() + "'", "CreateDate ASC", this, false);
                // First group: approved entries whose Von and Bis both equal today's date, oldest
                // creation first, marked crimson. Each row holds the id in column 0, an empty
                // colored marker cell in column 1, and the date line plus Kurztext in column 2.
                if (tblRows.Length != 0)
				{
					for (int i = 0; i <= tblRows.Length - 1; i++)
					{
						Anzeigt0 = System.Convert.ToDateTime(tblRows[i]["Von"]).ToString("dd.MM.yy");
						Anzeigt2 = Anzeigt0 + "\r\n" + tblRows[i]["Kurztext"].ToString();

						dgvAktuelles.Rows.Add(System.Convert.ToInt32(tblRows[i]["tblLoesungen_id"]), "", Anzeigt2);
						dgvAktuelles.Rows[dgvAktuelles.Rows.Count -1].Cells[1].Style.BackColor = Color.Crimson;
						dgvAktuelles.Rows[dgvAktuelles.Rows.Count -1].Cells[1].Style.SelectionBackColor = Color.Crimson;

					}
				}
                // Teil 2 | jetzt in der Zeitspanne
                tblRows = clsDataSet.Suchen2("tblLoesungen", "Freigabe = true AND Von > '01.01.1900 00:00:00' AND Von <= '" + AktuellTag.ToString() + "' AND Bis >= '" + AktuellTag.ToString() + "' AND Not Von = Bis", "Bis ASC", this, false);
                // Second group: multi-day entries that started on or before today and end on or
                // after it, sorted by end date, also crimson. The "Not Von = Bis" condition keeps
                // single-day entries of today out of this group.
                if (tblRows.Length != 0)
				{
					for (int i = 0; i <= tblRows.Length - 1; i++)
					{
						Anzeigt0 = System.Convert.ToDateTime(tblRows[i]["Von"]).ToString("dd.MM.yy");
                        Anzeigt1 = System.Convert.ToDateTime(tblRows[i]["Bis"]).ToString("dd.MM.yy");
						Anzeigt2 = Anzeigt0 + " - " + Anzeigt1 + "\r\n" + tblRows[i]["Kurztext"].ToString();

						dgvAktuelles.Rows.Add(System.Convert.ToInt32(tblRows[i]["tblLoesungen_id"]), "", Anzeigt2);
						dgvAktuelles.Rows[dgvAktuelles.Rows.Count-1].Cells[1].Style.BackColor = Color.Crimson;
						dgvAktuelles.Rows[dgvAktuelles.Rows.Count-1].Cells[1].Style.SelectionBackColor = Color.Crimson;

					}
				}
                // Teil 3 | zukünftig
                tblRows = clsDataSet.Suchen2("tblLoesungen", "Freigabe = true AND Von > '01.01.1900 00:00:00' AND Von > '" + AktuellTag.ToString() + "'", "Von ASC, Bis ASC", this, false);
                // Third group: entries starting after today, marked goldenrod. If Von and Bis
                // format to the same dd.MM.yy text, one date is shown; otherwise "from - to" is
                // shown.
                if (tblRows.Length != 0)
				{
					for (int i = 0; i <= tblRows.Length - 1; i++)
					{
						Anzeigt0 = System.Convert.ToDateTime(tblRows[i]["Von"]).ToString("dd.MM.yy");
                        Anzeigt1 = System.Convert.ToDateTime(tblRows[i]["Bis"]).ToString("dd.MM.yy");
						if (Anzeigt0 == Anzeigt1)
						{
							Anzeigt2 = Anzeigt0 + "\r\n" + tblRows[i]["Kurztext"].ToString();
						}
						else
						{
							Anzeigt2 = Anzeigt0 + " - " + Anzeigt1 + "\r\n" + tblRows[i]["Kurztext"].ToString();
						}

						dgvAktuelles.Rows.Add(System.Convert.ToInt32(tblRows[i]["tblLoesungen_id"]), "", Anzeigt2);
						dgvAktuelles.Rows[dgvAktuelles.Rows.Count -1].Cells[1].Style.BackColor = Color.Goldenrod;
						dgvAktuelles.Rows[dgvAktuelles.Rows.Count -1].Cells[1].Style.SelectionBackColor = Color.Goldenrod;
					}
				}
                // Teil 4 | vergangen
                tblRows = clsDataSet.Suchen2("tblLoesungen", "Freigabe = true AND Von > '01.01.1900 00:00:00' AND Bis < '" + AktuellTag.ToString() + "'", "Bis ASC, Von ASC", this, false);
                // Fourth group: entries that ended before today, marked sea green. The query sorts
                // by end ascending and the loop runs backwards, so the most recently ended entry
                // comes first among the past ones.
                if (tblRows.Length != 0)
				{
					for (int i = tblRows.Length - 1; i >= 0; i--)
					{
						EndeTag = System.Convert.ToDateTime(tblRows[i]["Bis"]);
						Anzeigt0 = System.Convert.ToDateTime(tblRows[i]["Von"]).ToString("dd.MM.yy");
                        Anzeigt1 = System.Convert.ToDateTime(tblRows[i]["Bis"]).ToString("dd.MM.yy");
						if (Anzeigt0 == Anzeigt1)
						{
							Anzeigt2 = Anzeigt0 + "\r\n" + tblRows[i]["Kurztext"].ToString();
						}
						else
						{
							Anzeigt2 = Anzeigt0 + " - " + Anzeigt1 + "\r\n" + tblRows[i]["Kurztext"].ToString();
						}

						dgvAktuelles.Rows.Add(System.Convert.ToInt32(tblRows[i]["tblLoesungen_id"]), "", Anzeigt2);
						dgvAktuelles.Rows[dgvAktuelles.Rows.Count -1].Cells[1].Style.BackColor = Color.SeaGreen;
						dgvAktuelles.Rows[dgvAktuelles.Rows.Count -1].Cells[1].Style.SelectionBackColor = Color.SeaGreen;

					}
				}

				// wenn Einträge mindestens 1 Eintrag vorhanden
				if (dgvAktuelles.Rows.Count > 0)
				{
					dgvAktuelles.Visible = true;
					dgvAktuelles.ClearSelection();

                    // Max Höhe für DGV ermitteln

                    AktuellesMaxHoehe = 0;
                    // The usable height is pnlBase height minus the grid's top minus a 100-pixel
                    // margin. Row heights are summed until the next row would reach that limit,
                    // and 1 pixel is added. Example: limit 300 and 40-pixel rows allow 7 rows
                    // (280), because the 8th would reach 320; AktuellesMaxHoehe becomes 281.
                    int PlatzBis = this.pnlBase.Height - (dgvAktuelles.Top + 100);
                    int PlatzGef = 0;
                    int RowsHoehe = 0;
                    for(int i = 0; i < dgvAktuelles.Rows.Count; i++)
                    {
                        RowsHoehe = dgvAktuelles.Rows[i].Height;
                        if(PlatzGef + RowsHoehe >= PlatzBis)
                        {
                            break;
                        }
                        PlatzGef = PlatzGef + RowsHoehe;
                    }

                    AktuellesMaxHoehe = PlatzGef + 1;


                    // With Animation on, the label shows the new row count, any pending close is
                    // cancelled, and opening starts with a fresh 20-tick delay. Without animation
                    // the grid jumps straight to its computed height.
                    if (Animation == true)
					{
						SplitRight_lblTermine.Text = "Aktuelles (" + dgvAktuelles.Rows.Count + ")";
						frmBase_TimerAktuell_zu.Enabled = false;
						TimerAktuellZaehler = 0;
						frmBase_TimerAktuell_auf.Enabled = true;
					}
					else
					{
						dgvAktuelles.Height = AktuellesMaxHoehe;
						dgvAktuelles.ScrollBars = ScrollBars.Vertical;
					}
				}
				else
				{
					// When no group yields a row, the label is set to the zero count, which blocks
					// further rebuilds on hover, and the three tab images switch to the grey
					// variant.
					SplitRight_lblTermine.Text = "Aktuelles (0)";
					Tab_pBoxFuture.Image = Properties.Resources.Aktuell_Grau;
					Tab_pBoxNow.Image = Properties.Resources.Aktuell_Grau;
					Tab_pBoxPast.Image = Properties.Resources.Aktuell_Grau;
				}
			}
		}

		/// <summary>
		/// Leaving the label starts the close delay. If the pointer enters the list within 20
		/// ticks, SplitRight_dgvTermine_MouseEnter cancels it and the list stays open.
		/// </summary>
		private void SplitRight_lblTermine_MouseLeave(System.Object sender, System.EventArgs e)
		{
			frmBase_TimerAktuell_auf.Enabled = false;
			TimerAktuellZaehler = 0;
			frmBase_TimerAktuell_zu.Enabled = true;
		}

		/// <summary>
		/// Entering the list cancels a pending close and restarts opening, so moving from the label
		/// onto the list does not make the list collapse.
		/// </summary>
		private void SplitRight_dgvTermine_MouseEnter(System.Object sender, System.EventArgs e)
		{
			frmBase_TimerAktuell_zu.Enabled = false;
			TimerAktuellZaehler = 0;
			frmBase_TimerAktuell_auf.Enabled = true;
		}

		/// <summary>
		/// Rows are dropped whenever the list is hidden, so the next label hover refills it from
		/// current data.
		/// </summary>
		private void SplitRight_dgvTermine_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			if (dgvAktuelles.Visible == false)
			{
				dgvAktuelles.Rows.Clear();
			}
		}

		/// <summary>
		/// Clicks are ignored while the form shows the wait cursor. Otherwise the entry is looked
		/// up again by the id in column 0. A null result and an empty result get separate messages:
		/// the entry was not found, or it is not released for the user's groups.
		/// </summary>
		private void SplitRight_dgvTermine_CellContentClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (this.Cursor == Cursors.WaitCursor)
			{
				return;
			}

            DataRow[] tblRows = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + System.Convert.ToInt32(dgvAktuelles.CurrentRow.Cells[0].Value).ToString(), "", this, true);
			if (tblRows == null)
			{
				MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz wurde nicht gefunden!\r\nMöglicherweise wurde er gelöscht.");
				return;
			}

			if (tblRows.Length == 0)
			{
				MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Es wurden kein zutreffender Datensatz gefunden,\r\nder für Ihre Gruppe(n) freigegeben ist.");
				return;
			}

			// LösungsTab suchen | wenn nicht vorhanden erstellen
			TabContainer tab = null;
			UserControl pnl;

			// Every TabContainer in pnlTabs is checked. The first one that is visible, has status
			// "lsgA" and has an empty topic grid is reused for the search, and the method returns
			// there. Any other control is skipped.
			foreach (Control c in this.pnlTabs.Controls)
			{
				if (c.Name == "TabContainer")
				{
					tab = (TabContainer)c;
					if (tab.Visible == true)
					{
						if (tab.Status == "lsgA")
						{
							pnlLsg lsg = (pnlLsg)tab.PanelRef("pnlLsg");
							if (lsg.dgvThemen.RowCount == 0)
							{
								// The search text is the part of column 2 after the first line
								// break, which is the Kurztext without the date line. Example: "A
								// - B\r\nShort text" becomes "Short text".
								string MyStrFilter = dgvAktuelles.CurrentRow.Cells[2].Value.ToString();
								int StrPos = MyStrFilter.IndexOf("\r\n");
								MyStrFilter = MyStrFilter.Remove(0, StrPos + 2);

								lsg.Suche_DS_Aktuelle(System.Convert.ToInt32(dgvAktuelles.CurrentRow.Cells[0].Value), MyStrFilter.Trim());
								return;
							}
						}
					}
				}
			}

			pnl = null;
			// If no reusable tab is found, a new one is requested through TabNew. The search runs
			// only when TabNew returns true, with the same id and text extraction.
			if (TabNew(Tabtyp.Loesungen, out pnl))
			{
				string MyStrFilter = dgvAktuelles.CurrentRow.Cells[2].Value.ToString();
				int StrPos = MyStrFilter.IndexOf("\r\n");
				MyStrFilter = MyStrFilter.Remove(0, StrPos + 2);

				((pnlLsg)pnl).Suche_DS_Aktuelle(System.Convert.ToInt32(dgvAktuelles.CurrentRow.Cells[0].Value), MyStrFilter.Trim());
			}

		}
		#endregion

		#region "frmBase_Timer"

		// Timer der die Zusätze in der Überschrift aktualisiert
		private void frmBase_Timer_Tick(object sender, System.EventArgs e)
		{
			// Messi-Status vor Bearbeitung merken
			bool MessiTemp = Messi;
			// In single-user mode the whole refresh is skipped. Otherwise the dataset is updated
			// first, so that the lookups below read current rows. MessiTemp keeps the messenger
			// flag from before this tick, because Messi is overwritten below and the difference is
			// checked at the end.
			if (SingleUser)
			{
				return;
			}
			else
			{
				clsDataSet.UpdateDataset(this);
			}
		
			DataRow[] dRUser = null;
		    DataRow[] dRSpecial = null;

			// PersDatensätze aktualisieren
			bool PersBoolT = false;
            // A null result means the database could not be queried. The first null only sets
            // DBDownTimer to 1 and waits for the next tick. A second consecutive null stops the
            // timer, shows an error and exits. A successful lookup resets the counter to 0.
            dRUser = clsDataSet.Suchen("tblBenutzer", "" + "id_Benutzer" + " = " + Benutzer_ID, "", this);
			if (dRUser == null)
			{
				if (DBDownTimer == 0)
				{
					DBDownTimer = 1;
					return;
				}
				else
				{
					frmBase_Timer.Stop();
					MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datenbank nicht verfügbar!", "Die Datenbank ist nicht verfügbar, die Anwendung wird beendet!");
					Application.Exit();
				}
			}
			else
			{
				DBDownTimer = 0;
				// An empty result leaves all user settings unchanged. Otherwise the messenger flag
				// and group are read, and the group label is updated only if the messenger panel
				// exists.
				if (dRUser.Length != 0)
				{
					PersBoolT = System.Convert.ToBoolean(dRUser[0]["Messi"]);
					Benutzer_MessiGroup = dRUser[0]["MessiGroup"].ToString();
					if (MessiPanel != null)
					{
						MessiPanel.lblMessiGroup.Text = Benutzer_MessiGroup;
					}
					// A deactivated account stops both timers, closes the connection and switches
					// the tray icon to the inactive state before the one-second pause, the message
					// and the exit.
					if (System.Convert.ToBoolean(dRUser[0]["aktiv"]) == false)
					{
						this.TimerMessi.Enabled = false;
						this.frmBase_Timer.Enabled = false;
						clsSQL.ConnDBClose();
						this.frmBase_notifyIcon1.Icon = Properties.Resources.cyvolorInaktiv;
						this.frmBase_notifyIcon1.Text = "Cyvolor!-Account deaktiviert";
						System.Threading.Thread.Sleep(1000);
						MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Account deaktiviert!", "Ihr Account wurde deaktiviert, die Anwendung wird beendet!");
						Application.Exit();
					}
					// Group, user groups, rights and menu are reapplied on every tick, so
					// permission changes take effect without a restart. The revision check is
					// skipped for group 8.
					Benutzer_Gruppe = System.Convert.ToInt32(dRUser[0]["gruppe"]);
					SetUsergroups(dRUser[0]["UserGroup"].ToString());
					User_Rechtevergabe();
					MenueAnpassen();
					MenueEndePos();
					if (Benutzer_Gruppe != 8)
					{
						User_NeuRevision(false);
					}
				}
			}

            // Sondereinstellungen der Datenbank aktualisieren
            dRSpecial = clsDataSet.Suchen("tblSpecial", "", "", this);
			// Failures of the special-settings lookup are counted on the same DBDownTimer. It is
			// incremented up to 2 before the application exits, counting from the value the user
			// lookup left.
			if (dRSpecial == null)
			{
				if (DBDownTimer < 2)
				{
					DBDownTimer = (short) (DBDownTimer + 1);
					return;
				}
				else
				{
					frmBase_Timer.Stop();
					MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datenbank nicht verfügbar!", "Die Datenbank ist nicht verfügbar, die Anwendung wird beendet!");
					Application.Exit();
				}
			}
			else
			{
				DBDownTimer = 0;
				if (dRSpecial.Length != 0)
				{
					bool DBLockedT = System.Convert.ToBoolean(dRSpecial[0]["DBLocked"]);
					string DBLockedFromT = dRSpecial[0]["DBLockedFrom"].ToString();
					// A locked database ends the session by the same path as a deactivated
					// account. The message shows the DBLockedFrom value.
					if (DBLockedT == true)
					{
						this.TimerMessi.Enabled = false;
						this.frmBase_Timer.Enabled = false;
						this.frmBase_notifyIcon1.Icon = Properties.Resources.cyvolorInaktiv;
						this.frmBase_notifyIcon1.Text = "Cyvolor!-Datenbank gesperrt";
						clsSQL.ConnDBClose();
						MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datenbank gesperrt!", "Die Datenbank wurde von  " + DBLockedFromT + "  in den Wartungsmodus versetzt.\r\nCyvolor! wird beendet.");
						Application.Exit();
					}

					// Zusätze Pers
					bool TabZusatzT = false;
                    bool NoExportT = false;
					string Zusatz1T = dRSpecial[0]["Zusatz1"].ToString();
					string Zusatz2T = dRSpecial[0]["Zusatz2"].ToString();
					
					Messi = System.Convert.ToBoolean(dRSpecial[0]["Messi"]);

					// The non-short-circuit | evaluates both comparisons. A change in either
					// extra-field label marks the forms for an update, and empty database values
					// are replaced by fixed default labels.
					if (Zusatz1T != ZusatzD | Zusatz2T != ZusatzP)
					{
						TabZusatzT = true;
						if (Zusatz1T != "")
						{
							ZusatzD = Zusatz1T;
						}
						else
						{
							ZusatzD = "Zusatz geschäftlich";
						}
						if (Zusatz2T != "")
						{
							ZusatzP = Zusatz2T;
						}
						else
						{
							ZusatzP = "Zusatz privat";
						}
					}

                    // A change of the NoExport setting is recorded in DB_NoExport and flagged
                    // separately.
                    if(DB_NoExport != System.Convert.ToBoolean(dRSpecial[0]["NoExport"]))
                    {
                        NoExportT = true;
                        DB_NoExport = System.Convert.ToBoolean(dRSpecial[0]["NoExport"]);
                    }

					// FormulareAnpassen is called once with flags telling it which setting
					// changed, and not at all when neither changed.
					if (TabZusatzT == true)
					{
                        if (NoExportT == true)
                        {
                            FormulareAnpassen(true, true);
                        }
                        else
                        {
                            FormulareAnpassen(true, false);
                        }
					}
                    else if (NoExportT == true)
                    {
                        FormulareAnpassen(false, true);
                    }

					// The window title is rebuilt on every tick from the base text plus DBZusatz
					// when DBZusatz is not empty.
					string MyTitel = "Cyvolor!";
					if (!(dRSpecial[0]["DBZusatz"].ToString() == ""))
					{
						MyTitel = MyTitel + " - " + dRSpecial[0]["DBZusatz"].ToString();
					}

					this.Text = MyTitel;
				}
			}

			// The messenger is active only when the database flag and the user flag are both set.
			// If it is now off, and the user had it and the database flag was on before this tick,
			// the user flag is cleared. If the panel exists, the refresh timer is also stopped and
			// the broadcast controls are hidden.
			if ((Messi & PersBoolT) == false)
			{
				if (this.MessiUser & MessiTemp)
				{
					this.MessiUser = false;
					if (this.MessiPanel != null)
					{
						this.TimerMessi.Enabled = false;
						MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Messenger deaktiviert", "Der Cyvolor!-Messenger wurde deaktiviert, beim nächsten Cyvolor!-Start\r\nwird das Messenger-Panel nicht mehr geladen.");
						this.MessiPanel.pBoxRundsendung.Visible = false;
						this.MessiPanel.chkRundsendung.Visible = false;
						this.MessiPanel.pBoxRundsendung.Visible = false;
						this.MessiPanel.chkRundsendung.Visible = false;
					}
				}
			}
			else if (Messi & PersBoolT)
			{
				// If the messenger is now on but the user flag or the previous database flag was
				// off, the user is told to restart. The panel is not created while the program is
				// running.
				if (this.MessiUser == false | MessiTemp == false)
				{
					// The flag stays set once the message was shown, so later ticks (also those
					// arriving while it is on screen) do not raise it again.
					if (MessiReActivated == false)
					{
						MessiReActivated = true;
						MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Messenger aktiviert", "Der Messenger wurde aktiviert, bitte starten Sie\r\nCyvolor! neu, um ihn zu nutzen!");
					}
				}
			}
		}

		#endregion

		#region "Timer - Notify"

		/// <summary>
		/// Each tick toggles the window and tray icons between the active icon and the message
		/// icon. Tag holds the flag; Convert.ToBoolean treats a null Tag as false, so the first
		/// tick then shows the message icon.
		/// </summary>
		private void TimerNotify_Tick(System.Object sender, System.EventArgs e)
		{
			if (System.Convert.ToBoolean(TimerNotify.Tag)) {
				this.frmBase_notifyIcon1.Icon = Properties.Resources.cyvolorAktiv;
				TimerNotify.Tag = false;
				this.Icon = Properties.Resources.cyvolorAktiv;
			}
			else
			{
				this.frmBase_notifyIcon1.Icon = Properties.Resources.Message;
				TimerNotify.Tag = true;
				this.Icon = Properties.Resources.Message;
			}
		}
		#endregion

		#region "Timer - Messenger"

		// Timer der Messages abruft/aktualisiert
		private void TimerMessi_Tick(System.Object sender, System.EventArgs e)
		{
			// Message polling is forwarded to the messenger panel and does nothing while no panel
			// exists.
			if (this.MessiPanel != null)
			{
				this.MessiPanel.OnlineRefresh();
			}
		}

		#endregion

		#region "Webupdate & Portable"

		/// <summary>
		/// This runs on a worker thread, and e.Argument must be a bool or the cast throws.
		/// Downloads go to an "Updates" folder in the directory of the path held in clsSQL.strConn.
		/// </summary>
		private void frmBase_bgwWebupdate_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// globaler gebackgroundeter Webupdate-Prozess

            bool showUpdateOk = (bool)e.Argument;
            FileInfo MyFI = new FileInfo(clsSQL.strConn);
			string LokalUpdatePfad = MyFI.DirectoryName + "\\Updates";
            string UpdateText = "";
            short opResult = clsUpdate.WebUpdateDownload(LokalUpdatePfad, frmBase.WebUpdateFolder, UpdateAnwendung, true, null, this, out UpdateText);

            // A 0 result is turned into 4 only when the caller asked to be told about no new
            // updates, so a silent check shows nothing. Example: a manual check with no download
            // yields 4 and the message, an automatic one stays 0.
            if (opResult == 0 && showUpdateOk)
            {
                opResult = 4;
            }

            clsUpdate.MyUpdateDownload MyResult = new clsUpdate.MyUpdateDownload(opResult, UpdateText);
            e.Result = MyResult;
			frmBase_bgwWebupdate.CancelAsync();

		}

		/// <summary>
		/// This runs on the UI thread after DoWork. An exception thrown in DoWork arrives as
		/// e.Error and is shown as a warning before e.Result is read.
		/// </summary>
		private void frmBase_bgwWebupdate_RunWorkerCompleted(System.Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
            if (e.Error != null)
            {
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Updateprüfung fehlgeschlagen!", "Fehler beim Prüfen auf Online-Updates!" + "\r\n" + e.Error.Message);
                return;
            }
            clsUpdate.MyUpdateDownload MyResult = (clsUpdate.MyUpdateDownload)e.Result;
            // For result 1 or 2 the downloaded files are checked through CheckForUpdate, and the
            // application exits when it returns true. Result 4 shows the no-updates message, and
            // every other code is ignored.
            if (MyResult.Download == 1 || MyResult.Download == 2)
            {
                FileInfo MyFI = new FileInfo(clsSQL.strConn);
                if (clsUpdate.CheckForUpdate(MyFI.DirectoryName + "\\Updates", UpdateAnwendung, this))
                {
                    Application.Exit();
                }
            }
            else if (MyResult.Download == 4)
            {
                MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine neuen Updates!", "Es liegen keine neuen Downloads vor!");
            }
		}

		private void frmBase_bgwWebupdatePortabel_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// globaler gebackgroundeter Webupdate-Prozess
            bool showUpdateOk = (bool)e.Argument;
            // The portable variant applies the same 0-to-4 mapping and stores the code as a short.
            // The completion handler reads it back with Convert.ToInt32.
            short result = clsUpdate.WebUpdateDownloadPortabel(WebUpdateFolder, this, null, true);
            if (result == 0 && showUpdateOk)
            {
                result = 4;
            }
            e.Result = (short)result;
			frmBase_bgwWebupdatePortabel.CancelAsync();
		}

		private void frmBase_bgwWebupdatePortabel_RunWorkerCompleted(System.Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			System.IO.DirectoryInfo MsgFolder;

            if (e.Error != null)
            {
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Updateprüfung fehlgeschlagen!", "Fehler beim Prüfen auf Online-Updates!" + "\r\n" + e.Error.Message);
                return;
            }
            // Only result 1 applies files and 4 shows a message. Codes 2, 3, 9 and 0 end the
            // handler without any notice.
            int result = Convert.ToInt32(e.Result);

			//Download = 1 | Update = 2 | NoConnection = 3 | NoDownload = 4 | Error = 9

			if (result == 1)
			{
				// Updatedownload wurde abgeschlossen - Update anwenden
                // zunächst testen, ob von der Anwendung her noch Zugriff auf Downloadverzeichnis besteht
                // kann passieren, wenn Programmverzeichnis auf nem Stick liegt und der inzwischen rausgezogen wurde

                MsgFolder = new DirectoryInfo(Application.StartupPath + "\\Update");
                // The check runs before any program file is touched, so a missing folder aborts
                // with the installed files unchanged.
                if (!MsgFolder.Exists)
                {
                    MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Update-Abbruch", "Das Udpdate-Downloadverzeichnis\r\n\"" + MsgFolder.FullName + "\"\r\nwird nicht mehr gefunden.");
                    return;
                }

                DirectoryInfo UpdateFolder = new DirectoryInfo(Application.StartupPath + "\\Update");
                DirectoryInfo AppFolder = new DirectoryInfo(Application.StartupPath);
                FileInfo MyFI;

                string SourceFile;
                string DestFile;
                string MoveFile;
                string FileName;
                Boolean ExeDone = false;

                // For each file X in Update, any stale old_X in the program folder is deleted
                // first. Then the installed X is renamed to old_X and the new X is moved in, or
                // moved in directly if no X is installed. Example: Update\foo.dll moves
                // app\foo.dll to app\old_foo.dll, then becomes app\foo.dll, and old_foo.dll is
                // deleted.
                FileInfo[] MyFIInfo = UpdateFolder.GetFiles();
                for (int i = 0; i < MyFIInfo.Length; i++)
                {
                    
                    SourceFile = MyFIInfo[i].FullName;
                    FileName = MyFIInfo[i].Name;
                    SourceFile = UpdateFolder + "\\" + FileName;
                    MoveFile = AppFolder + "\\" + FileName;
                    DestFile = AppFolder + "\\old_" + FileName;

                    // loesche Dest
                    MyFI = new FileInfo(DestFile);
                    // If a stale backup cannot be deleted, the update stops before this file is
                    // swapped. The Update folder is removed, the program folder is opened in
                    // Explorer and the user is asked to delete the file manually. If removing the
                    // folder also fails, only that warning is shown and Explorer is not opened.
                    if (MyFI.Exists)
                    {
                        try
                        {
                            MyFI.Delete();
                        }
                        catch (Exception ex)
                        {
                            // wenn Fehler beim Löschen, z.B.: Dlls sind aktiv zu löschen
                            // letzten Versuch (eigentlich der nicht mehr erlaubte) Löschen des kompletten Update-Verzeichnisses versuchen
                            // das wird aber auch nicht funken, wenn die Dlls aktiv sind

                            try
                            {
                                UpdateFolder.Delete(true);
                            }
                            catch (Exception exI)
                            {
                                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Update-Fehler!", "Das Temporäre Verzeichnis \"Update\" im Programmordner konnte nicht gelöscht werden!\r\n" + "Bitte löschen Sie es nach Programmende manuell!" + exI.Message);
                                return;
                            }
                            System.Diagnostics.Process.Start("explorer.exe", " /e, " + Application.StartupPath);
                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Update abgebrochen!", "Bitte löschen Sie zunächst die bereits vorhandene Datei\r\n" + "\"" + MyFI.Name + "\" und starten das Update erneut!" + "\r\n\r\n" + ex.Message);
                            return;
                        }
                    }

                    try
                    {
                        // prüfen ob Move-Datei vorhanden wenn nicht einfach ziehen
                        MyFI = new FileInfo(MoveFile);
                        if (MyFI.Exists)
                        {
                            File.Move(MoveFile, DestFile);
                            File.Move(SourceFile, MoveFile);

                            MyFI = new FileInfo(DestFile);
                        }
                        else
                        {
                            File.Move(SourceFile, MoveFile);
                        }

                        // löschen aber beim ursprünglicher Exe übergehen
                        MyFI = new FileInfo(DestFile);
                        if (MyFI.Exists)
                        {
                            // The backup of the running executable is kept rather than deleted,
                            // and ExeDone records it for the final restart message. Backups of
                            // other files are deleted, and a delete failure only warns.
                            if (FileName != "Cyvolor!.exe")
                            {
                                try
                                {
                                    MyFI.Delete();
                                }
                                catch (Exception exI)
                                {
                                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler beim Löschen!", "Fehler beim Löschen der Datei \"" + MyFI.Name + "\"!" + "\r\n" + exI.Message);
                                }
                            }
                            else
                            {
                                ExeDone = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // If a swap fails after the old file was moved aside, it is moved
                        // back so the program can still start.
                        if (File.Exists(DestFile) && !File.Exists(MoveFile))
                        {
                            // die Original-Datei wiederherstellen
                            File.Move(DestFile, MoveFile);
                        }

                        // After the rollback the whole update is abandoned. Files swapped in
                        // earlier iterations stay replaced, the Update folder is removed, and
                        // Explorer is opened only if that removal fails.
                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Update abgebrochen!", "Fehler beim Aktualisieren der Datei \"" + FileName + "\"!" + "\r\n" + ex.Message);
                        try
                        {
                            UpdateFolder.Delete(true);
                        }
                        catch (Exception ex1)
                        {
                            System.Diagnostics.Process.Start("explorer.exe", " /e, " + Application.StartupPath);
                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Update-Fehler!", "Das Temporäre Verzeichnis \"Update\" im Programmordner konnte nicht gelöscht werden!\r\n" + "Bitte löschen Sie es nach Programmende manuell!" + ex1.Message);
                            return;
                        }

                        return;
                    }


                }

                // zum Schluß lösche Update-Verzeichnis
                try
                {
                    // When every file has been swapped, the Update folder is removed. A failure
                    // here only warns and opens Explorer, and the restart still follows.
                    UpdateFolder.Delete(true);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Process.Start("explorer.exe", " /e, " + Application.StartupPath);
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Update-Fehler!", "Das Temporäre Verzeichnis \"Update\" im Programmordner konnte nicht gelöscht werden!\r\n" + "Bitte löschen Sie es nach Programmende manuell!" + ex.Message);

                }


                // When the executable was replaced, Explorer is opened on the program folder so
                // the kept backup can be seen. The message is shown, and the restart waits 2
                // seconds. Application.Restart closes this instance and starts a new one.
                if (ExeDone)
                {
                    string MyMsg = "Cyvolor!-Portabel wurde aktualisiert und muss jetzt neu gestartet werden.\r\n";
                    MyMsg += "Nach dem Programm-Neustart kann die Sicherungsdatei \"Cyvolor!.old\" im\r\n";
                    MyMsg += "Programmverzeichnis gelöscht werden!";
                    System.Diagnostics.Process.Start("explorer.exe", " /e, " + Application.StartupPath);
                    MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Update erfolgreich!", MyMsg);
                    System.Threading.Thread.Sleep(2000);
                    Application.Restart();
                }
                else
                {
                    MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Update erfolgreich!", "Cyvolor!-Portabel wurde aktualisiert und muss jetzt neu gestartet werden.");
                    Application.Restart();
                }
				
			}
            else if (result == 4)
            {
                // Result 4 comes only from a check that asked to be told that there are no
                // updates.
                MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine neuen Updates!", "Für Cyvolor!-Portabel liegen keine neuen Downloads vor!");
            }

		}

        #endregion

    }

}
