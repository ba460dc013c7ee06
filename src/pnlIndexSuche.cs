/*
 * A draggable sub-panel for collecting index texts. IndexLaden fills cboIndex with the released
 * rows of tblIndex. Uebernahme adds the typed or picked text to the local grid dgvIndexNeu, after
 * checking that it is in neither that grid nor the caller's DGVadd. tsiGo moves every collected
 * row into DGVadd and takes matching IDs back out of DGVdel. Every grid row holds an ID in column
 * 0 and text in column 1, where -1 marks text that was not picked from the list. The panel adds
 * itself to the caller's list on its first Load and removes itself when closed.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using System.Collections;
using System.Collections.Generic;

namespace Cyvolor
	{
	public partial class pnlIndexSuche : UserControl
		{
		private frmBase Basisform		= null;
		internal TabContainer Tabcontainer		= null;
		private Point ThisPosition				= new Point();				//für MouseEvents
		/// <summary>
		/// This list is shared with the caller. The panel is in it from its first Load until it
		/// closes.
		/// </summary>
		private ArrayList AufruferSubPanelArray;
		/// <summary>
		/// Makes the Load body run only once, so the layout and the registration in the caller's
		/// list are not repeated.
		/// </summary>
		private bool Initialisieren			= true;
		private DataGridView DGVadd;
		/// <summary>
		/// May be null; tsiGo checks for that before use.
		/// </summary>
		private DataGridView DGVdel;			//für pnlEindrucksErstellen

		#region Form-Ereignisse
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="tc"></param>
		/// <param name="basisform"></param>
		/// <param name="AufruferSubpanelArray"></param>
		/// <param name="dgvAdd"></param>
		/// <param name="dgvDel"></param>
		public pnlIndexSuche(TabContainer tc, frmBase basisform, ArrayList AufruferSubpanelArray, DataGridView dgvAdd, DataGridView dgvDel)
			{
			InitializeComponent();
			Tabcontainer		= tc;
			Basisform			= basisform;
			DGVadd				= dgvAdd;
			DGVdel				= dgvDel;
			AufruferSubPanelArray = AufruferSubpanelArray;
			}


		private void pnlIndexSuche_Load(object sender, EventArgs e)
			{
			if(Initialisieren == true)
				{
				Initialisieren = false;
				Basisform.ButtonWidth(tsiGo);
				// The exit button takes the width that ButtonWidth gave tsiGo, and the strip is
				// then centred horizontally.
				tsiExit.Width = tsiGo.Width;
				this.msButtons.Left = this.ClientSize.Width /2 - msButtons.Width /2;

				// Centres pBoxDown in the gap between the combo box and the grid. For example,
				// grid Top 120 with combo Top 80 and Height 20 gives a gap of 20, a midpoint of
				// 110, and an arrow top of 110 minus half its height.
				int Middle = this.dgvIndexNeu.Top - (cboIndex.Top + cboIndex.Height);
				Middle = this.dgvIndexNeu.Top -Middle/2;
				pBoxDown.Top = Middle - pBoxDown.Height/2;

				msButtons.Renderer = new ButtonToolStripRendererDark();
				AufruferSubPanelArray.Add(this);
				cboIndex.Focus();
				}
			}
		/// <summary>
		/// Form schließen
		/// </summary>
		internal void pnlIndexSuche_Schliessen()
			{
			// The panel leaves the caller's list before either way of closing.
			AufruferSubPanelArray.Remove(this);
			if(Basisform.Animation == true)
				{
				// With animation on, the TabContainer's opening timer is stopped and its closing
				// timer started for this panel, instead of removing the panel here.
				Tabcontainer.ScrollPanel			= this;
				Tabcontainer.TimerPanelAuf.Enabled	= false;
				Tabcontainer.TimerPanelZu.Enabled	= true;
				}
			else
				{
				Basisform.pnlBase.Controls.Remove(this);
				}
			}

		#endregion
		#region Form-Events

		private void pnlIndexSuche_MouseDown(object sender, MouseEventArgs e)
			{
			this.BringToFront();
			}

		/// <summary>
		/// The grab offset is taken on the first move with the left button down, so the panel does
		/// not jump under the cursor. It moves only while the cursor is inside the TabContainer.
		/// For example, cursor (300,200) with the panel at (250,180) gives offset (50,20); a move
		/// to (310,205) puts the panel at (260,185).
		/// </summary>
		private void pnlIndexSuche_MouseMove(object sender, MouseEventArgs e)
			{
			if(e.Button == MouseButtons.Left)
				{
				Point TC = Tabcontainer.PointToClient(Control.MousePosition);
				if(Tabcontainer.ClientRectangle.Contains(TC) == true)
					{
					if(ThisPosition.IsEmpty == true)												//Falls sprung verhindern
						{
						ThisPosition = new Point(TC.X - this.Left, TC.Y - this.Top);
						}
					Location = new Point(TC.X - ThisPosition.X, TC.Y - ThisPosition.Y);
					}
				}
			else	//e.Button != MouseButtons.Left
				{
				// Any move without the left button clears the offset, so the next drag measures it
				// again.
				if(ThisPosition.IsEmpty == false)		//wenn versehentlich verschoben worden ist dann ...
					ThisPosition = new Point();			//ThisPosition.IsEmpty = true;
				}
			}


		private void pnlTop_pBoxClose_Click(object sender, EventArgs e)
			{
			pnlIndexSuche_Schliessen();
			}
		private void pnlTop_pBoxClose_MouseEnter(object sender, EventArgs e)
			{
			pnlTop_pBoxClose.Image = Cyvolor.Properties.Resources.Delete_16;
			}
		private void pnlTop_pBoxClose_MouseLeave(object sender, EventArgs e)
			{
			pnlTop_pBoxClose.Image = Cyvolor.Properties.Resources.Delete_LightGrey_16;
			}
		#endregion
		#region Panel-Buttons

		/// <summary>
		/// While the button is pressed, Tag holds true; MouseUp sets it back to false.
		/// </summary>
		private void tsi_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
			{
			(sender as ToolStripItem).Tag = true;
			}
		private void tsi_MouseUp(object sender, MouseEventArgs e)
			{
			(sender as ToolStripItem).Tag = false;
			}

		private void tsiExit_Click(object sender, EventArgs e)
			{
			pnlIndexSuche_Schliessen();
			}
		#endregion
		

		private void pBoxDown_Paint(object sender, PaintEventArgs e)
			{
			clsGrafik.Rahmen(pBoxDown, Color.Silver, e);
			}

		private void cboIndex_DrawItem(object sender, DrawItemEventArgs e)
			{
			Basisform.cboDraw(cboIndex, e);
			}

		/// <summary>
		/// Die bisher verfügbaren Index-Texte in cboIndex laden
		/// </summary>
		internal void IndexLaden()
			{
			// Fetches rows with Freigabe = true, sorted by IndexText. Each row becomes an item
			// holding its text and tblIndex_id. If no rows come back, the combo box stays
			// unchanged.
			DataRow[] IndexArray = clsDataSet.Suchen("tblIndex", 
								"Freigabe = true",
								"IndexText ASC", Basisform);
			if(IndexArray != null && IndexArray.Length != 0)
				{
				// The status display starts only for more than 100 rows, but SEnde runs whenever
				// any rows were found.
				if(IndexArray.Length > 100)
					{
					Basisform.SStart("Stichworte laden ...");
					}
				for (int zzeile = 0; zzeile < IndexArray.Length; zzeile++)
					{
					cboIndex.Items.Add(new MyComboItem(IndexArray[zzeile]["IndexText"].ToString(), 
						Convert.ToInt32(IndexArray[zzeile]["tblIndex_id"])));
					}
					Basisform.SEnde();
				}
			// Windows never opens the list narrower than the box; Mono opens it DropDownWidth wide
			// (2 from the designer), so under Mono it gets the box's width.
			if(Type.GetType("Mono.Runtime") != null)
				cboIndex.DropDownWidth = cboIndex.Width;
			}
		
		private void cboIndex_Leave(object sender, EventArgs e)
			{
			// Clears the highlighted text when focus leaves the combo box.
			cboIndex.SelectionLength = 0;
			}

		/// <summary>
		/// Index übernehmen
		/// </summary>
		private void Uebernahme()
			{
			// Input that is blank after trimming is ignored. The duplicate checks compare the
			// trimmed text exactly and case-sensitively, and a match shows a message and adds
			// nothing.
			if(cboIndex.Text.Trim() != "")
				{
				string SuchText = cboIndex.Text.Trim();
				//Tabelle in diesem Fenster zum Speichern neuer Zuordnungen
				for (int zzeile = 0; zzeile < dgvIndexNeu.Rows.Count; zzeile++)
					//nachsehen, ob der Eintrag schon mal eingefügt worden ist
					if(dgvIndexNeu.Rows[zzeile].Cells[1].Value.ToString() == SuchText)
						{
						Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - doppelter Eintrag!", "Dieser Index ist bereits in der Liste!");
						return;
						}
				//in UebersichtDateien ist eine zusätzliche Tabelle diesbezgl eingerichtet worden
				for (int zzeile = 0; zzeile < DGVadd.Rows.Count; zzeile++)
					//nachsehen, ob der Eintrag schon mal eingefügt worden ist
					if(DGVadd.Rows[zzeile].Cells[1].Value.ToString() == SuchText)
						{
						Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - doppelter Eintrag!", "Dieser Index ist bereits in der Liste!");
						return;
						}
				// An item picked from the list keeps its ID. Free text gets ID -1.
				if(cboIndex.SelectedIndex > -1)
					{
					dgvIndexNeu.Rows.Add(((MyComboItem)cboIndex.SelectedItem).ID, ((MyComboItem)cboIndex.SelectedItem).Text);
					}
				else
					{
					dgvIndexNeu.Rows.Add(-1, cboIndex.Text.Trim());
					}
				// After sorting by text, selecting all of the combo text lets the next typing
				// replace it.
				dgvIndexNeu.Sort(this.dgvIndexNeu.Columns[1], ListSortDirection.Ascending);
				dgvIndexNeu.ClearSelection();
				cboIndex.SelectAll();
				}
			}
		private void pBoxDown_Click(object sender, EventArgs e)
			{
			Uebernahme();
			}

		private void cboIndex_KeyDown(object sender, KeyEventArgs e)
			{
			if(e.KeyCode == Keys.Enter)
				{
				Uebernahme();
				}
			}

		private void cboIndex_Enter(object sender, EventArgs e)
			{
			dgvIndexNeu.ClearSelection();
			}

		private void dgvIndexNeu_KeyDown(object sender, KeyEventArgs e)
			{
			// Delete removes only the current row, and only when some cell is selected.
			if(e.KeyCode == Keys.Delete)
				if(dgvIndexNeu.SelectedCells.Count > 0)
					this.dgvIndexNeu.Rows.Remove(this.dgvIndexNeu.CurrentRow);
			}

		private void tsiGo_Click(object sender, EventArgs e)
			{
			// Before each row goes into DGVadd, any DGVdel row with the same ID is removed. The
			// zzeile2-- step makes the loop check the row that moved into the freed slot. For
			// example, DGVdel IDs [5,7,5] and ID 5 leave [7].
			for (int zzeile = 0; zzeile < dgvIndexNeu.Rows.Count; zzeile++)
				{
				//in diesem Fenster ist eine zusätzliche Tabelle, die löschweise BilderID_Index ausführt
				if(DGVdel != null)
					for (int zzeile2 = 0; zzeile2 < DGVdel.Rows.Count; zzeile2++)
						if(Convert.ToInt32(DGVdel.Rows[zzeile2].Cells[0].Value) == Convert.ToInt32(dgvIndexNeu.Rows[zzeile].Cells[0].Value))
							{
							//den bereits zum Löschen angemeldeten Index holt man hier wieder zurück
							DGVdel.Rows.RemoveAt(zzeile2);
							zzeile2--;
							}
				DGVadd.Rows.Add(Convert.ToInt32(dgvIndexNeu.Rows[zzeile].Cells[0].Value)
					, dgvIndexNeu.Rows[zzeile].Cells[1].Value.ToString());
				}
			// Clearing the local grid stops a second Go from adding the same rows again.
			dgvIndexNeu.Rows.Clear();
			DGVadd.Sort(this.DGVadd.Columns[1], ListSortDirection.Ascending);
			DGVadd.ClearSelection();
			}

		private void pnlTop_Paint(object sender, PaintEventArgs e)
			{
			clsGrafik.DrawTitelleiste(pnlTop, e);
			}
		}
	}
