/*
 * Edits a single person's contact data in a WinForms user control hosted in a TabContainer. The
 * Load handler does one-time setup: it sizes controls, fills the user-group checklist from
 * tblUsergroup and puts this control's SubPanelArray at the front of Tabcontainer.SubPanelArrays.
 * pnlPersEdit_Laden_Start shows a modal progress form and starts pnlPersEdit_bgwLaden. Its DoWork
 * hands pnlPersEdit_Laden back to the UI thread, which fills the suggestion combo boxes from
 * tblNamen and tblNamenNeu and then closes the progress form. pnlPersEdit_LoadGruppe adds one
 * resolved three-level group path, and Resize lays out the address tabs from the control's height.
 * pnlPersEdit_Schliessen undoes the registration and removes the control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using JRO;
using Cyvolor.Properties;

namespace Cyvolor
{
	public partial class pnlPersEdit : UserControl
	{
		/// <summary>
		/// Main form that supplies data lookup, message boxes, user rights, option texts and the
		/// shared progress form used by this control.
		/// </summary>
		private frmBase Basisform;
		private TabContainer Tabcontainer;
		internal List<MyOleDBParameter> lstParKontakt;
		internal bool SpeichernSoll;
		private bool AdminsucheOnLoad;
		private Image FotoOriginal;
		private Image FotoCurrent;
		private Point FotoMausPosition;
		private IContainer components;
		private TextBox txtVorname;
		private TextBox txtName;
		internal Label lblVorname;
		internal Label lblName;
		internal Label lblAnrede;
		internal Label pnlVorlage_lblVorlage;
		internal Label lblDokus;
		internal TextBox txtBemerkungen;
		internal Label lblBemerkungen;
		internal DataGridView dgvGruppen;
		internal Label lblGruppen;
		private Panel pnlTab;
		internal Label pnlTab_lblTabreiterD;
		internal Label pnlTab_lblTabreiterP;
		private Panel pnlTab_pnlD;
		internal TextBox pnlTab_pnlD_txtZusatz;
		internal Label pnlTab_pnlD_lblZusatz;
		internal TextBox pnlTab_pnlD_txtFax;
		internal TextBox pnlTab_pnlD_txtPosition;
		internal TextBox pnlTab_pnlD_txtLand;
		internal TextBox pnlTab_pnlD_txtStrasseZusatz;
		internal Label pnlTab_pnlD_lblFa;
		internal Label pnlTab_pnlD_lblLand;
		internal Label pnlTab_pnlD_lblPLZ;
		internal Label pnlTab_pnlD_lblHomepage;
		internal Label pnlTab_pnlD_lblStrasseZusatz;
		internal Label pnlTab_pnlD_lblStrasse;
		internal Label pnlTab_pnlD_lblAbt;
		internal Label pnlTab_pnlD_lblFax;
		internal Label pnlTab_pnlD_lblMail;
		internal Label pnlTab_pnlD_lblTel;
		internal Label pnlTab_pnlD_lblTelMobil;
		internal Label pnlTab_pnlD_lblPosition;
		internal TextBox pnlTab_pnlD_txtStrasseNr;
		private Panel pnlTab_pnlP;
		internal Label pnlTab_pnlP_lblZusatz;
		internal TextBox pnlTab_pnlP_txtLand;
		internal TextBox pnlTab_pnlP_txtStrasseNr;
		internal Label pnlTab_pnlP_lblLand;
		internal Label pnlTab_pnlP_lblPLZ;
		internal Label pnlTab_pnlP_lblHomepage;
		internal Label pnlTab_pnlP_lblStrasse;
		internal Label pnlTab_pnlP_lblFax;
		internal Label pnlTab_pnlP_lblMail;
		internal Label pnlTab_pnlP_lblTel;
		internal Label pnlTab_pnlP_lblTelMobil;
		internal TextBox pnlTab_pnlP_txtFax;
		internal TextBox pnlTab_pnlP_txtZusatz;
		internal TextBox pnlTab_pnlP_txtStrasseZusatz;
		internal Label pnlTab_pnlP_lblStrasseZusatz;
		private TextBox txtTitel;
		private PictureBox pBoxGrpNew;
		private PictureBox pBoxGrpDel;
		private PictureBox pBoxDocNew;
		private PictureBox pBoxDocDel;
		private PictureBox pBoxGrpShow;
		private PictureBox pBoxDocShow;
		private PictureBox pBoxFotoNew;
		private PictureBox pBoxFotoDel;
		private PictureBox pBoxFotoZoomMinus;
		private PictureBox pBoxFotoZoomPlus;
		private PictureBox pBoxFoto;
		private Panel pnlFoto;
		internal BackgroundWorker pnlPersEdit_bgwLaden;
		private ComboBox pnlTab_pnlD_cboAbt;
		private ComboBox pnlTab_pnlD_cboHomepage;
		private ComboBox pnlTab_pnlD_cboPLZ;
		private ComboBox pnlTab_pnlD_cboOrt;
		private ComboBox pnlTab_pnlD_cboStrasse;
		private ComboBox pnlTab_pnlP_cboOrt;
		private ComboBox pnlTab_pnlP_cboHomepage;
		private ComboBox pnlTab_pnlP_cboPLZ;
		private ComboBox pnlTab_pnlP_cboStrasse;
		internal ComboBox cboAnrede;
		internal Label lblGeburtstag;
		private MaskedTextBox mtxtGeburtstag;
		internal DataGridView dgvDokus;
		internal Label pnlTab_lblTabreiterH;
		private Panel pnlTab_pnlH;
		internal DataGridView dgvHistorie;
		private PictureBox pBoxHistorieNew;
		public ComboBox pnlTab_pnlD_cboFa;
		private DataGridViewImageColumn dataGridViewImageColumn1;
		private DataGridViewImageColumn dataGridViewImageColumn2;
		private DataGridViewTextBoxColumn dgvGruppen_colID;
		private DataGridViewTextBoxColumn dgvGruppen_colGruppe;
		private DataGridViewTextBoxColumn dgvGruppen_colNeu;
		private Label pnlTab_Grundlinie;
		internal Label pnlTab_pnlD_RahmenRechts;
		internal Label pnlTab_pnlD_RahmenLinks;
		internal Label pnlTab_pnlD_RahmenUnten;
		internal Label pnlTab_pnlH_RahmenRechts;
		internal Label pnlTab_pnlH_RahmenLinks;
		internal Label pnlTab_pnlH_RahmenUnten;
		internal Label pnlTab_pnlP_RahmenRechts;
		internal Label pnlTab_pnlP_RahmenLinks;
		internal Label pnlTab_pnlP_RahmenUnten;
		internal ComboBox pnlVorlage_cboVorlage;
		private DataGridView dgvTelP;
		private PictureBox pnlTab_pnlP_pBoxTelNeu;
		private DataGridViewTextBoxColumn dgvTelP_colText;
		private PictureBox pnlTab_pnlP_pBoxTelDel;
		private PictureBox pnlTab_pnlP_pBoxTelUp;
		private PictureBox pnlTab_pnlP_pBoxTelDown;
		private PictureBox pnlTab_pnlP_pBoxTelMDel;
		private PictureBox pnlTab_pnlP_pBoxTelMNeu;
		private DataGridView dgvTelPM;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private PictureBox pnlTab_pnlP_pBoxTelMUp;
		private PictureBox pnlTab_pnlP_pBoxTelMDown;
		private PictureBox pnlTab_pnlP_pBoxMailDel;
		private PictureBox pnlTab_pnlP_pBoxMailAdd;
		private DataGridView dgvMailP;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private PictureBox pnlTab_pnlP_pBoxMailUp;
		private PictureBox pnlTab_pnlP_pBoxMailDown;
		private PictureBox pnlTab_pnlD_pBoxMailDel;
		private PictureBox pnlTab_pnlD_pBoxMailAdd;
		private PictureBox pnlTab_pnlD_pBoxMailUp;
		private PictureBox pnlTab_pnlD_pBoxMailDown;
		private DataGridView dgvMailD;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private PictureBox pnlTab_pnlD_pBoxTelMDel;
		private PictureBox pnlTab_pnlD_pBoxTelMNeu;
		private DataGridView dgvTelDM;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private PictureBox pnlTab_pnlD_pBoxTelMUp;
		private PictureBox pnlTab_pnlD_pBoxTelMDown;
		private PictureBox pnlTab_pnlD_pBoxTelDel;
		private PictureBox pnlTab_pnlD_pBoxTelNeu;
		private DataGridView dgvTelD;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private PictureBox pnlTab_pnlD_pBoxTelUp;
		private PictureBox pnlTab_pnlD_pBoxTelDown;
		internal CheckedListBox chkListGroups;
		internal CheckedListBox chkListGroupsADM;
		internal Label pnlACL_lblFreigegeben;
		private PictureBox pBoxDocProperties;
		private DataGridViewTextBoxColumn pnlLsgE_dgvDokus_colID;
		private DataGridViewImageColumn pnlLsgE_dgvDokus_colIco;
		private DataGridViewTextBoxColumn pnlLsgE_dgvDokus_colName;
		private DataGridViewTextBoxColumn pnlLsgE_dgvDokus_colPfad;
		private DataGridViewTextBoxColumn pnlLsgE_dgvDokus_colACL;
		internal PictureBox pnlVorlage_pBoxVorlage;
		private DataGridViewTextBoxColumn dgvHistorie_colText;
		private DataGridViewImageColumn dgvHistorie_colEdit;
		private DataGridViewImageColumn dgvHistorie_colDel;
		internal Label pnlTab_pnlD_lblOrt;
		internal Label pnlTab_pnlP_lblOrt;

		/// <summary>
		/// Registered at index 0 of Tabcontainer.SubPanelArrays on first load; on close every
		/// element is cast to UserControl and removed from Basisform.pnlBase, so only UserControls
		/// may be added here or the foreach throws InvalidCastException.
		/// </summary>
		internal ArrayList SubPanelArray = new ArrayList();
		internal int KontaktID = -1;
		internal string Kontaktname = "";
		/// <summary>
		/// Stays -1 until pnlPersEdit_LoadGruppe succeeds, then holds the id of the group row it
		/// added last.
		/// </summary>
		internal int GruppenID = -1;
		private DateTime LastSafeAltP = Convert.ToDateTime("01.01.1900 00:00:00");
		/// <summary>
		/// True until the first Load has run, so the one-time setup below never adds the user
		/// groups or registers SubPanelArray a second time.
		/// </summary>
		private bool Initialisieren = true;
		internal string NeueKontakte = "";

		/// <summary>
		/// Both references are stored before InitializeComponent, and the Load handler depends on
		/// them being set.
		/// </summary>
		public pnlPersEdit(frmBase basisform, TabContainer tabcontainer)
		{
			this.Basisform = basisform;
			this.Tabcontainer = tabcontainer;
			this.InitializeComponent();
		}

		/// <summary>
		/// Only the block under Initialisieren runs once; the history grid's wrap mode at the end
		/// is set on every call.
		/// </summary>
		private void pnlPersEdit_Load(object sender, EventArgs e)
		{
			if (Initialisieren)
			{
				// Sizes the birthday box to the rendered width of a full "00.00.0000" mask in its
				// own font, plus 5 pixels of margin.
				mtxtGeburtstag.Width = TextRenderer.MeasureText("00.00.0000", mtxtGeburtstag.Font).Width + 5;
				// Assumes the admin checklist already holds at least two items from the designer;
				// index 0 becomes Indeterminate and index 1 Checked, and fewer items would throw
				// ArgumentOutOfRangeException.
				chkListGroupsADM.SetItemCheckState(0, CheckState.Indeterminate);
				chkListGroupsADM.SetItemCheckState(1, CheckState.Checked);
				// Gruppennamen in die CheckBoxList laden
				DataRow[] foundRows = clsDataSet.Suchen("tblUsergroup", "", "Gruppe ASC", Basisform);
				if (foundRows != null && foundRows.Length > 0)
				{
					for (int i = 0; i < foundRows.Length; i++)
					{
						// Each entry shows the group name and carries its tblUsergroup_id, in the
						// ascending name order requested from Suchen.
						chkListGroups.Items.Add(new MyComboItem(foundRows[i]["Gruppe"].ToString(), Convert.ToInt32(foundRows[i]["tblUsergroup_id"])));
					}
				}
				chkListGroupsADM.ClearSelected();
				chkListGroups.ClearSelected();
				Initialisieren = false;
				// Existing top sub panels are hidden before this control's list is inserted at
				// index 0, which makes it the first entry the TabContainer sees.
				Tabcontainer.HideTopPanelSubPanels();
				Tabcontainer.SubPanelArrays.Insert(0, SubPanelArray);
				Bitmap bild;
				// Bilder für die Gruppenansicht laden
				bild = clsGrafik.ImageSkalieren(Resources.Users_16, 0, 12, 0, null, Basisform);
				pBoxGrpShow.Image = Basisform.imgUsers;
				// Bilder für die Doku laden
				bild = clsGrafik.ImageSkalieren(Resources.FileOpen_14, 0, 12, 0, null, Basisform);
				pBoxDocShow.Image = bild;
				pBoxFoto.AllowDrop = true;
				// Two text lines of the list font plus 10 pixels, so exactly the two admin entries
				// fit. Example: a line height of 15 gives 15 * 2 + 10 = 40.
				int iHoehe = TextRenderer.MeasureText("AAA", chkListGroupsADM.Font).Height * 2 + 10;
				chkListGroupsADM.Height = iHoehe;
				// The group list sits directly below the admin list, and together they span
				// dgvDokus's height. With dgvDokus at 200 and the admin list at 40, the group list
				// gets 160.
				chkListGroups.Top = chkListGroupsADM.Top + chkListGroupsADM.Height;
				chkListGroups.Height = dgvDokus.Height - chkListGroupsADM.Height;
				// Label mit den zweiten Daten aus den Optionen laden
				pnlTab_pnlD_lblZusatz.Text = Basisform.ZusatzD + ":";
				pnlTab_pnlP_lblZusatz.Text = Basisform.ZusatzP + ":";
				// Wenn es private intern gibt, private Anschrift deaktivieren (Besonderes Recht)
				if (Basisform.PrivateIntern && !Basisform.Benutzer_Intern)
				{
					pnlTab_pnlP.Visible = false;
					pnlTab_lblTabreiterP.Visible = false;
				}
			}
			dgvHistorie.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
		}

		/// <summary>
		/// Draws a LightSlateGray horizontal separator starting at (35,151) on every repaint;
		/// nothing is cached.
		/// </summary>
		private void pnlPersEdit_Paint(object sender, PaintEventArgs e)
		{
			clsGrafik.LinieH(new Point(35, 151), 390, e, false, true, Color.LightSlateGray);
		}

		/// <summary>
		/// Resolves the group id through tblGruppen3, then its Gruppe2_id in tblGruppen2, then that
		/// row's Gruppe1_id in tblGruppen1. On success it appends one grid row and returns true. An
		/// empty result at any level shows a warning naming that level and returns false, and a
		/// null result returns false silently; in both cases no row is added and GruppenID is left
		/// unchanged.
		/// </summary>
		internal bool pnlPersEdit_LoadGruppe(int Gruppe)
		{
			// Suchen der Gruppe
			int Gruppe1ID = 0;
			int Gruppe2ID = 0;
			string Gruppe1Text = string.Empty;
			string Gruppe2Text = string.Empty;
			string Gruppe3Text = string.Empty;
			DataRow[] foundRows = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + Gruppe.ToString(), "", Basisform);
			if (foundRows != null)
			{
				if (foundRows.Length > 0)
				{
					Gruppe3Text = foundRows[0]["Gruppe3"].ToString();
					Gruppe2ID = Convert.ToInt32(foundRows[0]["Gruppe2_id"]);
					// Suchen der zweiten und ersten Gruppe
					DataRow[] foundRows2 = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + Gruppe2ID.ToString(), "", Basisform);
					if (foundRows2 != null)
					{
						if (foundRows2.Length > 0)
						{
							Gruppe1ID = Convert.ToInt32(foundRows2[0]["Gruppe1_id"]);
							Gruppe2Text = foundRows2[0]["Gruppe2"].ToString();
							DataRow[] foundRows3 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + Gruppe1ID.ToString(), "", Basisform);
							if (foundRows3 != null)
							{
								if (foundRows3.Length > 0)
								{
									Gruppe1Text = foundRows3[0]["Gruppe1"].ToString();
								}
								else
								{
									Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Die Gruppe1 wurde nicht gefunden!");
									return false;
								}
							}
							else
							{
								return false;
							}
						}
						else
						{
							Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Die Gruppe2 wurde nicht gefunden!");
							return false;
						}
					}
					else
					{
						return false;
					}
				}
				else
				{
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Die Gruppe3 wurde nicht gefunden!");
					return false;
				}
			}
			else
			{
				return false;
			}
			// Gruppennamen bilden und der Gruppen-Auflistung hinzufügen
			string sGruppenName = Gruppe1Text + " > " + Gruppe2Text + " > " + Gruppe3Text;
			// The cells are filled in column order: id, path text, and the literal "alt" for the
			// third column.
			dgvGruppen.Rows.Add(new object[] {
				Gruppe,
				sGruppenName,
				"alt"
			});
			dgvGruppen.ClearSelection();
			// Gruppen-ID zwischenspeichern
			this.GruppenID = Gruppe;
			return true;
		}

		/// <summary>
		/// Every position here is derived from the control's Height, and the order matters: each
		/// grid's Height is set before the controls below it are placed from its bottom edge.
		/// </summary>
		private void pnlPersEdit_Resize(object sender, EventArgs e)
		{
			// pnlD und pnlP in der Größe an pnlPersEdit anpassen (Vertikal)
			txtBemerkungen.Height = this.Height - 629;
			// Example: a control height of 800 gives tab panels of 710, so iVarForGrafik = 248 (D
			// grids of 124 each) and iVarForGrafik2 = 308 (P grids of 154 each).
			pnlTab_pnlP.Height = this.Height - 90;
			pnlTab_pnlD.Height = this.Height - 90;
			pnlTab_pnlH.Height = this.Height - 90;
			// pnlTab_pnlP
			int iVarForGrafik = pnlTab_pnlP.Height - 462;
			int iVarForGrafik2 = pnlTab_pnlP.Height - 402;
			// Mail-Block pnlTab_pnlP
			dgvMailP.Height = iVarForGrafik2 / 2;
			pnlTab_pnlP_pBoxMailAdd.Top = dgvMailP.Top + dgvMailP.Height + 4;
			pnlTab_pnlP_pBoxMailDel.Top = dgvMailP.Top + dgvMailP.Height + 4;
			pnlTab_pnlP_cboHomepage.Top = dgvMailP.Top + dgvMailP.Height + 61;
			pnlTab_pnlP_lblHomepage.Top = pnlTab_pnlP_cboHomepage.Top - 30;
			pnlTab_pnlP_txtFax.Top = dgvMailP.Top + dgvMailP.Height + 129;
			pnlTab_pnlP_lblFax.Top = pnlTab_pnlP_txtFax.Top - 30;
			pnlTab_pnlP_txtZusatz.Top = pnlTab_pnlP_txtFax.Top;
			pnlTab_pnlP_lblZusatz.Top = pnlTab_pnlP_lblFax.Top;
			// Tel-Block pnlTab_pnlP
			dgvTelP.Top = dgvMailP.Top + dgvMailP.Height + 195;
			pnlTab_pnlP_lblTel.Top = dgvTelP.Top - 30;
			pnlTab_pnlP_pBoxTelUp.Top = dgvTelP.Top;
			pnlTab_pnlP_pBoxTelDown.Top = dgvTelP.Top + 33;
			dgvTelP.Height = iVarForGrafik2 / 2;
			// TetMobil-Block pnlTab_pnlP
			dgvTelPM.Top = dgvTelP.Top;
			pnlTab_pnlP_lblTelMobil.Top = pnlTab_pnlP_lblTel.Top;
			pnlTab_pnlP_pBoxTelMUp.Top = dgvTelPM.Top;
			pnlTab_pnlP_pBoxTelMDown.Top = dgvTelPM.Top + 33;
			dgvTelPM.Height = iVarForGrafik2 / 2;
			// Buttons am unteren Rand pnlTab_pnlP
			pnlTab_pnlP_pBoxTelNeu.Top = dgvTelPM.Top + dgvTelPM.Height + 4;
			pnlTab_pnlP_pBoxTelDel.Top = pnlTab_pnlP_pBoxTelNeu.Top;
			pnlTab_pnlP_pBoxTelMNeu.Top = pnlTab_pnlP_pBoxTelNeu.Top;
			pnlTab_pnlP_pBoxTelMDel.Top = pnlTab_pnlP_pBoxTelNeu.Top;
			// pnlTab_pnlD
			// Mail-Block pnlTab_pnlD
			dgvMailD.Height = iVarForGrafik / 2;
			pnlTab_pnlD_pBoxMailAdd.Top = dgvMailD.Top + dgvMailD.Height + 4;
			pnlTab_pnlD_pBoxMailDel.Top = pnlTab_pnlD_pBoxMailAdd.Top;
			pnlTab_pnlD_cboHomepage.Top = dgvMailD.Top + dgvMailD.Height + 61;
			pnlTab_pnlD_lblHomepage.Top = pnlTab_pnlD_cboHomepage.Top - 30;
			// In the business tab, fax sits beside homepage, which is why the phone grids here
			// start only 127 pixels below the mail grid.
			pnlTab_pnlD_txtFax.Top = pnlTab_pnlD_cboHomepage.Top;
			pnlTab_pnlD_lblFax.Top = pnlTab_pnlD_lblHomepage.Top;
			// Tel-Block pnlTab_pnlD
			dgvTelD.Top = dgvMailD.Top + dgvMailD.Height + 127;
			pnlTab_pnlD_lblTel.Top = dgvTelD.Top - 30;
			pnlTab_pnlD_pBoxTelUp.Top = dgvTelD.Top;
			pnlTab_pnlD_pBoxTelDown.Top = dgvTelD.Top + 33;
			dgvTelD.Height = iVarForGrafik / 2;
			// TelMobil-Block pnlTab_pnlD
			dgvTelDM.Top = dgvTelD.Top;
			pnlTab_pnlD_lblTelMobil.Top = dgvTelDM.Top - 30;
			pnlTab_pnlD_pBoxTelMUp.Top = pnlTab_pnlD_pBoxTelUp.Top;
			pnlTab_pnlD_pBoxTelMDown.Top = pnlTab_pnlD_pBoxTelDown.Top;
			dgvTelDM.Height = iVarForGrafik / 2;
			// Buttons am unteren Rand pnlTab_pnlD
			pnlTab_pnlD_pBoxTelNeu.Top = dgvTelD.Top + dgvTelD.Height + 4;
			pnlTab_pnlD_pBoxTelDel.Top = pnlTab_pnlD_pBoxTelNeu.Top;
			pnlTab_pnlD_pBoxTelMNeu.Top = pnlTab_pnlD_pBoxTelNeu.Top;
			pnlTab_pnlD_pBoxTelMDel.Top = pnlTab_pnlD_pBoxTelNeu.Top;
			// pnlTab_pnlH
			dgvHistorie.Height = pnlTab_pnlH.Height - 31;
		}

		/// <summary>
		/// Sub panels are removed from pnlBase and SubPanelArray is unregistered before
		/// pnlPersEdit_Reset(false) runs; only then is this control taken out of the TabContainer.
		/// </summary>
		internal void pnlPersEdit_Schliessen()
		{
			foreach (UserControl objControl in SubPanelArray)
			{
				Basisform.pnlBase.Controls.Remove(objControl);
			}
			Tabcontainer.SubPanelArrays.Remove(SubPanelArray);
			pnlPersEdit_Reset(false);
			// pnlTab loeschen
			Tabcontainer.Controls.Remove(this);
		}

		/// <summary>
		/// The progress form is stored as Basisform.frmBaseSpeicherform so that pnlPersEdit_Laden
		/// can set its progress range and steps. It is centred over the main form and keeps the
		/// main form's TopMost state.
		/// </summary>
		internal void pnlPersEdit_Laden_Start(bool neu)
		{
			frmSpeichern frmSpeichern = new frmSpeichern(Basisform);
			Basisform.frmBaseSpeicherform = frmSpeichern;
			frmSpeichern.TopMost = Basisform.TopMost;
			frmSpeichern.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frmSpeichern.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmSpeichern.Height / 2);
			Basisform.frmBaseSpeicherform.SetInfoLabelText("Personendaten laden . . .");
			Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(true, 0);
			// The worker must be started before ShowDialog, because ShowDialog blocks here until
			// the worker's DoWork closes the form. The dialog's message loop is also what lets the
			// worker's Invoke call run on the UI thread meanwhile.
			pnlPersEdit_bgwLaden.RunWorkerAsync(true);
			frmSpeichern.ShowDialog();
		}

		/// <summary>
		/// Runs on a thread-pool thread. pnlPersEdit_Laden marshals itself to the UI thread and
		/// returns when the loading is done; only then is the progress form closed and
		/// SpeichernSoll cleared.
		/// </summary>
		private void pnlPersEdit_bgwLaden_DoWork(object sender, DoWorkEventArgs e)
		{
			// Laden
			pnlPersEdit_Laden((bool)e.Argument);
			// Speicherform schliessen
			Basisform.SpeicherformClose();
			pnlPersEdit_bgwLaden.CancelAsync();
			SpeichernSoll = false;
		}

		/// <summary>
		/// Called from the worker thread, this re-invokes itself synchronously on the UI thread
		/// with the same argument and returns, so all combo box and progress updates below run on
		/// the UI thread.
		/// </summary>
		internal void pnlPersEdit_Laden(bool neu)
		{
			// Aufruf aus dem Hintergrund-Thread an den UI-Thread weiterreichen
			if (cboAnrede.InvokeRequired)
			{
				pnlPersEdit_LadenCallback d = new pnlPersEdit_LadenCallback(pnlPersEdit_Laden);
				Invoke(d, new object[] { neu });
				return;
			}
			// Anreden, Firmen und Abteilungen laden
			DataRow[] foundRows = clsDataSet.Suchen("tblNamen", "", "", Basisform);
			if (foundRows != null && foundRows.Length > 0)
			{
				// With fewer than 50 rows, this sleeps half a second; since it runs after the
				// Invoke, the UI thread is blocked during the pause.
				if (foundRows.Length < 50)
				{
					Thread.Sleep(500);
				}
				int iPers = foundRows.Length;
				// Integer division adds 10 percent per full hundred rows. Example: 250 rows give
				// 250 / 100 * 10 = 20, so the maximum is 270; below 100 rows the extra is 0. The
				// loop advances one step per row only.
				int iFaktor = iPers / 100 * 10;
				Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(true, iPers + iFaktor);
				string sAnzeige = string.Empty;
				for (int i = 0; i < foundRows.Length; i++)
				{
					if (neu)
					{
						// Kontakt für Vorlage laden
						if (Basisform.Benutzer_Adminsuche || foundRows[i]["AccessList"].ToString() == ",")
						{
							sAnzeige = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(foundRows[i]["tblNamen_id"]), false);
							pnlVorlage_cboVorlage.Items.Add(new clsMultiComboItem(Convert.ToInt32(foundRows[i]["tblNamen_id"]), null, sAnzeige, Basisform.SBpublic));
						}
						else if (Basisform.User_IsInGroups(foundRows[i]["AccessList"].ToString(), -1, Basisform.Benutzer_UsergruppenDB))
						{
							sAnzeige = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(foundRows[i]["tblNamen_id"]), false);
							pnlVorlage_cboVorlage.Items.Add(new clsMultiComboItem(Convert.ToInt32(foundRows[i]["tblNamen_id"]), null, sAnzeige, Basisform.SBpublic));
						}
					}
					// Each combo box gets each non-empty value once. Contains compares strings by
					// value, so repeated names across rows are skipped.
					if (foundRows[i]["Anrede"].ToString() != "" && !cboAnrede.Items.Contains(foundRows[i]["Anrede"].ToString()))
					{
						cboAnrede.Items.Add(foundRows[i]["Anrede"].ToString());
					}
					if (foundRows[i]["Firma"].ToString() != "" && !pnlTab_pnlD_cboFa.Items.Contains(foundRows[i]["Firma"].ToString()))
					{
						pnlTab_pnlD_cboFa.Items.Add(foundRows[i]["Firma"].ToString());
					}
					if (foundRows[i]["Abteilung"].ToString() != "" && !pnlTab_pnlD_cboAbt.Items.Contains(foundRows[i]["Abteilung"].ToString()))
					{
						pnlTab_pnlD_cboAbt.Items.Add(foundRows[i]["Abteilung"].ToString());
					}
					// Street, postcode, city and homepage go into the business and private boxes
					// together. Only the business box is checked for duplicates, and both receive
					// the same additions.
					if (foundRows[i]["Strasse"].ToString() != "" && !pnlTab_pnlD_cboStrasse.Items.Contains(foundRows[i]["Strasse"].ToString()))
					{
						pnlTab_pnlD_cboStrasse.Items.Add(foundRows[i]["Strasse"].ToString());
						pnlTab_pnlP_cboStrasse.Items.Add(foundRows[i]["Strasse"].ToString());
					}
					if (foundRows[i]["PLZ"].ToString() != "" && !pnlTab_pnlD_cboPLZ.Items.Contains(foundRows[i]["PLZ"].ToString()))
					{
						pnlTab_pnlD_cboPLZ.Items.Add(foundRows[i]["PLZ"].ToString());
						pnlTab_pnlP_cboPLZ.Items.Add(foundRows[i]["PLZ"].ToString());
					}
					if (foundRows[i]["Ort"].ToString() != "" && !pnlTab_pnlD_cboOrt.Items.Contains(foundRows[i]["Ort"].ToString()))
					{
						pnlTab_pnlD_cboOrt.Items.Add(foundRows[i]["Ort"].ToString());
						pnlTab_pnlP_cboOrt.Items.Add(foundRows[i]["Ort"].ToString());
					}
					if (foundRows[i]["Homepage"].ToString() != "" && !pnlTab_pnlD_cboHomepage.Items.Contains(foundRows[i]["Homepage"].ToString()))
					{
						pnlTab_pnlD_cboHomepage.Items.Add(foundRows[i]["Homepage"].ToString());
						pnlTab_pnlP_cboHomepage.Items.Add(foundRows[i]["Homepage"].ToString());
					}
					Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
				}
			}
			// Anreden und Firmen aus tblNamenNeu laden
			DataRow[] foundRows2 = clsDataSet.Suchen("tblNamenNeu", "", "", Basisform);
			if (foundRows2 != null)
			{
				if (foundRows2.Length > 0)
				{
					for (int j = 0; j < foundRows2.Length; j++)
					{
						if (foundRows2[j]["Anrede"].ToString() != "" && !cboAnrede.Items.Contains(foundRows2[j]["Anrede"].ToString()))
						{
							cboAnrede.Items.Add(foundRows2[j]["Anrede"].ToString());
						}
						if (foundRows2[j]["Firma"].ToString() != "" && !pnlTab_pnlD_cboFa.Items.Contains(foundRows2[j]["Firma"].ToString()))
						{
							pnlTab_pnlD_cboFa.Items.Add(foundRows2[j]["Firma"].ToString());
						}
						if (foundRows2[j]["Abteilung"].ToString() != "" && !pnlTab_pnlD_cboAbt.Items.Contains(foundRows2[j]["Abteilung"].ToString()))
						{
							pnlTab_pnlD_cboAbt.Items.Add(foundRows2[j]["Abteilung"].ToString());
						}
						if (foundRows2[j]["Strasse"].ToString() != "" && !pnlTab_pnlD_cboStrasse.Items.Contains(foundRows2[j]["Strasse"].ToString()))
						{
							pnlTab_pnlD_cboStrasse.Items.Add(foundRows2[j]["Strasse"].ToString());
						}
						if (foundRows2[j]["PLZ"].ToString() != "" && !pnlTab_pnlD_cboPLZ.Items.Contains(foundRows2[j]["PLZ"].ToString()))
						{
							pnlTab_pnlD_cboPLZ.Items.Add(foundRows2[j]["PLZ"].ToString());
						}
						if (foundRows2[j]["Ort"].ToString() != "" && !pnlTab_pnlD_cboOrt.Items.Contains(foundRows2[j]["Ort"].ToString()))
						{
							pnlTab_pnlD_cboOrt.Items.Add(foundRows2[j]["Ort"].ToString());
						}
					}
				}
				// Sorting, width adjustment and the reset of SpeichernSoll run only when the
				// tblNamenNeu query returned non-null, even when it returned no rows.
				if (neu)
				{
					// Kontakt-Vorlage hinzufügen
					pnlVorlage_cboVorlage.Sorted = true;
					pnlVorlage_cboVorlage.Items.Insert(0, new clsMultiComboItem(-1, null, "- keine Auswahl -", Basisform.SBpublic));
					clsComboboxBreite.breiteAnpassen(pnlVorlage_cboVorlage, 0, 295);
				}
				// Boxen sortieren und fixe Breite setzen
				pnlTab_pnlD_cboStrasse.Sorted = true;
				clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboStrasse);
				pnlTab_pnlD_cboPLZ.Sorted = true;
				clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboPLZ);
				pnlTab_pnlD_cboOrt.Sorted = true;
				clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboOrt);
				pnlTab_pnlD_cboHomepage.Sorted = true;
				clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboHomepage);
				pnlTab_pnlD_cboFa.Sorted = true;
				clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboFa);
				pnlTab_pnlD_cboAbt.Sorted = true;
				clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboAbt);
				pnlTab_pnlP_cboPLZ.Sorted = true;
				clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboPLZ);
				pnlTab_pnlP_cboOrt.Sorted = true;
				clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboOrt);
				pnlTab_pnlP_cboStrasse.Sorted = true;
				clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboStrasse);
				pnlTab_pnlP_cboHomepage.Sorted = true;
				clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboHomepage);
				// Speichern soll
				SpeichernSoll = false;
			}
		}
	}
}
