/*
 * Runs an integrity check over the stored records and offers to delete every row whose saved
 * checksum no longer matches its content, then opens the group-permission search subpanel. The
 * check walks eleven tables in a fixed order. For each row it joins selected columns into one
 * string, MD5-hashes it through clsHash.getMd5Hash and compares the result with the row's Checksum
 * column. Mismatches and confirmed deletions are counted across all tables and drive one closing
 * summary message. The base form's timer is stopped for the whole run and restarted on both the
 * normal path and the error path.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	#region DB-Datei Verwaltung (Indexkarten)
	public partial class pnlAdminDB : UserControl
	{
		/// <summary>
		/// Handles the integrity-check menu item as one synchronous pass on the UI thread. Each
		/// table section follows the same pattern: load rows with clsSQL.DS_Suchen, rebuild the
		/// hash from fixed columns, and ask before deleting a mismatching row. tblSpecial is the
		/// exception, because a mismatch there closes the application instead of offering deletion.
		/// </summary>
		private void pnlDatIndex_tsiIntegritaet_Click(object sender, EventArgs e)
		{
			// Keeps the menu caption so it can be restored after the temporary "Prüfung läuft ..."
			// text, both in the normal ending and in the catch block.
			string strTempTxt = pnlDatIndex_tsiIntegritaet.Text;
			// intFehler counts checksum mismatches across all tables, and intEntf counts rows
			// actually removed; the two are kept separate because the user may refuse a deletion.
			int intFehler = 0;
			int intEntf = 0;
			try
			{
				// The base form's timer is paused during the check and restarted later; any early
				// exit path must also call Start again or the timer stays off.
				Basisform.frmBase_Timer.Stop();
				pnlDatIndex_tsiIntegritaet.Text = "Prüfung läuft ...";
				this.Cursor = Cursors.WaitCursor;
				// Forces a repaint so the new caption and wait cursor appear before the long
				// blocking loops start.
				this.Refresh();

				DataTable DatenTabelle = null;
				string strTemp = "";
				string strCRC = "";
				//-------------------------------------------
				//Benutzer prüfen
				//-------------------------------------------
				DatenTabelle = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, benutzername, PCKonto, passwort, gruppe, aktiv, UserGroup, MessiGroup, Checksum", "", null, null, Basisform, false);
				// Guards every table section; with zero rows nothing is hashed or counted.
				if (DatenTabelle.Rows.Count > 0)
				{
					for (int i = 0; i < DatenTabelle.Rows.Count; i++)
					{
						// The stored checksum is read as text so it can be compared directly with
						// the hex string returned by getMd5Hash.
						strCRC = DatenTabelle.Rows[i]["Checksum"].ToString();
						// Columns are joined without separators in a fixed order, for example id
						// 7, name "anna", account "PC1" gives "7annaPC1" followed by the rest. The
						// order and column set must match the ones used when Checksum was written,
						// or every row reports a mismatch. Because there is no separator, id "1"
						// with name "23" and id "12" with name "3" produce the same input.
						strTemp = DatenTabelle.Rows[i]["id_Benutzer"].ToString() + DatenTabelle.Rows[i]["benutzername"].ToString() + DatenTabelle.Rows[i]["PCKonto"].ToString()
							 + DatenTabelle.Rows[i]["passwort"].ToString() + DatenTabelle.Rows[i]["gruppe"].ToString() + DatenTabelle.Rows[i]["aktiv"].ToString()
							 + DatenTabelle.Rows[i]["UserGroup"].ToString() + DatenTabelle.Rows[i]["MessiGroup"].ToString();
						strTemp = clsHash.getMd5Hash(strTemp);
						// Any difference in content, column order or ToString formatting counts as
						// an error for this row.
						if (strCRC != strTemp)
						{
							intFehler++;
							// Only a MsgShow result of 0 leads to deletion; any other answer
							// leaves the row in place and only intFehler rises.
							if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Der Benutzer \"" + DatenTabelle.Rows[i]["benutzername"].ToString() + "\" ist nicht korrekt.\r\nSoll er gelöscht werden?") == 0)
							{
								// The id is passed through Convert.ToInt32 before being put into
								// the statement text; a DBNull id throws here and ends the whole
								// check in the catch block.
								OleDbCommand Cmd = new OleDbCommand("Delete from tblBenutzer where id_Benutzer = " + Convert.ToInt32(DatenTabelle.Rows[i]["id_Benutzer"]).ToString(), clsSQL.ConnDB);
								// Deleting in the database does not remove the row from the loaded
								// DataTable, so the loop index and Rows.Count stay valid while
								// rows are deleted.
								Cmd.ExecuteNonQuery();
								intEntf++;
							}
						}
					}
				}
				//-------------------------------------------
				//Computer prüfen
				//-------------------------------------------
				DatenTabelle = clsSQL.DS_Suchen("tblComputer", "*", "", null, null, Basisform, false);
				if (DatenTabelle.Rows.Count > 0)
				{
					for (int i = 0; i < DatenTabelle.Rows.Count; i++)
					{
						strCRC = DatenTabelle.Rows[i]["Checksum"].ToString();
						// This table is loaded with "*", so all six hashed columns and Checksum
						// must exist under exactly these names or the indexer throws.
						strTemp = DatenTabelle.Rows[i]["tblComputer_id"].ToString() + DatenTabelle.Rows[i]["Computer"].ToString() + DatenTabelle.Rows[i]["Hash"].ToString()
							 + DatenTabelle.Rows[i]["Aktiv"].ToString() + DatenTabelle.Rows[i]["Einmalpasswort"].ToString() + DatenTabelle.Rows[i]["Kommentar"].ToString();
						strTemp = clsHash.getMd5Hash(strTemp);
						if (strCRC != strTemp)
						{
							intFehler++;
							if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Der Computer \"" + DatenTabelle.Rows[i]["Computer"].ToString() + "\" ist nicht korrekt.\r\nSoll er gelöscht werden?") == 0)
							{
								OleDbCommand Cmd = new OleDbCommand("Delete from tblComputer where tblComputer_id = " + Convert.ToInt32(DatenTabelle.Rows[i]["tblComputer_id"]).ToString(), clsSQL.ConnDB);
								Cmd.ExecuteNonQuery();
								intEntf++;
							}
						}
					}
				}
				//-------------------------------------------
				//Datei-Links prüfen
				//-------------------------------------------
				DatenTabelle = clsSQL.DS_Suchen("tblLinks", "*", "", null, null, Basisform, false);
				if (DatenTabelle.Rows.Count > 0)
				{
					for (int i = 0; i < DatenTabelle.Rows.Count; i++)
					{
						strCRC = DatenTabelle.Rows[i]["Checksum"].ToString();
						// LinkName is not part of the hash; it is read only to name the file in
						// the prompt.
						strTemp = DatenTabelle.Rows[i]["tblLinks_id"].ToString() + DatenTabelle.Rows[i]["LinkDatei"].ToString() + DatenTabelle.Rows[i]["Freigabe"].ToString() + DatenTabelle.Rows[i]["CRC"].ToString() + DatenTabelle.Rows[i]["AccessList"].ToString();
						strTemp = clsHash.getMd5Hash(strTemp);
						if (strCRC != strTemp)
						{
							intFehler++;
							// The prompt names the row by LinkName, which is available only
							// because the query selects "*".
							if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Die Datei \"" + DatenTabelle.Rows[i]["LinkName"].ToString() + "\" ist nicht korrekt.\r\nSoll sie gelöscht werden?") == 0)
							{
								OleDbCommand Cmd = new OleDbCommand("Delete from tblLinks where tblLinks_id = " + Convert.ToInt32(DatenTabelle.Rows[i]["tblLinks_id"]).ToString(), clsSQL.ConnDB);
								Cmd.ExecuteNonQuery();
								intEntf++;
							}
						}
					}
				}
				//-------------------------------------------
				//Datei-Link Profile prüfen
				//-------------------------------------------
				DatenTabelle = clsSQL.DS_Suchen("tblLinksP", "*", "", null, null, Basisform, false);
				if (DatenTabelle.Rows.Count > 0)
				{
					for (int i = 0; i < DatenTabelle.Rows.Count; i++)
					{
						strCRC = DatenTabelle.Rows[i]["Checksum"].ToString();
						// Unlike tblLinks, this hash leaves out Freigabe and adds AccessListNew.
						strTemp = DatenTabelle.Rows[i]["tblLinksP_id"].ToString() + DatenTabelle.Rows[i]["LinkDatei"].ToString() + DatenTabelle.Rows[i]["CRC"].ToString() + DatenTabelle.Rows[i]["AccessList"].ToString() + DatenTabelle.Rows[i]["AccessListNew"].ToString();
						strTemp = clsHash.getMd5Hash(strTemp);
						if (strCRC != strTemp)
						{
							intFehler++;
							if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Die Datei \"" + DatenTabelle.Rows[i]["LinkName"].ToString() + "\" ist nicht korrekt.\r\nSoll sie gelöscht werden?") == 0)
							{
								OleDbCommand Cmd = new OleDbCommand("Delete from tblLinksP where tblLinksP_id = " + Convert.ToInt32(DatenTabelle.Rows[i]["tblLinksP_id"]).ToString(), clsSQL.ConnDB);
								Cmd.ExecuteNonQuery();
								intEntf++;
							}
						}
					}
				}
				//-------------------------------------------
				//Lösungsdatenbank prüfen
				//-------------------------------------------
				DatenTabelle = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Stichwort, Loesung, Freigabe, AccessList, Checksum", "", null, null, Basisform, false);
				if (DatenTabelle.Rows.Count > 0)
				{
					for (int i = 0; i < DatenTabelle.Rows.Count; i++)
					{
						strCRC = DatenTabelle.Rows[i]["Checksum"].ToString();
						// The explicit column list holds exactly the hashed columns plus Checksum,
						// so adding a column to the hash also requires adding it to the DS_Suchen
						// call above.
						strTemp = DatenTabelle.Rows[i]["tblLoesungen_id"].ToString() + DatenTabelle.Rows[i]["Stichwort"].ToString() + DatenTabelle.Rows[i]["Loesung"].ToString()
							 + DatenTabelle.Rows[i]["Freigabe"].ToString() + DatenTabelle.Rows[i]["AccessList"].ToString();
						strTemp = clsHash.getMd5Hash(strTemp);
						if (strCRC != strTemp)
						{
							intFehler++;
							if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Der Lösungsdatensatz \"" + DatenTabelle.Rows[i]["Stichwort"].ToString() + "\" ist nicht korrekt.\r\nSoll er gelöscht werden?") == 0)
							{
								OleDbCommand Cmd = new OleDbCommand("Delete from tblLoesungen where tblLoesungen_id = " + Convert.ToInt32(DatenTabelle.Rows[i]["tblLoesungen_id"]).ToString(), clsSQL.ConnDB);
								Cmd.ExecuteNonQuery();
								intEntf++;
							}
						}
					}
				}
				//-------------------------------------------
				//Lösungsdatenbank-Vorschläge prüfen
				//-------------------------------------------
				DatenTabelle = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id, Stichwort, Loesung, AccessList, Checksum", "", null, null, Basisform, false);
				if (DatenTabelle.Rows.Count > 0)
				{
					for (int i = 0; i < DatenTabelle.Rows.Count; i++)
					{
						strCRC = DatenTabelle.Rows[i]["Checksum"].ToString();
						// Same as tblLoesungen but without Freigabe, matching the shorter column
						// list in the query.
						strTemp = DatenTabelle.Rows[i]["tblLoesungenNeu_id"].ToString() + DatenTabelle.Rows[i]["Stichwort"].ToString() + DatenTabelle.Rows[i]["Loesung"].ToString() + DatenTabelle.Rows[i]["AccessList"].ToString();
						strTemp = clsHash.getMd5Hash(strTemp);
						if (strCRC != strTemp)
						{
							intFehler++;
							if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Der Datensatz-Vorschlag \"" + DatenTabelle.Rows[i]["Stichwort"].ToString() + "\" ist nicht korrekt.\r\nSoll er gelöscht werden?") == 0)
							{
								OleDbCommand Cmd = new OleDbCommand("Delete from tblLoesungenNeu where tblLoesungenNeu_id = " + Convert.ToInt32(DatenTabelle.Rows[i]["tblLoesungenNeu_id"]).ToString(), clsSQL.ConnDB);
								Cmd.ExecuteNonQuery();
								intEntf++;
							}
						}
					}
				}
				//-------------------------------------------
				//Messi prüfen
				//-------------------------------------------
				DatenTabelle = clsSQL.DS_Suchen("tblMessi", "*", "", null, null, Basisform, false);
				if (DatenTabelle.Rows.Count > 0)
				{
					for (int i = 0; i < DatenTabelle.Rows.Count; i++)
					{
						strCRC = DatenTabelle.Rows[i]["Checksum"].ToString();
						// The message text is hashed together with sender and recipient fields;
						// the prompt identifies the row by its id because there is no title
						// column.
						strTemp = DatenTabelle.Rows[i]["tblMessi_id"].ToString() + DatenTabelle.Rows[i]["von_id"].ToString() + DatenTabelle.Rows[i]["alle"].ToString() + DatenTabelle.Rows[i]["an"].ToString()
							 + DatenTabelle.Rows[i]["MessageText"].ToString();
						strTemp = clsHash.getMd5Hash(strTemp);
						if (strCRC != strTemp)
						{
							intFehler++;
							if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Die Messenger-Nachricht Nr. \"" + DatenTabelle.Rows[i]["tblMessi_id"].ToString() + "\" ist nicht korrekt.\r\nSoll sie gelöscht werden?") == 0)
							{
								OleDbCommand Cmd = new OleDbCommand("Delete from tblMessi where tblMessi_id = " + Convert.ToInt32(DatenTabelle.Rows[i]["tblMessi_id"]).ToString(), clsSQL.ConnDB);
								Cmd.ExecuteNonQuery();
								intEntf++;
							}
						}
					}
				}
				//-------------------------------------------
				//Namen prüfen
				//-------------------------------------------
				DatenTabelle = clsSQL.DS_Suchen("tblNamen", "tblNamen_id, Name, Vorname, Telefon1, Telefon2, Mobil, MobilPrivat, Mail, Mail2, Strasse, StrassePrivat, AccessList, Checksum", "", null, null, Basisform, false);
				if (DatenTabelle.Rows.Count > 0)
				{
					for (int i = 0; i < DatenTabelle.Rows.Count; i++)
					{
						strCRC = DatenTabelle.Rows[i]["Checksum"].ToString();
						// Twelve columns feed the hash, all of them listed in the query; Checksum
						// is the only selected column that is not hashed.
						strTemp = DatenTabelle.Rows[i]["tblNamen_id"].ToString() + DatenTabelle.Rows[i]["Name"].ToString() + DatenTabelle.Rows[i]["Vorname"].ToString() + DatenTabelle.Rows[i]["Telefon1"].ToString()
							 + DatenTabelle.Rows[i]["Telefon2"].ToString() + DatenTabelle.Rows[i]["Mobil"].ToString() + DatenTabelle.Rows[i]["MobilPrivat"].ToString() + DatenTabelle.Rows[i]["Mail"].ToString()
							 + DatenTabelle.Rows[i]["Mail2"].ToString() + DatenTabelle.Rows[i]["Strasse"].ToString() + DatenTabelle.Rows[i]["StrassePrivat"].ToString() + DatenTabelle.Rows[i]["AccessList"].ToString();
						strTemp = clsHash.getMd5Hash(strTemp);
						if (strCRC != strTemp)
						{
							string strTemp2 = "";
							intFehler++;
							// Builds the prompt label: Name "Meier" with Vorname "Anna" gives
							// "Meier, Anna"; an empty Name gives just "Anna"; both empty give an
							// empty label.
							if (DatenTabelle.Rows[i]["Name"].ToString() != "")
							{
								strTemp2 = DatenTabelle.Rows[i]["Name"].ToString();
								if (DatenTabelle.Rows[i]["Vorname"].ToString() != "")
									strTemp2 = strTemp2 + ", " + DatenTabelle.Rows[i]["Vorname"].ToString();
							}
							else
							{
								strTemp2 = DatenTabelle.Rows[i]["Vorname"].ToString();
							}

							if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Der Kontakt \"" + strTemp2 + "\" ist nicht korrekt.\r\nSoll er gelöscht werden?") == 0)
							{
								string strFehler = "";
								// Contacts are removed through Basisform.KontaktLoeschen rather
								// than a plain DELETE. intEntf rises only when it returns true; on
								// false, its error text is shown and the check continues with the
								// next row.
								if (!Basisform.KontaktLoeschen(Convert.ToInt32(DatenTabelle.Rows[i]["tblNamen_id"]), false, this, false, false, out strFehler))
								{
									Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Fehler beim Löschen des Kontaktes", strFehler);
								}
								else
								{
									intEntf++;
								}
							}
						}
					}
				}
				//-------------------------------------------
				//Namenvorschläge prüfen
				//-------------------------------------------
				DatenTabelle = clsSQL.DS_Suchen("tblNamenNeu", "tblNamenNeu_id, Name, Vorname, Telefon1, Telefon2, Mobil, MobilPrivat, Mail, Mail2, Strasse, StrassePrivat, AccessList, Checksum", "", null, null, Basisform, false);
				if (DatenTabelle.Rows.Count > 0)
				{
					for (int i = 0; i < DatenTabelle.Rows.Count; i++)
					{
						strCRC = DatenTabelle.Rows[i]["Checksum"].ToString();
						// The same twelve-column layout as tblNamen, keyed by tblNamenNeu_id.
						strTemp = DatenTabelle.Rows[i]["tblNamenNeu_id"].ToString() + DatenTabelle.Rows[i]["Name"].ToString() + DatenTabelle.Rows[i]["Vorname"].ToString() + DatenTabelle.Rows[i]["Telefon1"].ToString()
							 + DatenTabelle.Rows[i]["Telefon2"].ToString() + DatenTabelle.Rows[i]["Mobil"].ToString() + DatenTabelle.Rows[i]["MobilPrivat"].ToString() + DatenTabelle.Rows[i]["Mail"].ToString()
							 + DatenTabelle.Rows[i]["Mail2"].ToString() + DatenTabelle.Rows[i]["Strasse"].ToString() + DatenTabelle.Rows[i]["StrassePrivat"].ToString() + DatenTabelle.Rows[i]["AccessList"].ToString();
						strTemp = clsHash.getMd5Hash(strTemp);
						if (strCRC != strTemp)
						{
							string strTemp2 = "";
							intFehler++;
							if (DatenTabelle.Rows[i]["Name"].ToString() != "")
							{
								strTemp2 = DatenTabelle.Rows[i]["Name"].ToString();
								if (DatenTabelle.Rows[i]["Vorname"].ToString() != "")
									strTemp2 = strTemp2 + ", " + DatenTabelle.Rows[i]["Vorname"].ToString();
							}
							else
							{
								strTemp2 = DatenTabelle.Rows[i]["Vorname"].ToString();
							}

							if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Der Kontakt-Vorschlag \"" + strTemp2 + "\" ist nicht korrekt.\r\nSoll er gelöscht werden?") == 0)
							{
								// Contact proposals are removed through clsSQL.DS_Loeschen, and
								// intEntf is raised right after the call without checking a
								// result.
								clsSQL.DS_Loeschen("tblNamenNeu", Convert.ToInt32(DatenTabelle.Rows[i]["tblNamenNeu_id"]), Basisform);
								intEntf++;
							}
						}
					}
				}
				//-------------------------------------------
				//Notizen prüfen
				//-------------------------------------------
				DatenTabelle = clsSQL.DS_Suchen("tblNotizen", "*", "", null, null, Basisform, false);
				if (DatenTabelle.Rows.Count > 0)
				{
					for (int i = 0; i < DatenTabelle.Rows.Count; i++)
					{
						strCRC = DatenTabelle.Rows[i]["Checksum"].ToString();
						// The owner id is part of the hash, so moving a note to another user
						// changes its expected checksum.
						strTemp = DatenTabelle.Rows[i]["tblNotizen_id"].ToString() + DatenTabelle.Rows[i]["NotizUserID"].ToString() + DatenTabelle.Rows[i]["NotizTitel"].ToString()
							 + DatenTabelle.Rows[i]["NotizText"].ToString();
						strTemp = clsHash.getMd5Hash(strTemp);
						if (strCRC != strTemp)
						{
							intFehler++;
							if ((int)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datensatz löschen?", "Die Notiz \"" + DatenTabelle.Rows[i]["NotizTitel"].ToString() + "\" ist nicht korrekt.\r\nSoll sie gelöscht werden?") == 0)
							{
								OleDbCommand Cmd = new OleDbCommand("Delete from tblNotizen where tblNotizen_id = " + Convert.ToInt32(DatenTabelle.Rows[i]["tblNotizen_id"]).ToString(), clsSQL.ConnDB);
								Cmd.ExecuteNonQuery();
								intEntf++;
							}
						}
					}
				}
				//-------------------------------------------
				//Cyvolor!-System-Grundeinstellungen prüfen
				//-------------------------------------------
				DatenTabelle = clsSQL.DS_Suchen("tblSpecial", "idSpecial, NoExport, SingleUser, NoPCKonten, PrivatIntern, DBLocked, DBFolder, Checksum", "", null, null, Basisform, false);
				if (DatenTabelle.Rows.Count > 0)
				{
					for (int i = 0; i < DatenTabelle.Rows.Count; i++)
					{
						strCRC = DatenTabelle.Rows[i]["Checksum"].ToString();
						// Basic system settings are hashed from seven columns including the id.
						strTemp = DatenTabelle.Rows[i]["idSpecial"].ToString() + DatenTabelle.Rows[i]["NoExport"].ToString() + DatenTabelle.Rows[i]["SingleUser"].ToString()
							 + DatenTabelle.Rows[i]["NoPCKonten"].ToString() + DatenTabelle.Rows[i]["PrivatIntern"].ToString() + DatenTabelle.Rows[i]["DBLocked"].ToString()
							 + DatenTabelle.Rows[i]["DBFolder"].ToString();
						strTemp = clsHash.getMd5Hash(strTemp);
						if (strCRC != strTemp)
						{
							intFehler++;
							// A mismatch in the system settings is not offered for deletion; the
							// user is told the program ends, and Application.Exit is called.
							// intFehler is still raised, so the remaining rows and the summary
							// below are still processed in this call.
							clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! wird beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Grundeinstellungen ist fehlgeschlagen.", null);
							Application.Exit();
						}
					}
				}
				//-------------------------------------------
				//Ende
				//-------------------------------------------
				Basisform.frmBase_Timer.Start();
				// Restores the caption saved at the start and the default cursor before the
				// summary appears.
				pnlDatIndex_tsiIntegritaet.Text = strTempTxt;
				this.Cursor = Cursors.Default;
				// Chooses the summary by counts, for example intFehler 0 gives "keine Fehler",
				// intFehler 1 depends only on whether that row was deleted, and intFehler 3 with
				// intEntf 1 gives "3 Fehler gefunden und ein betroffener Datensatz gelöscht".
				if (intFehler == 0)
				{
					clsMsg.show(msgTyp.OK, msgButton.Ok, "Cyvolor! Integritätsprüfung beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Datensätze ist beendet. Es wurden keine Fehler gefunden.", null);
				}
				else if (intFehler == 1)
				{
					if (intEntf == 0)
						clsMsg.show(msgTyp.OK, msgButton.Ok, "Cyvolor! Integritätsprüfung beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Datensätze ist beendet. Es wurde ein Fehler gefunden, der Datensatz wurde nicht gelöscht.", null);
					else
						clsMsg.show(msgTyp.OK, msgButton.Ok, "Cyvolor! Integritätsprüfung beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Datensätze ist beendet. Es wurde ein Fehler gefunden, der Datensatz wurde gelöscht.", null);
				}
				else if (intEntf == 0)
				{
					// Several mismatches, all kept because every prompt was declined or no
					// deletion succeeded.
					clsMsg.show(msgTyp.OK, msgButton.Ok, "Cyvolor! Integritätsprüfung beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Datensätze ist beendet. Es wurden " + intFehler.ToString() + " Fehler gefunden, aber kein betroffener Datensatz gelöscht.", null);
				}
				else if (intEntf == 1)
				{
					// Several mismatches, exactly one row removed.
					clsMsg.show(msgTyp.OK, msgButton.Ok, "Cyvolor! Integritätsprüfung beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Datensätze ist beendet. Es wurden " + intFehler.ToString() + " Fehler gefunden und ein betroffener Datensatz gelöscht.", null);
				}
				else
				{
					// Several mismatches, two or more rows removed; the counts are inserted as
					// numbers.
					clsMsg.show(msgTyp.OK, msgButton.Ok, "Cyvolor! Integritätsprüfung beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Datensätze ist beendet. Es wurden " + intFehler.ToString() + " Fehler gefunden und " + intEntf.ToString() + " betroffene Datensätze gelöscht.", null);
				}
			}
			catch (Exception ex)
			{
				// Any exception, for example from a missing column or a failed DELETE, ends the
				// whole check. Deletions already executed stay in effect, and no summary is shown.
				// The error is logged first, then timer, caption and cursor are restored as in the
				// normal ending.
				clsErrorLog.Fehler(2058, Tabcontainer.Status, "pnlDatIndex_tsiIntegritaet_Click (DB-Administration, Integritätsprüfung durchführen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
				Basisform.frmBase_Timer.Start();
				pnlDatIndex_tsiIntegritaet.Text = strTempTxt;
				this.Cursor = Cursors.Default;
				Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 2161!", "Fehler bei der Datensatz-Integritätsprüfung.\r\n" + ex.Message);
			}
		}
		//-------------------------------------------------------------------------
		// Infos anzeigen
		//-------------------------------------------------------------------------
		private void pnlDatIndex_pBoxInfoDel_Click(object sender, EventArgs e)
		{
			// Info-icon handlers only show a fixed explanatory message and change no state.
			Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Problemdatensätze!", "Hier können Sie Datensätze suchen und ohne vorherige komplette Anzeige direkt löschen.");
		}

		private void pnlDatIndex_pBoxInfoGrpSuche_Click(object sender, EventArgs e)
		{
			Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Daten mit Zugriffsberechtigungen!", "Hier können Sie Datensätze nach speziellen Gruppenberechtigungen suchen.");
		}
		//-------------------------------------------------------------------------
		//Subpanels
		//-------------------------------------------------------------------------
		private void pnlDatIndex_tsiGrpSuche_Click(object sender, EventArgs e)
		{
			// Only one group-search panel is kept: if SubPanelArray already holds one, it is
			// brought to the front and no second instance is created.
			pnlSucheGruppen pnl;
			foreach (UserControl pnlBase in SubPanelArray)
			{
				if (pnlBase is pnlSucheGruppen)
				{
					pnlBase.BringToFront();
					return;
				}
			}
			// The new panel receives the tab container, base form and the shared SubPanelArray,
			// and is placed on the base form's main panel at a fixed position.
			pnl = new pnlSucheGruppen(Tabcontainer, Basisform, SubPanelArray);
			Basisform.pnlBase.Controls.Add(pnl);
			pnl.Location = new Point(450, 250);
			// With animation on, the panel starts at 7 by 7 pixels and is handed to Tabcontainer
			// as ScrollPanel. The closing timer is switched off and the opening timer on, so both
			// cannot act on the panel at once.
			if (Basisform.Animation)
			{
				Tabcontainer.ScrollPanel = pnl;
				pnl.Width = 7;
				pnl.Height = 7;
				pnl.Visible = true;
				pnl.BringToFront();
				Tabcontainer.TimerPanelZu.Enabled = false;
				Tabcontainer.TimerPanelAuf.Enabled = true;
			}
			else
			{
				pnl.Visible = true;
				pnl.BringToFront();
			}
			// Puts focus into the group combo box so the user can pick a group right away, on both
			// the animated and the plain path.
			pnl.cboGruppen.Select();
		}
		#endregion
		/// <summary>
		/// Releases the designer-created components only when called from Dispose, not from a
		/// finalizer, then lets UserControl release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
