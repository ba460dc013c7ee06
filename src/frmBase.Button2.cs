using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Cyvolor
{
	public partial class frmBase : Form
	{

		/// <summary>
		/// Handles a click on the second toolbar button by checking TabcontainerAktiv.Status. Every
		/// matched branch ends with return, so one branch runs per click. A status that no branch
		/// matches, including "admDB_Kat", does nothing. Branches that open or close a sub-panel
		/// also move the status forward or back. They call Toplabel only after the new status is
		/// set, so the label matches the state the next click is checked against.
		/// </summary>
		internal void Button2_C()
		{
			// A non-null image on the button blocks the whole handler. The user gets an info
			// message whose text comes from pnlButtons.Tag, and no branch below runs. Tag must
			// hold a value whenever an image is set, because ToString is called on it directly.
			if (this.msButtons_Button2.Image != null) {
				clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Bearbeitung nicht möglich!", this.pnlButtons.Tag.ToString(), this);
				return;
			}


			//========================================================================================================
			// Folgende Schritte werden in der Abfolge durchlaufen:
			//
			// Anlegen Detailansicht Absicht
			// 
			//========================================================================================================

			if (TabcontainerAktiv.Status == "admDB_All") {
				// Switches the admin database view from the general page to the category overview.
				// Unsaved changes must be confirmed first. No ends the click with the page and the
				// status unchanged.
				pnlAdminDB pnlD = (pnlAdminDB)PanelRef("pnlAdminDB");
				if (pnlD.SpeichernSoll) {
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die Änderungen sind noch nicht gespeichert, Formular trotzdem wechseln?") == cyvolorResult.No) {
						return;
					} else {
						// On Yes the flag is cleared so the discarded edits are not asked about
						// again. Refresh repaints the form once the message box is gone, before
						// the grid loads.
						pnlD.SpeichernSoll = false;
						Refresh();
					}
				}

				pnlD.pnlAllgemein.Visible = false;
				pnlD.pnlKat.Visible = true;

				// SStart shows the progress text before dgvKat_Laden. The status becomes admDB_Kat
				// only after loading, and then the label is redrawn.
				SStart("erstelle Übersicht ...");
				pnlD.dgvKat_Laden(true);
				TabcontainerAktiv.Status = "admDB_Kat";
				Toplabel(false, TabcontainerAktiv, true);

				pnlD.SetKatGrp(true); //### Dateiensymbol ändern
				return;
			}
			//--------------------------------------------------
			if (TabcontainerAktiv.Status == "admDB_Grp") {
				// Coming from the group view there is no unsaved-change check. The category grid
				// is emptied, and its new-entry panel is hidden and reset before reloading, so no
				// rows or input from an earlier visit remain.
				pnlAdminDB pnlD = (pnlAdminDB)PanelRef("pnlAdminDB");
				pnlD.pnlKat.Visible = true;
				pnlD.pnlKat_dgvKat.Rows.Clear();
				pnlD.pnlKat_dgvKat_pnlNew.Visible = false;
				pnlD.pnlKat_dgvKat_pnlNew_Reset();

				SStart("erstelle Übersicht ...");
				pnlD.dgvKat_Laden(true);
				TabcontainerAktiv.Status = "admDB_Kat";
				Toplabel(false, TabcontainerAktiv, true);

				pnlD.SetKatGrp(true); //### Dateiensymbol ändern
				return;
			}
			//--------------------------------------------------
			if (TabcontainerAktiv.Status == "admDB_IndDat") {
				// Same switch as for admDB_All, but the page being left is pnlDatIndex instead of
				// pnlAllgemein.
				pnlAdminDB pnlD = (pnlAdminDB)PanelRef("pnlAdminDB");
				if (pnlD.SpeichernSoll) {
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die Änderungen sind noch nicht gespeichert, Formular trotzdem wechseln?") == cyvolorResult.No) {
						return;
					} else {
						pnlD.SpeichernSoll = false;
						Refresh();
					}
				}

				pnlD.pnlDatIndex.Visible = false;
				pnlD.pnlKat.Visible = true;

				SStart("erstelle Übersicht ...");
				pnlD.dgvKat_Laden(true);
				TabcontainerAktiv.Status = "admDB_Kat";
				Toplabel(false, TabcontainerAktiv, true);

				pnlD.SetKatGrp(true); //### Dateiensymbol ändern
				return;
			}
			//--------------------------------------------------
			if (TabcontainerAktiv.Status != "admDB_Kat") {
				//--------------------------------------------------
				// Klicks für die AdminPC-Details
				if (TabcontainerAktiv.Status == "admPC") {
					// Enables the PC details and moves to admPCn. A further click in admPCn clears
					// them without leaving that status.
					pnlAdminPC pnlC = (pnlAdminPC)PanelRef("pnlAdminPC");
					pnlC.PCDetailsEnabled();
					TabcontainerAktiv.Status = "admPCn";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "admPCb") {
					pnlAdminPC pnlC = (pnlAdminPC)PanelRef("pnlAdminPC");
					// Discards edits by resetting and then reloading the stored PC details. The
					// flag is cleared last, after the reload, so the panel ends up marked
					// unchanged whatever the reset and the load did to it. The status stays
					// admPCb.
					pnlC.pnlDetailsReset();

					//---von gespeicherten Daten laden
					pnlC.LoadPCDetails();

					//---Änderungsstatus: nicht geändert
					pnlC.SpeichernSoll = false;

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "admPCn") {
					pnlAdminPC pnlC = (pnlAdminPC)PanelRef("pnlAdminPC");
					// Only the detail fields and the change flag are cleared. The status stays
					// admPCn.
					pnlC.pnlDetailsReset();

					//---Änderungsstatus: nicht geändert
					pnlC.SpeichernSoll = false;

					return;
				}
				//----------------------------------------------------------------------------------------------------
				//Klicks für den Admin-User
				if (TabcontainerAktiv.Status == "admU") {

					//---Panel Userdetaik zurücksetzen
					pnlAdminUser pnlU = (pnlAdminUser)PanelRef("pnlAdminUser");
					// Turns the user panel from searching to detail entry. The search text, the
					// user list and the details are cleared, and a SelectedIndex of -1 clears both
					// search combo boxes. The group combo is hidden and the text box shown, so a
					// later search starts in text mode.
					pnlU.txtSuche.Clear();
					pnlU.chkListUser.Items.Clear();
					pnlU.Userdetails_reset();
					pnlU.SucheAktiv(false);
					pnlU.DetailFelderAktiv(true);
					pnlU.lblUserAnzahl.Text = "gefunden: ";
					pnlU.cboSuchOpt.SelectedIndex = -1;
					pnlU.cboSucheGruppen.Visible = false;
					pnlU.txtSuche.Visible = true;
					pnlU.cboSucheGruppen.SelectedIndex = -1;

					//---Namefocus
					pnlU.txtUsername.Focus();

					// The status is set after the focus moves to txtUsername. The admUN branch
					// reverses all of this.
					TabcontainerAktiv.Status = "admUN";
					Toplabel(false, TabcontainerAktiv, true);
					return;

				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "admUB") {
					// The status stays admUB whichever way this branch goes.
					pnlAdminUser pnlU = (pnlAdminUser)PanelRef("pnlAdminUser");
					//---reset pr
					if (pnlU.chkListUser.CheckedItems.Count == 0) {
						// With no checked users, the user selected in the list is reloaded,
						// discarding its edits. With nothing selected either, the click does
						// nothing.
						if (pnlU.chkListUser.SelectedIndex > -1) {
							pnlU.Userdetails_reset();
							// SelectedItem must be a MyComboItem, and its ID is the user that
							// User_suchen loads. The flag is cleared after the reload.
							pnlU.User_suchen(((MyComboItem)pnlU.chkListUser.SelectedItem).ID);
							pnlU.SpeichernSoll = false;
							return;
						}
						return;
					} else {
						// With at least one checked user, the panel switches to multi-user mode
						// with the detail fields disabled.
						pnlU.Userdetails_reset();
						pnlU.DetailFelderAktiv(false);
						pnlU.MultiUser(true);
						return;
					}

				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "admUN") {
					// Leaves detail entry and returns to searching. This is the reverse of the
					// admU branch.
					pnlAdminUser pnlU = (pnlAdminUser)PanelRef("pnlAdminUser");
					pnlU.Userdetails_reset();
					pnlU.SucheAktiv(true);
					pnlU.DetailFelderAktiv(false);

					TabcontainerAktiv.Status = "admU";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				//Klicks für die Aktivierung
				if (TabcontainerAktiv.Status == "akt") {
					pnlAktivierung pnlA = (pnlAktivierung)PanelRef("pnlAktivierung");
					pnlA.Druck();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "conf") {
					pnlConfig pnlCo = (pnlConfig)PanelRef("pnlConfig");
					// ConfigReset runs before ConfigLoad, in this order. The status stays conf.
					pnlCo.ConfigReset();
					pnlCo.ConfigLoad();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Favorit_grp3S") {
					((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_KontaktDelete();
					// In Favorit_grp3S the contact delete goes through pnlGruppen. In grp2S and
					// grp3S it goes through pnlPers instead.
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Favorit_grp3S-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------
				if (TabcontainerAktiv.Status == "Favorit_grp3S-perA") {
					// Opens the contact shown in the detail panel in a new edit panel layered over
					// it. The order is: lock check, history question, create and attach the panel,
					// initialise, load the contact, copy the history, show. On success the status
					// gains "-perC". The matching "-perC" branch later removes the edit panel and
					// takes the suffix off again.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					// A locked record ends the click here, before the edit panel exists, so
					// nothing has to be undone.
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					// Yes carries the unsaved history edits of the detail panel into the new edit
					// panel. No leaves them in the detail panel and opens the contact as loaded.
					// The question comes before the edit panel is created, so answering it never
					// leaves a half-built panel behind.
					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					// The edit panel covers the whole client area of the tab from its top-left
					// corner. It is added to the tab's controls before pnlPersEdit_Laden_Start and
					// KontaktSuche, so it already has its parent while it initialises and loads.
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						// The status is not changed on failure, so the detail panel stays the
						// active view. Disposing the control also removes it from the tab's
						// Controls collection.
						return;
					}

					// The history is copied only after KontaktSuche, because loading the contact
					// fills dgvHistorie first. The rows are cleared so the copy replaces what was
					// loaded instead of being appended to it. SpeichernSoll is then set so the
					// copied history counts as an unsaved change, and closing the edit panel asks
					// before dropping it.
					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					// BringToFront lifts the edit panel above the detail panel, which stays in the
					// same tab underneath. Focus starts on cboAnrede.
					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					// The status changes only after the panel is shown, so every earlier return
					// leaves the old status in place.
					TabcontainerAktiv.Status = "Favorit_grp3S-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);


					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Favorit_grp3S-perA-perC") {
					// Closes the edit panel opened by the Favorit_grp3S-perA branch and returns to
					// that status. If there are unsaved changes the user must confirm. No repaints
					// and returns with the panel and the status untouched.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						// Reached only after the user agreed to discard. The flag is cleared
						// before pnlPersEdit_Schliessen runs.
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					// Going back one level restores the status the opening branch started from.
					TabcontainerAktiv.Status = "Favorit_grp3S-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Favorit_grp3S-perN") {
					// Resets the new-contact form and stays in the same status, so the form
					// remains open and empty. SpeichernSoll is cleared after the reset so the
					// emptied form counts as unchanged.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Favorit_perS-perA") {
					// Same opening sequence as Favorit_grp3S-perA. On success the status becomes
					// Favorit_perS-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Favorit_perS-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Favorit_perS-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Favorit_perS-perA-perC") {
					// Closes the edit panel opened in Favorit_perS-perA and returns there. The
					// unsaved-change rule is the same as in Favorit_grp3S-perA-perC.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Favorit_perS-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "grp2S") {
					((pnlPers)PanelRef("pnlPers")).pnlPers_KontaktDelete();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "grp2S-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "grp2S-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// grp2S-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "grp2S-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "grp2S-perA-perC") {
					// Closes the edit panel opened in grp2S-perA and returns there after the same
					// unsaved-change check.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}

					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "grp2S-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "grp3S") {
					((pnlPers)PanelRef("pnlPers")).pnlPers_KontaktDelete();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "grp3S-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "grp3S-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// grp3S-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "grp3S-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);


					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "grp3S-perA-perC") {
					// Closes the edit panel opened in grp3S-perA and returns there after the same
					// unsaved-change check.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "grp3S-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "grp3S-perN") {
					// Same reset as in Favorit_grp3S-perN. The form stays open and the status is
					// unchanged.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA") {
					((pnlLsg)PanelRef("pnlLsg")).CopyDStoEdit(true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-grpA") {
					((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_KontaktSuche();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-grpA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// lsgA-grpA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "lsgA-grpA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-grpA-perA-perC") {
					// Closes the edit panel opened in lsgA-grpA-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "lsgA-grpA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-grpA-perN") {
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgC") {
					pnlLsgEdit pnlLEd = (pnlLsgEdit)PanelRef("pnlLsgEdit");
					// Only a true result from pnlLsgEdit_Reset leads to reloading the record. On
					// false the click ends after the reset. The status stays lsgA-lsgC either way.
					if (pnlLEd.pnlLsgEdit_Reset()) {
						pnlLEd.pnlLsgEdit_DSLoad(Benutzer_Adminsuche);
					}

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA") {
					((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_KontaktSuche();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// lsgA-lsgC-grpA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "lsgA-lsgC-grpA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA-perA-perC") {
					// Closes the edit panel opened in lsgA-lsgC-grpA-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "lsgA-lsgC-grpA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgC-grpA-perN") {
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgC-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// lsgA-lsgC-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "lsgA-lsgC-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgC-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgC-perA-perC") {
					// Closes the edit panel opened in lsgA-lsgC-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "lsgA-lsgC-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgC-perN") {
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgG") {
					pnlLsgGruppe pnlLG = (pnlLsgGruppe)PanelRef("pnlLsgGruppe");

					//--- Prüfen, ob etwas geändert wurde
					string uerg_txt = "";
					// Reset_Check is asked first because its case includes unsaved new contacts
					// and needs the stronger warning. A plain SpeichernSoll gets the milder text.
					// If neither applies, uerg_txt stays empty and the reset below runs without
					// asking.
					if (pnlLG.Reset_Check()) {
						//--- Bustiert
						uerg_txt = "Das Formular enthält noch nicht gespeicherte Datensatzänderungen, darunter mindestens einen noch ungespeicherten neuen Kontakt. Ungespeicherte Kontakte und alle Änderungen verwerfen?";
					} else if (pnlLG.SpeichernSoll) {
						//--- einfache Änderungen vorhanden
						uerg_txt = "Das Formular enthält noch nicht gespeicherte Datensatzänderungen. Diese Änderungen verwerfen und das Formular zurücksetzen?";
					}

					// No ends the click without resetting. Yes clears the flag, and the reset then
					// runs just as it does when nothing was changed.
					if (!string.IsNullOrEmpty(uerg_txt)) {
						//--- Sollen die Änderungen wirklich verworfen werden?
						if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", uerg_txt) == cyvolorResult.No) {
							Refresh();
							return;
						} else {
							pnlLG.SpeichernSoll = false;
						}
					}

					// The status stays lsgA-lsgG, so the group form stays open after the reset.
					pnlLG.pnlLsgGruppe_Reset();

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgG-perC") {
					// Closes the edit panel opened from the lsgA-lsgG form and returns to
					// lsgA-lsgG.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "lsgA-lsgG";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-lsgG-perN") {
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// lsgA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}
					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "lsgA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgA-perA-perC") {
					// Closes the edit panel opened in lsgA-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}

					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "lsgA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//----------------------------------------------------------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgN") {
					pnlLsgEdit pnlLEd = (pnlLsgEdit)PanelRef("pnlLsgEdit");
					// A reload needs both conditions: pnlLsgEdit_Reset must return true and
					// DatensatzID must not be -1. With -1 nothing is reloaded and the reset form
					// stays as it is. The status stays lsgN in every case.
					if (pnlLEd.pnlLsgEdit_Reset()) {
						//evtl. bearbeiteten Datensatz hier im Update-Fall laden
						if (pnlLEd.DatensatzID != -1) {
							//Window total neu laden
							pnlLEd.pnlLsgEdit_DSLoad(Benutzer_Adminsuche);
						}
					}


					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgN-grpA") {
					((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_KontaktSuche();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgN-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgN-grpA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// lsgN-grpA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "lsgN-grpA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);


					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgN-grpA-perA-perC") {
					// Closes the edit panel opened in lsgN-grpA-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "lsgN-grpA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgN-grpA-perN") {
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgN-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// lsgN-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}
					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "lsgN-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgN-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgN-perA-perC") {
					// Closes the edit panel opened in lsgN-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}

					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "lsgN-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "lsgN-perN") {
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "msgS") {
					((pnlMessi)PanelRef("pnlMessi")).AlleLoeschen();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Notizen") {
					// Notizen closes the whole active tab by its name instead of resetting a
					// panel.
					TabClose(TabcontainerAktiv.TabName);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "perI") {
					((pnlPersImport)PanelRef("pnlPersImport")).pnlPersImport_Reset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "perN") {
					// Resets the new-contact form in place, the same way as the other "-perN"
					// branches. The status stays perN.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "perS") {

					pnlPers pnlPS = ((pnlPers)PanelRef("pnlPers"));
					DataGridView dgvPersonen = pnlPS.dgvNamen;

					// Without a selected cell the click does nothing.
					if (dgvPersonen.SelectedCells.Count > 0) {
						// The contact id is read from the first cell of the row that holds the
						// first selected cell, so a selection anywhere in a row picks that row's
						// contact. Convert.ToInt32 gives 0 for a null Value and throws for text
						// that is not a number.
						int KontID = Convert.ToInt32(dgvPersonen.Rows[dgvPersonen.SelectedCells[0].RowIndex].Cells[0].Value);

						// The lock check comes before the edit panel is created, as in the "-perA"
						// branches.
						if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
							return;
						}

						//---- Form erstellen

						pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
						// Opened from the search list there is no detail panel. So there is no
						// history to carry over, and KontaktSuche gets null instead of a
						// lstParKontakt list.
						pnlPEd.Location = new System.Drawing.Point(0, 0);
						pnlPEd.Size = TabcontainerAktiv.ClientSize;
						TabcontainerAktiv.Controls.Add(pnlPEd);
						//---- Formular initialisieren
						pnlPEd.pnlPersEdit_Laden_Start(false);

						//---- Kontakt laden
						if (!pnlPEd.KontaktSuche(null, KontID, false, Benutzer_Adminsuche)) {
							//---- fehlgeschlagen: altes Formular zur Anzeige bringen
							pnlPEd.Dispose();
							return;
						}

						pnlPEd.Show();
						pnlPEd.BringToFront();
						pnlPEd.cboAnrede.Focus();
						pnlPEd.cboTextSelectionClear();
						// The perS-perC branch removes this panel again and returns to perS.
						TabcontainerAktiv.Status = "perS-perC";
						Toplabel(false, TabcontainerAktiv, true);


						return;
					}



					//---- gar nix selektiert
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "perS-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "perS-perA") {

					// Same opening sequence as Favorit_grp3S-perA, starting from the detail panel.
					// Closing goes through perS-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "perS-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);


					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "perS-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "perS-perA-perC") {
					// Closes the edit panel opened in perS-perA and returns there, not to perS.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "perS-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "perS-perC") {
					// Closes the edit panel opened straight from the search list and returns to
					// perS.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "perS";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA") {
					pnlLsg pnlL = (pnlLsg)PanelRef("pnlLsg");
					// Passes false to CopyDStoEdit. Plain lsgA passes true.
					pnlL.CopyDStoEdit(false);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA") {
					((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_KontaktSuche();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// Revision-C-lsgA-grpA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-C-lsgA-grpA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA-perA-perC") {
					// Closes the edit panel opened in Revision-C-lsgA-grpA-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-C-lsgA-grpA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-grpA-perN") {
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC") {
					// Same reset-then-reload rule as in lsgA-lsgC. The status stays
					// Revision-C-lsgA-lsgC.
					pnlLsgEdit pnlLEd = (pnlLsgEdit)PanelRef("pnlLsgEdit");
					if (pnlLEd.pnlLsgEdit_Reset()) {
						pnlLEd.pnlLsgEdit_DSLoad(Benutzer_Adminsuche);
					}

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-grpA") {
					((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_KontaktSuche();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-grpA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// Revision-C-lsgA-lsgC-grpA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-grpA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-grpA-perA-perC") {
					// Closes the edit panel opened in Revision-C-lsgA-lsgC-grpA-perA and returns
					// there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-grpA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// Revision-C-lsgA-lsgC-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-perA-perC") {
					// Closes the edit panel opened in Revision-C-lsgA-lsgC-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-C-lsgA-lsgC-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-lsgC-perN") {
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// Revision-C-lsgA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-C-lsgA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-C-lsgA-perA-perC") {
					// Closes the edit panel opened in Revision-C-lsgA-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-C-lsgA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-D-lsgA") {
					((pnlLsg)PanelRef("pnlLsg")).Rev_Lsg_LoeschungVerwerfen();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA") {
					((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_KontaktSuche();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// Revision-D-lsgA-grpA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-D-lsgA-grpA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);


					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA-perA-perC") {
					// Closes the edit panel opened in Revision-D-lsgA-grpA-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}

					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-D-lsgA-grpA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-D-lsgA-grpA-perN") {
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-D-lsgA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// Revision-D-lsgA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-D-lsgA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-D-lsgA-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-D-lsgA-perA-perC") {
					// Closes the edit panel opened in Revision-D-lsgA-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-D-lsgA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-F") {
					pnlLsg pnlL = (pnlLsg)PanelRef("pnlLsg");
					// Without a selected cell in dgvThemen no dialog is opened.
					if (pnlL.dgvThemen.SelectedCells.Count == 0) {
						return;
					}
					// The file id is read from the first cell of the selected row. A null Value
					// gives 0, and non-numeric text throws.
					var vCell = pnlL.dgvThemen.Rows[pnlL.dgvThemen.SelectedCells[0].RowIndex].Cells[0];

					int DataID = Convert.ToInt32(vCell.Value);

					// The second constructor argument is false here. Revision-G passes true and
					// also sets KontaktID.
					frmDateiInfo frmDatEinf = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen_Rev, false, this, pnlL.Tabcontainer);
					frmDatEinf.DateiID = DataID;
					frmDatEinf.LoesungsPanel = pnlL;
					// The dialog is centred on this form using its MaximumSize, not its current
					// size. Example: a form at X 100 with Width 1000 and a dialog
					// MaximumSize.Width of 400 gives 100 + 500 - 200 = 400. The same is done
					// vertically with Height.
					frmDatEinf.Location = new System.Drawing.Point(Location.X + (Width / 2) - (frmDatEinf.MaximumSize.Width / 2), Location.Y + (Height / 2) - (frmDatEinf.MaximumSize.Height / 2));
					// TopMost is copied so the dialog is not hidden behind this form when the form
					// is set to stay on top.
					frmDatEinf.TopMost = TopMost;
					frmDatEinf.ShowDialog();
					frmDatEinf.BringToFront();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-G") {
					pnlLsg pnlL = (pnlLsg)PanelRef("pnlLsg");
					if (pnlL.dgvThemen.SelectedCells.Count == 0) {
						return;
					}
					DataGridViewCell vCell = (DataGridViewCell)pnlL.dgvThemen.Rows[pnlL.dgvThemen.SelectedCells[0].RowIndex].Cells[0];

					int DataID = Convert.ToInt32(vCell.Value);

					// Same dialog as in Revision-F, but with true as the second argument and a
					// contact id looked up from tblNamen.
					frmDateiInfo frmDatEinf = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen_Rev, true, this, pnlL.Tabcontainer);
					frmDatEinf.DateiID = DataID;
					int KontID = -1;
					// The pattern puts a comma on both sides of the id, so LinksP must hold a
					// comma-separated list with a leading and a trailing comma. For DataID 12 the
					// filter is "LinksP like '%,12,%'". It matches ",5,12,40," but not ",112," or
					// ",5,120,". Only the first matching row is used. With no match KontID stays
					// -1 and is handed to the dialog as it is.
					DataRow[] resultDR = clsDataSet.Suchen("tblNamen", "LinksP like '%," + DataID + ",%'", "", this);
					if ((resultDR != null) && resultDR.Length > 0) {
						KontID = Convert.ToInt32(resultDR[0]["tblNamen_id"]);
					}
					// The first tblNamen row whose LinksP lists this file id supplies the contact,
					// or -1 is passed.
					frmDatEinf.KontaktID = KontID;
					frmDatEinf.LoesungsPanel = pnlL;
					frmDatEinf.Location = new System.Drawing.Point(Location.X + (this.Width / 2) - (frmDatEinf.MaximumSize.Width / 2), Location.Y + (this.Height / 2) - (frmDatEinf.MaximumSize.Height / 2));
					frmDatEinf.TopMost = TopMost;
					frmDatEinf.ShowDialog();
					frmDatEinf.BringToFront();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA") {
					pnlLsg pnlL = (pnlLsg)PanelRef("pnlLsg");
					// Passes false to CopyDStoEdit, as in Revision-C-lsgA.
					pnlL.CopyDStoEdit(false);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA") {
					((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_KontaktSuche();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// Revision-N-lsgA-grpA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-N-lsgA-grpA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);


					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA-perA-perC") {
					// Closes the edit panel opened in Revision-N-lsgA-grpA-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}

					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-N-lsgA-grpA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-grpA-perN") {
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC") {
					// Same reset-then-reload rule as in lsgA-lsgC. The status stays
					// Revision-N-lsgA-lsgC.
					pnlLsgEdit pnlLEd = (pnlLsgEdit)PanelRef("pnlLsgEdit");
					if (pnlLEd.pnlLsgEdit_Reset()) {
						pnlLEd.pnlLsgEdit_DSLoad(Benutzer_Adminsuche);
					}

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-grpA") {
					((pnlGruppen)PanelRef("pnlGruppen")).pnlGruppen_KontaktSuche();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-grpA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// Revision-N-lsgA-lsgC-grpA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-grpA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-grpA-perA-perC") {
					// Closes the edit panel opened in Revision-N-lsgA-lsgC-grpA-perA and returns
					// there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-grpA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// Revision-N-lsgA-lsgC-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-perA-perC") {
					// Closes the edit panel opened in Revision-N-lsgA-lsgC-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-N-lsgA-lsgC-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-lsgC-perN") {
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");
					pnlPEd.pnlPersEdit_Reset(true);
					pnlPEd.SpeichernSoll = false;
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-perA") {
					// Same opening sequence as Favorit_grp3S-perA. The matching close branch is
					// Revision-N-lsgA-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");
					int KontID = pnlPDet.KontaktID;
					if (DS_Gesperrt(RevSuche.Kontakt, KontID, true)) {
						return;
					}

					bool histcopy = false;
					if (pnlPDet.SpeichernSoll) {
						cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die bearbeitete Historie des Kontaktes wurde noch nicht gespeichert." + "\r\n" + "Soll diese Änderungen in das Bearbeitungsformular übernommen werden?");
						if (result == cyvolorResult.Yes)
							histcopy = true;
						// ansonst Änderungen verwerfen
					}

					//---- Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//---- Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//---- Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					if (histcopy) {
						pnlPEd.dgvHistorie.Rows.Clear();
						pnlPDet.dgvHistorie_Copy(pnlPEd.dgvHistorie);
						pnlPEd.SpeichernSoll = true;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-N-lsgA-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-N-lsgA-perA-perC") {
					// Closes the edit panel opened in Revision-N-lsgA-perA and returns there.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}


					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-N-lsgA-perA";
					Toplabel(false, TabcontainerAktiv, true);
					return;
				}
				//----------------------------------------------------------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-P") {
					// Shows the contact whose id is in the first cell of the selected row of
					// dgvThemen. pnlL.DSStatus is passed through unchanged. Without a selection
					// the click does nothing.
					pnlLsg pnlL = (pnlLsg)PanelRef("pnlLsg");
					DataGridView dgv = pnlL.dgvThemen;
					if (dgv.SelectedCells.Count == 0) {
						return;
					}

					DataGridViewCell vCell = (DataGridViewCell)dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[0];

					int KontID = Convert.ToInt32(vCell.Value);

					pnlL.Rev_Kontakt_Anzeigen(KontID, pnlL.DSStatus);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-P-perA") {
					// This branch differs from the other "-perA" branches. It makes no lock check,
					// asks nothing about history, and passes true as the third argument of
					// KontaktSuche where every other call here passes false. On success the status
					// becomes Revision-P-perA-perC.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");

					int KontID = pnlPDet.KontaktID;

					//Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, true, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-P-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-P-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-P-perA-perC") {
					// Closes the edit panel opened in Revision-P-perA and returns there. Unsaved
					// changes are confirmed first, as in the other close branches.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}

					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-P-perA";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-X") {
					pnlLsg pnlL = (pnlLsg)PanelRef("pnlLsg");
					DataGridView dgv = pnlL.dgvThemen;
					if (dgv.SelectedCells.Count == 0) {
						return;
					}

					DataGridViewCell vCell = (DataGridViewCell)dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[0];

					// Same as Revision-P: the id comes from the first cell of the selected row,
					// and no selection means no action.
					int KontID = Convert.ToInt32(vCell.Value);

					pnlL.Rev_Kontakt_Anzeigen(KontID, pnlL.DSStatus);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-Y") {
					pnlLsg pnlL = (pnlLsg)PanelRef("pnlLsg");
					DataGridView dgv = pnlL.dgvThemen;
					if (dgv.SelectedCells.Count == 0) {
						return;
					}

					DataGridViewCell vCell = (DataGridViewCell)dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[0];

					// Same as Revision-P and Revision-X.
					int KontID = Convert.ToInt32(vCell.Value);

					pnlL.Rev_Kontakt_Anzeigen(KontID, pnlL.DSStatus);


					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-Y-perA") {
					// Same sequence as Revision-P-perA: no lock check and no history question.
					// Here KontaktSuche gets false as its third argument.
					pnlPersDetail pnlPDet = (pnlPersDetail)PanelRef("pnlPersDetail");

					int KontID = pnlPDet.KontaktID;

					//Form erstellen
					pnlPersEdit pnlPEd = new pnlPersEdit(this, TabcontainerAktiv);
					pnlPEd.Location = new System.Drawing.Point(0, 0);
					pnlPEd.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(pnlPEd);
					//Formular initialisieren
					pnlPEd.pnlPersEdit_Laden_Start(false);

					//Kontakt laden
					if (!pnlPEd.KontaktSuche(pnlPDet.lstParKontakt, KontID, false, Benutzer_Adminsuche)) {
						//---- fehlgeschlagen: altes Formular zur Anzeige bringen
						pnlPEd.Dispose();
						return;
					}

					pnlPEd.Show();
					pnlPEd.BringToFront();
					pnlPEd.cboAnrede.Focus();
					pnlPEd.cboTextSelectionClear();
					TabcontainerAktiv.Status = "Revision-Y-perA-perC";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-Y-perA-grpA-grpC") {
					((pnlPersGruppe)PanelRef("pnlPersGruppe")).pnlPersGruppeReset();
					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "Revision-Y-perA-perC") {
					// Closes the edit panel opened in Revision-Y-perA and returns there after the
					// same unsaved-change check.
					pnlPersEdit pnlPEd = (pnlPersEdit)PanelRef("pnlPersEdit");

					//--- Prüfung auf ungespeicherte Änderungen
					if (pnlPEd.SpeichernSoll) {
						cyvolorResult uerg = MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die geänderten Kontaktdaten sind noch nicht gespeichert! Diese Daten verwerfen und das Formular schließen?");

						if (uerg == cyvolorResult.No) {
							Refresh();
							return;
						}
						pnlPEd.SpeichernSoll = false;
					}

					pnlPEd.pnlPersEdit_Schliessen(); // entfernt auch Control
					TabcontainerAktiv.Status = "Revision-Y-perA";
					Toplabel(false, TabcontainerAktiv, true);

					return;
				}
				//--------------------------------------------------
				if (TabcontainerAktiv.Status == "stat") {
					((pnlStatistik)PanelRef("pnlStatistik")).Suchen();
				}
			}





		}
	}
}
