/*
 * Loads one solution record, either from tblLoesungen or from the revision table tblLoesungenNeu,
 * and fills the panel from it: the text box, the category and index grids, the person/group and
 * document grids, the appointment label and the author labels. Suche_DS_NachID does this in a
 * fixed order. It reads codes from the selected row of dgvThemen: column 3 picks the deletion,
 * change or new-record path, and column 4 marks a record that is open for editing. Most linked
 * data is stored as comma-wrapped id lists such as ",3,7,". These are stripped to "3,7" and placed
 * inside In (...) filters for clsDataSet.Suchen or Suchen2. The method also sets the shared fields
 * DSUserGroups, NamensListe, GruppenListe and DateiListe, and for restricted users it puts a
 * message into htButtonConfig. SetChange runs after lblTermine has been filled and shows marker
 * pictures for the fields that a pending revision changes.
 */
using System;
using System.Drawing;
using System.Data;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Windows.Forms;
using JRO;

namespace Cyvolor
{
	public partial class pnlLsg: System.Windows.Forms.UserControl
	{
		/// <summary>
		/// LsgNeu chooses between the revision table and the main table, and Revision switches to
		/// the revision display. Returns false after a message when the record, or the original of
		/// a changed revision, is null or empty. Otherwise returns true, including the early return
		/// for deletion rows while Tabcontainer.Status is "NeueDS_lsgA". Expects dgvThemen to have
		/// a selected cell, because its row codes are read in several places.
		/// </summary>
		internal bool Suche_DS_NachID(int ID, bool LsgNeu, bool Revision)
		{
			// Suche einen Datensatz
			DataRow[] DR = null;
			string sLnkID = string.Empty;
			string sNamID = string.Empty;
			string sGrpID = string.Empty;

			if (LsgNeu == false)
			{
				DR = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id " + " = " + ID.ToString(), "", Basisform, true);
			}
			else
			{
				DR = clsDataSet.Suchen2("tblLoesungenNeu", "tblLoesungenNeu_id " + " = " + ID.ToString(), "", Basisform, true);
			}
			// A null result and an empty array get different messages: null means the record was
			// not found, and empty means it is not released for the user's groups.
			if (DR == null)
			{
				Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der Datensatz wurde nicht gefunden!");
				return false;
			}
			else if (DR.Length == 0)
			{
				Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der Datensatz ist nicht (mehr) für Ihre Gruppe(n) freigegeben!");
				return false;
			}
			else
			{
				// Kontakte, Dokus und Gruppen einlesen
				sNamID = DR[0]["Namen"].ToString();
				// A bare comma stands for an empty list. It is kept as it is, and all later checks
				// compare against ",". Example: ",3,7," loses its first character to become "3,7,"
				// and then its last to become "3,7".
				if (sNamID != ",")
				{
					sNamID = sNamID.Substring(1, sNamID.Length - 1);
					sNamID = sNamID.Substring(0, sNamID.Length - 1);
				}
				sLnkID = DR[0]["Links"].ToString();
				if (sLnkID != ",")
				{
					sLnkID = sLnkID.Substring(1, sLnkID.Length - 1);
					sLnkID = sLnkID.Substring(0, sLnkID.Length - 1);
				}
				// An AccessList of "," shows the grey safe icon with Tag false. Otherwise the
				// stripped group ids go into DSUserGroups and the icon's Tag becomes true.
				if (DR[0]["AccessList"].ToString() == ",")
				{
					pBox_Secure.Image = (Image) global::Cyvolor.Properties.Resources.Safe_24_Grey;
					pBox_Secure.Tag = false;
				}
				else
				{
					DSUserGroups = DR[0]["AccessList"].ToString();
					DSUserGroups = DSUserGroups.Substring(1, DSUserGroups.Length - 1);
					DSUserGroups = DSUserGroups.Substring(0, DSUserGroups.Length - 1);
					pBox_Secure.Image = (Image) global::Cyvolor.Properties.Resources.Safe_24;
					pBox_Secure.Tag = true;
				}
				pBox_Secure.Enabled = true;
				// Text that starts with the RTF header is loaded as formatted text. Anything else
				// is loaded as plain text.
				if (DR[0]["Loesung"].ToString().StartsWith("{\\rtf"))
				{
					rxtLsg.Rtf = DR[0]["Loesung"].ToString();
				}
				else
				{
					rxtLsg.Text = DR[0]["Loesung"].ToString();
				}
				// The zoom is applied first, and search hits are marked afterwards, only when
				// SuchText holds search terms.
				SetRtfZoom();
				
				if (SuchText.Count > 0)
				{
					Suche_DS_Treffer();
				}
				if (LsgNeu == false)
				{
					txtDSNr.Text = DR[0]["tblLoesungen_id"].ToString();
					txtDSNr.Visible = true;
				}
				else
				{
					// In the revision table, a tblLoesungen_id of "-1" leaves the number box
					// unchanged. Any other value is also stored in txtDSNr2.Tag, which the change
					// comparison further down reads back as the original's id.
					if (DR[0]["tblLoesungen_id"].ToString() != "-1")
					{
						txtDSNr.Text = DR[0]["tblLoesungen_id"].ToString();
						txtDSNr.Visible = true;
						txtDSNr2.Tag = System.Convert.ToInt32(DR[0]["tblLoesungen_id"]);
					}
				}

				// Löschdatensätze haben keine Kategorien
				if (Revision || !(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[3].Value.ToString() == "d"))
				{
					// Each level-3 category is shown with its full path, which is built by
					// prepending the parent names. Example: level 1 "A", level 2 "B" and level 3
					// "C" give "A > B > C". If a parent lookup returns nothing, the path stays
					// shorter, for example "C" or "B > C".
					if (DR[0]["Kategorie3_id"].ToString() != ",")
					{
						// Kateri zusammenstellen
						var Kat3_ID = DR[0]["Kategorie3_id"].ToString();
						Kat3_ID = Kat3_ID.Substring(1, Kat3_ID.Length - 1);
						Kat3_ID = Kat3_ID.Substring(0, Kat3_ID.Length - 1);
						DataRow[] DRChild = clsDataSet.Suchen("tblKategorien3", "tblKategorien3_id In (" + Kat3_ID + ")", "Kategorie3 ASC", Basisform);
						if (!(DRChild == null))
						{
							if (DRChild.Length != 0)
							{
								var Kateri = "";

								for (var I = 0; I < DRChild.Length; I++)
								{
									Kateri = DRChild[I]["Kategorie3"].ToString();
									var DParent = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + System.Convert.ToInt32(DRChild[I]["Kategorie2_id"]).ToString(), "", Basisform);
									if (!(DParent == null))
									{
										if (DParent.Length != 0)
										{
											Kateri = DParent[0]["Kategorie2"].ToString() + " > " + Kateri;
											var DParent2 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + System.Convert.ToInt32(DParent[0]["Kategorie1_id"]).ToString(), "", Basisform);
											if (!(DParent2 == null))
											{
												if (DParent2.Length != 0)
												{
													Kateri = DParent2[0]["Kategorie1"].ToString() + " > " + Kateri;
												}
											}
										}
									}
									
									TabPanelKatIndex_dgvKat.Rows.Add(new object[] {System.Convert.ToInt32(DRChild[I]["tblKategorien3_id"]), Kateri});
									TabPanelKatIndex_dgvKat.Rows[TabPanelKatIndex_dgvKat.RowCount - 1].Cells[1].ToolTipText = Kateri;

								}
								// Kategorienanzahl ermitteln
								TabPanelKatIndex_dgvKat.Sort(TabPanelKatIndex_dgvKat.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
								TabreiterKategorien.Text = "Kategorien (" + TabPanelKatIndex_dgvKat.RowCount.ToString() + ")";
								TabPanelKatIndex_dgvKat.ClearSelection();
							}
						}
					}

					// New-data deletion rows stop here with true, after categories only, so they
					// show no appointment, index, contacts or documents.
					if (Tabcontainer.Status == "NeueDS_lsgA" && (dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[3].Value.ToString() == "d"))
					{
						return true;
					}
					
					// Termindatensatz
					try
					{
						// A Von date equal to the 1900 value is treated as no appointment. Any
						// conversion failure, such as a DBNull Von, falls to the catch block and
						// shows the same text.
						if (Convert.ToDateTime(DR[0]["Von"]) == Convert.ToDateTime("01.01.1900"))
						{
							lblTermine.Text = "kein Termindatensatz";
						}
						else
						{
							string sVon = Convert.ToDateTime(DR[0]["Von"]).ToShortDateString();
							string sBis = Convert.ToDateTime(DR[0]["Bis"]).ToShortDateString();
							string sKT = DR[0]["Kurztext"].ToString();

							// Only the short date strings are compared, so a range that starts and
							// ends on the same day is shown as a single date.
							if (sVon == sBis)
							{
								lblTermine.Text = "Termindatensatz, gültig am " + sVon + ";  Kurztext: " + sKT;
							}
							else
							{
								lblTermine.Text = "Termindatensatz, gültig vom " + sVon + " bis " + sBis + ";  Kurztext: " + sKT;
							}
						}
					}
					catch
					{
						lblTermine.Text = "kein Termindatensatz";
					}

					// Text im Index (frm_Index) bzw. im Revisionsdatensatz indexe
					if (Revision == false || (Revision == true && (dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[3].Value.ToString() == "d")))
					{
						// Wrapping the id in commas keeps the match exact. Example: ID 7 matches
						// ",3,7,9," but does not match ",17,".
						var DRIndex = clsDataSet.Suchen("tblIndex", "Ind_Lsg like '%," + ID + ",%' AND Freigabe = true", "IndexText ASC", Basisform);
						if (!(DRIndex == null))
						{
							if (DRIndex.Length != 0)
							{
								// lösung steht in mehreren Indizes
								for (var I = 0; I < DRIndex.Length; I++)
								{
									// mAr counts the released solutions listed in each index, so a
									// row shows up as, for example, "Netzwerk (4)". It stays 0
									// when the index list is a bare comma or the search returns
									// null.
									int mAr = 0;
									if (DRIndex[I]["Ind_Lsg"].ToString() != ",")
									{
										string sLIndex = DRIndex[I]["Ind_Lsg"].ToString();
										sLIndex = sLIndex.Substring(1, sLIndex.Length - 1);
										sLIndex = sLIndex.Substring(0, sLIndex.Length - 1);
										var DRArray = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id In (" + sLIndex + ") AND Freigabe = true", "Stichwort ASC", Basisform);
										if (!(DRArray == null))
										{
											mAr = DRArray.Length;
										}
									}
									TabPanelKatIndex_dgvIndex.Rows.Add(new object[] {System.Convert.ToInt32(DRIndex[I]["tblIndex_id"]), DRIndex[I]["IndexText"].ToString() + " (" + mAr.ToString() + ")"});
								}
								TabPanelKatIndex_dgvIndex.ClearSelection();
							}
						}
						
					}
					else
					{
						// Index im Revisionsdatensatz
						var DRAddIndex = clsDataSet.Suchen("tblIndexAdd", "tblLoesungenNeu_id = " + ID.ToString(), "IndexText ASC", Basisform);
						if (!(DRAddIndex == null))
						{
							if (DRAddIndex.Length != 0)
							{
								int Im = -1;
								for (var I = 0; I < DRAddIndex.Length; I++)
								{
									Im = System.Convert.ToInt32((DRAddIndex[I]["tblIndex_id"]));
									// A tblIndex_id of -1 marks an index text that exists only in
									// tblIndexAdd. Its row is keyed by tblIndexAdd_id. Otherwise
									// the existing index is fetched and keyed by tblIndex_id.
									if (Im == -1)
									{
										TabPanelKatIndex_dgvIndex.Rows.Add(new object[] {System.Convert.ToInt32(DRAddIndex[I]["tblIndexAdd_id"]), DRAddIndex[I]["IndexText"].ToString()});
									}
									else
									{
										// vorhandener Index, holen
										var DRIndex = clsDataSet.Suchen("tblIndex", "tblIndex_id = " + Im.ToString(), "IndexText ASC", Basisform);
										if (!(DRIndex == null))
										{
											if (DRIndex.Length != 0)
											{
												TabPanelKatIndex_dgvIndex.Rows.Add(new object[] {System.Convert.ToInt32(DRIndex[0]["tblIndex_id"]), DRIndex[0]["IndexText"].ToString()});
											}
										}
										
									}
								}
								TabPanelKatIndex_dgvIndex.Sort(TabPanelKatIndex_dgvIndex_colIndex, System.ComponentModel.ListSortDirection.Ascending);
								TabPanelKatIndex_dgvIndex.ClearSelection();
							}
							
						}
					}
					// The caption is set after both branches, so it also shows a count of 0 when
					// nothing was found.
					TabreiterIndex.Text = "Indizes (" + TabPanelKatIndex_dgvIndex.RowCount.ToString() + ")";

					// Namen
					if (sNamID != ",")
					{
						DataRow[] DRKt = null;
						// Revisions also list names that are not released. In the regular view the
						// Freigabe filter already excludes them, so the "_Neu: " prefix below can
						// only appear in revisions.
						if (Revision)
						{
							DRKt = clsDataSet.Suchen2("tblNamen", "tblNamen_id In (" + sNamID + ")", "", Basisform, false);
						}
						else
						{
							DRKt = clsDataSet.Suchen2("tblNamen", "tblNamen_id In (" + sNamID + ") AND Freigabe = true", "", Basisform, false);
						}

						if (DRKt != null && DRKt.Length != 0)
						{
							NamensListe = "";
							for (int I = 0; I < DRKt.Length; I++)
							{
								// The ids are collected as "3,7," and the trailing comma is then
								// cut off. When no rows are found, the list is set to a bare
								// comma.
								NamensListe = NamensListe + DRKt[I]["tblNamen_id"] + ",";
								string sSt = Basisform.KontaktAnzeigeLang(null, System.Convert.ToInt32(DRKt[I]["tblNamen_id"]), false);
								if (!System.Convert.ToBoolean(DRKt[I]["Freigabe"]))
								{
									sSt = "_Neu: " + sSt;
								}
								// Column 0 holds false for a person and true for a group, which
								// tells the two kinds apart within the shared grid.
								dgvPersonen.Rows.Add(new object[] {false, System.Convert.ToInt32(DRKt[I]["tblNamen_id"]), Basisform.imgUser, sSt});
							}
							NamensListe = NamensListe = NamensListe.Substring(0, NamensListe.Length - 1);
						}
						else
						{
							NamensListe = ",";
						}
						
					}
					else
					{
						NamensListe = ",";
					}

					// Gruppen
					if (DR[0]["Gruppen"].ToString() != ",")
					{
						sGrpID = DR[0]["Gruppen"].ToString();
						sGrpID = sGrpID.Substring(1, sGrpID.Length - 1);
						sGrpID = sGrpID.Substring(0, sGrpID.Length - 1);
						// Every found group id goes into GruppenListe. A grid row is added only
						// when both parent levels are found. The cell shows just the level-3 name,
						// and the full path goes into the tooltip.
						DataRow[] DRGrp = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id In (" + sGrpID + ")", "", Basisform);
						if (!(DRGrp == null))
						{
							if (DRGrp.Length != 0)
							{
								GruppenListe = "";
								for (var XX = 0; XX < DRGrp.Length; XX++)
								{
									GruppenListe = GruppenListe + DRGrp[XX]["tblGruppen3_id"] + ",";
									var Grtxt = DRGrp[XX]["Gruppe3"].ToString();
									var DParent = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + System.Convert.ToInt32(DRGrp[XX]["Gruppe2_id"]).ToString(), "", Basisform);
									if (!(DParent == null))
									{
										if (DParent.Length != 0)
										{
											Grtxt = DParent[0]["Gruppe2"].ToString() + " > " + Grtxt;
											var DParent2 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + System.Convert.ToInt32(DParent[0]["Gruppe1_id"]).ToString(), "", Basisform);
											if (!(DParent2 == null))
											{
												if (DParent2.Length != 0)
												{
													Grtxt = DParent2[0]["Gruppe1"].ToString() + " > " + Grtxt;
													dgvPersonen.Rows.Add(new object[] {true, System.Convert.ToInt32(DRGrp[XX]["tblGruppen3_id"]), Basisform.imgUsers, DRGrp[XX]["Gruppe3"].ToString()});
													dgvPersonen.Rows[dgvPersonen.RowCount - 1].Cells[3].ToolTipText = Grtxt;
											
												}
											}
										}
									}

								}
								// string letztes Komma entfernen
								GruppenListe = GruppenListe.Substring(0, GruppenListe.Length - 1);
							}
							else
							{
								GruppenListe = ",";
							}
							
						}
						else
						{
							GruppenListe = ",";
						}
					}
					else
					{
						GruppenListe = ",";
					}

