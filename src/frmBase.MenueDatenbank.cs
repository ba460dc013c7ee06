/*
 * Menu actions for the database drop-down of the main form. Menue_DB_Click sizes and opens the
 * cms_MenueDatenbank drop-down, and each item's click handler forwards to a worker method in the
 * Funktionen region. The worker methods cover: opening the settings, statistics or activation
 * panels in the active TabContainer; cleaning up and compacting the database; making local or
 * external backups; switching to another database by restarting; and locking the database for
 * maintenance. Many of them share state through TabcontainerAktiv.Status codes ("conf", "stat",
 * "akt", "msgS"), the Cursor (WaitCursor marks a running job) and SStart/SEnde, which bracket the
 * long operations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using myJRO = JRO;



namespace Cyvolor
{
	public partial class frmBase : System.Windows.Forms.Form
	{
		#region "Events"
        /// <summary>
        /// Sizes every item to the widest item text, then shows the drop-down either animated
        /// through CMSAufStart or at full size at once, and places it below Menue_DB in screen
        /// coordinates.
        /// </summary>
        private void Menue_DB_Click(System.Object sender, System.EventArgs e)
        {
            float MaxWidth = 0;
            
            //auf größte Textbreite ausrichten und dann alle Items auf gleiche Breite ändern
            
            foreach (ToolStripItem Item in cms_MenueDatenbank.Items) {
                // TextRenderer measures each item's text in the drop-down's own font, so the width
                // matches what is drawn.
                System.Drawing.SizeF Width = System.Windows.Forms.TextRenderer.MeasureText(Item.Text, cms_MenueDatenbank.Font);
                
                if (Width.Width > MaxWidth) {
                    MaxWidth = Width.Width;
                }
            }
            
            // The 55 pixels of padding are added to the rounded widest text; for example, a widest
            // text of 120.4 px gives 120 + 55 = 175 px for the maximum width and for every item.
            int MaxUseWidth = Convert.ToInt32(MaxWidth) + 55;
            cms_MenueDatenbank.MaximumSize = new System.Drawing.Size(MaxUseWidth, cms_MenueDatenbank.MaximumSize.Height);
            
            // This loop casts every entry to ToolStripMenuItem, unlike the measuring loop, which
            // accepts any ToolStripItem.
            foreach (ToolStripMenuItem Item in cms_MenueDatenbank.Items) {
                Item.Height = SubmenueItemHeihgt;
                Item.Width = MaxUseWidth;
            }
            
            // With Animation on, the size change is left to CMSAufStart, which receives the
            // drop-down's Tag as a short; without it, the drop-down jumps straight to MaximumSize.
            if (Animation) {
                CMSAufStart(cms_MenueDatenbank, Convert.ToInt16(cms_MenueDatenbank.Tag));
            } else {
                cms_MenueDatenbank.Size = cms_MenueDatenbank.MaximumSize;
                cms_MenueDatenbank.Show();
                cms_MenueDatenbank.BringToFront();
            }
            var MenueItem = (ToolStripMenuItem)sender;
            
            // Both offsets are computed from Menue_DB.Bounds on this form and converted to screen
            // coordinates: 10 px to the right of the menu entry, and directly below it.
            cms_MenueDatenbank.Left = this.PointToScreen(Menue_DB.Bounds.Location).X + 10;
            cms_MenueDatenbank.Top = this.PointToScreen(Menue_DB.Bounds.Location).Y + Menue_DB.Bounds.Height;
        }
        
        /// <summary>
        /// Resets Menue_DB's Tag to 0 and repaints it on every close attempt. While Animation is
        /// on, the close is cancelled until CMSZu_IsClosed is true, and CMSZuStart runs the closing
        /// animation instead.
        /// </summary>
        private void cms_MenueDatenbank_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            Menue_DB.Tag = 0;
            Menue_DB.Invalidate();
            if (Animation & !CMSZu_IsClosed)
            {
                e.Cancel = true;
                CMSZuStart(cms_MenueDatenbank, Convert.ToInt16(cms_MenueDatenbank.Tag));
            }
        }
        
        private void cms_MenueDatenbank_Komp_Click(object sender, System.EventArgs e)
        {
            Menue_lblDB_pnlSub_lblKomp_C();
        }
        
        private void cms_MenueDatenbank_Safe_Click(object sender, System.EventArgs e)
        {
            Menue_lblDB_pnlSub_lblSafe_C();
        }
        
        private void cms_MenueDatenbank_New_Click(object sender, System.EventArgs e)
        {
            Menue_lblDB_pnlSub_lblNew_C();
        }
        
        private void cms_MenueDatenbank_Statistik_Click(object sender, System.EventArgs e)
        {
            // Runs only when no Statistik tab is open. A true Tag on the menu item, or an active
            // container in status "msgS", opens a new Statistik tab; otherwise the statistics
            // panel replaces the content of the active container.
            if (!TabIsOpen(Tabtyp.Statistik)) {
                if (Convert.ToBoolean(cms_MenueDatenbank_Statistik.Tag)) {
                    System.Windows.Forms.UserControl payload = null;
                    // The returned UserControl is not used here; only the success flag decides
                    // whether the status and the top label are set.
                    if (TabNew(Tabtyp.Statistik, out payload)) {
                        TabcontainerAktiv.Status = "stat";
                        Toplabel(false, TabcontainerAktiv, true);
                    }
                } else if (TabcontainerAktiv.Status == "msgS") {
                    System.Windows.Forms.UserControl payload = null;
                    if (TabNew(Tabtyp.Statistik, out payload)) {
                        TabcontainerAktiv.Status = "stat";
                        Toplabel(false, TabcontainerAktiv, true);
                    }
                } else {
                    Menue_lblDB_pnlSub_lblStatistik_C();
                }
            }
        }
        
        private void cms_MenueDatenbank_Aktivierung_Click(object sender, System.EventArgs e)
        {
            // Follows the same three-way choice as the Statistik handler, but with
            // Tabtyp.Aktivierung and the status "akt".
            if (!TabIsOpen(Tabtyp.Aktivierung)) {
                if (Convert.ToBoolean(cms_MenueDatenbank_Aktivierung.Tag)) {
                    System.Windows.Forms.UserControl payload = null;
                    if (TabNew(Tabtyp.Aktivierung, out payload)) {
                        TabcontainerAktiv.Status = "akt";
                        Toplabel(false, TabcontainerAktiv, true);
                    }
                } else if (TabcontainerAktiv.Status == "msgS") {
                    System.Windows.Forms.UserControl payload = null;
                    if (TabNew(Tabtyp.Aktivierung, out payload)) {
                        TabcontainerAktiv.Status = "akt";
                        Toplabel(false, TabcontainerAktiv, true);
                    }
                } else {
                    Menue_lblDB_pnlSub_lblAktivierung_C();
                }
            }
        }
        
        private void cms_MenueDatenbank_DBInfo_Click(object sender, System.EventArgs e)
        {
            Menue_DB_DBInfo_C();
        }
        
        private void cms_MenueDatenbank_SafeExt_Click(System.Object sender, System.EventArgs e)
        {
            Menue_lblDB_pnlSub_lblSafeExt_C();
        }
        
        private void cms_MenueDatenbank_Blocked_Click(System.Object sender, System.EventArgs e)
        {
            MenueDatenbank_Blocked_C();
        }
		
		#endregion
		
		
		#region "Funktionen"
		/// <summary>
		/// Opens the settings panel in the active container. Nothing happens while a job holds the
		/// WaitCursor, or when the settings are already shown ("conf") or open in their own tab.
		/// </summary>
		private void Menue_lblConfig_C()
		{
			if (Cursor == Cursors.WaitCursor) {
				return;
			}
			Menue_Submenue_Close();
			
			if (TabcontainerAktiv.Status == "conf") {
				return;
			}
			
			if (!TabIsOpen(Tabtyp.Einstellungen)) {
				// The new panel is added only if RemoveAllPanels reports success, so a container
				// that refuses to clear keeps its current content.
				if (TabcontainerAktiv.RemoveAllPanels()) {
					pnlConfig o_conf = new pnlConfig(this, TabcontainerAktiv);
					o_conf.Location = new Point(0, 0);
					o_conf.Size = TabcontainerAktiv.ClientSize;
					TabcontainerAktiv.Controls.Add(o_conf);
					o_conf.Show();
					o_conf.BringToFront();
					// Focus goes to the autostart checkbox so keyboard input lands inside the new
					// panel.
					o_conf.chkAutostart.Focus();
					TabcontainerAktiv.Status = "conf";
					Toplabel(false, TabcontainerAktiv, true);
				}
			}
		}
		
		
		/// <summary>
		/// Cleans the database table by table and then compacts it through compactDB. Each step
		/// reads rows with clsDataSet.Suchen(table, filter, sort), deletes or rewrites orphaned
		/// records, and resets a table's auto-number with DS_ResetAutowert when the table is empty.
		/// Most single-row deletes are wrapped in an empty catch, so one failing row does not stop
		/// the run.
		/// </summary>
		private void Menue_lblDB_pnlSub_lblKomp_C()
		{
			cms_MenueDatenbank.Close();
			SStart("Datenbank komprimieren . . .");
			Cursor = Cursors.WaitCursor;
			
			//aufräumen vor dem Komprimieren
			DataRow[] dra;
			dra = clsDataSet.Suchen("tblSpecial", "", "", this);
			// The first cleanup block runs only when tblSpecial.Revision holds the empty list ",".
			// Lists in this code are stored as comma-bracketed ids such as ",4,9,", so "," means
			// no entries.
			if ((dra != null && dra.Length > 0)) {
				if (dra[0]["Revision"].ToString() == ",") {
					clsSQL.DS_LeereTabelle("tblIndexAdd", this);
					clsSQL.DS_ResetAutowert("tblIndexAdd", "tblIndexAdd_id", this);
					clsSQL.DS_LeereTabelle("tblNamenNeu", this);
					clsSQL.DS_ResetAutowert("tblNamenNeu", "tblNamenNeu_id", this);
					dra = clsDataSet.Suchen("tblNamen", "Freigabe = false", "", this);
					if ((dra != null && dra.Length > 0)) {
						for (int i = 0; i <= dra.Length - 1; i++) {
							try {
								clsSQL.DS_Loeschen("tblNamen", Convert.ToInt32(dra[i]["tblNamen_id"]), this);
							} catch {
							}
						}
					}
					dra = clsDataSet.Suchen("tblLinks", "Freigabe = false", "", this);
					if ((dra != null && dra.Length > 0)) {
						for (int i = 0; i <= dra.Length - 1; i++) {
							// LinkDatei is stored relative to DateiPfad. File.Delete does not
							// throw for a missing file, so only a file that cannot be deleted
							// keeps its row, because the row delete comes after the file delete
							// inside the same try.
							string DelItem = DateiPfad + dra[i]["LinkDatei"];
							try {
								File.Delete(DelItem);
								clsSQL.DS_Loeschen("tblLinks", Convert.ToInt32(dra[i]["tblLinks_id"]), this);
							} catch {
							}
						}
					}
					dra = clsDataSet.Suchen("tblLinks", "", "", this);
					// The auto-number is reset only if the re-read finds no links left after the
					// deletions.
					if ((dra != null && dra.Length == 0)) {
						clsSQL.DS_ResetAutowert("tblLinks", "tblLinks_id", this);
					}
					
				}
			}
			
			// Sorted by id descending, so dra[0] holds the highest note id.
			dra = clsDataSet.Suchen("tblNotizen", "", "tblNotizen_id DESC", this);
			if ((dra != null)) {
				if ((dra.Length > 0)) {
					// 2147000000 lies just below Int32.MaxValue (2147483647), and ids here are
					// converted with Convert.ToInt32. Near that limit, the only remedy offered is
					// to empty the whole table, which needs the user's consent.
					if ((Convert.ToInt64(dra[0]["tblNotizen_id"]) > 2147000000)) {
						//autowert prüfen
						if (MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Notizen löschen!", "Ein Reset der Notizen-Tabelle ist demnächst erforderlich!\r\nDazu müssen die Notizen aller Datenbankbenutzer gelöscht werden.\r\nNotizen jezt löschen?") == cyvolorResult.Yes) {
							clsSQL.DS_LeereTabelle("tblNotizen", this);
							clsSQL.DS_ResetAutowert("tblNotizen", "tblNotizen_id", this);
						}
					} else {
						// Below the limit, only notes whose NotizUserID no longer matches a
						// tblBenutzer row are deleted.
						for (int i = 0; i <= dra.Length - 1; i++) {
							DataRow[] usr;
							usr = clsDataSet.Suchen("tblBenutzer", "id_Benutzer =" + Convert.ToInt32(dra[i]["NotizUserID"]), "", this);
							if ((usr != null && usr.Length == 0)) {
								try {
									clsSQL.DS_Loeschen("tblNotizen", Convert.ToInt32(dra[i]["tblNotizen_id"]), this);
								} catch {
								}
							}
						}
					}
				} else {
					clsSQL.DS_ResetAutowert("tblNotizen", "tblNotizen_id", this);
				}
			}
			
			dra = clsDataSet.Suchen("tblIndex", "", "", this);
			if ((dra != null)) {
				if ((dra.Length == 0)) {
					clsSQL.DS_ResetAutowert("tblIndex", "tblIndex_id", this);
				} else {
					// Despite its name, LsgDelete collects solution ids already confirmed to
					// exist, so each id is looked up in tblLoesungen at most once per run.
					List<int> LsgDelete = new List<int>();
					for (int i = 0; i <= dra.Length - 1; i++) {
						// An index row with an empty solution list "," is deleted outright.
						if (dra[i]["Ind_Lsg"].ToString() == ",") {
							//leere Lösungsanhäufungen löschen
							try {
								clsSQL.DS_Loeschen("tblIndex", Convert.ToInt32(dra[i]["tblIndex_id"]), this);
							} catch {
							}
						} else {
							//Suche nach fehlenden Lösungen
							////sollte nichts vorhanden sein, dann nächstes Indexfeld
							// Suche nach den Lösungen und Liste der nicht vorhandenen aufbauen
							// falls Lösungen entfernt werden, Datensatz Index ändern
							bool IndexErneuern = false;
							string NewInd = dra[i]["Ind_Lsg"].ToString();
							int WANr = -1;
							
							//Hilfspointer
							DataRow[] dra1 = null;
							// durch Indexeinträge gehen
							foreach (string Loesung in dra[i]["Ind_Lsg"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
							{
								WANr = Convert.ToInt32(Loesung);
								if ((!LsgDelete.Contains(WANr))) {
									dra1 = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id = " + WANr, "", this);
									if ((dra1 != null)) {
										if ((dra1.Length == 0)) {
											//fehlende Lösung gefunden
											IndexErneuern = true;
											// Missing ids are cut out of the comma-bracketed list.
											// For example, ",3,7," with solution 3 gone becomes
											// ",7,". If every id is gone, the list ends as ",",
											// and the row is then deleted instead of updated.
											NewInd = NewInd.Replace("," + Loesung + ",", ",");
										} else {
											LsgDelete.Add(Convert.ToInt32(dra1[0]["tblLoesungen_id"]));
										}
									}
								}
							}
							if (IndexErneuern) {
								if (NewInd == ",") {
									// alle Einträge sind kaputt diese löschen
									try {
										clsSQL.DS_Loeschen("tblIndex", Convert.ToInt32(dra[i]["tblIndex_id"]), this);
									} catch {
									}
								} else {
									//Datensatz ändern
									List<MyOleDBParameter> myparam2 = new List<MyOleDBParameter>();
									myparam2.Add(new MyOleDBParameter("Ind_Lsg", NewInd));
									try {
										clsSQL.DS_Aendern("tblIndex", Convert.ToInt32(dra[i]["tblIndex_id"]), myparam2, this);
									} catch {
									}
								}
							}
						}
					}
				}
			}
			
			// Deletes favorites whose Benutzer id no longer exists in tblBenutzer; an empty table
			// gets its auto-number reset.
			dra = clsDataSet.Suchen("tblFavoriten", "", "", this);
			if ((dra != null)) {
				if ((dra.Length > 0)) {
					for (int i = 0; i <= dra.Length - 1; i++) {
						DataRow[] usr;
						usr = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + Convert.ToInt32(dra[i]["Benutzer"]), "", this);
						if ((usr != null && usr.Length == 0)) {
							try {
								clsSQL.DS_Loeschen("tblFavoriten", Convert.ToInt32(dra[i]["tblFavoriten_id"]), this);
							} catch {
							}
						}
					}
				} else {
					clsSQL.DS_ResetAutowert("tblFavoriten", "tblFavoriten_id", this);
				}
			}
			
			//gelöschte Planer-Dateien aus Tabelle in Tabelle Namen übernehmen, wenn noch kein Datensatz vorhanden
			DataRow[] lpDel;
			DataRow[] lpDS;
			DataRow[] lpDS_new;
			// A tblLinksP entry is removed only when its id appears in neither tblNamen.LinksP nor
			// tblNamenNeu.LinksP. In that case its file, its row and its revision entries are
			// deleted together, in that order.
			lpDel = clsDataSet.Suchen("tblLinksP", "", "", this);
			if ((lpDel != null)) {
				if ((lpDel.Length > 0)) {
					for (int i = 0; i <= lpDel.Length - 1; i++) {
						string DelItem = DateiPfad + lpDel[i]["LinkDatei"];
						int lpDelNr = Convert.ToInt32(lpDel[i]["tblLinksP_id"]);
						// The LIKE pattern keeps the commas on both sides, so id 5 matches ",5,"
						// but not ",15,".
						lpDS = clsDataSet.Suchen("tblNamen", "LinksP like '%," + lpDelNr + ",%'", "", this);
						if (lpDS != null && lpDS.Length == 0)
						{
							lpDS_new = clsDataSet.Suchen("tblNamenNeu", "LinksP like '%," + lpDelNr + ",%'", "", this);
							if (lpDS_new != null && lpDS_new.Length == 0)
							{
								try
								{
									File.Delete(DelItem);
									clsSQL.DS_Loeschen("tblLinksP", lpDelNr, this);
									DateiRevisionEntfernen(lpDelNr, true);
								}
								catch
								{
								}
							}
						}
					}   // Next
				}  // (lpDel.Length > 0)
				else
				{
					clsSQL.DS_ResetAutowert("tblLinksP", "tblLinksP_id", this);
				}
			}
			
			//Tabelle tblLoesungenNeu prüfen, ob alle Einträge gelesen
			DataRow[] lsgNeu;
			// Each tblLoesungenNeu row is deleted once no read marker refers to it any more.
			// Markers are "<id>-d" or "<id>-c" inside comma-bracketed lists in
			// tblBenutzer.ungelesene or tblSpecial.Revision. The DSTyp value chooses which list
			// and which id are checked.
			lsgNeu = clsDataSet.Suchen("tblLoesungenNeu", "", "", this);
			if ((lsgNeu != null)) {
				if ((lsgNeu.Length > 0)) {
					for (int i = 0; i <= lsgNeu.Length - 1; i++) {
						bool delCheck = false;
						// The DSTyp tests come before the tblLoesungen_id == -1 test, so a row of
						// type DelInfo, ChangeLog or Change is judged by its type even when its
						// solution id is -1.
						if (lsgNeu[i]["DSTyp"].ToString() == ChangeInfo.DelInfo.ToString())
						{
							//gelöscht
							DataRow[] ungelesen;
							// Example: the DelInfo row with tblLoesungenNeu_id 12 stays while any
							// user's ungelesene still contains ",12-d,".
							ungelesen = clsDataSet.Suchen("tblBenutzer", "ungelesene like '%," + lsgNeu[i]["tblLoesungenNeu_id"] + "-d,%'", "", this);
							if ((ungelesen != null)) {
								if ((ungelesen.Length == 0)) {
									delCheck = true;
								}
							}
						}
						else if (lsgNeu[i]["DSTyp"].ToString() == ChangeInfo.ChangeLog.ToString())
						{
							//log
							DataRow[] ungelesen;
							// ChangeLog rows are matched by their tblLoesungen_id with the "-c"
							// suffix, not by their own row id.
							ungelesen = clsDataSet.Suchen("tblBenutzer", "ungelesene like '%," + lsgNeu[i]["tblLoesungen_id"] + "-c,%'", "", this);
							if ((ungelesen != null)) {
								if ((ungelesen.Length == 0)) {
									delCheck = true;
								}
							}
						}
						else if (lsgNeu[i]["DSTyp"].ToString() == ChangeInfo.Change.ToString())
						{
							//Namensänderung
							DataRow[] ungelesen;
							ungelesen = clsDataSet.Suchen("tblSpecial", "Revision like '%," + lsgNeu[i]["tblLoesungenNeu_id"] + "-c,%'", "", this);
							if ((ungelesen != null)) {
								if ((ungelesen.Length == 0)) {
									delCheck = true;
								}
							}
						}
						else if (Convert.ToInt32(lsgNeu[i]["tblLoesungen_id"]) == -1)
						{
							//neu im WA-Stamm
							DataRow[] ungelesen;
							ungelesen = clsDataSet.Suchen("tblBenutzer", "ungelesene like '%," + lsgNeu[i]["tblLoesungenNeu_id"] + "-d,%'", "", this);
							if ((ungelesen != null)) {
								if ((ungelesen.Length == 0)) {
									delCheck = true;
								}
							}
						}
						else
						{
							// zusammengefügt
							DataRow[] ungelesen;
							// For merged entries, both conditions must hold: no "-c" marker for
							// the row id in tblSpecial.Revision, and none for the solution id in
							// any user's ungelesene.
							ungelesen = clsDataSet.Suchen("tblSpecial", "Revision like '%," + lsgNeu[i]["tblLoesungenNeu_id"] + "-c,%'", "", this);
							if ((ungelesen != null)) {
								if ((ungelesen.Length == 0)) {
									ungelesen = clsDataSet.Suchen("tblBenutzer", "ungelesene like '%," + lsgNeu[i]["tblLoesungen_id"] + "-c,%'", "", this);
									if ((ungelesen != null)) {
										if ((ungelesen.Length == 0)) {
											delCheck = true;
										}
									}
								}
							}
						}
						if (delCheck) {
							try {
								clsSQL.DS_Loeschen("tblLoesungenNeu", Convert.ToInt32(lsgNeu[i]["tblLoesungenNeu_id"]), this);
							} catch {
							}
						}
					}
				} else {
					clsSQL.DS_ResetAutowert("tblLoesungenNeu", "tblLoesungenNeu_id", this);
				}
			}
			
			// Handles messages flagged by geloescht_von. If geloescht is empty (","), the message
			// goes through MessageDel; otherwise, the ids of users that no longer exist are
			// stripped from the list.
			DataRow[] Rows = clsDataSet.Suchen("tblMessi", "", "", this);
			if (Rows != null && Rows.Length > 0) {
				for (int i = 0; i <= Rows.Length - 1; i++) {
					bool IsSend = Convert.ToBoolean(Rows[i]["geloescht_von"]);
					if (IsSend) {
						string Geloescht = Rows[i]["geloescht"].ToString();
						if (Geloescht == ",") {
							MessageDel(Convert.ToInt32(Rows[i]["tblMessi_id"]), -1, false, false);
						} else {
							string[] Users = Geloescht.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
							if ((Users.Length > 0)) {
								DataRow[] Usr;
								for (int U = 0; U <= Users.Length - 1; U++) {
									Usr = clsDataSet.Suchen("tblBenutzer", "id_Benutzer  = " + Convert.ToInt32(Users[U]), "", this);
									if ((Usr != null)) {
										if ((Usr.Length > 0)) {
											// The scan stops at the first listed user who still
											// exists, so the row can only be deleted when every
											// listed id in front of that user was stripped and
											// none remained.
											break;
										} else {
											Geloescht = Geloescht.Replace("," + Users[U] + ",", ",");
										}
									}
								}
								if (Geloescht == ",") {
									clsSQL.DS_Loeschen("tblMessi", Convert.ToInt32(Rows[i]["tblMessi_id"]), this);
								}
							}
						}
					}
				}
				// The table is re-read after the deletions; its auto-number is reset only if this
				// pass emptied it.
				Rows = clsDataSet.Suchen("tblMessi", "", "", this);
				if (Rows != null && Rows.Length == 0) {
					clsSQL.DS_ResetAutowert("tblMessi", "tblMessi_id", this);
				}
			}
			
			//if Userrights anwenden
			DataRow[] Right1;
			// tblUsergroup is only checked for emptiness here; groups themselves are never deleted
			// in this method.
			Right1 = clsDataSet.Suchen("tblUsergroup", "", "", this);
			if ((Right1 != null)) {
				if ((Right1.Length == 0)) {
					clsSQL.DS_ResetAutowert("tblUsergroup", "tblUsergroup_id", this);
				}
			}
			
			DataRow[] Usr1;
			// Removes group ids that no longer exist from each user's UserGroup list, and writes
			// the list back once per user, only if something was removed.
			Usr1 = clsDataSet.Suchen("tblBenutzer", "", "", this);
			if ((Usr1 != null)) {
				if ((Usr1.Length > 0)) {
					for (int U = 0; U <= Usr1.Length - 1; U++) {
						bool del = false;
						string BenGrp = Usr1[U]["UserGroup"].ToString();
						if (BenGrp != ",") {
							string[] Grps = BenGrp.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
							if ((Grps.Length > 0)) {
								for (int R = 0; R <= Grps.Length - 1; R++) {
									DataRow[] Rgh;
									Rgh = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id  =" + Convert.ToInt32(Grps[R]), "", this);
									if ((Rgh != null)) {
										if ((Rgh.Length <= 0)) {
											BenGrp = BenGrp.Replace("," + Grps[R] + ",", ",");
											del = true;
										}
									}
								}
								if (del) {
									List<MyOleDBParameter> myparam2 = new List<MyOleDBParameter>();
									myparam2.Add(new MyOleDBParameter("UserGroup", BenGrp));
									try {
										clsSQL.DS_Aendern("tblBenutzer", Convert.ToInt32(Usr1[U]["id_Benutzer"]), myparam2, this);
									} catch {
									}
								}
							}
						}
					}
				}
			}
			
			// The cursor reset and SEnde after this block run on every path, so after a successful
			// compaction they run a second time.
			if (compactDB(clsSQL.strConn, DBPasswort)) {
				Cursor = Cursors.Default;
				SEnde();
				MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Komprimierung erfolgreich!", "Die Datenbank wurde erfolgreich komprimiert!");
			}
			Cursor = Cursors.Default;
			SEnde();
			
		}
		/// <summary>
		/// Backs up the database file to BackupPfad. There is no backup if BackupPfad is empty
		/// (with a warning) or if it equals the database folder, compared case-insensitively
		/// (without a message).
		/// </summary>
		private void Menue_lblDB_pnlSub_lblSafe_C()
		{
			cms_MenueDatenbank.Close();
			// Backup Database to Stamm directory
			FileInfo Sqldb = new FileInfo(clsSQL.strConn);
			if (BackupPfad == "") {
				Cursor = Cursors.Default;
				MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - kein Sicherungsverzeichnis!", "Es kein Sicherungsverzeichnis angegegeben. Deshalb ist keine Sicherung möglich!");
				return;
			}
			if (string.Compare(BackupPfad, DBVerzeichnis, true) == 0) {
				Cursor = Cursors.Default;
				return;
			}
			SStart("Datenbank sichern  . . .");
			Cursor = Cursors.WaitCursor;
			// This method sets the WaitCursor and status text and then calls BackupDB, and it does
			// not reset either itself.
			BackupDB(Sqldb.ToString(), BackupPfad);
		}
		
		/// <summary>
		/// Switches the database by storing "restart" as the StrCon entry in the XML config and
		/// then ending the program; the user picks the new database on the next start.
		/// </summary>
		private void Menue_lblDB_pnlSub_lblNew_C()
		{
			foreach (Control PanelObj in pnlTabs.Controls) {
				if (PanelObj.Name == "TabContainer") {
					// Only the first container with unsaved data triggers the question. Yes stops
					// the search (break), No cancels the whole switch.
					if (((TabContainer)PanelObj).TCSpeichernSoll()) {
						if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! -  Datenbank wechseln?", "Es sind noch Datensätze zum Bearbeiten geöffnet!\r\nAlle nicht gespeicherte Daten werden beim Wechsel verworfen!") == cyvolorResult.No) {
							Refresh();
							return;
						} else {
							Refresh();
							break;
						}
					}
				}
			}
			
			string rt;
			rt = "restart";
			clsConfigXML.Schreiben("StrCon", rt, xmlConfig);
			
			this.Hide();
			clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Neustart ...", "Bitte starten Sie \"Cyvolor!\" neu und wählen die gewünschte Datenbank aus!", null);
			System.Windows.Forms.Application.Exit();
		}
		
		/// <summary>
		/// Replaces the active container's content with a statistics panel, unless it is already
		/// showing one ("stat") or RemoveAllPanels fails.
		/// </summary>
		private void Menue_lblDB_pnlSub_lblStatistik_C()
		{
			if (TabcontainerAktiv.Status == "stat") {
				return;
			}
			
			if (TabcontainerAktiv.RemoveAllPanels()) {
				pnlStatistik o_pnl = new pnlStatistik(this, TabcontainerAktiv);
				o_pnl.Location = new Point(0, 0);
				o_pnl.Size = TabcontainerAktiv.ClientSize;
				TabcontainerAktiv.Controls.Add(o_pnl);
				o_pnl.Show();
				o_pnl.BringToFront();
				TabcontainerAktiv.Status = "stat";
				Toplabel(false, TabcontainerAktiv, true);
			}
		}
		
		/// <summary>
		/// Works like the statistics method, but with pnlAktivierung and the status code "akt".
		/// </summary>
		private void Menue_lblDB_pnlSub_lblAktivierung_C()
		{
			if (TabcontainerAktiv.Status == "akt") {
				return;
			}
			
			if (TabcontainerAktiv.RemoveAllPanels()) {
				pnlAktivierung o_pnl = new pnlAktivierung(this, TabcontainerAktiv);
				o_pnl.Location = new Point(0, 0);
				o_pnl.Size = TabcontainerAktiv.ClientSize;
				TabcontainerAktiv.Controls.Add(o_pnl);
				o_pnl.Show();
				o_pnl.BringToFront();
				TabcontainerAktiv.Status = "akt";
				Toplabel(false, TabcontainerAktiv, true);
			}
		}
		
		private void Menue_DB_DBInfo_C()
		{
			// Shows the raw strConn value as the current database.
			MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - aktuelle Datenbank", clsSQL.strConn);
			
		}
		
		/// <summary>
		/// Mirrors the database folder to the external backup folder stored in tblSpecial.DasiExt.
		/// A background worker does the copy while the modal frmSpeichern dialog is shown.
		/// </summary>
		private void Menue_lblDB_pnlSub_lblSafeExt_C()
		{
			// The source check comes first, so a missing DBVerzeichnis stops the method before any
			// database read.
			if (!new DirectoryInfo(DBVerzeichnis).Exists)
			{
				MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor!  - Quelle nicht verfügbar!", "Das angebene Quell-Verzeichnis" + "\r\n" + DBVerzeichnis + "\r\n" + "ist nicht verfügbar!");
				return;
			}
			
			// Zeiger auf tblSpecial
			DataRow[] dra = clsDataSet.Suchen("tblSpecial", "", "", this);
			
			if ((dra != null && dra.Length > 0)) {
				// Datensatz auf String KopNeuPfad
				string DasiExt = dra[0]["DasiExt"].ToString();
				
				if (DasiExt == "") {
					MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - externes Sicherungsverzeichnis fehlt!", "In den Stammdaten ist kein externes Sicherungsverzeichnis angegeben!");
					return;
				}
				
				// If the target folder is missing, the user may have it created; declining or a
				// failure while creating it ends the method.
				if (!new DirectoryInfo(DasiExt).Exists) {
					// ja = Ziel-Verzeichnis nicht existent
					// automatisch erstellen oder Abbruch
					if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor!  - Ziel-Verzeichnis existiert nicht!", "Das angegebene Sicherungsverzeichnis"
					 + "\r\n" + DasiExt + "\r\n" + "ist nicht verfügbar! Soll es jetzt erstellt werden?") == cyvolorResult.No) {
						return;
					} else {
						
						try {
							Directory.CreateDirectory(DasiExt);
							
							List<MyOleDBParameter> myparam2 = new List<MyOleDBParameter>();
							myparam2.Add(new MyOleDBParameter("DasiExt", DasiExt));
							
							try {
								// Writes the path back to tblSpecial row 1 after creating the
								// folder. A failure here is logged under code 1062 and reported,
								// but the backup still goes on.
								clsSQL.DS_Aendern("tblSpecial", 1, myparam2, this);
							} catch (Exception ex) {
								clsErrorLog.Fehler(1062, "Menue_lblDB_pnlSub_lblSafeExt_C", "(Gerade erstelltes externes Sicherungsverzeichnis speichern)", ex.Message, LogFile.ToString(), this);
								MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1062!", "Fehler beim Speichern des neuen Sicherungsverzeichnisses!\r\n" + ex.Message);
								Refresh();
							}
						} catch (Exception ex) {
							MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor!  - Kopier-Abbruch!", "Das angebene Ziel-Verzeichnis"
							 + "\r\n" + DasiExt + "\r\n" + "konnte nicht erstellt werden!"
							+ "\r\n" + "\r\n" + ex.Message);
							return;
						}
					}
				}
				
				string Fragetext;
				
				Fragetext = "Die Datenbank wird in folgendes Verzeichnis gesichert:" + "\r\n" + "\r\n" + DasiExt + "\r\n" + "\r\n";
				Fragetext += "Alle nicht zum Cyvolor!-Datenbankverzeichnis gehörenden Dateien und Unterordner werden in diesem Verzeichnis gelöscht!" + "\r\n" + "\r\n";
				Fragetext += "Sicherung starten?";
				
				// The question warns that files not belonging to the database folder are deleted
				// in the target folder; only Yes continues.
				if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - externe Sicherung starten?", Fragetext) == cyvolorResult.No) {
					return;
				}
				
				frmSpeichern mySpeicherform;
				mySpeicherform = new frmSpeichern(this);
				
				// frmBaseSpeicherform keeps the dialog reference on the form, where other code of
				// the form can reach it.
				frmBaseSpeicherform = mySpeicherform;
				// A minimized main window gives no place to center on, so the dialog is
				// screen-centered and forced on top. Otherwise it is centered over this form; for
				// example, Left 100, Width 800 and dialog width 300 give 100 + (400 − 150) = 350.
				if (WindowState == FormWindowState.Minimized) {
					mySpeicherform.StartPosition = FormStartPosition.CenterScreen;
					mySpeicherform.TopMost = true;
				} else {
					mySpeicherform.TopMost = TopMost;
					mySpeicherform.StartPosition = FormStartPosition.Manual;
					mySpeicherform.Left = Left + (Width / 2 - mySpeicherform.Width / 2);
					mySpeicherform.Top = Top + (Height / 2 - mySpeicherform.Height / 2);
				}
				mySpeicherform.SetInfoLabelText("Datenbank sichern . . .");
				mySpeicherform.SetInfoProgbarVisible(false, 0);
				// The worker must start before ShowDialog, because ShowDialog does not return
				// until the dialog closes.
				frmBase_bgwSichernExtern.RunWorkerAsync(DasiExt);
				mySpeicherform.ShowDialog();   //modal!
				
			} // Es gibt noch Daten
		}
		/// <summary>
		/// Locks the database for maintenance. It confirms with the user, writes DBLocked and
		/// DBLockedFrom to tblSpecial row 1, stops both timers and closes the connection. Then it
		/// waits until no other process holds the database file open and ends the program.
		/// </summary>
		private void MenueDatenbank_Blocked_C()
		{
			string title;
			string msg;
			
			msg = "Bei gesperrter Datenbank werden alle angemeldeten Benutzer ";
			msg += "davon informiert, dass Sie die Datenbank in den Wartungsmodus ";
			msg += "gesetzt haben.\r\n\r\n";
			msg += "Cyvolor! wird bei allen Anwendern automatisch beendet, eine ";
			msg += "Neuanmeldung wird mit Verweis auf den Wartungsmodus verweigert.\r\n\r\n";
			msg += "Datenbankadministratoren können bei der Anmeldung die Sperre ";
			msg += "wieder aufheben.\r\n\r\n";
			msg += "Möchten Sie jetzt die Datenbank sperren und Cyvolor! beenden?";
			
			if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datenbank sperren?", msg) == cyvolorResult.Yes)
			{
				foreach (Control Panel8 in pnlTabs.Controls)
				{
					if (Panel8 is TabContainer) {
						// Unlike the database switch, every container with unsaved data is asked
						// about separately, and any No cancels before the lock is written.
						if (((TabContainer)Panel8).TCSpeichernSoll()) {
							if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! -  Programm beenden?", "Es sind noch Datensätze zum Bearbeiten geöffnet!\r\nAlle nicht gespeicherte Daten werden verworfen!") == cyvolorResult.No) {
								return;
							}
						}
					}
				}
				
				// Sperre prüfen Datenbank sperren
				List<MyOleDBParameter> myparam = new List<MyOleDBParameter>();
				myparam.Add(new MyOleDBParameter("DBLockedFrom", Benutzer_Name));
				myparam.Add(new MyOleDBParameter("DBLocked", true));
				title = "Datenbank sperren . . .  ";
				SStart(title);
				try
				{
					clsSQL.DS_Aendern("tblSpecial", 1, myparam, this);
				}
				catch (Exception ex)
				{
					SEnde();
					MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datenbank nicht gesperrt!", "Fehler beim Sperren der Datenbank, es wird nicht komprimiert!\r\n" + ex.Message);
					return;
				}
				// Cyvolor! beenden
				frmBase_Timer.Enabled = false;
				TimerMessi.Enabled = false;
				clsSQL.ConnDBClose();
				// warten bis alle Benutzer abgemeldet sind
				
				short timeout = 40;
				title = "Benutzer abmelden . . .  ";
				// Opening the file with FileShare.None succeeds only when no other process has it
				// open. Each failure sleeps one second on the UI thread and counts timeout down
				// from 40, so the attempt gives up after 40 failed tries, about 40 seconds.
				while (true)
				{
					try
					{
						FileStream fi;
						fi = File.Open(clsSQL.strConn, FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
						fi.Close();
					}
					catch
					{
						System.Threading.Thread.Sleep(1000);
						timeout -= 1;
						if (timeout > 0)
						{
							SStart(title + timeout);
							continue;
						}
						else
						{
							SEnde();
							MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Benutzerabmeldung fehlgeschlagen!", "Fehler beim Abmelden der Benutzer in der Datenbank!");
							
							// Datenbank entsperren
							try
							{
								// On timeout, the lock is undone: the connection is reopened,
								// DBLocked is set to false with DBUnlockedFrom, the main timer is
								// restarted, and TimerMessi only if Messi and MessiUser are both
								// true.
								clsSQL.ConnDBOpen(this);
								
								myparam = new List<MyOleDBParameter>();
								myparam.Add(new MyOleDBParameter("DBUnlockedFrom", Benutzer_Name));
								myparam.Add(new MyOleDBParameter("DBLocked", false));
								
								try
								{
									clsSQL.DS_Aendern("tblSpecial", 1, myparam, this);
									frmBase_Timer.Start();
									if (Messi && MessiUser) {
										TimerMessi.Start();
									}
									return;
								}
								catch
								{
									MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Entsperren der Datenbank." + "\r\n" + "Bitte starten Sie Cyvolor! neu!");
									return;
								}
								
							}
							catch (Exception ex)
							{
								MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datenbank." + "\r\n" + "Bitte starten Sie Cyvolor! neu!" + ex.Message);
								return;
							}
							
							
						}
					}
					// Reached only when the exclusive open succeeded, which ends the wait loop and
					// leads to the final message and exit.
					break;
				}
				
				// Anwendung mit Hinweis auf gelungene Wartung beenden
				
				msg = "Die Datenbank ist jetzt gesperrt, alle Benutzer sind abgemeldet." + "\r\n" + "\r\n";
				msg += "Starten Sie Cyvolor! nach Beendigung der Wartungsarbeiten neu und ";
				msg += "heben die Datenbanksperre für die Standardbenutzer wieder auf!" + "\r\n" + "\r\n";
				msg += "Cyvolor! wird jetzt beendet.";
				SEnde();
				MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Datenbank gesperrt!", msg);
				DBKompSafe = false; // connection is closed: no backup/logout on exit
				System.Windows.Forms.Application.Exit();
				return;
			}
		}
		
		#endregion
		
	}
	
}
