using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	public partial class frmBase : Form
	{
		internal void Button1_C()
		{
			if (msButtons_Button1.Image != null)
			{
				clsMsg.show(msgTyp.Info,msgButton.Ok,"Cyvolor! - Bearbeitung nicht möglich!",pnlButtons.Tag.ToString(),this);
				return;
			}
			if (TabcontainerAktiv.Status == "admDB_Grp")
			{
				// AdminDB - Gruppen aller Grp zeigen
				pnlAdminDB tmpPNL = (pnlAdminDB)PanelRef("pnlAdminDB");
				tmpPNL.pnlKat.Visible = false;
				tmpPNL.pnlKat_dgvKat.Rows.Clear();
				tmpPNL.pnlKat_dgvKat_pnlNew.Visible = false;
				tmpPNL.pnlKat_dgvKat_pnlNew_Reset();
				tmpPNL.pnlAllgemein.Visible = true;
				TabcontainerAktiv.Status = "admDB_All";
				Toplabel(false,TabcontainerAktiv,true);
				return;
			}
			if (TabcontainerAktiv.Status == "admDB_IndDat")
			{
				// AdminDB - Datensatz
				pnlAdminDB tmpPNL = (pnlAdminDB)PanelRef("pnlAdminDB");
				if (tmpPNL.SpeichernSoll)
				{
					// gefordert durch: AdminDB Datensatz suchen mit veränderten Daten
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die Änderungen sind noch nicht gespeichert, Formular trotzdem wechseln?") == cyvolorResult.No)
						return;
					tmpPNL.SpeichernSoll = false;
					this.Refresh();
				}
				tmpPNL.pnlDatIndex.Visible = false;
				tmpPNL.pnlAllgemein.Visible = true;
				TabcontainerAktiv.Status = "admDB_All";
				Toplabel(false,TabcontainerAktiv,true);
				return;
			}
			if (TabcontainerAktiv.Status == "admDB_IndDat-grpC")
			{
				pnlPersGruppe tmpPersGrp = (pnlPersGruppe)PanelRef("pnlPersGruppe");
				foreach (UserControl tmpPNL in ((pnlAdminDB)PanelRef("pnlAdminDB")).SubPanelArray)
				{
					if (tmpPNL is pnlSucheGruppen)
					{
						pnlSucheGruppen tmpSchGrp = (pnlSucheGruppen)tmpPNL;
						tmpSchGrp.pnlSucheGruppen_Reset();
						tmpSchGrp.Suchen();
					}
				}
				tmpPersGrp.pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "admDB_IndDat";
				Toplabel(false,TabcontainerAktiv,true);
				return;
			}
			if (TabcontainerAktiv.Status == "admDB_IndDat-LsgC")
			{
				pnlLsgGruppe tmpLsgGrp = (pnlLsgGruppe)PanelRef("pnlLsgGruppe");
				pnlAdminDB tmpAdmDB = (pnlAdminDB)PanelRef("pnlAdminDB");
				if (tmpLsgGrp.SpeichernSoll)
				{
					// gefordert durch: AdminDB LösungsGrp bearbeiten
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die Änderungen sind noch nicht gespeichert, Formular trotzdem wechseln?") == cyvolorResult.No)
						return;
					tmpLsgGrp.SpeichernSoll = false;
					this.Refresh();
				}
				foreach (UserControl tmpPNL in tmpAdmDB.SubPanelArray)
				{
					if (tmpPNL is pnlSucheGruppen)
					{
						pnlSucheGruppen tmpSchGrp = (pnlSucheGruppen)tmpPNL;
						tmpSchGrp.pnlSucheGruppen_Reset();
						tmpSchGrp.Suchen();
					}
				}
				tmpLsgGrp.pnlLsgGruppe_Schliessen();
				TabcontainerAktiv.Status = "admDB_IndDat";
				Toplabel(false,TabcontainerAktiv,true);
				return;
			}
			if (TabcontainerAktiv.Status == "admDB_Kat")
			{
				// AdminDB - Kategorie suchen
				pnlAdminDB tmpPNL = (pnlAdminDB)PanelRef("pnlAdminDB");
				tmpPNL.pnlKat.Visible = false;
				tmpPNL.pnlKat_dgvKat.Rows.Clear();
				tmpPNL.pnlKat_dgvKat_pnlNew.Visible = false;
				tmpPNL.pnlKat_dgvKat_pnlNew_Reset();
				tmpPNL.pnlAllgemein.Visible = true;
				TabcontainerAktiv.Status = "admDB_All";
				Toplabel(false,TabcontainerAktiv,true);
				return;
			}
			if (TabcontainerAktiv.Status == "admPC")
			{
				// AdminPC Member laden
				if (((pnlAdminPC)PanelRef("pnlAdminPC")).LoadPCDetails())
				{
					TabcontainerAktiv.Status = "admPCb";
					Toplabel(false,TabcontainerAktiv,true);
				};
			}
			else if (TabcontainerAktiv.Status == "admPCb")
			{
				// AdminPC Member ändern
				if (((pnlAdminPC)PanelRef("pnlAdminPC")).Aendern())
				{
					TabcontainerAktiv.Status = "admPC";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "admPCn")
			{
				// AdminPC Member neu anlegen
				if (((pnlAdminPC)PanelRef("pnlAdminPC")).Speichern())
				{
					TabcontainerAktiv.Status = "admPC";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "admU")
			{
				// AdminUser
				pnlAdminUser tmp = (pnlAdminUser)PanelRef("pnlAdminUser");
				if (tmp.chkListUser.CheckedItems.Count == 0)
				{
					if (tmp.chkListUser.SelectedIndex > -1)
					{
						tmp.SucheAktiv(false);
						tmp.DetailFelderAktiv(true);
						TabcontainerAktiv.Status = "admUB";
						Toplabel(false,TabcontainerAktiv,true);
					}
				}
				else
				{
					tmp.SucheAktiv(false);
					tmp.Userdetails_reset();
					tmp.DetailFelderAktiv(false);
					tmp.MultiUser(true);
					TabcontainerAktiv.Status = "admUB";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "admUB")
			{
				pnlAdminUser tmp = (pnlAdminUser)PanelRef("pnlAdminUser");
				// AdminUserB
				if (tmp.chkListUser.CheckedItems.Count == 0)
				{
					if (tmp.chkListUser.SelectedIndex > -1)
					{
						if (tmp.User_safe(false) == true)
						{
							tmp.SucheAktiv(true);
							tmp.DetailFelderAktiv(false);
							TabcontainerAktiv.Status = "admU";
							Toplabel(false,TabcontainerAktiv,true);
						}
					}
				}
				else
				{
					if (tmp.MultiUser_safe() == true)
					{
						tmp.Userdetails_reset();
						tmp.DetailFelderAktiv(false);
						tmp.MultiUser(false);
						TabcontainerAktiv.Status = "admU";
						Toplabel(false,TabcontainerAktiv,true);
					}
				}
			}
			else if (TabcontainerAktiv.Status == "admUN")
			{
				// AdminUserN
				pnlAdminUser tmp = (pnlAdminUser)PanelRef("pnlAdminUser");
				if (tmp.User_safe(true) == true)
				{
					tmp.SucheAktiv(true);
					tmp.DetailFelderAktiv(false);
					TabcontainerAktiv.Status = "admU";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "akt")
			{
				// Aktivierung
				((pnlAktivierung)PanelRef("pnlAktivierung")).Mail();
			}
			else if (TabcontainerAktiv.Status == "conf")
			{
				// Settings - Safe
				((pnlConfig)PanelRef("pnlConfig")).pnlConfig_Safe();
			}
			else if (TabcontainerAktiv.Status == "Favorit_grp3S")
			{
				// Fav-contact-grp3Suche
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_KontaktSuche();
			}
			else if (TabcontainerAktiv.Status == "Favorit_grp3S-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Favorit_grp3S";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Favorit_grp3S-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert.Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					};
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Favorit_grp3S";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Favorit_grp3S-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Favorit_grp3S-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Favorit_grp3S-perA-perC")
			{
				short sTmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (sTmp == 0)
				{
					TabcontainerAktiv.Status = "Favorit_grp3S-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (sTmp == 1)
				{
					TabcontainerAktiv.Status = "Favorit_grp3S";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "Favorit_grp3S-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Favorit_grp3S-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Favorit_grp3S-perN")
			{
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeu();
			}
			else if (TabcontainerAktiv.Status == "Favorit_grp3S-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Favorit_grp3S-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Favorit_perS-perA")
			{
				TabClose(TabcontainerAktiv.TabName);
			}
			else if (TabcontainerAktiv.Status == "Favorit_perS-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Favorit_perS-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Favorit_perS-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Favorit_perS-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Favorit_perS-perA-perC")
			{
				short sTmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (sTmp == 0)
				{
					TabcontainerAktiv.Status = "Favorit_perS-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (sTmp == 1)
				{
					TabClose(TabcontainerAktiv.TabName);
				}
			}
			else if (TabcontainerAktiv.Status == "Favorit_perS-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Favorit_perS-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "grp2S")
			{
				// Gruppensuche - Kontakt Details
				DataGridView dgv = ((pnlPers)PanelRef("pnlPers")).dgvNamen;
				if (dgv.SelectedCells.Count > 0)
				{
					int ThisKontaktID = Convert.ToInt32(dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[0].Value);
					if (ThisKontaktID > -1)
					{
						pnlPersDetail tmpPNL = new pnlPersDetail(this,TabcontainerAktiv);
						tmpPNL.Location = new Point(0,0);
						tmpPNL.Size = TabcontainerAktiv.ClientSize;
						TabcontainerAktiv.Controls.Add(tmpPNL);
						if (tmpPNL.KontaktSuche(null,ThisKontaktID,false,false,false) == false)
						{
							tmpPNL.Dispose();
						}
						else
						{
							tmpPNL.Show();
							tmpPNL.BringToFront();
							TabcontainerAktiv.Status = "grp2S-perA";
							Toplabel(false,TabcontainerAktiv,true);
						}
					};
				}
			}
			else if (TabcontainerAktiv.Status == "grp2S-grpC")
			{
				// Gruppensuche - Kontakt Details - Gruppen sind nur dazu da, gewähle Gruppe im Blick zu haben.
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "grp2S";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "grp2S-perA")
			{
				// Bearbeitung: Kontaktdaten
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "grp2S";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "grp2S-perA-grpA")
			{
				// Bearbeitung: Kontaktdaten - Gruppen aller Grp zeigen
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "grp2S-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "grp2S-perA-perC")
			{
				// Bearbeitung: Kontaktänderung speichern
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "grp2S-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					TabcontainerAktiv.Status = "grp2S";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "grp2S-perA-perC-grpA")
			{
				// Bearbeitung: Kontaktdaten - Gruppen aller Grp zeigen
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "grp2S-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "grp3S")
			{
				// Gruppensuche - Kontakt Details
				DataGridView dgv = ((pnlPers)PanelRef("pnlPers")).dgvNamen;
				if (dgv.SelectedCells.Count > 0)
				{
					int ThisKontaktID = Convert.ToInt32(dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[0].Value);
					if (ThisKontaktID > -1)
					{
						pnlPersDetail tmpPNL = new pnlPersDetail(this,TabcontainerAktiv);
						tmpPNL.Location = new Point(0,0);
						tmpPNL.Size = TabcontainerAktiv.ClientSize;
						TabcontainerAktiv.Controls.Add(tmpPNL);
						if (tmpPNL.KontaktSuche(null,ThisKontaktID,false,false,false) == false)
						{
							tmpPNL.Dispose();
						}
						else
						{
							tmpPNL.Show();
							tmpPNL.BringToFront();
							TabcontainerAktiv.Status = "grp3S-perA";
							Toplabel(false,TabcontainerAktiv,true);
						};
					}
				}
			}
			else if (TabcontainerAktiv.Status == "grp3S-grpC")
			{
				// Gruppensuche - Kontakt Details - Gruppen sind nur dazu da, gewähle Gruppe im Blick zu haben.
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "grp3S";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "grp3S-perA")
			{
				// Bearbeitung: Kontaktdaten
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "grp3S";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "grp3S-perA-grpA")
			{
				// Bearbeitung: Kontaktdaten - Gruppen aller Grp zeigen
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "grp3S-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "grp3S-perA-perC")
			{
				// Bearbeitung: Kontaktänderung speichern
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "grp3S-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					TabcontainerAktiv.Status = "grp3S";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "grp3S-perA-perC-grpA")
			{
				// Bearbeitung: Kontaktdaten - Gruppen aller Grp zeigen
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "grp3S-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "grp3S-perN")
			{
				// Neuer Kontakt speichern
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeu();
			}
			else if (TabcontainerAktiv.Status == "grp3S-perN-grpA")
			{
				// Gruppen Kontakt - Gruppen aller Grp zeigen
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "grp3S-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA")
			{
				// z.B. Lsgsuche - Öffnet das Edit-Formular für einen Datensatz
				((pnlLsg)PanelRef("pnlLsg")).CopyDStoEdit(false);
			}
			else if (TabcontainerAktiv.Status == "lsgA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-grpA-grpC")
			{
				// Gruppensuche - Kontakt Details - Gruppen sind nur dazu da, gewähle Gruppe im Blick zu haben.
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "lsgA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-grpA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "lsgA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-grpA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-grpA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-grpA-perA-perC")
			{
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "lsgA-grpA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					TabcontainerAktiv.Status = "lsgA-grpA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "lsgA-grpA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-grpA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-grpA-perN")
			{
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeu();
			}
			else if (TabcontainerAktiv.Status == "lsgA-grpA-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-grpA-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC")
			{
				// Lösungsgruppe speichern
				((pnlLsgEdit)PanelRef("pnlLsgEdit")).pnlLsgEdit_ChangeSafe();
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC-grpA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA-perA-perC")
			{
				// Bearbeitung: Kontaktänderung speichern
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "lsgA-lsgC-grpA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					TabcontainerAktiv.Status = "lsgA-lsgC-grpA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC-grpA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA-perN")
			{
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeu();
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC-grpA-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-perA-perC")
			{
				pnlPersEdit TMPpnl = (pnlPersEdit)PanelRef("pnlPersEdit");
				if (TMPpnl.KontaktID == -1)
				{
					if (TMPpnl.pnlPersEdit_SpeichernEditHT())
					{
						TabcontainerAktiv.Status = "lsgA-lsgC-perA";
						Toplabel(false,TabcontainerAktiv,true);
					}
				}
				else
				{
					if (TMPpnl.pnlPersEdit_SpeichernEdit() == 0)
					{
						TabcontainerAktiv.Status = "lsgA-lsgC-perA";
						Toplabel(false,TabcontainerAktiv,true);
					}
				}
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-perN")
			{
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeuHT();
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgC-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgG")
			{
				// Lsg-Datensatz neu anlegen: z.B. Lösungsgruppen Tab -> wenn die Daten beim wechsel noch nicht gespeichert sind wird sie verworfen!
				pnlLsgGruppe Me = (pnlLsgGruppe)PanelRef("pnlLsgGruppe");
				string msg = "";
				if (Me.Reset_Check() == true)
				{
					msg = "Das Formular enthält noch nicht gespeicherte Datensatzänderungen, darunter mindestens einen noch ungespeicherten neuen Kontakt. Ungespeicherte Kontakte und Änderungen verwerfen?";
				}
				else if (Me.SpeichernSoll == true)
				{
					msg = "Das Formular enthält noch nicht gespeicherte Datensatzänderungen. Diese Änderungen verwerfen?";
				}
				if (msg != "")
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - Formular schließen?",msg) == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					Me.SpeichernSoll = false;
				}
				// Änderungen gehen beim schließen nie verloren, weil die eintragen durch Schalter verhindert werden, wenn nicht "SpeichernSoll" gesetzt ist!
				Me.pnlLsgGruppe_Schliessen();
				TabcontainerAktiv.Status = "lsgA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgG-perC")
			{
				pnlPersEdit TMPpnl = (pnlPersEdit)PanelRef("pnlPersEdit");
				// kommt vom Grp-Tab
				if (TMPpnl.pnlPersEdit_SpeichernEditHT())
				{
					TabcontainerAktiv.Status = "lsgA-lsgG";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgG-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgG-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgG-perN")
			{
				// kommt vom Grp-Tab
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeuHT();
			}
			else if (TabcontainerAktiv.Status == "lsgA-lsgG-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgG-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "lsgA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "lsgA-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgA-perA-perC")
			{
				if (((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit() == 0)
				{
					TabcontainerAktiv.Status = "lsgA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "lsgA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgD")
			{
				// Lösung-Frage: löschen - Datensatz Schliessen und neuen Datensatz laden oder Suchformular wieder anzeigen
				((pnlLsg)PanelRef("pnlLsg")).pnlLsg_Reset(true);
			}
			else if (TabcontainerAktiv.Status == "lsgN")
			{
				// Lsg-Datensatz neu anlegen: z.B. Nach-Lsg -> wenn die Daten beim wechsel noch nicht gespeichert sind wird sie verworfen!
				((pnlLsgEdit)PanelRef("pnlLsgEdit")).pnlLsgEdit_NewSafe(false);
			}
			else if (TabcontainerAktiv.Status == "lsgN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgN-grpA-grpC")
			{
				// Gruppensuche - Kontakt Details - Gruppen sind nur dazu da, gewähle Gruppe im Blick zu haben.
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "lsgN-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgN-grpA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "lsgN-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgN-grpA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgN-grpA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgN-grpA-perA-perC")
			{
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "lsgN-grpA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					TabcontainerAktiv.Status = "lsgN-grpA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "lsgN-grpA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgN-grpA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgN-grpA-perN")
			{
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeu();
			}
			else if (TabcontainerAktiv.Status == "lsgN-grpA-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgN-grpA-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgN-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "lsgN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgN-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgN-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgN-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "lsgN-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgN-perA-perC")
			{
				pnlPersEdit TMPpnl = (pnlPersEdit)PanelRef("pnlPersEdit");
				// Bearbeitung: Kontaktänderung speichern
				if (TMPpnl.KontaktID == -1)
				{
					if (TMPpnl.pnlPersEdit_SpeichernEditHT())
					{
						TabcontainerAktiv.Status = "lsgN-perA";
						Toplabel(false,TabcontainerAktiv,true);
					}
				}
				else
				{
					if (TMPpnl.pnlPersEdit_SpeichernEdit() == 0)
					{
						TabcontainerAktiv.Status = "lsgN-perA";
						Toplabel(false,TabcontainerAktiv,true);
					}
				}
			}
			else if (TabcontainerAktiv.Status == "lsgN-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgN-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "lsgN-perN")
			{
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeuHT();
			}
			else if (TabcontainerAktiv.Status == "lsgN-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "lsgN-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "msgS")
			{
				// Messenger - alle auf gelesen setzen
				((pnlMessi)PanelRef("pnlMessi")).AlleGelesen();
			}
			else if (TabcontainerAktiv.Status == "Notizen")
			{
				// Notizen - neue Notiz
				((pnlNotizen)PanelRef("pnlNotizen")).NeueNotiz();
			}
			else if (TabcontainerAktiv.Status == "perI")
			{
				// Personen Import - Start
				((pnlPersImport)PanelRef("pnlPersImport")).DatenImportStart();
			}
			else if (TabcontainerAktiv.Status == "perN")
			{
				// Kontakt Tab: Neuer Wert: Optionen für die Speicherung prüfen!
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeu();
			}
			else if (TabcontainerAktiv.Status == "perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "perS")
			{
				// Kontakt Tab: Suche (Kontakt bearbeiten)
				DataGridView dgv = ((pnlPers)PanelRef("pnlPers")).dgvNamen;
				if (dgv.SelectedCells.Count > 0)
				{
					int ThisKontaktID = Convert.ToInt32(dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[0].Value);
					pnlPersDetail tmpPNL = new pnlPersDetail(this,TabcontainerAktiv);
					tmpPNL.Location = new Point(0,0);
					tmpPNL.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(tmpPNL);
					if (tmpPNL.KontaktSuche(null,ThisKontaktID,false,false,false) == false)
					{
						tmpPNL.Dispose();
					}
					else
					{
						tmpPNL.Show();
						tmpPNL.BringToFront();
						TabcontainerAktiv.Status = "perS-perA";
						Toplabel(false,TabcontainerAktiv,true);
					};
				}
			}
			else if (TabcontainerAktiv.Status == "perS-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "perS";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "perS-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "perS";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "perS-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "perS-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "perS-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "perS-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "perS-perA-perC")
			{
				// Bearbeitung: Kontaktänderung speichern
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "perS-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					TabcontainerAktiv.Status = "perS";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "perS-perA-perC-grpA")
			{
				// Bearbeitung: Kontaktdaten - Gruppen aller Grp zeigen
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "perS-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "perS-perC")
			{
				// Kontakt Tab: Bearbeitung: Kontaktänderung speichern
				if (((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit() != -1)
				{
					TabcontainerAktiv.Status = "perS";
					Toplabel(false,TabcontainerAktiv,true);
				};
			}
			else if (TabcontainerAktiv.Status == "perS-perC-grpA")
			{
				// Kontakt Tab: Bearbeitung: Kontaktdaten - Gruppen aller Grp zeigen
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "perS-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA")
			{
				// Pers geänderter KontaktDSID wird übernommen - pnlLsg - Revision
				((pnlLsg)PanelRef("pnlLsg")).Rev_Lsg_AenderungAnnehmen();
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-grpA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA-perA-perC")
			{
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "Revision-C-lsgA-grpA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					TabcontainerAktiv.Status = "Revision-C-lsgA-grpA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-grpA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA-perN")
			{
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeu();
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-grpA-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC")
			{
				((pnlLsgEdit)PanelRef("pnlLsgEdit")).pnlLsgEdit_ChangeSafe();
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-grpA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-grpA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-grpA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-grpA-perA-perC")
			{
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-grpA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-grpA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-grpA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-grpA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-perA-perC")
			{
				pnlPersEdit TMPpnl = (pnlPersEdit)PanelRef("pnlPersEdit");
				if (TMPpnl.KontaktID == -1)
				{
					if (TMPpnl.pnlPersEdit_SpeichernEditHT())
					{
						TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-perA";
						Toplabel(false,TabcontainerAktiv,true);
					}
				}
				else
				{
					if (TMPpnl.pnlPersEdit_SpeichernEdit() == 0)
					{
						TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-perA";
						Toplabel(false,TabcontainerAktiv,true);
					}
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-perN")
			{
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeuHT();
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-perA-perC")
			{
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "Revision-C-lsgA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-C-lsgA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA")
			{
				// Datensatz löschen - pnlLsg - Revision
				((pnlLsg)PanelRef("pnlLsg")).DatensatzLoeschen(true);
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-D-lsgA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-D-lsgA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-D-lsgA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-D-lsgA-grpA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA-perA-perC")
			{
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "Revision-D-lsgA-grpA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					TabcontainerAktiv.Status = "Revision-D-lsgA-grpA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-D-lsgA-grpA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA-perN")
			{
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeu();
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-D-lsgA-grpA-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-D-lsgA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-D-lsgA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-D-lsgA-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-perA-perC")
			{
				if (((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit() == 0)
				{
					TabcontainerAktiv.Status = "Revision-D-lsgA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-D-lsgA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-D-lsgA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-F")
			{
				// Datensatz geändert - pnlLsg - Revision
				((pnlLsg)PanelRef("pnlLsg")).Rev_Datei_AenderungAnnehmen();
			}
			else if (TabcontainerAktiv.Status == "Revision-G")
			{
				// Datensatz neu anlegen - pnlLsg - Revision
				((pnlLsg)PanelRef("pnlLsg")).Rev_Datei_AenderungAnnehmen();
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA")
			{
				// Datensatz neu anlegen - pnlLsg - Daten wurden im ersten Schritt angenommen
				((pnlLsg)PanelRef("pnlLsg")).Rev_Lsg_NeuAnnehmen();
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-grpA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA-perA-perC")
			{
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "Revision-N-lsgA-grpA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					TabcontainerAktiv.Status = "Revision-N-lsgA-grpA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-grpA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA-perN")
			{
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeu();
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-grpA-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC")
			{
				((pnlLsgEdit)PanelRef("pnlLsgEdit")).pnlLsgEdit_ChangeSafe();
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-grpA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-grpA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-grpA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-grpA-perA-perC")
			{
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-grpA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-grpA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-grpA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-grpA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-perA-perC")
			{
				pnlPersEdit TMPpnl = (pnlPersEdit)PanelRef("pnlPersEdit");
				if (TMPpnl.KontaktID == -1)
				{
					if (TMPpnl.pnlPersEdit_SpeichernEditHT())
					{
						TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-perA";
						Toplabel(false,TabcontainerAktiv,true);
					}
				}
				else
				{
					if (TMPpnl.pnlPersEdit_SpeichernEdit() == 0)
					{
						TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-perA";
						Toplabel(false,TabcontainerAktiv,true);
					}
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-perN")
			{
				((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernNeuHT();
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-perN-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-perN";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-perA")
			{
				pnlPersDetail tmpPNL = (pnlPersDetail)PanelRef("pnlPersDetail");
				if (tmpPNL.SpeichernSoll)
				{
					if (MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - nicht gespeicherte Daten","Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert. Diese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						this.Refresh();
						return;
					}
					tmpPNL.SpeichernSoll = false;
				}
				tmpPNL.pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-perA-perC")
			{
				if (((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit() == 0)
				{
					TabcontainerAktiv.Status = "Revision-N-lsgA-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-N-lsgA-perA-perC-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-P")
			{
				// Kontakt geändert - pnlLsg - Revision
				((pnlLsg)PanelRef("pnlLsg")).Rev_Kontakt_AenderungAnnehmen();
			}
			else if (TabcontainerAktiv.Status == "Revision-P-perA")
			{
				((pnlPersDetail)PanelRef("pnlPersDetail")).pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-P";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-P-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-P-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-P-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-P-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-P-perA-perC")
			{
				// Bearbeitung: Kontaktänderung speichern
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					// zurück zum Kontakt-Bearbeiten des Kontakt-Tabs
					((pnlPersDetail)PanelRef("pnlPersDetail")).setChange();
					TabcontainerAktiv.Status = "Revision-P-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					// Revision-D-perA-perC ist ebenso gleich-ID.
					// Abweichung zu Kontakt-Löschen: lsgA schließen - zuvor eine weitere Revision in diesem Maindatensatz suchen - dann evtl Revision-C
					pnlLsg pnlLsgTmp = (pnlLsg)PanelRef("pnlLsg");
					pnlLsgTmp.dgvThemen.Rows.Remove(pnlLsgTmp.dgvThemen.CurrentRow);
					pnlLsgTmp.lblThemen.Text = "(" + pnlLsgTmp.dgvThemen.RowCount.ToString() + ")";
					User_NeuRevision(false);
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-P-perA-perC-grpA")
			{
				// Grp: Schliessen
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-P-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-X")
			{
				// Kontakt löschen - pnlLsg - Revision
				((pnlLsg)PanelRef("pnlLsg")).Rev_Kontakt_LoeschungLoeschen();
			}
			else if (TabcontainerAktiv.Status == "Revision-X-perA")
			{
				((pnlPersDetail)PanelRef("pnlPersDetail")).pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-X";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-X-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-X-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-Y")
			{
				// Neuer Kontakt - pnlLsg - Revision
				((pnlLsg)PanelRef("pnlLsg")).Rev_Kontakt_NeuAnnehmen();
			}
			else if (TabcontainerAktiv.Status == "Revision-Y-perA")
			{
				((pnlPersDetail)PanelRef("pnlPersDetail")).pnlPersDetail_Schliessen();
				TabcontainerAktiv.Status = "Revision-Y";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-Y-perA-grpA")
			{
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-Y-perA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-Y-perA-grpA-grpC")
			{
				((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppe_Schliessen();
				TabcontainerAktiv.Status = "Revision-Y-perA-grpA";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "Revision-Y-perA-perC")
			{
				// Bearbeitung: Kontaktänderung speichern
				short tmp = ((pnlPersEdit)PanelRef("pnlPersEdit")).pnlPersEdit_SpeichernEdit();
				if (tmp == 0)
				{
					// zurück zum Kontakt-Bearbeiten des Kontakt-Tabs
					TabcontainerAktiv.Status = "Revision-Y-perA";
					Toplabel(false,TabcontainerAktiv,true);
				}
				else if (tmp == 1)
				{
					// Revision-D-perA-perC ist ebenso gleich-ID.
					// Abweichung zu Kontakt-Löschen: lsgA schließen - zuvor eine weitere Revision in diesem Maindatensatz suchen - dann evtl Revision-C
					pnlLsg pnlLsgTmp = (pnlLsg)PanelRef("pnlLsg");
					pnlLsgTmp.dgvThemen.Rows.Remove(pnlLsgTmp.dgvThemen.CurrentRow);
					pnlLsgTmp.lblThemen.Text = "(" + pnlLsgTmp.dgvThemen.RowCount.ToString() + ")";
					User_NeuRevision(false);
				}
			}
			else if (TabcontainerAktiv.Status == "Revision-Y-perA-perC-grpA")
			{
				// Grp: Schliessen
				((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_Schliessen();
				TabcontainerAktiv.Status = "Revision-Y-perA-perC";
				Toplabel(false,TabcontainerAktiv,true);
			}
			else if (TabcontainerAktiv.Status == "stat")
			{
				// Statistik: Kontakte listen - Tab schließen
				foreach (Control tmpCtl in pnlTabs.Controls)
				{
					if (tmpCtl.Name == "TabContainer")
					{
						if (((TabContainer)tmpCtl).TabName == TabcontainerAktiv.TabName)
						{
							TabClose(TabcontainerAktiv.TabName);
							return;
						}
					}
				}
			}
		}
	}
}
