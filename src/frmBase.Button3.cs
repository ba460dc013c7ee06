using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	public partial class frmBase : Form
	{
	    //---------------------------------------
		#region "Button3_C"
		//---------------------------------------
		internal void Button3_C()
		{
			// Any image on the third button blocks every branch below, so the message shows and
			// nothing is discarded, deleted or closed; the dialog text comes from the Tag of
			// pnlButtons.
			if (msButtons_Button3.Image != null)
			{
				clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Bearbeitung nicht möglich!", pnlButtons.Tag.ToString(), this);
				return;
			}
			// Each branch compares Status after mapping null to "", so a tab with no status
			// matches no branch and the button does nothing.
			if ((TabcontainerAktiv.Status ?? "") == "admDB_All")
			{
				pnlAdminDB pnl = ((pnlAdminDB)(PanelRef("pnlAdminDB")));
				// The unsaved-changes flag is checked before anything is hidden; answering No
				// leaves the panel, the flag and Status as they were.
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die Änderungen sind noch nicht gespeichert, Formular trotzdem wechseln?") == cyvolorResult.No)
					{
						return;
					}

					// The flag is cleared only after the user agreed to discard, so a later switch
					// on this panel asks no second time.
					pnl.SpeichernSoll = false;
					Refresh();
				}

				// Hiding the general panel and showing pnlKat must happen before dgvKat_Laden, so
				// the reloaded grid is what the user sees.
				pnl.pnlAllgemein.Visible = false;
				pnl.pnlKat.Visible = true;
				SStart("erstelle Übersicht ...");
				pnl.dgvKat_Laden(false);

				// The three admin DB sub-states all fall back to "admDB_Grp"; Status is set before
				// Toplabel so the label reads the new state.
				TabcontainerAktiv.Status = "admDB_Grp";
				Toplabel(false, TabcontainerAktiv, true);
				pnl.SetKatGrp(false);
				// The explicit return here and in the other admin branches ends the method;
				// branches without one reach the end of the chain anyway.
				return;
			}
			else if ((TabcontainerAktiv.Status ?? "") == "admDB_IndDat")
			{
				// Same discard prompt and fallback as "admDB_All", but the panel hidden is
				// pnlDatIndex instead of pnlAllgemein.
				pnlAdminDB pnl = ((pnlAdminDB)(PanelRef("pnlAdminDB")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die Änderungen sind noch nicht gespeichert, Formular trotzdem wechseln?") == cyvolorResult.No)
					{
						return;
					}

					pnl.SpeichernSoll = false;
					Refresh();
				}

				pnl.pnlDatIndex.Visible = false;
				pnl.pnlKat.Visible = true;
				SStart("erstelle Übersicht ...");
				pnl.dgvKat_Laden(false);

				TabcontainerAktiv.Status = "admDB_Grp";
				Toplabel(false, TabcontainerAktiv, true);
				pnl.SetKatGrp(false);
				return;
			}
			else if ((TabcontainerAktiv.Status ?? "") == "admDB_Kat")
			{
				// Here no unsaved check is made: the grid rows are cleared and the new-entry panel
				// is hidden and reset before the overview is rebuilt.
				pnlAdminDB pnl = ((pnlAdminDB)(PanelRef("pnlAdminDB")));
				pnl.pnlKat.Visible = true;
				// Rows are removed first so dgvKat_Laden starts from an empty grid.
				pnl.pnlKat_dgvKat.Rows.Clear();
				pnl.pnlKat_dgvKat_pnlNew.Visible = false;
				pnl.pnlKat_dgvKat_pnlNew_Reset();
				SStart("erstelle Übersicht ...");
				pnl.dgvKat_Laden(false);

				TabcontainerAktiv.Status = "admDB_Grp";
				Toplabel(false, TabcontainerAktiv, true);
				pnl.SetKatGrp(false);
				return;
			}
			else if ((TabcontainerAktiv.Status ?? "") == "admPC")
			{
				pnlAdminPC pnl = ((pnlAdminPC)(PanelRef("pnlAdminPC")));
				// In the computer list the button deletes instead of cancelling; what Loeschen
				// removes is decided inside pnlAdminPC.
				pnl.Loeschen();
				return;
			}
			else if ((TabcontainerAktiv.Status ?? "") == "admPCb")
			{
				//=== Speichern-Ende (und ggf. Löschen- Ende)
				pnlAdminPC pnl = ((pnlAdminPC)(PanelRef("pnlAdminPC")));
				// Both "admPCb" and "admPCn" end editing the same way and go back to the list
				// state "admPC".
				pnl.SpeicherEnde();
				TabcontainerAktiv.Status = "admPC";
				Toplabel(false, TabcontainerAktiv, true);
				return;
			}
			else if ((TabcontainerAktiv.Status ?? "") == "admPCn")
			{
				//=== Speichern-Ende (und ggf. Löschen- Ende)
				pnlAdminPC pnl = ((pnlAdminPC)(PanelRef("pnlAdminPC")));
				pnl.SpeicherEnde();
				TabcontainerAktiv.Status = "admPC";
				Toplabel(false, TabcontainerAktiv, true);
				return;
			}
			//---------------------
			else if ((TabcontainerAktiv.Status ?? "") == "admU")
			{
				pnlAdminUser pnl = ((pnlAdminUser)(PanelRef("pnlAdminUser")));
				// With no items checked the single selected user is deleted; with any checked, the
				// whole checked set is deleted and the selection is ignored.
				if (pnl.chkListUser.CheckedItems.Count == 0)
				{
					// einzeln löschen
					if (pnl.chkListUser.SelectedIndex != -1)
					{
						// Reached only with SelectedIndex not -1, so SelectedItem is set; the cast
						// assumes the list holds only MyComboItem entries.
						MyComboItem myCBI = (MyComboItem)pnl.chkListUser.SelectedItem;
						pnl.User_loeschen(myCBI.ID);
					}
				}
				else
				{
					// Gruppe löschen
					pnl.MultiUser_loeschen();
				}
			}
			else if ((TabcontainerAktiv.Status ?? "") == "admUB")
			{
				//=== Detaildisplay bearbeiten (Edit-) Abbruch
				pnlAdminUser pnl = ((pnlAdminUser)(PanelRef("pnlAdminUser")));
				// Details are reset and the fields locked before reloading, so the reload fills
				// read-only fields.
				pnl.Userdetails_reset();
				pnl.DetailFelderAktiv(false);
				// Unlike the "admU" branch, SelectedIndex is not checked here, so with nothing
				// checked a selected item is required for the cast and the ID.
				if (pnl.chkListUser.CheckedItems.Count == 0)
				{
					//=== einzeln
					pnl.User_suchen(((MyComboItem)(pnl.chkListUser.SelectedItem)).ID);
				}
				else
				{
					//=== Gruppe
					pnl.MultiUser(false);
				}
				// Search is enabled again and Status returns to "admU", matching the state the
				// list branch above handles.
				pnl.SucheAktiv(true);
				TabcontainerAktiv.Status = "admU";
				Toplabel(false, TabcontainerAktiv, true);
			}
			//---------------------
			else if ((TabcontainerAktiv.Status ?? "") == "akt")
			{
				//=== Aktivierung Abbruch
				pnlAktivierung pnl = ((pnlAktivierung)(PanelRef("pnlAktivierung")));
				pnl.Reset();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "conf")
			{
				//=== Konferenzsystem Abbruch
				foreach (Control con in pnlTabs.Controls)
				{
					// Only controls named "TabContainer" are cast, so other children of pnlTabs
					// are skipped; the tab is closed only if the active tab is actually among
					// them.
					if (con.Name == "TabContainer")
					{
						if (((Cyvolor.TabContainer)con).TabName == TabcontainerAktiv.TabName)
						{
							// Returning at once matters: TabClose changes pnlTabs.Controls, and
							// continuing the foreach after that would throw.
							TabClose(TabcontainerAktiv.TabName);
							return;
						}
					}
				}
			}
			//---------------------
			else if ((TabcontainerAktiv.Status ?? "") == "Favorit_grp3S")
			{
				//=== AKO- Favorit IN Gruppe, (3) Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlGruppen pnl = ((pnlGruppen)(PanelRef("pnlGruppen")));
				pnl.pnlGruppen_KontaktNeu();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Favorit_grp3S-grpC")
			{
				//=== AKO- Favorit IN Gruppe, (3) Erw. Suche neue Kontakte - Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Favorit_grp3S-perA-perC")
			{
				//=== AKO- Favorit IN Gruppe, (2) Erw. Suche vorhandene Kontakte - Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				// The contact ID is read before the reset, since pnlPersEdit_Reset may clear it;
				// the search then reselects that contact.
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Favorit_grp3S-perN")
			{
				//=== AKO- Favorit IN Gruppe, (2) Erw. Suche neue Kontakte - Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				// Only the "perN" states, which create a new contact, ask before closing; the
				// "perC" edit states reset without asking.
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						// Refresh after No redraws the form once the dialog closes; Status is not
						// changed.
						Refresh();
						return;
					}
					pnl.SpeichernSoll = false;
				}
				// Closing the edit panel returns Status to the parent state, here "Favorit_grp3S",
				// whose own branch handles the next press.
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "Favorit_grp3S";
				Toplabel(false, TabcontainerAktiv, true);
			}
			//---------------------
			else if ((TabcontainerAktiv.Status ?? "") == "Favorit_perS-perA")
			{
				//=== AKO- Favorit, (1) Schnellsuche, Detaildisplay, Abbruch -> Favoriten- Kontakt löschen
				string Msg = "";
				// Deleting the favourite contact closes the whole tab, but only if KontaktLoeschen
				// reports success; on failure the tab stays open and Msg is not used.
				int KontaktID = ((pnlPersDetail)(PanelRef("pnlPersDetail"))).KontaktID;
				if (KontaktLoeschen(KontaktID, false, ((pnlPersDetail)(PanelRef("pnlPersDetail"))), true, false, out Msg) == true)
				{
					TabClose(TabcontainerAktiv.TabName);
				}
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Favorit_perS-perA-grpA-grpC")
			{
				//=== AKO- Favorit (1) Schnellsuche, Detaildisplay, Abbruch -> Kontakt löschen - neue Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Favorit_perS-perA-perC")
			{
				//=== AKO- Favorit, (2) Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			//---------------------
			else if ((TabcontainerAktiv.Status ?? "") == "grp2S")
			{
				//=== AKO (2) Erw. Suche - AKO- Kontakte in Favoriten übernehmen, Anzeige Übernahmeliste - Rücksprung
				pnlPers pnl = ((pnlPers)(PanelRef("pnlPers")));
				// Going back from the transfer list resets the person panel and returns to quick
				// search "perS".
				pnl.pnlPers_Reset(true, true);
				TabcontainerAktiv.Status = "perS";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "grp2S-grpC")
			{
				//=== AKO (2) neue Kontakte - Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "grp2S-perA-perC")
			{
				//=== AKO (2) Erw. Suche vorhandene Kontakte - Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "grp3S")
			{
				//=== AKO (3) Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPers pnl = ((pnlPers)(PanelRef("pnlPers")));
				pnl.pnlPers_KontaktNeu();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "grp3S-grpC")
			{
				//=== AKO (3) neue Kontakte - Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "grp3S-perA-perC")
			{
				//=== AKO (2) Erw. Suche vorhandene Kontakte - Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "grp3S-perN")
			{
				//=== AKO (3) Erw. Suche neue Kontakte - Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}
					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "grp3S";
				Toplabel(false, TabcontainerAktiv, true);
			}
			//---------------------
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA")
			{
				//=== LSG- Ansicht, Abbruch -> Datensatz löschen
				pnlLsg pnl = ((pnlLsg)(PanelRef("pnlLsg")));
				// In the record view this button deletes the record rather than cancelling.
				pnl.DatensatzLoeschen(false);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-grpA")
			{
				//=== LSG (P) Ansicht, Gruppenanzeige, Abbruch -> Kontakt_Gruppen_Datensatz_löschen
				pnlGruppen pnl = ((pnlGruppen)(PanelRef("pnlGruppen")));
				pnl.pnlGruppen_KontaktDelete();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-grpA-grpC")
			{
				//=== LSG (Ansicht, Gruppenanz., Abbr.) neue Kontakte - Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-grpA-perA-perC")
			{
				//=== LSG- Ansicht, Gruppen- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-grpA-perN")
			{
				//=== LSG- Ansicht, Gruppenanzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}

					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "lsgA-grpA";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-lsgC")
			{
				//=== LSG- Editieren, Abbruch
				pnlLsgEdit pnl = ((pnlLsgEdit)(PanelRef("pnlLsgEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der geänderte Datensatz ist noch nicht gespeichert!\r\nDiese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}
					pnl.SpeichernSoll = false;
				}
				// Status moves back to "lsgA" only when pnlLsgEdit_Schliessen returns true;
				// otherwise the edit state is kept so the user stays in the editor.
				if (pnl.pnlLsgEdit_Schliessen() == true)
				{
					TabcontainerAktiv.Status = "lsgA";
					Toplabel(false, TabcontainerAktiv, true);
				}
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-lsgC-grpA")
			{
				//=== LSG Ansicht, Editieren, Gruppenanzeige, Abbruch -> Kontakt_Gruppen_Datensatz_löschen
				pnlGruppen pnl = ((pnlGruppen)(PanelRef("pnlGruppen")));
				pnl.pnlGruppen_KontaktDelete();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-lsgC-grpA-grpC")
			{
				//=== LSG Ansicht, Editieren, Gruppenanzeige, neue Kontakte - Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-lsgC-grpA-perA-perC")
			{
				//=== LSG Ansicht, Editieren, Gruppenanzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-lsgC-grpA-perN")
			{
				//=== LSG Ansicht, Editieren, Gruppenanzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}

					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC-grpA";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-lsgC-perA-grpA-grpC")
			{
				//=== LSG- Ansicht, Editieren, Detaildisplay- Anzeige, Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-lsgC-perA-perC")
			{
				//=== LSG- Ansicht, Editieren, Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-lsgC-perN")
			{
				//=== LSG- Ansicht, Editieren, Detaildisplay- Anzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}
					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgC";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-lsgG-perC")
			{
				//=== LSG- Ansicht, Gruppenanzeige, Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				// Unlike the other "perC" branches, no contact ID is kept here; -1 is passed to
				// KontaktSuche.
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, -1, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-lsgG-perN")
			{
				//=== LSG- Ansicht, Gruppenanzeige, Detaildisplay- Anzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}
					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "lsgA-lsgG";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-perA-grpA-grpC")
			{
				//=== LSG- Ansicht, Detaildisplay- Anzeige, Gruppenanzeige, Gruppen Zuweisung, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgA-perA-perC")
			{
				//=== LSG- Ansicht, Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgN")
			{
				//=== LSG- Neu, Abbruch
				foreach (Control con in pnlTabs.Controls)
				{
					if (con.Name == "TabContainer")
					{
						if (((Cyvolor.TabContainer)con).TabName == TabcontainerAktiv.TabName)
						{
							TabClose(TabcontainerAktiv.TabName);
							return;
						}
					}
				}
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgN-grpA")
			{
				//=== LSG (N) Gruppenanzeige, Abbruch -> Kontakt_Gruppen_Datensatz_löschen
				pnlGruppen pnl = ((pnlGruppen)(PanelRef("pnlGruppen")));
				pnl.pnlGruppen_KontaktDelete();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgN-grpA-grpC")
			{
				//=== LSG (Ansicht, Gruppenanz., Abbr.) neue Kontakte - Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgN-grpA-perA-perC")
			{
				//=== LSG (N) Gruppenanzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgN-grpA-perN")
			{
				//=== LSG (N) Gruppenanzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}
					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "lsgN-grpA";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgN-perA-grpA-grpC")
			{
				//=== LSG (N) Detaildisplay- Anzeige, Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgN-perA-perC")
			{
				//=== LSG (N) Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "lsgN-perN")
			{
				//=== LSG (N) Detaildisplay- Anzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}

					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "lsgN";
				Toplabel(false, TabcontainerAktiv, true);
			}
			//---------------------
			else if ((TabcontainerAktiv.Status ?? "") == "perI")
			{
				//=== LSG (P) Importieren, Abbruch
				foreach (Control con in pnlTabs.Controls)
				{
					if (con.Name == "TabContainer")
					{
						if (((Cyvolor.TabContainer)con).TabName == TabcontainerAktiv.TabName)
						{
							TabClose(TabcontainerAktiv.TabName);
							return;
						}
					}
				}
			}
			else if ((TabcontainerAktiv.Status ?? "") == "perN")
			{
				//=== Kontakt neu, Abbruch -> Rücksprung LSG (P) Schnellsuche
				string Namen = ((pnlPersEdit)(PanelRef("pnlPersEdit"))).NeueKontakte;

				// A fresh pnlPers is built and sized to the tab's client area, then added before
				// the search so it shows at once.
				pnlPers pnlPers = new pnlPers(this, TabcontainerAktiv);
				pnlPers.Location = new Point(0, 0);
				pnlPers.Size = TabcontainerAktiv.ClientSize;
				TabcontainerAktiv.Controls.Add(pnlPers);

				// NeueKontakte is used only when non-empty; Substring(1) drops the first character
				// before searching, so a one-character value becomes an empty search string.
				if (Namen != "")
				{
					// Namen is not checked for null here; "" is the only value that skips this
					// step.
					Namen = Namen.Substring(1, Namen.Length - 1);
					pnlPers.pnlPers_Suchen_Liste(-1, Namen, false);
				}

				pnlPers.Show();
				pnlPers.BringToFront();
				pnlPers.txtNamen.Focus();

				TabcontainerAktiv.Status = "perS";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "perS")
			{
				//=== LSG (P) Schnellsuche, Abbruch -> Schnellsuche_löschen
				pnlPers pnl = ((pnlPers)(PanelRef("pnlPers")));
				pnl.pnlPers_KontaktDelete();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "perS-grpC")
			{
				//=== LSG (P) Schnellsuche neue Kontakte - Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "perS-perA")
			{
				//=== LSG (P) Schnellsuche, Detaildisplay, Abbruch -> Schnellsuche_löschen
				pnlPers pnl = ((pnlPers)(PanelRef("pnlPers")));
				// The detail panel is looked up once and used both for the ID and for
				// KontaktLoeschen, so both refer to the same contact.
				pnlPersDetail pnlPD = ((pnlPersDetail)(PanelRef("pnlPersDetail")));
				int kontaktID = pnlPD.KontaktID;
				string Msg = "";
				// The detail panel, Status and grid row change only after a successful delete; on
				// failure the view stays as it was.
				if (KontaktLoeschen(kontaktID, false, pnlPD, true, false, out Msg) == true)
				{
					pnlPD.pnlPersDetail_Schliessen();
					TabcontainerAktiv.Status = "perS";
					Toplabel(false, TabcontainerAktiv, true);
					DataGridView grid = pnl.dgvNamen;
					// The grid's CurrentRow is removed, so it must still be the row of the deleted
					// contact; a null CurrentRow makes Remove throw.
					grid.Rows.Remove(grid.CurrentRow);
				}
			}
			else if ((TabcontainerAktiv.Status ?? "") == "perS-perA-grpA-grpC")
			{
				//=== LSG- Ansicht (P) Schnellsuche, Detaildisplay- Anzeige, Gruppenanzeige, Gruppen Zuweisung, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "perS-perA-perC")
			{
				//=== LSG- Ansicht (P) Schnellsuche, Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "perS-perC")
			{
				//=== LSG (P) Schnellsuche, Editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			//---------------------
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA")
			{
				//=== Revision, Vergleichsansicht, M( Datensatz_Vergleichs_Änderung_verwerfen)
				pnlLsg pnl = (pnlLsg)(PanelRef("pnlLsg"));
				pnl.Rev_Lsg_AenderungVerwerfen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-grpA")
			{
				//=== Revision, Vergleichsansicht, Gruppenanzeige, Kontakt_Gruppen_Datensatz_löschen
				pnlGruppen pnl = ((pnlGruppen)(PanelRef("pnlGruppen")));
				pnl.pnlGruppen_KontaktDelete();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-grpA-grpC")
			{
				//=== Revision, Vergleichsansicht, Gruppenanzeige, neue Kontakte - Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-grpA-perA-perC")
			{
				//=== Revision, Vergleichsansicht, Gruppenanzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-grpA-perN")
			{
				//=== Revision, Vergleichsansicht, Gruppenanzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}

					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-grpA";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-lsgC")
			{
				//=== Revision, Vergleichsansicht, Editieren, Abbruch
				pnlLsgEdit pnl = ((pnlLsgEdit)(PanelRef("pnlLsgEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der geänderte Datensatz ist noch nicht gespeichert!\r\nDiese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}
					pnl.SpeichernSoll = false;
				}
				if (pnl.pnlLsgEdit_Schliessen() == true)
				{
					TabcontainerAktiv.Status = "Revision-C-lsgA";
					Toplabel(false, TabcontainerAktiv, true);
				}
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-lsgC-grpA-grpC")
			{
				//=== Revision- Ansicht, Editieren, Gruppenanzeige, neue Kontakte - Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-lsgC-grpA-perA-perC")
			{
				//=== Revision- Ansicht, Editieren, Gruppenanzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-lsgC-perA-grpA-grpC")
			{
				//=== Revision LSG- Ansicht, Editieren, Detaildisplay- Anzeige, Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-lsgC-perA-perC")
			{
				//=== Revision- Ansicht, Editieren, Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-lsgC-perN")
			{
				//=== Revision- Ansicht, Editieren, Detaildisplay- Anzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}
					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-perA-grpA-grpC")
			{
				//=== Revision- Ansicht, Detaildisplay- Anzeige, Gruppenanzeige, Gruppen Zuweisung, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-C-lsgA-perA-perC")
			{
				//=== Revision- Ansicht, Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-D-lsgA")
			{
				//=== Revision, Vergleichsansicht, Schnellsuche, Suche_reset
				pnlLsg pnl = (pnlLsg)(PanelRef("pnlLsg"));
				pnl.pnlSuche_reset();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-D-lsgA-grpA")
			{
				//=== Revision, Vergleichsansicht, Schnellsuche, Gruppenanzeige Kontakt_Gruppen_Datensatz_löschen
				pnlGruppen pnl = ((pnlGruppen)(PanelRef("pnlGruppen")));
				pnl.pnlGruppen_KontaktDelete();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-D-lsgA-grpA-grpC")
			{
				//=== Revision, Vergleichsansicht, Schnellsuche, Gruppenanzeige, neue Kontakte - Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-D-lsgA-grpA-perA-perC")
			{
				//=== Revision, Vergleichsansicht, Schnellsuche, Gruppenanzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-D-lsgA-grpA-perN")
			{
				//=== Revision, Vergleichsansicht, Schnellsuche, Gruppenanzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}
					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "Revision-D-lsgA-grpA";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-D-lsgA-perA-grpA-grpC")
			{
				//=== Revision- Ansicht, Schnellsuche, Detaildisplay- Anzeige, Gruppenanzeige, Gruppen Zuweisung, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-D-lsgA-perA-perC")
			{
				//=== Revision- Ansicht, Schnellsuche, Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-F")
			{
				//=== Revision, Datensatz_Datei-Änderung_verwerfen
				pnlLsg pnl = (pnlLsg)(PanelRef("pnlLsg"));
				pnl.Rev_Datei_AenderungVerwerfen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-G")
			{
				//=== Revision, Datensatz_Datei-Löschung_verwerfen
				pnlLsg pnl = (pnlLsg)(PanelRef("pnlLsg"));
				// "Revision-G" (rejecting a file deletion) calls the same method as "Revision-F"
				// (rejecting a file change).
				pnl.Rev_Datei_AenderungVerwerfen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA")
			{
				//=== Revision, Suche, Ansicht, Abbruch, Neuen Datensatz verwerfen
				pnlLsg pnl = (pnlLsg)(PanelRef("pnlLsg"));
				pnl.Rev_Lsg_NeuVerwerfen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-grpA")
			{
				//=== Revision- Ansicht, Gruppenanzeige, Kontakt_Gruppen_Datensatz_löschen
				pnlGruppen pnl = ((pnlGruppen)(PanelRef("pnlGruppen")));
				pnl.pnlGruppen_KontaktDelete();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-grpA-grpC")
			{
				//=== Revision- Ansicht, Gruppenanzeige, neue Kontakte - Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-grpA-perA-perC")
			{
				//=== Revision- Ansicht, Gruppenanzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-grpA-perN")
			{
				//=== Revision- Ansicht, Gruppenanzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}

					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-grpA";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-lsgC")
			{
				//=== Revision- Ansicht, Editieren, Abbruch
				pnlLsgEdit pnl = ((pnlLsgEdit)(PanelRef("pnlLsgEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der geänderte Datensatz ist noch nicht gespeichert!\r\nDiese Änderungen verwerfen und das Formular schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}

					pnl.SpeichernSoll = false;
				}
				if (pnl.pnlLsgEdit_Schliessen() == true)
				{
					TabcontainerAktiv.Status = "Revision-N-lsgA";
					Toplabel(false, TabcontainerAktiv, true);
				}
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-lsgC-grpA-grpC")
			{
				//=== Revision- Ansicht, Editieren, Gruppenanzeige, Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-lsgC-grpA-perA-perC")
			{
				//=== Revision- Ansicht, Editieren, Gruppenanzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-lsgC-grpA-perN")
			{
				//=== Revision- Ansicht, Editieren, Gruppenanzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}
					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-grpA";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-lsgC-perA-grpA-grpC")
			{
				//=== Revision- Ansicht, Editieren, Detaildisplay- Anzeige, Gruppen Detail zuweisen, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-lsgC-perA-perC")
			{
				//=== Revision- Ansicht, Editieren, Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-lsgC-perN")
			{
				//=== Revision- Ansicht, Editieren, Detaildisplay- Anzeige, Erw. Suche: Neuen Kontakt anlegen Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				if (pnl.SpeichernSoll == true)
				{
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Der neue Kontakt wurde noch nicht gespeichert, Formular trotzdem schließen?") == cyvolorResult.No)
					{
						Refresh();
						return;
					}

					pnl.SpeichernSoll = false;
				}
				pnl.pnlPersEdit_Schliessen();
				TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC";
				Toplabel(false, TabcontainerAktiv, true);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-perA-grpA-grpC")
			{
				//=== Revision- Ansicht, Detaildisplay- Anzeige, Gruppenanzeige, Gruppen Zuweisung, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-N-lsgA-perA-perC")
			{
				//=== Revision- Ansicht, Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-P")
			{
				//=== Revision, Datensatz_Kontakt-Änderung_verwerfen
				pnlLsg pnl = (pnlLsg)(PanelRef("pnlLsg"));
				pnl.Rev_Kontakt_AenderungVerwerfen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-P-perA")
			{
				//=== Revision, Datensatz_Kontakt-Änderung_annehmen
				pnlLsg pnl = (pnlLsg)(PanelRef("pnlLsg"));
				// In "Revision-P-perA" and "Revision-Y-perA" this button accepts the change rather
				// than discarding it.
				pnl.Rev_Kontakt_AenderungAnnehmen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-P-perA-grpA-grpC")
			{
				//=== Revision- Ansicht, Detaildisplay- Anzeige, Gruppenanzeige, Gruppen Zuweisung, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-P-perA-perC")
			{
				//=== Revision- Ansicht, Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				// This is the only "perC" branch that passes true as the third argument to
				// KontaktSuche; the others pass false.
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, true, Benutzer_Adminsuche);
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-X")
			{
				//=== Revision, Datensatz_Kontakt-Löschung_verwerfen
				pnlLsg pnl = (pnlLsg)(PanelRef("pnlLsg"));
				// Rejecting a contact deletion is a separate call from rejecting a contact change
				// or a new contact.
				pnl.Rev_Kontakt_LoeschungVerwerfen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-Y")
			{
				//=== Revision, Datensatz_Kontakt neu, verwerfen
				pnlLsg pnl = (pnlLsg)(PanelRef("pnlLsg"));
				pnl.Rev_Kontakt_NeuVerwerfen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-Y-perA")
			{
				//=== Revision, Datensatz_Kontakt_neu_annehmen
				pnlLsg pnl = (pnlLsg)(PanelRef("pnlLsg"));
				pnl.Rev_Kontakt_NeuAnnehmen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-Y-perA-grpA-grpC")
			{
				//=== Revision- Ansicht, Detaildisplay- Anzeige, Gruppenanzeige, Gruppen Zuweisung, Abbruch
				pnlPersGruppe pnl = ((pnlPersGruppe)(PanelRef("pnlPersGruppe")));
				pnl.Loeschen();
			}
			else if ((TabcontainerAktiv.Status ?? "") == "Revision-Y-perA-perC")
			{
				//=== Revision- Ansicht, Detaildisplay- Anzeige, Erw. Suche, Kontakt editieren, Abbruch
				pnlPersEdit pnl = ((pnlPersEdit)(PanelRef("pnlPersEdit")));
				int kontaktID = pnl.KontaktID;
				pnl.pnlPersEdit_Reset(false);
				pnl.KontaktSuche(pnl.lstParKontakt, kontaktID, false, Benutzer_Adminsuche);
			}
		}
		#endregion
		//---------------------------------------

	}
}
