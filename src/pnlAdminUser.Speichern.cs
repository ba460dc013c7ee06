/*
 * Validates the user-edit panel and saves it as either a new or an existing user row in
 * tblBenutzer, returning true only when the row was written. The role group id comes from the role
 * checkboxes. Unsaved rows in the user-group grid are checked for duplicate names and inserted
 * first, so that their new ids can be stored in the user's group list. New users then get a
 * password from a dialog and a full row of default settings. Existing users pass further checks:
 * message deletion and keeping at least one active DB admin. SStart and SEnde bracket every path
 * that reaches the database write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;
using System.DirectoryServices.Protocols;
using System.Linq;

namespace Cyvolor
{
	public partial class pnlAdminUser: UserControl
	{
		//! ------------------------------------------------------------------------------
		#region special call
		/// <summary>
		/// special calls
		/// </summary>
		/// <param name="neu">new user</param>
		internal Boolean User_safe(Boolean neu)
		{
			// Set to true only when one of the role checkbox combinations below matched; false
			// means no group was chosen.
			Boolean group = false;
			Boolean webupdate = false;
			// Comma-delimited list of the user-group ids, opened and closed by commas, e.g.
			// ",3,7," for rows with ids 3 and 7.
			String grput = ",";
			DataTable dt_user = new DataTable();
			// Role group id written to the "gruppe" column; it stays 0 only when validation fails
			// just below.
			int id_group = 0;

			// The first matching branch wins, so DB admin overrides everything else. Poweruser and
			// User split into 3/6 and 4/7 by the Intern flag. Gast is checked last, e.g. Poweruser
			// plus Gast without Intern gives 6.
			if (chkDBAdmin.Checked) { id_group = 1; group = true; }
			else if (chkPoweruser.Checked && chkIntern.Checked) { id_group = 3; group = true; }
			else if (chkUser.Checked && chkIntern.Checked) { id_group = 4; group = true; }
			else if (chkPoweruser.Checked && !chkIntern.Checked) { id_group = 6; group = true; }
			else if (chkUser.Checked && !chkIntern.Checked) { id_group = 7; group = true; }
			else if (chkGast.Checked) { id_group = 8; group = true; }

			if (!group)
			{
				Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Gruppe fehlt!", "Der Benutzer ist keiner Gruppe zugeordnet!");
				return false;
			}
			if (txtUsername.Text.Trim() == "")
			{
				Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Benutzername fehlt!", "Der Benutzer hat keinen Benutzernamen!");
				return false;
			}
			if (chkMailInfo.Checked && txtMail.Text.Trim() == "")
			{
				Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Mailadresse fehlt", "Der Benutzer hat keine Mailadresse!");
				return false;
			}
			// An inactive user is saved only after the operator confirms; answering No aborts with
			// nothing written.
			if (!chkAktiv.Checked)
			{
				if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - deaktivierter Benutzer?", "Soll der Benutzer deaktiviert sein?") == cyvolorResult.No)
				{
					return false;
				}
			}
			if (chkWebupdates.Checked == false)
			{
				webupdate = false;
			}
			else
			{
				webupdate = true;
			}
			// First pass only looks for duplicates, so a clash aborts before any group is
			// inserted. Doing this inside the insert loop could leave some groups created and
			// others not.
			if (dgvUserGroups.RowCount > 0)
			{
				for (int i = 0; i < dgvUserGroups.Rows.Count; i++)
				{
					// An id of -1 in column 0 marks a group row that was added in the grid but is
					// not yet in the database. Its name in column 2 carries the "  (neu)" suffix,
					// which is stripped before comparing.
					if (Convert.ToInt32(dgvUserGroups.Rows[i].Cells[0].Value) == -1)
					{
						List<MyOleDBParameter> listP = new List<MyOleDBParameter>();
						listP.Add(new MyOleDBParameter("Gruppe", dgvUserGroups.Rows[i].Cells[2].Value.ToString().Replace("  (neu)", "")));
						if (clsSQL.DS_Suchen("tblUsergroup", "tblUsergroup_id", "Gruppe = ?", listP, null, Basisform, false).Rows.Count > 0)
						{
							Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Benutzergruppe \"" + dgvUserGroups.Rows[i].Cells[2].Value.ToString().Replace("  (neu)", "") + "\" gibt es bereits!");
							dgvUserGroups.Rows[i].Selected = true;
							return false;
						}
					}
				}
			}
			// Second pass inserts the new groups and builds grput from every row in grid order,
			// new and existing alike.
			if (dgvUserGroups.RowCount > 0)
			{
				for (int i = 0; i < dgvUserGroups.Rows.Count; i++)
				{
					if (Convert.ToInt32(dgvUserGroups.Rows[i].Cells[0].Value) == -1)
					{
						List<MyOleDBParameter> listP = new List<MyOleDBParameter>();
						String name = dgvUserGroups.Rows[i].Cells[2].Value.ToString().Replace("  (neu)", "");
						listP.Add(new MyOleDBParameter("Gruppe", name));
						try
						{
							// DS_Neu returns the new primary key. It is written back into column 0
							// so a later save sees the row as existing and does not insert it
							// again.
							int id = clsSQL.DS_Neu("tblUsergroup", listP, Basisform);
							dgvUserGroups.Rows[i].Cells[0].Value = id;
							grput = grput + id.ToString() + ",";
							dgvUserGroups.Rows[i].Cells[2].Value = name;
							// Adds the new group to the search combo under its new id, so
							// searching by it works without a reload.
							this.cboSucheGruppenAddnew(name, id);
						}
						catch (Exception ex)
						{
							// A failed insert only shows a message and the loop goes on. That
							// row's id is then left out of grput while the rest of the save
							// continues.
							Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Die Benutzergruppe \"" + dgvUserGroups.Rows[i].Cells[2].Value.ToString().Replace("  (neu)", "") + "\" konnte nicht angelegt werden!\r\n" + ex.Message);
						}
					}
					else
					{
						grput = grput + dgvUserGroups.Rows[i].Cells[0].Value.ToString() + ",";
					}
				}
				dgvUserGroups.ClearSelection();
			}

			if (neu)
			{
				// neuer user ///////////////////////////
				// nach gleichem Benutzernamen suchen
				dt_user = clsSQL.DS_Suchen("tblBenutzer", "benutzername", "", null, null, Basisform, false);
				// Every user name is loaded and compared without regard to case and with the typed
				// name trimmed, so "Admin" clashes with an existing "admin ".
				if (dt_user.Rows.Count > 0)
				{
					for (int i = 0; i < dt_user.Rows.Count; i++)
					{
						if (dt_user.Rows[i]["benutzername"].ToString().ToLower() == txtUsername.Text.Trim().ToLower())
						{
							Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Duplikat!", "Es gibt bereits einen Benutzer\r\n\"" + txtUsername.Text + "\"\r\nDie Angaben werden nicht gespeichert!");
							return false;
						}
					}
				}

				// Cursor auf Warten setzen
				Basisform.SStart("speichern . . .");

				//PW abfragen
				String pn = "";
				// Password dialog; the old-password box is disabled and greyed because a new
				// account has no previous password.
				var frmPW = new frmPasswort(Basisform, -1);
				frmPW.pnlTop_lblTop.Text = "Cyvolor! - Passwort einrichten ...";
				frmPW.txtPWalt.Enabled = false;
				frmPW.txtPWalt.BackColor = System.Drawing.Color.LightGray;
				// Centres the dialog on the main form using its MaximumSize as the assumed size.
				frmPW.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frmPW.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmPW.MaximumSize.Height / 2);
				frmPW.TopMost = Basisform.TopMost;
				frmPW.ShowDialog();
				frmPW.BringToFront();
				//
				if (frmPW.SafeOK)
				{
					// Read from the text box before Dispose, since the control is disposed with
					// the form.
					pn = frmPW.txtPWneu1.Text.Trim();
					frmPW.Dispose();
				}
				else
				{
					// Cancelling the password dialog must end the wait state started by SStart
					// before returning.
					Basisform.SEnde();
					return false;
				}
				// !!!Hash Passwort
				String pmd5 = clsHash.getMd5Hash(pn);

				//neuer User in SQL Tabelle
				List<MyOleDBParameter> listP2 = new List<MyOleDBParameter>();
				listP2.Add(new MyOleDBParameter("anrede", cboAnrede.Text.Trim()));
				listP2.Add(new MyOleDBParameter("titel", txtTitel.Text.Trim()));
				listP2.Add(new MyOleDBParameter("benutzername", txtUsername.Text.Trim()));
				// Only the hash produced by clsHash.getMd5Hash is stored, never the plain text.
				listP2.Add(new MyOleDBParameter("passwort", pmd5));
				listP2.Add(new MyOleDBParameter("vorname", txtVorname.Text.Trim()));
				listP2.Add(new MyOleDBParameter("nachname", txtNachname.Text.Trim()));
				listP2.Add(new MyOleDBParameter("firma", cboFa.Text.Trim()));
				listP2.Add(new MyOleDBParameter("telefon", txtTel.Text.Trim()));
				listP2.Add(new MyOleDBParameter("mail", txtMail.Text.Trim()));
				listP2.Add(new MyOleDBParameter("gruppe", id_group));
				listP2.Add(new MyOleDBParameter("aktiv", chkAktiv.Checked));
				listP2.Add(new MyOleDBParameter("MessiGroup", cboMessiGroup.Text.Trim()));
				// From here, besides the form values, the row is seeded with fixed defaults for
				// login state, timestamps, the unread list "," (empty), layout and tray settings.
				// The update branch leaves these columns untouched.
				listP2.Add(new MyOleDBParameter("PCKonto", true));
				listP2.Add(new MyOleDBParameter("UserGroup", grput));
				listP2.Add(new MyOleDBParameter("login", false));
				listP2.Add(new MyOleDBParameter("lastlogout", DateTime.Now));
				listP2.Add(new MyOleDBParameter("lastlogin", DateTime.Now));
				listP2.Add(new MyOleDBParameter("mailinfo", chkMailInfo.Checked));
				listP2.Add(new MyOleDBParameter("ungelesene", ","));
				listP2.Add(new MyOleDBParameter("bemerkungen", txtBem.Text.Trim()));
				listP2.Add(new MyOleDBParameter("ChangeDate", DateTime.Now));
				listP2.Add(new MyOleDBParameter("ChangeFrom", Basisform.lblLogin.Text));
				listP2.Add(new MyOleDBParameter("Webupdate", webupdate));
				listP2.Add(new MyOleDBParameter("mailinfoconfig", false));
				listP2.Add(new MyOleDBParameter("messi", chkMessi.Checked));
				listP2.Add(new MyOleDBParameter("Splitter", 180));
				listP2.Add(new MyOleDBParameter("Startpanel", "Loesung"));
				listP2.Add(new MyOleDBParameter("StartToTray", false));
				listP2.Add(new MyOleDBParameter("MinToTray", false));
				listP2.Add(new MyOleDBParameter("KreuzToMin", false));
				listP2.Add(new MyOleDBParameter("KontaktAnzeige", "0,1,1,3,"));
				listP2.Add(new MyOleDBParameter("Suche", 0));
				listP2.Add(new MyOleDBParameter("KontaktDetailsPrivat", false));
				listP2.Add(new MyOleDBParameter("useOhamail", true));
				listP2.Add(new MyOleDBParameter("NoAlloneKontakt", false));
				listP2.Add(new MyOleDBParameter("NoAlloneFile", false));
				try
				{
					// Returns the new user's id, which becomes the ID of the entry added to the
					// user list.
					int neu_id = clsSQL.DS_Neu("tblBenutzer", listP2, Basisform);

					// Clientliste aktualisieren
					String dn = String.Empty;
					// Display name order is "Nachname, Vorname". With only one of the two set it
					// is that one, and with neither it is the user name, e.g. "Meyer, Anna",
					// "Anna" or "ameyer".
					if (txtNachname.Text != "") dn = txtNachname.Text;
					if (txtVorname.Text != "")
					{
						if (dn == "") dn = txtVorname.Text;
						else dn = dn + ", " + txtVorname.Text;
					}
					if (dn == "") dn = txtUsername.Text;
					chkListUser.Items.Add(new MyComboItem(dn, neu_id));

					lblLastChange.Text = DateTime.Now.ToShortDateString() + ", " + Basisform.lblLogin.Text;

					// Combos anpassen
					if (cboAnrede.Text.Trim() != "" && cboAnrede.Items.Contains(cboAnrede.Text.Trim()) == false)
					{
						// A newly typed title value is added to the combo so it can be picked next
						// time; Sorted keeps the list ordered.
						cboAnrede.Items.Add(cboAnrede.Text.Trim());
						cboAnrede.Sorted = true;
					}
					if (cboFa.Text.Trim() != "" && cboFa.Items.Contains(cboFa.Text.Trim()) == false)
					{
						cboFa.Items.Add(cboFa.Text.Trim());
						cboFa.Sorted = true;
					}
					if (cboMessiGroup.Text.Trim() != "")
					{
						if (cboMessiGroup.Items.Contains(cboMessiGroup.Text.Trim()) == false)
						{
							cboMessiGroup.Items.Add(cboMessiGroup.Text.Trim());
							cboMessiGroup.Sorted = true;
						}
						// The group search combo lists messenger groups only while that search
						// option is active, so it is extended only in that mode.
						if (cboSuchOpt.Text == "Messenger-Gruppe anzeigen" && cboSucheGruppen.Items.Contains(cboMessiGroup.Text.Trim()) == false)
						{
							cboSucheGruppen.Items.Add(cboMessiGroup.Text.Trim());
							cboSucheGruppen.Sorted = true;
						}
					}

					Basisform.SEnde();
					// Clears the pending-changes flag only after a successful insert; every
					// failure path leaves it set.
					SpeichernSoll = false;
					Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - gespeichert!", "Der neue Benutzer wurde gespeichert!");
					return true;
				}
				catch (Exception ex)
				{
					// Error code 4002 is used for a failed insert and 4004 for a failed update, in
					// both the log and the message title.
					clsErrorLog.Fehler(4002, this.Tabcontainer.Status, "User_safe (neuen User speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
					Basisform.SEnde();
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 4002 - Speichern fehlgeschlagen!", "Fehler beim Speichern des neuen Benutzers!\r\n" + ex.Message);
					return false;
				}

			}
			else
			{
				// existierender user ///////////////////////////
				int id = ((MyComboItem)chkListUser.SelectedItem).ID;
				// nach gleichem Benutzernamen suchen
				dt_user = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, benutzername", "", null, null, Basisform, false);
				if (dt_user.Rows.Count > 0)
				{
					for (int i = 0; i < dt_user.Rows.Count; i++)
					{
						// The same case-insensitive name check as for new users, but the user's
						// own row (matching id) is skipped so the name can stay unchanged.
						if (dt_user.Rows[i]["benutzername"].ToString().ToLower() == txtUsername.Text.Trim().ToLower() && Convert.ToInt32(dt_user.Rows[i]["id_Benutzer"]) != id)
						{
							Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Duplikat!", "Es gibt bereits einen anderen Benutzer\r\n\"" + txtUsername.Text + "\"\r\nDie Angaben werden nicht gespeichert!");
							return false;
						}
					}
				}
				//lastchange en Offline User auslesen
				List<int> offlin = new List<int>();
				// Aktuell_User returning false stops the save before any of the user's stored
				// values are read.
				if (Aktuell_User("id_Benutzer", id) == false)
				{
					return false;
				}
				bool mess = false;
				List<MyOleDBParameter> listP = new List<MyOleDBParameter>();
				listP.Add(new MyOleDBParameter("id_Benutzer", id));
				// Reads the stored state that the checks below compare against: active, messenger
				// flag, group list and unread list.
				dt_user = clsSQL.DS_Suchen("tblBenutzer", "aktiv, Messi, UserGroup, ungelesene", "id_Benutzer = ?", listP, null, Basisform, true);
				if (dt_user.Rows.Count == 0)
				{
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Benutzer nicht gefunden!", "Der Benutzer wurde in der Datenbank nicht mehr gefunden!");
					return false;
				}
				// Only when the stored group list differs from the new grput are the old ids
				// parsed into offlin.
				if (dt_user.Rows[0]["UserGroup"].ToString() != grput)
				{
					foreach (String ss in dt_user.Rows[0]["UserGroup"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
					{
						offlin.Add(Convert.ToInt32(ss));
					}
				}
				// Only if the messenger is enabled: a user who was an active messenger user and is
				// now switched off or deactivated loses stored messages. This needs confirmation,
				// and the actual deletion (mess) runs only after the update succeeds.
				if (Basisform.Messi)
				{
					if (!chkMessi.Checked || !chkAktiv.Checked)
					{
						if (Convert.ToBoolean(dt_user.Rows[0]["Messi"]) && Convert.ToBoolean(dt_user.Rows[0]["aktiv"]))
						{
							if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Nachrichten löschen?", "Der Benutzer ist nicht mehr aktiv und/oder kein Messenger-Benutzer mehr. Alle seine gespeicherten Messenger-Nachrichten werden gelöscht. Speichern fortsetzen?") == cyvolorResult.Yes)
							{
								mess = true;
							}
							else
							{
								return false;
							}
						}
					}
				}

				// When editing one's own account and leaving the admin group or deactivating, the
				// database must hold at least 2 active admins. With exactly 1 (oneself), saving
				// would leave no active admin.
				if (((MyComboItem)chkListUser.SelectedItem).ID == Basisform.Benutzer_ID)
				{
					if (id_group != 1 || chkAktiv.Checked == false)
					{
						List<MyOleDBParameter> list = new List<MyOleDBParameter>();
						list.Add(new MyOleDBParameter("gruppe", 1));
						list.Add(new MyOleDBParameter("aktiv", true));
						if (clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer", "gruppe = ? AND aktiv = ?", list, null, Basisform, false).Rows.Count < 2)
						{
							Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern abgebrochen!", "Nach dem Speichern der Änderungen würde es keinen aktiven DB-Admin mehr geben, damit wäre kein Benutzermanagement mehr möglich!");
							return false;
						}

					}
				}
				// Cursor auf Warten setzen
				Basisform.SStart("speichern . . .");

				// The update list leaves out the password and all per-user settings, so those
				// columns keep their stored values.
				List<MyOleDBParameter> listP2 = new List<MyOleDBParameter>();
				listP2.Add(new MyOleDBParameter("anrede", cboAnrede.Text.Trim()));
				listP2.Add(new MyOleDBParameter("titel", txtTitel.Text.Trim()));
				listP2.Add(new MyOleDBParameter("vorname", txtVorname.Text.Trim()));
				listP2.Add(new MyOleDBParameter("nachname", txtNachname.Text.Trim()));
				listP2.Add(new MyOleDBParameter("benutzername", txtUsername.Text.Trim()));
				listP2.Add(new MyOleDBParameter("telefon", txtTel.Text.Trim()));
				listP2.Add(new MyOleDBParameter("firma", cboFa.Text.Trim()));
				listP2.Add(new MyOleDBParameter("mail", txtMail.Text.Trim()));
				listP2.Add(new MyOleDBParameter("mailinfo", chkMailInfo.Checked));
				listP2.Add(new MyOleDBParameter("messi", chkMessi.Checked));
				listP2.Add(new MyOleDBParameter("gruppe", id_group));
				listP2.Add(new MyOleDBParameter("aktiv", chkAktiv.Checked));
				listP2.Add(new MyOleDBParameter("MessiGroup", cboMessiGroup.Text.Trim()));
				listP2.Add(new MyOleDBParameter("PCKonto", true));
				listP2.Add(new MyOleDBParameter("UserGroup", grput));
				listP2.Add(new MyOleDBParameter("bemerkungen", txtBem.Text.Trim()));
				listP2.Add(new MyOleDBParameter("ChangeDate", DateTime.Now));
				listP2.Add(new MyOleDBParameter("ChangeFrom", Basisform.lblLogin.Text));
				listP2.Add(new MyOleDBParameter("Webupdate", webupdate));
				String unge = dt_user.Rows[0]["ungelesene"].ToString();
				// "," is the empty unread list; anything else holds comma-separated entries that
				// have to be dealt with.
				if (unge != ",")
				{
					// Deactivation hands each unread entry to Ungelesene_CheckInfoDSforDelete and
					// resets the column to ",".
					if (!chkAktiv.Checked)
					{
						//User wird deaktiviert = Senden & Ungelesene löschen
						foreach (String s in unge.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
						{
							Basisform.Ungelesene_CheckInfoDSforDelete(s, false);
						}
						listP2.Add(new MyOleDBParameter("ungelesene", ","));
					}
					else
					{ //Ungelesene nachführen
						// For an active user the unread list is recalculated and written only when
						// the group list changed; otherwise the column is not included in the
						// update.
						if (dt_user.Rows[0]["UserGroup"].ToString() != grput)
						{
							// Gruppenänderung
							unge = Basisform.Ungelesene_CheckAfterUserChanged(unge, id_group, grput);
							listP2.Add(new MyOleDBParameter("ungelesene", unge));
						}
					}
				}
				try
				{
					// The update is keyed by id. Afterwards the same steps run in order: stamp the
					// last change, delete messages if confirmed, refresh, and end the wait state.
					clsSQL.DS_Aendern("tblBenutzer", id, listP2, Basisform);
					lblLastChange.Text = DateTime.Now.ToShortDateString() + ", " + Basisform.lblLogin.Text;
					LastSafeAltUser = DateTime.Now;
					if (mess) UserMsgDel(id);
					refreshAfterSafe();
					Basisform.SEnde();
					Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - gespeichert!", "Die Änderungen wurden gespeichert!");
					// Saving one's own account also updates the main form's name label, role text,
					// messenger group and user-group rights, so they match without a new login.
					if (id == Basisform.Benutzer_ID)
					{
						//Änderung des eigenen Benutzers-> Anzeige Namensfenster, Rolle, MessiGruppe und Kontakt-Grupperechte ändern
						String nn = txtUsername.Text.Trim();
						// Prefers "Vorname Nachname" and trims it so a single part has no stray
						// space. If both are empty it falls back to the user name.
						String nn2 = txtVorname.Text.Trim() + " " + txtNachname.Text.Trim();
						if (nn2.Trim() != "") nn = nn2.Trim();
						Basisform.lblLogin.Text = nn.Trim();
						// Group 1 shows as Administrator, 3 and 6 (the Poweruser groups) as
						// Redakteur, and 4, 7 and 8 as Benutzer.
						if (id_group == 1) Basisform.lblDBRolle.Text = "Administrator";
						else if (id_group == 3 || id_group == 6) Basisform.lblDBRolle.Text = "Redakteur";
						else Basisform.lblDBRolle.Text = "Benutzer";
						Basisform.Benutzer_MessiGroup = cboMessiGroup.Text.Trim();
						if (Basisform.MessiPanel != null) Basisform.MessiPanel.lblMessiGroup.Text = Basisform.Benutzer_MessiGroup;
						// Built from the grid after the insert loop has written real ids into
						// column 0, so new groups appear with their database ids.
						String uggr = ",";
						for (int i = 0; i < dgvUserGroups.Rows.Count; i++)
						{
							uggr = uggr + dgvUserGroups.Rows[i].Cells[0].Value.ToString() + ",";
						}
						Basisform.SetUsergroups(uggr);
					}
					SpeichernSoll = false;
					return true;
				}
				catch (Exception ex)
				{
					clsErrorLog.Fehler(4004, this.Tabcontainer.Status, "User_safe (User ändern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
					Basisform.SEnde();
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 4004 - Speichern fehlgeschlagen!", "Fehler beim Speichern der Änderungen!\r\n" + ex.Message);
					return false;
				}
			}
		}
		#endregion
	}
}