					// Sorting is done only when there are at least two rows. The sort is by
					// display text, which mixes persons and groups together.
					if (dgvPersonen.RowCount > 1)
					{
						dgvPersonen.Sort(dgvPersonen.Columns[3], System.ComponentModel.ListSortDirection.Ascending);
					}

					// Personenanzahl
					lblPers.Text = "(" + dgvPersonen.RowCount.ToString() + ")";

					// Dokumente
					if (sLnkID != ",")
					{
						// The same rule as for names applies here: revisions also list unreleased
						// documents and mark them with "_Neu: ". DateiListe follows the same
						// pattern of collecting ids and cutting off the trailing comma.
						DataRow[] DRLnk = null;
						if (Revision)
						{
							DRLnk = clsDataSet.Suchen2("tblLinks", "tblLinks_id In (" + sLnkID + ")", "", Basisform, false);
						}
						else
						{
							DRLnk = clsDataSet.Suchen2("tblLinks", "tblLinks_id In (" + sLnkID + ") AND Freigabe = true", "", Basisform, false);
						}

						if (DRLnk != null && DRLnk.Length != 0)
						{
							DateiListe = "";
							string sSt = "";
							for (int I = 0; I < DRLnk.Length; I++)
							{
								DateiListe = DateiListe + DRLnk[I]["tblLinks_id"] + ",";
								// The icon is chosen from the link name together with the stored
								// icon value.
								Bitmap bmPic = Basisform.IconFind(DRLnk[I]["LinkName"].ToString(), DRLnk[I]["Icon"].ToString());
								sSt = DRLnk[I]["LinkName"].ToString();
								if (!System.Convert.ToBoolean(DRLnk[I]["Freigabe"]))
								{
									sSt = "_Neu: " + sSt;
								}
								dgvDateien.Rows.Add(new object[] {System.Convert.ToInt32(DRLnk[I]["tblLinks_id"]), bmPic, sSt});
							}
							// string letztes Komma entfernen
							DateiListe = DateiListe.Substring(0, DateiListe.Length - 1);
						}
						else
						{
							DateiListe = ",";
						}
					}
					else
					{
						DateiListe = ",";
					}

