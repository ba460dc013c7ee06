/*
 * Provides an editing panel for one record of tblLoesungen, shown inside a TabContainer, with a
 * topic box, a rich text body, group release checklists, a date range and grids for files,
 * contacts, index entries and categories. The constructor only stores the host form, the tab
 * container, the record id and two flags. The first Load does the one-time layout, fills the group
 * list from tblUsergroup and registers SubPanelArray with the tab container, and Resize repeats
 * the size-dependent part of that layout. Reset empties every input and Schliessen calls it before
 * unhooking the panel. Any step may ask the user first, so both return false when the user
 * declines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace Cyvolor
{
	public partial class pnlLsgEdit : UserControl
	{
		/// <summary>
		/// DSID defaults to -1 through the field initializer, so a caller passing -1 keeps that
		/// value. The two flags are only stored here and are not read by the code shown.
		/// </summary>
		public pnlLsgEdit(frmBase basisform, TabContainer tabcontainer, int DSID, bool tblLoesungenNeu, bool revision)
		{
			this.InitializeComponent();
			// Runs before Basisform and Tabcontainer are assigned, so the call only receives the
			// rich text box and its link handler, not anything from this control's fields.
			pnlMessi.DatensatzLinksMono(this.rxtLsg, this.rxtLsg_LinkClicked);
			this.Basisform = basisform;
			this.Tabcontainer = tabcontainer;
			this.DatensatzID = DSID;
			this.tblLsgNeu = tblLoesungenNeu;
			this.Revision = revision;
		}

		/// <summary>
		/// Work outside the Initialisieren block runs on every Load; the block itself runs once,
		/// because it clears the flag at its end.
		/// </summary>
		private void pnlLsgEdit_Load(object sender, EventArgs e)
		{
			// pnlDTP ends up hidden at (800, 400) after being shown and hidden again.
			this.pnlDTP.Location = new Point(800, 400);
			this.pnlDTP.Visible = true;
			this.pnlDTP.Visible = false;
			this.pnlKontakte_cmsSplitAdd.Renderer = new NotifyIconRenderer();
			this.pnlDateien_cmsSplitAdd.Renderer = new NotifyIconRenderer();
			// The context menu for rxtLsg is built with the host form's F_Standard value, so
			// Basisform must already be set by the constructor.
			clsKontextmenue.RTFAddKontextmenue(this.rxtLsg, true, this.Basisform.F_Standard);
			// Guards the group fill and the SubPanelArray insert, which would otherwise add
			// duplicate list items and a second registration in the tab container.
			if (this.Initialisieren)
			{
				// Sizes the admin list for two text lines plus 10 px. If "AAA" measures 15 px
				// high, the height is 15 * 2 + 10 = 40.
				int height = TextRenderer.MeasureText("AAA", this.chkListGroupsADM.Font).Height * 2 + 10;
				this.chkListGroupsADM.Height = height;
				this.chkListGroups.Top = this.chkListGroupsADM.Top + this.chkListGroupsADM.Height;
				this.chkListGroups.Height = this.pnlLsgBack.Height - this.chkListGroupsADM.Height;
				this.pnlLsgBack.Height = base.Height - 330;
				this.rxtLsg.Height = this.pnlLsgBack.Height - 9;
				// Fits the group list into the body height minus the admin list, both date panels
				// and a 20 px margin.
				this.chkListGroups.Height = this.pnlLsgBack.Height - this.chkListGroupsADM.Height - this.pnlTerminDSTop.Height - this.pnlTerminDS.Height - 20;
				this.pnlFreigabeTop.Left = base.Width - this.pnlFreigabeTop.Width - 21;
				this.pnlTerminDSTop.Left = this.pnlFreigabeTop.Left;
				this.chkListGroupsADM.Left = base.Width - this.chkListGroupsADM.Width - 20;
				this.chkListGroups.Left = this.chkListGroupsADM.Left;
				this.pnlTerminDS.Left = this.chkListGroupsADM.Left;
				// The date fields are made just wide enough for a dd.mm.yyyy-shaped sample plus 5
				// px, and the icons and labels are chained to their right with 3 px gaps.
				this.pnlTerminDS_MtxtDatumVon.Width = TextRenderer.MeasureText("00.00.0000", this.pnlTerminDS_MtxtDatumVon.Font).Width + 5;
				this.pBoxTerminBeginn.Left = this.pnlTerminDS_MtxtDatumVon.Left + this.pnlTerminDS_MtxtDatumVon.Width + 3;
				this.lblTerminBeginn.Left = this.pBoxTerminBeginn.Left + this.pBoxTerminBeginn.Width + 3;
				this.pnlTerminDS_MtxtDatumBis.Width = this.pnlTerminDS_MtxtDatumVon.Width;
				this.pBoxTerminEnde.Left = this.pBoxTerminBeginn.Left;
				this.lblTerminEnde.Left = this.lblTerminBeginn.Left;
				// With a control width of 1000 and a group list width of 200, pnlLsgBack becomes
				// 1000 - 344 = 656 and rxtLsg becomes 646.
				this.pnlLsgBack.Width = base.Width - (144 + this.chkListGroups.Width);
				this.pnlFormat.Width = this.pnlLsgBack.Width;
				this.rxtLsg.Width = this.pnlLsgBack.Width - 10;
				// Item 0 of the admin list starts indeterminate and item 1 checked. Reset later
				// re-checks only item 1.
				this.chkListGroupsADM.SetItemCheckState(0, CheckState.Indeterminate);
				this.chkListGroupsADM.SetItemCheckState(1, CheckState.Checked);
				// A null result or an empty array both leave chkListGroups without items.
				DataRow[] array = clsDataSet.Suchen("tblUsergroup", "", "Gruppe ASC", this.Basisform);
				if (array != null)
				{
					if (array.Length > 0)
					{
						for (int i = 0; i < array.Length; i++)
						{
							// Each item carries the group name as its text and tblUsergroup_id as
							// its integer value.
							this.chkListGroups.Items.Add(new MyComboItem(array[i]["Gruppe"].ToString(), Convert.ToInt32(array[i]["tblUsergroup_id"])));
						}
					}
				}
				this.chkListGroupsADM.ClearSelected();
				this.chkListGroups.ClearSelected();
				// TrackBar.Value throws ArgumentOutOfRangeException if TextZoomFactor lies outside
				// the bar's Minimum..Maximum.
				this.trackBar1.Value = this.Basisform.TextZoomFactor;
				this.Tabcontainer.HideTopPanelSubPanels();
				// The same ArrayList reference is inserted at the front here and removed by
				// reference in pnlLsgEdit_Schliessen.
				this.Tabcontainer.SubPanelArrays.Insert(0, this.SubPanelArray);
				this.pnlFormat_lblFontF.BackColor = Color.LightSteelBlue;
				this.Initialisieren = false;
				// The panel opens with the Dateien and Index tabs showing and the Kontakte and
				// Kategorien tabs hidden.
				this.pnlKontakte.Visible = false;
				this.pnlDateien.Visible = true;
				this.pnlIndex.Visible = true;
				this.pnlKategorien.Visible = false;
				this.txtThema.Focus();
			}
		}

		/// <summary>
		/// Resize can fire before the first Load, so these formulas must not rely on anything the
		/// Initialisieren block prepares.
		/// </summary>
		private void pnlLsgEdit_Resize(object sender, EventArgs e)
		{
			this.pnlLsgBack.Height = base.Height - 330;
			this.rxtLsg.Height = this.pnlLsgBack.Height - 9;
			this.chkListGroups.Height = this.pnlLsgBack.Height - this.chkListGroupsADM.Height - this.pnlTerminDSTop.Height - this.pnlTerminDS.Height - 20;
			this.pnlFreigabeTop.Left = base.Width - this.pnlFreigabeTop.Width - 21;
			this.pnlTerminDSTop.Left = this.pnlFreigabeTop.Left;
			this.chkListGroupsADM.Left = base.Width - this.chkListGroupsADM.Width - 20;
			this.chkListGroups.Left = this.chkListGroupsADM.Left;
			this.pnlTerminDS.Left = this.chkListGroupsADM.Left;
			this.pnlLsgBack.Width = base.Width - (144 + this.chkListGroups.Width);
			this.pnlFormat.Width = this.pnlLsgBack.Width;
			this.rxtLsg.Width = this.pnlLsgBack.Width - 10;
			// Forces the rich text box to repaint after its size changes.
			this.rxtLsg.Refresh();
		}

		/// <summary>
		/// Marks the record as changed. pnlLsgEdit_Reset clears the mark again.
		/// </summary>
		private void setSpeichernSoll(object sender, EventArgs e)
		{
			this.SpeichernSoll = true;
		}

		/// <summary>
		/// Returns false and leaves the panel and its sub-panels in place whenever Reset is
		/// cancelled or fails.
		/// </summary>
		internal bool pnlLsgEdit_Schliessen()
		{
			if (this.pnlLsgEdit_Reset())
			{
				// Every sub-panel was placed on the host form's pnlBase, not on this control, so
				// each one is removed there explicitly.
				foreach (UserControl value in this.SubPanelArray)
				{
					this.Basisform.pnlBase.Controls.Remove(value);
				}
				this.Tabcontainer.SubPanelArrays.Remove(this.SubPanelArray);
				this.Tabcontainer.Controls.Remove(this);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Aborts with false at the first refusal or failure. Rows already removed before that
		/// point stay removed, so a false result can leave the form partly cleared.
		/// </summary>
		internal bool pnlLsgEdit_Reset()
		{
			// Iterates backwards so that RemoveAt does not shift rows not yet visited.
			for (int i = this.dgvKontakte.Rows.Count - 1; i > -1; i--)
			{
				// An id of -1 in the first cell marks a contact that was added in this editor and
				// has not been saved yet. Cell 2 holds its display text.
				if (Convert.ToInt32(this.dgvKontakte.Rows[i].Cells[0].Value) == -1)
				{
					if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Kontakt verwerfen?", "Soll der neue Kontakt \"" + this.dgvKontakte.Rows[i].Cells[2].Value.ToString() + "\" entfernt werden? Der neue Kontakt wird damit komplett gelöscht!") == cyvolorResult.No)
					{
						base.Refresh();
						return false;
					}
					this.dgvKontakte.Rows.RemoveAt(i);
				}
			}
			// After the unsaved contacts are dealt with, all remaining contact rows are dropped
			// from the grid only.
			for (int j = this.dgvKontakte.Rows.Count - 1; j > -1; j--)
			{
				this.dgvKontakte.Rows.RemoveAt(j);
			}
			this.txtThema.Clear();
			this.rxtLsg.Clear();
			this.rxtLsg_setStandard();
			this.dgvDokus.Rows.Clear();
			this.dgvIndex.Rows.Clear();
			this.chkTermin.Checked = false;
			this.pnlTerminDS_MtxtDatumVon.Clear();
			this.pnlTerminDS_MtxtDatumBis.Clear();
			this.txtTerminKurztext.Clear();
			// Resets only the second admin item. Item 0 keeps whatever state it had.
			this.chkListGroupsADM.SetItemChecked(1, true);
			for (int k = 0; k < this.chkListGroups.Items.Count; k++)
			{
				this.chkListGroups.SetItemChecked(k, false);
			}
			for (int l = this.dgvKategorien.Rows.Count - 1; l > -1; l--)
			{
				// Cell 2 holding "neu" marks a category created in this editor. Cell 0 holds its
				// id and cell 1 its text.
				if (this.dgvKategorien.Rows[l].Cells[2].Value.ToString() == "neu")
				{
					string text = this.dgvKategorien.Rows[l].Cells[1].Value.ToString();
					if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Kategorie löschen?", "Soll die neue, nicht verwendete Kategorie3 \"" + text + "\" gelöscht werden?") == cyvolorResult.Yes)
					{
						int num = Convert.ToInt32(this.dgvKategorien.Rows[l].Cells[0].Value);
						// Loads every record's Kategorie3_id list to check whether the new
						// category is already in use before deleting it.
						DataTable dataTable = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Kategorie3_id", "", null, null, this.Basisform, true);
						for (int m = 0; m < dataTable.Rows.Count; m++)
						{
							// Kategorie3_id is matched as a comma-wrapped list. For id 7, ",3,7,"
							// matches while ",17," does not, because the search includes both
							// commas.
							if (dataTable.Rows[m]["Kategorie3_id"].ToString().Contains("," + num.ToString() + ","))
							{
								this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neue Kategorie3 \"" + text + "\" enthält bereits Datensätze und muß über die Datenbankverwaltung gelöscht werden!\r\n");
								return false;
							}
						}
						try
						{
							// Deletes the category row by id. A failure is logged under code 9002
							// and then reported to the user.
							clsSQL.DS_Loeschen("tblKategorien3", num, this.Basisform);
						}
						catch (Exception ex)
						{
							clsErrorLog.Fehler(9002, this.Tabcontainer.Status, "pnlLsgEdit_Reset(neue Kategorie3 löschen)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
							this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 9002!", "Fehler beim Löschen der neuen Kategorie3 \"" + text + "\".\r\nBitte löschen Sie die Kategorie über die Datenbankverwaltung!\r\n" + ex.Message);
							return false;
						}
					}
				}
				this.dgvKategorien.Rows.RemoveAt(l);
			}
			this.txtThema.Focus();
			// Cleared last, so the record counts as unchanged only after every step has succeeded.
			this.SpeichernSoll = false;
			return true;
		}

		/// <summary>
		/// Holds the UserControls that belong to this editor. The tab container keeps this list and
		/// pnlLsgEdit_Schliessen removes each entry from Basisform.pnlBase.
		/// </summary>
		internal ArrayList SubPanelArray = new ArrayList();

		/// <summary>
		/// Record id passed to the constructor. Stays -1 unless a caller supplies another value.
		/// </summary>
		internal int DatensatzID = -1;

		private frmBase Basisform;

		private TabContainer Tabcontainer;

		/// <summary>
		/// Set by setSpeichernSoll and cleared at the end of a successful pnlLsgEdit_Reset.
		/// </summary>
		internal bool SpeichernSoll;

		internal bool tblLsgNeu;

		internal bool Revision;

		private int SpaltenMausPosX;

		private bool AdminsucheOnLoad;

		private DateTime LastSafeAltDS;

		private Point TblPanelPosition;

		private int SpaltenMinWidth = 20;

		private string NeueDatensatzIDs = ",";

		/// <summary>
		/// Cleared at the end of the first Load so the one-time setup does not run again.
		/// </summary>
		private bool Initialisieren = true;

		/// <summary>
		/// The fields from here on are created and wired by InitializeComponent, so they are null
		/// until the constructor's first call has run.
		/// </summary>
		private IContainer components;

		internal Label lblLoesung;

		internal Label lblThema;

		private Panel pnlLsgBack;

		internal RichTextBox rxtLsg;

		private Panel pnlFormat;

		private Label pnlFormat_lblFontB;

		internal Label pnlFormat_lblStandard;

		private Label pnlFormat_lblFontF;

		private Label pnlFormat_lblFontR;

		private Label pnlFormat_lblFontU;

		internal CheckBox chkTermin;

		private Panel pnlTerminDS;

		internal TextBox txtTerminKurztext;

		private PictureBox pBoxTerminInfo;

		private PictureBox pBoxTerminEnde;

		internal Label lblTerminEnde;

		private PictureBox pBoxTerminBeginn;

		internal Label lblTerminKurztext;

		internal Label lblTerminBeginn;

		private PictureBox frmEingabe_pBoxTermin;

		private Panel pnlIndex;

		internal DataGridView dgvIndex;

		private Panel pnlKategorien;

		internal DataGridView dgvKategorien;

		private Label pnlFormat_lblCyvolorLink;

		private Label pnlFormat_lblAufzaehlung;

		private Label pnlFormat_lblUndo;

		private Label pnlFormat_lblRedo;

		private Label pnlFormat_lblEinzugPlus;

		private Label pnlFormat_lblEinzugMinus;

		internal ContextMenuStrip pnlKontakte_cmsSplitAdd;

		private ToolStripMenuItem pnlKontakte_cmsSplitAddPers;

		private ToolStripMenuItem pnlKontakte_cmsSplitAddGrp;

		internal ContextMenuStrip pnlDateien_cmsSplitAdd;

		private ToolStripMenuItem pnlDateien_cmsSplitAddAlt;

		private ToolStripMenuItem pnlDateien_cmsSplitAddNeu;

		internal Label pnlTab1_TabreiterDateien;

		internal Label pnlTab1_TabreiterKontakte;

		internal Label pnlTab2_TabreiterIndex;

		internal Label pnlTab2_TabreiterKategorien;

		private Panel pnlDateien;

		internal DataGridView dgvDokus;

		internal DataGridView dgvKontakte;

		private Panel pnlKontakte;

		private PictureBox pnlDateien_pBoxDel;

		private PictureBox pnlDateien_pBoxShow;

		private PictureBox pnlDateien_pBoxAdd;

		private PictureBox pnlKategorien_pBoxDel;

		private PictureBox pnlKategorien_pBoxAdd;

		private PictureBox pnlKontakte_pBoxDel;

		private PictureBox pnlKontakte_pBoxShow;

		private PictureBox pnlKontakte_pBoxAdd;

		private PictureBox pnlIndex_pBoxDel;

		private PictureBox pnlIndex_pBoxAdd;

		private DataGridViewTextBoxColumn dgvKategorien_colID;

		private DataGridViewTextBoxColumn dgvKategorien_colText;

		private DataGridViewTextBoxColumn dgvKategorien_colNeu;

		private MonthCalendar mclAktuell;

		internal TextBox txtThema;

		private DataGridViewTextBoxColumn dgvIndex_colTblIndex_ID;

		private DataGridViewTextBoxColumn dgvIndex_colText;

		private Panel pnlDTP;

		internal System.Windows.Forms.Timer TimerPanelZu;

		internal System.Windows.Forms.Timer TimerPanelAuf;

		private MaskedTextBox pnlTerminDS_MtxtDatumVon;

		private MaskedTextBox pnlTerminDS_MtxtDatumBis;

		internal PictureBox pBoxZoomOut;

		internal PictureBox pBoxZoomIn;

		internal Label Panel2_lblScale100;

		internal Label Panel2_lblScale150;

		internal Label Panel2_lblScale75;

		internal Label Panel2_lblScale125;

		internal TrackBar trackBar1;

		private Label pnlTerminDS_RahmenRechts;

		private Label pnlTerminDS_RahmenLinks;

		private Label pnlTerminDS_RahmenOben;

		private Label pnlTerminDS_RahmenUnten;

		private Panel pnlTabDatKon;

		private Panel pnlSuKat;

		private Label pnlTabDatKon_Grundlinie;

		private Label pnlSuKat_Grundlinie;

		private Label pnlKategorien_RahmenRechts;

		private Label pnlKategorien_RahmenLinks;

		private Label pnlKategorien_RahmenUnten;

		private Label pnlIndex_RahmenRechts;

		private Label pnlIndex_RahmenLinks;

		private Label pnlIndex_RahmenUnten;

		private Label pnlDateien_RahmenRechts;

		private Label pnlDateien_RahmenLinks;

		private Label pnlDateien_RahmenUnten;

		private Label pnlKontakte_RahmenRechts;

		private Label pnlKontakte_RahmenLinks;

		private Label pnlKontakte_RahmenUnten;

		private Panel panel2;

		private Label label4;

		private Label label5;

		private Label label6;

		private Label label7;

		private PictureBox pictureBox1;

		private PictureBox pictureBox2;

		private PictureBox pictureBox3;

		internal DataGridView dataGridView1;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

		private DataGridViewImageColumn dataGridViewImageColumn1;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

		/// <summary>
		/// Filled once on load with one MyComboItem per tblUsergroup row, in ascending Gruppe
		/// order. Reset unchecks every item without removing any.
		/// </summary>
		internal CheckedListBox chkListGroups;

		internal Label pnlACL_lblFreigegeben;

		private PictureBox pnlACL_pBox_Secure;

		/// <summary>
		/// Its item 1 is checked on load and on reset, and item 0 starts indeterminate.
		/// </summary>
		internal CheckedListBox chkListGroupsADM;

		private PictureBox pnlDateien_pBoxProperties;

		private DataGridViewTextBoxColumn dgvKontakte_colID;

		private DataGridViewImageColumn dgvKontakte_colIcon;

		private DataGridViewTextBoxColumn dgvKontakte_colAnzeige;

		private DataGridViewTextBoxColumn dgvDokus_colID;

		private DataGridViewImageColumn dgvDokus_colIco;

		private DataGridViewTextBoxColumn dgvDokus_colName;

		private DataGridViewTextBoxColumn dgvDokus_colPfad;

		private DataGridViewTextBoxColumn dgvDokus_colACL;

		private Panel pnlFreigabeTop;

		private Panel pnlTerminDSTop;

		private Label pnlFormat_lblWebLink;

		private Label pnlFormat_lblSuchen;

		private Label pnlFormat_lblTabInsert;

		private Panel pnlTabelle_pnlRight;

		internal Label pnlTabelle_lblColsRows;

		internal Label lblTabelleInfo;

		private Label lbl_RahmenUnten;

		internal Label lblTabelleZeilen;

		internal Label pnlTabelle_lblExit;

		internal Label lblTabelleOK;

		private Panel pnlSpalten;

		internal Label lblColCurr;

		internal Label lblSpalten_Close;

		private Label lblSpalten_8_8;

		private Label lblSpalten_8_7;

		private Label lblSpalten_8_6;

		private Label lblSpalten_8_5;

		private Label lblSpalten_8_4;

		private Label lblSpalten_8_3;

		private Label lblSpalten_7_8;

		private Label lblSpalten_7_7;

		private Label lblSpalten_7_6;

		private Label lblSpalten_7_5;

		private Label lblSpalten_7_4;

		private Label lblSpalten_7_3;

		private Label lblSpalten_6_8;

		private Label lblSpalten_6_7;

		private Label lblSpalten_6_6;

		private Label lblSpalten_6_5;

		private Label lblSpalten_6_4;

		private Label lblSpalten_6_3;

		private Label lblSpalten_5_8;

		private Label lblSpalten_5_7;

		private Label lblSpalten_5_6;

		private Label lblSpalten_5_5;

		private Label lblSpalten_5_4;

		private Label lblSpalten_5_3;

		private Label lblSpalten_4_8;

		private Label lblSpalten_4_7;

		private Label lblSpalten_4_6;

		private Label lblSpalten_4_5;

		private Label lblSpalten_4_4;

		private Label lblSpalten_4_3;

		private Label lblSpalten_3_8;

		private Label lblSpalten_3_7;

		private Label lblSpalten_3_6;

		private Label lblSpalten_3_5;

		private Label lblSpalten_3_4;

		private Label lblSpalten_2_8;

		private Label lblSpalten_2_7;

		private Label lblSpalten_2_6;

		private Label lblSpalten_2_5;

		private Label lblSpalten_2_4;

		private Label lblSpalten_2_3;

		private Label lblSpalten_1_8;

		private Label lblSpalten_1_7;

		private Label lblSpalten_1_6;

		private Label lblSpalten_1_5;

		private Label lblSpalten_1_4;

		private Label lblSpalten_1_3;

		private Label lblSpalten_8_2;

		private Label lblSpalten_7_2;

		private Label lblSpalten_6_2;

		private Label lblSpalten_5_2;

		private Label lblSpalten_4_2;

		private Label lblSpalten_3_2;

		private Label lblSpalten_2_2;

		private Label lblSpalten_1_2;

		private Label lblSpalten_8_1;

		private Label lblSpalten_7_1;

		private Label lblSpalten_6_1;

		private Label lblSpalten_5_1;

		private Label lblSpalten_4_1;

		private Label lblSpalten_3_1;

		private Label lblSpalten_2_1;

		private Label lblSpalten_1_1;

		private Label lblSpalten_3_3;

		internal Label lblRowCurr;

		private Panel pnlTabelle;

		/// <summary>
		/// The eight column text boxes are internal, so they can be read by other classes in the
		/// assembly.
		/// </summary>
		internal TextBox pnlTabelle_txtSpalte8;

		internal TextBox pnlTabelle_txtSpalte7;

		internal TextBox pnlTabelle_txtSpalte6;

		internal TextBox pnlTabelle_txtSpalte5;

		internal TextBox pnlTabelle_txtSpalte4;

		internal TextBox pnlTabelle_txtSpalte3;

		internal TextBox pnlTabelle_txtSpalte2;

		internal TextBox pnlTabelle_txtSpalte1;

		private Label pnlFormat_lblTabelle;
	}
}