					if (dgvDateien.RowCount > 1)
					{
						dgvDateien.Sort(dgvDateien.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
					}
					lblDoc.Text = "(" + dgvDateien.RowCount.ToString() + ")";
					
					// The creation labels are filled only when both date and author are non-empty.
					// The change labels show values only when the change date or the change author
					// differs from the creation values. Otherwise they keep only the caption.
					if (DR[0]["CreateDate"].ToString() != "" & DR[0]["CreateFrom"].ToString() != "")
					{
						lblErstellt.Text = "erstellt: " + Convert.ToDateTime(DR[0]["CreateDate"]).ToShortDateString();
						lblErstellt2.Text = DR[0]["CreateFrom"].ToString();

						if (DR[0]["ChangeDate"].ToString() != "" & DR[0]["ChangeFrom"].ToString() != "")
						{
							if (Convert.ToDateTime(DR[0]["CreateDate"]) != Convert.ToDateTime(DR[0]["ChangeDate"]) | DR[0]["CreateFrom"].ToString() != DR[0]["ChangeFrom"].ToString())
							{
								lblGeaendert.Text = "geändert: " + Convert.ToDateTime(DR[0]["ChangeDate"]).ToShortDateString();
								lblGeaendert2.Text = DR[0]["ChangeFrom"].ToString();
							}
							else
							{
								lblGeaendert.Text = "geändert:";
								lblGeaendert2.Text = "  ";
							}
						}

					}

					// The regular view may overlay change markers. The revision view instead shows
					// who proposed the change and, for non-admin-search users, checks access.
					if (Revision == false)
					{
						if ((dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[4].Value.ToString() == "c"))
						{
							// der Datensatz ist zur Bearbeitung geöffnet, der Revisionsdatensatz mit Änderungen also vorhanden.
							SetChange(ID);
						}
					}
					else
					{
						//Wird die Revision aufgerufen, wird die Anzeige auf die Informationen des Revisionsdatensatzes geändert.

						string rART = dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[3].Value.ToString();

						// Column 3 codes: "c" for a change, "d" for a deletion proposal and "n"
						// for a new record. Any other code leaves the author labels untouched.
						if (rART == "c")
						{
							//Änderung
							pBoxChangeAutor.Image = (Image) global::Cyvolor.Properties.Resources.FileEdit_16;
							lblChangeAutor.Text = DR[0]["ChangeInfo"].ToString();
							lblChangeAutor.Visible = true;
							pBoxChangeAutor.Visible = true;

							// Änderungen im Text markieren
							SetChangeRev(ID);

						}
						else if (rART == "d")
						{
							//Löschvorschlag
							pBoxChangeAutor.Image = (Image) global::Cyvolor.Properties.Resources.FileDelete_14;
							// The fixed prefix is removed from DelInfo, so only the remaining text
							// is shown next to the icon.
							lblChangeAutor.Text = DR[0]["DelInfo"].ToString().Replace("Löschvorschlag: ", "");
							lblChangeAutor.Visible = true;
							pBoxChangeAutor.Visible = true;

						}
						else if (rART == "n")
						{
							//Neuanlage
							pBoxChangeAutor.Image = (Image) global::Cyvolor.Properties.Resources.FileNew_16;
							lblChangeAutor.Text = DR[0]["CreateFrom"].ToString() + ", " + Convert.ToDateTime(DR[0]["CreateDate"]).ToShortDateString();
							lblChangeAutor.Visible = true;
							pBoxChangeAutor.Visible = true;
						}


						// Only "n" and "c" revisions are checked. For "n", every linked name and
						// document is checked. For "c", only those added or removed compared with
						// the original are checked.
						if (!Basisform.Benutzer_Adminsuche)
						{
							//prüfen, ob der Nutzer die neu hinzugekommenen oder entfernten Daten sehen darf.
							//Nur Adminsuche-Nutzer dürfen alle Daten einsehen.

							if ((rART == "n") || (rART == "c"))
							{
								var Fehler_Kontakt = false;
								var Fehler_Doku = false;
								var FehlerGruppenA = new List<string>();
								var vstrNamen = "";
								var vstrLinks = "";

								if (rART == "n")
								{
									if (sNamID != ",")
									{
										vstrNamen = ("," + sNamID);
									}

									if (sLnkID != ",")
									{
										vstrLinks = ("," + sLnkID);
									}
								}
								else if (rART == "c")
								{
									// alle Unterschiede des Revisionsdatensatzes mit dem Originaldatensatz sammeln.
									var DR_O = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id " + " = " + Convert.ToInt32(txtDSNr2.Tag).ToString(), "", Basisform, true);
									if (DR_O == null)
									{
										Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der Original-Datensatz wurde nicht mehr gefunden.");
										return false;
									}
									else if (DR_O.Length == 0)
									{
										Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der Original-Datensatz ist nicht (mehr) für Ihre Gruppe(n) freigegeben!");
										return false;
									}
									else
									{
										//Inhalte in Liste kovertieren
										IList<string> Namen_Rev = sNamID.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
										IList<string> Links_Rev = sLnkID.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
										IList<string> Namen_Orig = DR_O[0]["Namen"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
										IList<string> Links_Orig = DR_O[0]["Links"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);


										//alle neu in diesem Datensatzhinzugefügten Daten finden
										foreach (string tstrN in Namen_Rev)
										{
											if (!Namen_Orig.Contains(tstrN))
											{
												vstrNamen = vstrNamen + "," + tstrN;
											}
										}
										// alle im Originaldatensatz nicht mehr verknüpften Daten finden
										foreach (string tstrN in Namen_Orig)
										{
											if (!Namen_Rev.Contains(tstrN))
											{
												vstrNamen = vstrNamen + "," + tstrN;
											}
										}
										// alle neu in diesem Datensatzhinzugefügten Dokumenten finden
										foreach (string tstrN in Links_Rev)
										{
											if (!Links_Orig.Contains(tstrN))
											{
												vstrLinks = vstrLinks + "," + tstrN;
											}
										}
										// alle im Originaldatensatz nicht mehr verknüpften Dokumenten finden
										foreach (string tstrN in Links_Orig)
										{
											if (!Links_Rev.Contains(tstrN))
											{
												vstrLinks = vstrLinks + "," + tstrN;
											}
										}
									}
								}

								if (vstrNamen != "")
								{
									// The leading comma is dropped, so ",7,9" becomes "7,9" for
									// the In filter.
									vstrNamen = vstrNamen.Substring(1, vstrNamen.Length - 1);
									// Kontakte suchen
									var DRNam = clsDataSet.Suchen("tblNamen", "tblNamen_id In (" + vstrNamen + ")", "", Basisform);
									if (DRNam != null)
									{
										if ((DRNam.Length != 0))
										{
											for (var xx = 0; xx < DRNam.Length; xx++)
											{
												// Records whose AccessList is a bare comma are
												// skipped. For each record the user cannot access,
												// the whole access-list string is collected, so the
												// intersection step can test membership against it.
												var ustrGruppe = DRNam[xx]["AccessList"].ToString();
												if (ustrGruppe != ",")
												{
													if (Basisform.User_IsInGroups(ustrGruppe, -1, Basisform.Benutzer_UsergruppenDB) == false)
													{
														Fehler_Kontakt = true;
														FehlerGruppenA.Add(ustrGruppe);
													}
												}
											}
										}
									}
								}

								if (vstrLinks != "")
								{
									vstrLinks = vstrLinks.Substring(1, vstrLinks.Length - 1);
									// Dokumente suchen
									var DRLnk = clsDataSet.Suchen("tblLinks", "tblLinks_id In (" + vstrLinks + ")", "", Basisform);
									if (DRLnk != null)
									{
										if ((DRLnk.Length != 0))
										{
											for (var xx = 0; xx < DRLnk.Length; xx++)
											{
												var ustrGruppe = DRLnk[xx]["AccessList"].ToString();
												if (ustrGruppe != ",")
												{
													if (Basisform.User_IsInGroups(ustrGruppe, -1, Basisform.Benutzer_UsergruppenDB) == false)
													{
														Fehler_Doku = true;
														FehlerGruppenA.Add(ustrGruppe);
													}
												}
											}
										}
									}
								}

								// The collected group ids are first merged without duplicates. The
								// list is then reduced to the groups that appear in every failing
								// access list. Example: ",2,5," and ",5,8," give [2,5,8], and this
								// reduces to [5].
								if (FehlerGruppenA.Count > 0)
								{
									//erst doppelte Einträge entfernen
									var ustrGrpA = new List<string>();
									foreach (string ustr in FehlerGruppenA)
									{
										foreach (string uEintrag in ustr.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
										{
											if (!ustrGrpA.Contains(uEintrag))
											{
												ustrGrpA.Add(uEintrag);
											}
										}
									}
									// 2. prüfen, ob die Gruppen bei den anderen Datensätzen auch vorhanden sind (AndAlso)
									for (var xx = ustrGrpA.Count - 1; xx > -1; xx += -1)
									{
										foreach (string ustr in FehlerGruppenA)
										{
											if (ustr.Contains("," + ustrGrpA[xx] + ",") == false)
											{
												ustrGrpA.RemoveAt(xx);
												break;
											}
										}
									}

									//Infotext zusammenstellen
									var ustrInfo = "Dieser Revisionsdatensatz kann von Ihnen nicht bearbeitet ";
									ustrInfo += "werden, da Sie keine Zugriffsberechtigungen auf einige ";
									if (Fehler_Kontakt)
									{
										ustrInfo += "hinzugefügte oder entfernte Kontakte";
										if (Fehler_Doku)
										{
											ustrInfo += " und Dateien haben.";
										}
										else
										{
											ustrInfo += " haben.";
										}
									}
									else
									{
										if (Fehler_Doku)
										{
											ustrInfo += "hinzugefügte oder entfernte Dateien haben.";
										}
									}

									// If no single group covers all the blocked data, the message
									// refers only to administrators. Otherwise it lists the names
									// of the remaining groups, sorted and read from tblUsergroup.
									if (ustrGrpA.Count == 0)
									{
										ustrInfo += "\r\n\r\nZugriff auf alle geänderte Daten haben nur Datenbank- Administratoren.";
									}
									else
									{
										var untstrGrp = "";
										foreach (string ustr in ustrGrpA)
										{
											untstrGrp = untstrGrp + "," + ustr;
										}
										untstrGrp = untstrGrp.Substring(1, untstrGrp.Length - 1);
										var uDtemp = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + untstrGrp + ")", "Gruppe ASC", Basisform);
										if (uDtemp != null)
										{
											if (uDtemp.Length != 0)
											{
												ustrInfo += "\r\n\r\nZugriff auf diese Daten haben Redakteure folgender Gruppen:\r\n";
												for (var xx = 0; xx < uDtemp.Length; xx++)
												{
													ustrInfo = ustrInfo + "- " + uDtemp[xx]["Gruppe"].ToString() + "\r\n";
												}
												ustrInfo += "\r\nsowie alle Datenbank-Administratoren.";
											}
											else
											{
												ustrInfo += "\r\n\r\nZugriff auf alle geänderte Daten haben nur Datenbankadministratoren!";
											}
										}

									}


									// Users with Benutzer_Gruppe 1 get an extra hint about the
									// admin search.
									if (Basisform.Benutzer_Gruppe == 1)
									{
										ustrInfo += "\r\n\r\nHinweis: als Administrator können Sie den Datensatz auch mit aktivierter \"Adminsuche\" aufrufen, um alle erforderlichen Zugriffe zu erhalten.";
									}

									// The buttons and the message are only stored in
									// htButtonConfig. The method still returns true.
									htButtonConfig["Button1"] = true;
									htButtonConfig["Button2"] = true;
									htButtonConfig["Button3"] = true;
									htButtonConfig["Button4"] = false;

									htButtonConfig["MsgText"] = ustrInfo;
								}
							}
						}
					}
				}
			}
			return true;
		}

		


		/// <summary>
		/// Looks up the pending revision of OrigID. Each field that differs from the "+N+" value
		/// makes a marker picture visible and stores the revision's value in that picture's Tag.
		/// The appointment comparison needs lblTermine to have been filled already, which
		/// Suche_DS_NachID does before calling this method. If no revision row is found, nothing
		/// changes.
		/// </summary>
		internal void SetChange(int OrigID)
		{
			//gibt es noch einen Revision-Datensatz? Bspw. wurde er von einem Administator gelöscht.
			DataRow[] Tab = clsDataSet.Suchen("tblLoesungenNeu", "tblLoesungen_id = " + OrigID + " AND ChangeDate = '01.01.1900 00:00:00'", "", Basisform);
			if (!(Tab == null))
			{
				if (Tab.Length != 0)
				{
					if ((Tab[0]["Stichwort"].ToString() != "+N+"))
					{
						// The keyword is stored with two leading spaces.
						pBox_ChangeThema.Tag = "  " + Tab[0]["Stichwort"].ToString();
						pBox_ChangeThema.BringToFront();
						pBox_ChangeThema.Visible = true;
					}

					if (Tab[0]["Loesung"].ToString() != "+N+")
					{
						pBox_ChangeLsg.Tag = Tab[0]["Loesung"].ToString();
						pBox_ChangeLsg.BringToFront();
						pBox_ChangeLsg.Visible = true;
					}

					if (Tab[0]["AccessList"].ToString() != "+N+")
					{
						pBox_ChangeUserGroup.Tag = Tab[0]["AccessList"].ToString();
						pBox_ChangeUserGroup.BringToFront();
						pBox_ChangeUserGroup.Visible = true;
					}

					string tVon = Tab[0]["Von"].ToString();
					string tBis = Tab[0]["Bis"].ToString();

					DateTime vonT = Convert.ToDateTime("01.01.1900");
					DateTime bisT = Convert.ToDateTime("01.01.1900");

					// An empty Von or Bis keeps the 1900 date, which the code then shows as no
					// appointment.
					if (tVon != "")
					{
						vonT = Convert.ToDateTime(Tab[0]["Von"].ToString());
					}
					if (tBis != "")
					{
						bisT = Convert.ToDateTime(Tab[0]["Bis"].ToString());
					}

					string KT = Tab[0]["Kurztext"].ToString();

					string tSt = "";
					// This builds the same one-line text that lblTermine shows. A marker appears
					// only when the two texts differ.
					if (vonT == Convert.ToDateTime("01.01.1900"))
					{
						tSt = "kein Termindatensatz";
					}
					else if (tVon == tBis)
					{
						tSt = "Termindatensatz, gültig am " + vonT.ToShortDateString() + ";  Kurztext: " + KT;
					}
					else
					{
						tSt = "Termindatensatz, gültig vom " + vonT.ToShortDateString() + " bis " + bisT.ToShortDateString() + ";  Kurztext: " + KT;
					}
					// On a difference, the Tag gets a multi-line description instead. For example,
					// a revision without dates yields the text saying the record was not an
					// appointment before.
					if (lblTermine.Text != tSt)
					{
						if (tSt == "kein Termindatensatz")
						{
							tSt = "Der Datensatz war bisher kein Termindatensatz.";
						}
						else if (tVon == tBis)
						{
							tSt = "Termindatensatz: ja" + "\r\n" + "gültig: am " + vonT.ToShortDateString() + "\r\n" + "Kurztext: " + KT;
						}
						else
						{
							tSt = "Termindatensatz: ja" + "\r\n" + "gültig: " + vonT.ToShortDateString() + " bis " + bisT.ToShortDateString() + "\r\n" + "Kurztext: " + KT;
						}

						pBox_ChangeTermin.Tag = tSt;
						pBox_ChangeTermin.BringToFront();
						pBox_ChangeTermin.Visible = true;
					}

					//Dokumente
					if (Tab[0]["Links"].ToString() != "+N+")
					{
						pBox_ChangeDokus.Tag = Tab[0]["Links"].ToString();
						pBox_ChangeDokus.BringToFront();
						pBox_ChangeDokus.Visible = true;
					}
					//Kontakte
					string kStr = "";
					// Names and groups share one marker. If both changed, the two values are
					// joined with a dashed separator line. If only one changed, that value is used
					// alone. If neither changed, the marker stays hidden.
					if (Tab[0]["Namen"].ToString() != "+N+")
					{
						kStr = Tab[0]["Namen"].ToString();
						if (Tab[0]["Gruppen"].ToString() != "+N+")
						{
							kStr = kStr + "\r\n" + "-------------" + "\r\n" + Tab[0]["Gruppen"].ToString();
						}
					}
					else if (Tab[0]["Gruppen"].ToString() != "+N+")
					{
						kStr = Tab[0]["Gruppen"].ToString();
					}
					if (kStr != "")
					{
						pBox_ChangeKontakte.Tag = kStr;
						pBox_ChangeKontakte.BringToFront();
						pBox_ChangeKontakte.Visible = true;
					}

					//Kategorien
					string KStr = "";
					// Categories and History are combined the same way as names and groups, into
					// one marker text.
					if (Tab[0]["Kategorie3_id"].ToString() != "+N+")
					{
						KStr = Tab[0]["Kategorie3_id"].ToString();
						if (Tab[0]["History"].ToString() != "+N+")
						{
							KStr = KStr + "\r\n" + "-------------" + "\r\n" + Tab[0]["History"].ToString();
						}
					}
					else if (Tab[0]["History"].ToString() != "+N+")
					{
						KStr = Tab[0]["History"].ToString();
					}
					if (KStr != "")
					{
						pBox_ChangeKat.Tag = KStr;
						pBox_ChangeKat.BringToFront();
						pBox_ChangeKat.Visible = true;
					}
				}
			}
		}
	}
}
