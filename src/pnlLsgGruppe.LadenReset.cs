/*
 * Lets one panel edit the categories, keywords, contacts and groups, files and access groups of
 * several tblLoesungen records at once. The record list in dgvDatensaetze (id, checkbox, text) is
 * filled from a source panel. For each checked record, DatenLoad merges the record's comma-framed
 * id lists into one list per tab without duplicates, and shows the resolved rows in that tab's
 * Curr grid. Each tab also keeps a New grid and a Del grid; a checkbox change rebuilds Curr
 * through DatenRefresh, which then prunes Del entries that are no longer present. Reset and
 * DatenRefresh clear the Curr grids first because DatenLoad only appends, and Reset and Schliessen
 * both delete flagged new Kategorie3 rows that no tblLoesungen record references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Cyvolor
{
    public partial class pnlLsgGruppe : UserControl
    {
        ///////////////////////////////
        // Panel aus Basisform löschen
        ///////////////////////////////
        internal void pnlLsgGruppe_Schliessen()
        {
            // Every sub panel is detached from the base form first, then this panel's sub panel
            // list and the panel itself are removed from the tab container. The new-category
            // cleanup below still runs after the panel is no longer shown.
            foreach (System.Windows.Forms.UserControl pnl in SubPanelArray)
            {
                Basisform.pnlBase.Controls.Remove(pnl);
            }
            Tabcontainer.SubPanelArrays.Remove(SubPanelArray);
            Tabcontainer.Controls.Remove(this);

            // All tblLoesungen rows with their Kategorie3_id lists are loaded once and reused for
            // every flagged category below, rather than queried once per category.
            DataTable dt1 = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Kategorie3_id", "", null, null, Basisform, false);
            bool bolLoeschen = true;

            // Rows of the new-categories grid whose third cell is true are the candidates for
            // deletion; the first cell holds the Kategorie3 id and the second holds its display
            // name.
            for (int i = 0; i < pnlTab_pnlKat_dgvNew.Rows.Count; i++)
            {
                if (Convert.ToBoolean(pnlTab_pnlKat_dgvNew.Rows[i].Cells[2].Value) == true)
                {
                    // The flag is reset for each candidate, since a previous candidate may have
                    // left it false.
                    bolLoeschen = true;
                    string Inhalt = pnlTab_pnlKat_dgvNew.Rows[i].Cells[1].Value.ToString();
                    int id = Convert.ToInt32(pnlTab_pnlKat_dgvNew.Rows[i].Cells[0].Value);

                    // Prüfen, ob neue Kategorie benutzt wird
                    if (dt1.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt1.Rows.Count; j++)
                        {
                            // Kategorie3_id is a comma-framed list such as ",3,15,". Framing the
                            // id with commas makes the test match whole ids only: id 5 is not
                            // found in ",15," but id 15 is. One match is enough to refuse the
                            // deletion, show one message and stop scanning.
                            if (dt1.Rows[j]["Kategorie3_id"].ToString().Contains("," + id + ","))
                            {
                                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neue Kategorie3 \"" + Inhalt + "\" enthält bereits Datensätze und muß über die Datenbankverwaltung gelöscht werden!\r\n");
                                bolLoeschen = false;
                                break;
                            }
                        }
                    }
                    // Only categories that no record references are deleted; a referenced one
                    // stays, and the user is told to remove it through the database
                    // administration.
                    if (bolLoeschen)
                    {
                        try
                        {
                            clsSQL.DS_Loeschen("tblKategorien3", id, Basisform);
                        }
                        catch (Exception ex)
                        {
                            // A failed delete is logged under error code 10003 and reported to the
                            // user, and the loop goes on with the next flagged category.
                            clsErrorLog.Fehler(10003, Tabcontainer.Status, "pnlLsgGruppe_Schliessen (neue Kategorie3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10003!", "Fehler beim Löschen der neuen Kategorie3 \"" + Inhalt + "\".\r\nBitte löschen Sie die Kategorie über die Datenbankverwaltung!\r\n" + ex.Message);
                        }
                    }
                }
            }
        }

        //////////////////////////////////
        // Themen aus Lösung übernehmen
        //////////////////////////////////
        internal void pnlLsgGruppe_ThemenLoad()
        {
            // Rows come from the solution panel when it is set, otherwise from the group search
            // panel; if both are null, nothing is added. Each copied row keeps the source row's
            // first and third cells.
            if (Loesungspanel != null)
            {
                for (int i = 0; i < Loesungspanel.dgvThemen.Rows.Count; i++)
                {
                    // The middle value fills the checkbox column, so every record taken over
                    // starts out selected.
                    dgvDatensaetze.Rows.Add(new object[] { Loesungspanel.dgvThemen.Rows[i].Cells[0].Value,
                                                           true,
                                                           Loesungspanel.dgvThemen.Rows[i].Cells[2].Value});
                }
            }
            else if (SucheGruppenPanel != null)
            {
                for (int i = 0; i < SucheGruppenPanel.dgvDaten.Rows.Count; i++)
                {
                    dgvDatensaetze.Rows.Add(new object[] { SucheGruppenPanel.dgvDaten.Rows[i].Cells[0].Value,
                                                           true,
                                                           SucheGruppenPanel.dgvDaten.Rows[i].Cells[2].Value});
                }
            }
            // SelectionCheck counts the checked rows. Because every row added above is checked,
            // the label and state are then set to the full row count and Checked.
            SelectionCheck();
            chkAlle.Text = "zu bearbeitende Datensätze (" + dgvDatensaetze.RowCount.ToString() + ")";
            chkAlle.CheckState = CheckState.Checked;
            // No row is left highlighted after filling.
            dgvDatensaetze.ClearSelection();
        }

        ////////////////////
        // Seite zurücksetzen
        ////////////////////
        internal void pnlLsgGruppe_Reset()
        {
            // Deletes the flagged new categories in the same way as Schliessen, with the same
            // whole-id reference test, but keeps the panel open and afterwards rebuilds all tabs
            // from the records.
            DataTable dt1 = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Kategorie3_id", "", null, null, Basisform, false);
            bool bolLoeschen = true;

            for (int i = 0; i < pnlTab_pnlKat_dgvNew.Rows.Count; i++)
            {
                if (Convert.ToBoolean(pnlTab_pnlKat_dgvNew.Rows[i].Cells[2].Value) == true)
                {
                    bolLoeschen = true;
                    string Inhalt = pnlTab_pnlKat_dgvNew.Rows[i].Cells[1].Value.ToString();
                    int id = Convert.ToInt32(pnlTab_pnlKat_dgvNew.Rows[i].Cells[0].Value);

                    // Prüfen, ob neue Kategorie benutzt wird
                    if (dt1.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt1.Rows.Count; j++)
                        {
                            // Same comma-framed whole-id match as in Schliessen; one referencing
                            // record blocks the deletion.
                            if (dt1.Rows[j]["Kategorie3_id"].ToString().Contains("," + id + ","))
                            {
                                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neue Kategorie3 \"" + Inhalt + "\" enthält bereits Datensätze und muß über die Datenbankverwaltung gelöscht werden!\r\n");
                                bolLoeschen = false;
                                break;
                            }
                        }
                    }

                    if (bolLoeschen)
                    {
                        try
                        {
                            clsSQL.DS_Loeschen("tblKategorien3", id, Basisform);
                        }
                        catch (Exception ex)
                        {
                            // Logged under error code 10004, so failures here can be told apart
                            // from those raised in Schliessen.
                            clsErrorLog.Fehler(10004, Tabcontainer.Status, "pnlLsgGruppe_Reset (neue Kategorie3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 10004!", "Fehler beim Löschen der neuen Kategorie3 \"" + Inhalt + "\".\r\nBitte löschen Sie die Kategorie über die Datenbankverwaltung!\r\n" + ex.Message);
                        }
                    }
                }
            }

            // aktuelle und neue Kategorien löschen
            pBoxKatChanged.Visible = false;
            // Each tab's Del, Curr and New grids are emptied and its change marker hidden, so no
            // pending additions or removals survive the reset.
            pnlTab_pnlKat_dgvDel.Rows.Clear();
            pnlTab_pnlKat_dgvCurr.Rows.Clear();
            pnlTab_pnlKat_dgvNew.Rows.Clear();

            // aktuelles und neues Registerkarte-Inhaltsverzeichnis löschen
            pBoxIndexChanged.Visible = false;
            pnlTab_pnlIndex_dgvDel.Rows.Clear();
            pnlTab_pnlIndex_dgvCurr.Rows.Clear();
            pnlTab_pnlIndex_dgvNew.Rows.Clear();

            // aktuelle und neue Registerkarten-Kontakte löschen
            pBoxKontakteChanged.Visible = false;
            pnlTab_pnlKontakte_dgvDel.Rows.Clear();
            pnlTab_pnlKontakte_dgvCurr.Rows.Clear();
            pnlTab_pnlKontakte_dgvNew.Rows.Clear();

            // aktuelle und neue Dateien löschen
            pBoxDateienChanged.Visible = false;
            pnlTab_pnlDateien_dgvDel.Rows.Clear();
            pnlTab_pnlDateien_dgvCurr.Rows.Clear();
            pnlTab_pnlDateien_dgvNew.Rows.Clear();

            // aktuelle und neue ACLs löschen
            pBoxACLChanged.Visible = false;
            pnlTab_pnlACL_dgvDel.Rows.Clear();
            pnlTab_pnlACL_dgvCurr.Rows.Clear();
            pnlTab_pnlACL_dgvNew.Rows.Clear();
            // The release checkbox on the ACL tab is also reset to unchecked.
            pnlTab_pnlACL_chkFreigeben.Checked = false;

            // angezeigte Datensätze auswählen
            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
            {
                // Column 1 is the checkbox column, so every record is selected again before the
                // tabs are reloaded.
                dgvDatensaetze.Rows[i].Cells[1].Value = true;
            }
            chkAlle.CheckState = CheckState.Checked;

            // aktuelle Registerkarten anhand der Datensätze anzeigen
            pnlLsgGruppe_DatenLoad(  true, true, true, true, true  );
            // The tabs have just been rebuilt from the stored records, so SpeichernSoll is
            // cleared.
            SpeichernSoll = false;
        }


        /// <summary>
        /// Returns true as soon as any row in the new-contacts grid has -1 in its id cell; returns
        /// false when there is no such row or the grid is empty.
        /// </summary>
        internal bool Reset_Check()
        {
            for (int i = 0; i < pnlTab_pnlKontakte_dgvNew.Rows.Count; i++)
            {
                if (Convert.ToInt32(pnlTab_pnlKontakte_dgvNew.Rows[i].Cells[0].Value) == -1) return true;
            }
            return false;
        }

        // Registerkarten mit den Werten aus den ausgewählten Datensätze vorbelegen
        internal void pnlLsgGruppe_DatenLoad(bool bolKategorien, bool bolIndex, bool bolKontakte, bool bolDateien, bool bolACLs)
        {
            // Each accumulator starts as a single comma so that every id it holds is framed by
            // commas, which lets Contains("," + id + ",") reject duplicates. For example, records
            // holding ",3,7," and ",7,9," give ",3,7,9,".
            int id = -1;
            string A1_Kategorien = ",";
            string A2_Kontakte = ",";
            string A7_Links = ",";
            string A3_Gruppen = ",";
            string A13_Index = ",";
            string A = ",";     // AccessList

            // Datensätze auslesen
            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
            {
                // Only records checked in column 1 contribute. When none is checked, every list
                // stays "," and no rows are added to any tab.
                if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value) == true)
                {
                    id = Convert.ToInt32(dgvDatensaetze.Rows[i].Cells[0].Value);
                    // The record is looked up by its id, and only the first match is read; a
                    // record that is not found contributes nothing.
                    DataRow[] dr = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id = " + id, "", Basisform);

                    if (dr != null && dr.Length > 0)
                    {
                        // Kategorien auslesen
                        if (bolKategorien)
                        {
                            // A field holding only "," is an empty list and is skipped.
                            // RemoveEmptyEntries drops the blank pieces created by the leading and
                            // trailing commas.
                            if (dr[0]["Kategorie3_id"].ToString() != ",")
                            {
                                string[] Ids = dr[0]["Kategorie3_id"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                for (int j = 0; j < Ids.Length; j++)
                                {
                                    if (!A1_Kategorien.Contains("," + Ids[j] + ","))
                                    {
                                        A1_Kategorien = A1_Kategorien + Ids[j] + ",";
                                    }
                                }
                            }
                        }

                        // Dateien auslesen
                        if (bolDateien)
                        {
                            if (dr[0]["Links"].ToString() != ",")
                            {
                                string[] Ids = dr[0]["Links"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                for (int j = 0; j < Ids.Length; j++)
                                {
                                    if (!A7_Links.Contains("," + Ids[j] + ","))
                                    {
                                        A7_Links += Ids[j] + ",";
                                    }
                                }
                            }
                        }

                        // Kontakte und Gruppen auslesen
                        if (bolKontakte)
                        {
                            // Contacts and groups are gathered into separate lists because they
                            // are resolved from different tables further down.
                            if (dr[0]["Namen"].ToString() != ",")
                            {
                                string[] KontaktIds = dr[0]["Namen"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                for (int j = 0; j < KontaktIds.Length; j++)
                                {
                                    if (!A2_Kontakte.Contains("," + KontaktIds[j] + ","))
                                    {
                                        A2_Kontakte += KontaktIds[j] + ",";
                                    }
                                }
                            }
                            if (dr[0]["Gruppen"].ToString() != ",")
                            {
                                string[] GruppenIds = dr[0]["Gruppen"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                for (int j = 0; j < GruppenIds.Length; j++)
                                {
                                    if (!A3_Gruppen.Contains("," + GruppenIds[j] + ","))
                                    {
                                        A3_Gruppen += GruppenIds[j] + ",";
                                    }
                                }
                            }
                        }

                        // Index-Kontakte auslesen
                        if (bolIndex)
                        {
                            // Keywords are not stored on the record. They are the released
                            // tblIndex rows whose Ind_Lsg list contains this record's id, framed
                            // by commas like the other lists.
                            DataRow[] drA2_Kontakte = clsDataSet.Suchen("tblIndex", "Ind_Lsg like '%," + id.ToString() + ",%' AND Freigabe = true", "IndexText ASC", Basisform);
                            if (drA2_Kontakte != null && drA2_Kontakte.Length > 0)
                            {
                                for (int j = 0; j < drA2_Kontakte.Length; j++)
                                {
                                    if (!A13_Index.Contains("," + drA2_Kontakte[j]["tblIndex_id"].ToString() + ","))
                                    {
                                        A13_Index += drA2_Kontakte[j]["tblIndex_id"].ToString() + ",";
                                    }
                                }
                            }
                        }

                        // ACLs auslesen
                        if (bolACLs)
                        {
                            // AccessList holds tblUsergroup ids, which are resolved into group
                            // names at the end of the method.
                            string AClist = dr[0]["AccessList"].ToString();
                            if (AClist != ",")
                            {
                                string[] AClists = AClist.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                foreach (string ACL in AClists)
                                {
                                    if (!A.Contains("," + ACL + ","))
                                    {
                                        A = A + ACL + ",";
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Kategorien anzeigen
            if (bolKategorien)
            {
                if (A1_Kategorien != ",")
                {
                    // The two Substring calls strip the framing commas for use in an IN list:
                    // ",3,7,9," becomes "3,7,9".
                    A1_Kategorien = A1_Kategorien.Substring(1, A1_Kategorien.Length - 1);
                    A1_Kategorien = A1_Kategorien.Substring(0, A1_Kategorien.Length - 1);
                    DataRow[] dr = clsDataSet.Suchen("tblKategorien3", "tblKategorien3_id In (" + A1_Kategorien + ")", null, Basisform);
                    if (dr != null && dr.Length > 0)
                    {
                        string tmpName = "";
                        for (int i = 0; i < dr.Length; i++)
                        {
                            tmpName = dr[i]["Kategorie3"].ToString();
                            // The display name is built upward through the parent tables, giving
                            // "Kategorie1 > Kategorie2 > Kategorie3". If a parent row is missing,
                            // the name stops at the levels that were found.
                            DataRow[] dr1 = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + Convert.ToInt32(dr[i]["Kategorie2_id"]), "", Basisform);
                            if (dr1 != null && dr1.Length > 0)
                            {
                                tmpName = dr1[0]["Kategorie2"].ToString() + " > " + tmpName;
                                DataRow[] dr2 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + Convert.ToInt32(dr1[0]["Kategorie1_id"]), "", Basisform);
                                if (dr2 != null && dr2.Length > 0)
                                {
                                    tmpName = dr2[0]["Kategorie1"].ToString() + " > " + tmpName;
                                }
                            }
                            pnlTab_pnlKat_dgvCurr.Rows.Add(new object[] { Convert.ToInt32(dr[i]["tblKategorien3_id"]), tmpName });
                            // The tooltip of the name cell repeats the full path.
                            pnlTab_pnlKat_dgvCurr.Rows[pnlTab_pnlKat_dgvCurr.RowCount - 1].Cells[1].ToolTipText = tmpName;
                        }
                        // The grid is sorted by the path text in column 1 only when it holds at
                        // least two rows.
                        if (pnlTab_pnlKat_dgvCurr.RowCount > 1)
                        {
                            pnlTab_pnlKat_dgvCurr.Sort(pnlTab_pnlKat_dgvCurr.Columns[1], ListSortDirection.Ascending);
                        }
                    }
                }
                pnlTab_pnlKat_lblCurr.Text = "aktuelle Kategorien (" + pnlTab_pnlKat_dgvCurr.RowCount + ")";
            }

            // Dateien anzeigen
            if (bolDateien)
            {
                if (A7_Links != ",")
                {
                    // Any doubled comma is collapsed before the framing commas are cut, so the IN
                    // list has no empty entry.
                    A7_Links = A7_Links.Replace(",,", ",");
                    A7_Links = A7_Links.Substring(1, A7_Links.Length - 1);
                    A7_Links = A7_Links.Substring(0, A7_Links.Length - 1);
                    // Id, name and icon of the listed files are loaded, and the result is sorted
                    // by LinkName before any row is added.
                    DataTable dt1 = clsSQL.DS_Suchen2("tblLinks", "tblLinks_id, LinkName, Icon", "tblLinks_id In (" + A7_Links + ")", null, null, Basisform, false, true);

                    if (dt1.Rows.Count > 0)
                    {
                        clsSQL.Sortieren(ref dt1, "LinkName ASC");
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            // The row image comes from the base form's icon lookup, which is given
                            // the file name and the stored icon value.
                            System.Drawing.Bitmap img = Basisform.IconFind(dt1.Rows[i]["LinkName"].ToString(), dt1.Rows[i]["Icon"].ToString());

                            pnlTab_pnlDateien_dgvCurr.Rows.Add(new object[] { Convert.ToInt32(dt1.Rows[i]["tblLinks_id"]), img, dt1.Rows[i]["LinkName"].ToString() });
                            
                        }
                    }
                }
                pnlTab_pnlDateien_lblCurr.Text = "aktuelle Dateien (" + pnlTab_pnlDateien_dgvCurr.RowCount + ")";
            }

            // Kontakte anzeigen
            if (bolKontakte)
            {
                if (A2_Kontakte != ",")
                {
                    A2_Kontakte = A2_Kontakte.Replace(",,", ",");
                    A2_Kontakte = A2_Kontakte.Substring(1, A2_Kontakte.Length - 1);
                    A2_Kontakte = A2_Kontakte.Substring(0, A2_Kontakte.Length - 1);
                    // The ids are written into the filter text, while the release flag is passed
                    // as the ? parameter. Only released contacts are returned, so listed ids that
                    // are not released do not appear in the tab.
                    List<MyOleDBParameter> parameterList = new List<MyOleDBParameter>();
                    parameterList.Add(new MyOleDBParameter("Freigabe", true));
                    DataTable dt1 = clsSQL.DS_Suchen2("tblNamen", "tblNamen_id", "tblNamen_id In (" + A2_Kontakte + ") AND Freigabe = ?", parameterList, null, Basisform, false, true);
                    if (dt1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {                            
                            // Each contact's long display name is fetched separately by its id.
                            string Name = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(dt1.Rows[i]["tblNamen_id"]), false);

                            // Contacts carry imgUser in the image column and groups carry
                            // imgUsers; DatenRefresh uses this to tell a contact from a group that
                            // has the same id.
                            pnlTab_pnlKontakte_dgvCurr.Rows.Add(new object[] { dt1.Rows[i]["tblNamen_id"].ToString(), Basisform.imgUser, Name });                           
                        }
                    }
                }
                if (A3_Gruppen != ",")
                {
                    A3_Gruppen = A3_Gruppen.Replace(",,", ",");
                    A3_Gruppen = A3_Gruppen.Substring(1, A3_Gruppen.Length - 1);
                    A3_Gruppen = A3_Gruppen.Substring(0, A3_Gruppen.Length - 1);
                    DataRow[] dr = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id In (" + A3_Gruppen + ")", null, Basisform);
                    if (dr != null && dr.Length > 0)
                    {
                        for (int i = 0; i < dr.Length; i++)
                        {
                            string tmpName = dr[i]["Gruppe3"].ToString();
                            // A group row is added only when both parent levels are found. Its
                            // cell shows just Gruppe3, while the tooltip shows the full path
                            // Gruppe1 > Gruppe2 > Gruppe3.
                            DataRow[] dr1 = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + Convert.ToInt32(dr[i]["Gruppe2_id"]), "", Basisform);
                            if (dr1 != null && dr1.Length > 0)
                            {
                                tmpName = dr1[0]["Gruppe2"].ToString() + " > " + tmpName;
                                DataRow[] dr2 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + Convert.ToInt32(dr1[0]["Gruppe1_id"]), "", Basisform);
                                if (dr2 != null && dr2.Length > 0)
                                {
                                    tmpName = dr2[0]["Gruppe1"].ToString() + " > " + tmpName;
                                    pnlTab_pnlKontakte_dgvCurr.Rows.Add(new object[] { dr[i]["tblGruppen3_id"].ToString(), Basisform.imgUsers, dr[i]["Gruppe3"].ToString() });
                                    pnlTab_pnlKontakte_dgvCurr.Rows[pnlTab_pnlKontakte_dgvCurr.RowCount - 1].Cells[2].ToolTipText = tmpName;
                                }
                            }
                        }
                    }
                }
                // Contacts and groups are mixed in one grid and sorted together by the name in
                // column 2.
                if (pnlTab_pnlKontakte_dgvCurr.RowCount > 1)
                {
                    pnlTab_pnlKontakte_dgvCurr.Sort(pnlTab_pnlKontakte_dgvCurr.Columns[2], ListSortDirection.Ascending);
                }
                pnlTab_pnlKontakte_lblCurr.Text = "aktuelle Kontakte (" + pnlTab_pnlKontakte_dgvCurr.RowCount + ")";
            }

            // Suchwörter anzeigen
            if (bolIndex)
            {
                if (A13_Index != ",")
                {
                    A13_Index = A13_Index.Replace(",,", ",");
                    A13_Index = A13_Index.Substring(1, A13_Index.Length - 1);
                    A13_Index = A13_Index.Substring(0, A13_Index.Length - 1);
                    // The keyword rows arrive sorted by IndexText, and the id list holds no
                    // duplicates because each id was checked before it was appended.
                    DataRow[] dr = clsDataSet.Suchen("tblIndex", "tblIndex_id In (" + A13_Index + ")", "IndexText ASC", Basisform);
                    if (dr != null && dr.Length > 0)
                    {
                        for (int i = 0; i < dr.Length; i++)
                        {
                            pnlTab_pnlIndex_dgvCurr.Rows.Add(new object[] { dr[i]["tblIndex_id"].ToString(), dr[i]["IndexText"].ToString() });
                        }
                    }
                }
                pnlTab_pnlIndex_lblCurr.Text = "aktuelle Suchwörter (" + pnlTab_pnlIndex_dgvCurr.RowCount + ")";
            }

            // Berechtigungen anzeigen
            if (bolACLs)
            {
                if (A != ",")
                {
                    A = A.Replace(",,", ",");
                    A = A.Substring(1, A.Length - 1);
                    A = A.Substring(0, A.Length - 1);
                    // Groups are resolved from tblUsergroup in order of group name.
                    DataRow[] dr = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + A + ")", "Gruppe ASC", Basisform);
                    if (dr != null && dr.Length > 0)
                    {
                        for (int i = 0; i < dr.Length; i++)
                        {
                            pnlTab_pnlACL_dgvCurr.Rows.Add(new object[] { dr[i]["tblUsergroup_id"].ToString(), dr[i]["Gruppe"].ToString() });
                            // Unless Benutzer_Gruppe is 1, groups missing from the current user's
                            // comma-framed Benutzer_UsergruppenDB list are drawn dim gray, and
                            // black when selected. Rows[i] is the row just added, because Reset
                            // and DatenRefresh empty this grid before loading.
                            if (Basisform.Benutzer_Gruppe != 1 && !Basisform.Benutzer_UsergruppenDB.Contains("," + dr[i]["tblUsergroup_id"].ToString() + ","))
                            {
                                pnlTab_pnlACL_dgvCurr.Rows[i].Cells[1].Style.ForeColor = Color.DimGray;
                                pnlTab_pnlACL_dgvCurr.Rows[i].Cells[1].Style.SelectionForeColor = Color.Black;
                            }
                        }
                    }
                }
                pnlTab_pnlACL_lblCurr.Text = "aktuell berechtigte Gruppen (" + pnlTab_pnlACL_dgvCurr.RowCount + ")";
            }

            // Tabellenwerte alphabetisch sortieren
            // files and contacts have the image in column 1, the text is in column 2
            pnlTab_pnlDateien_dgvCurr.Sort(pnlTab_pnlDateien_dgvCurr.Columns[2], ListSortDirection.Ascending);
            // These final sorts run on all five grids whatever flags were passed, so a grid that
            // was not reloaded is resorted as well.
            pnlTab_pnlKontakte_dgvCurr.Sort(pnlTab_pnlKontakte_dgvCurr.Columns[2], ListSortDirection.Ascending);
            pnlTab_pnlIndex_dgvCurr.Sort(pnlTab_pnlIndex_dgvCurr.Columns[1], ListSortDirection.Ascending);
            pnlTab_pnlKat_dgvCurr.Sort(pnlTab_pnlKat_dgvCurr.Columns[1], ListSortDirection.Ascending);
            pnlTab_pnlACL_dgvCurr.Sort(pnlTab_pnlACL_dgvCurr.Columns[1], ListSortDirection.Ascending);

            // No row in any of the five tabs stays selected after loading.
            pnlLsgGruppe_ClearSelection();
        }

        // Datagridview-Zeilen in aktuellen Registerkarten deselektieren
        private void pnlLsgGruppe_ClearSelection()
        {
            // The direct child controls of each tab panel are scanned. Only controls whose exact
            // type is DataGridView have their selection cleared, so grids nested deeper or of a
            // derived type are not reached.
            foreach (Control ctrl in pnlTab_pnlKontakte.Controls)
            {
                if (ctrl.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = new DataGridView();
                    dgv = (DataGridView)ctrl;
                    dgv.ClearSelection();
                }
            }
            foreach (Control ctrl in pnlTab_pnlIndex.Controls)
            {
                if (ctrl.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = new DataGridView();
                    dgv = (DataGridView)ctrl;
                    dgv.ClearSelection();
                }
            }
            foreach (Control ctrl in pnlTab_pnlDateien.Controls)
            {
                if (ctrl.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = new DataGridView();
                    dgv = (DataGridView)ctrl;
                    dgv.ClearSelection();
                }
            }
            foreach (Control ctrl in pnlTab_pnlKat.Controls)
            {
                if (ctrl.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = new DataGridView();
                    dgv = (DataGridView)ctrl;
                    dgv.ClearSelection();
                }
            }
            foreach (Control ctrl in pnlTab_pnlACL.Controls)
            {
                if (ctrl.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = new DataGridView();
                    dgv = (DataGridView)ctrl;
                    dgv.ClearSelection();
                }
            }
        }

        // Gucken, ob die dgvUsergroups-Gruppe bereits vorhanden ist. Wenn ja, dann die Zeile ausgeben, ansonsten -1.
        internal int Check_dgvUserGroups(int GruppenID)
        {
            // Searches the current ACL grid linearly by the id in column 0. Returns the first
            // matching row index, or -1 when the id is absent or the grid is empty.
            int ZeileNr = -1;
            for (int j = 0; j < pnlTab_pnlACL_dgvCurr.Rows.Count; j++)
            {
                if (Convert.ToInt32(pnlTab_pnlACL_dgvCurr.Rows[j].Cells[0].Value) == GruppenID)
                {
                    ZeileNr = j;
                    return ZeileNr;
                }
            }
            return ZeileNr;
        }

        ////////////
        // Buttons
        ////////////
        private void ButtonPaint(object sender, PaintEventArgs e)
        {
            // Draws a dim gray frame around the PictureBox button being painted.
            clsGrafik.Rahmen((sender as PictureBox), System.Drawing.Color.DimGray, e);
        }

        /// <summary>
        /// Ends any tooltip shown by the MouseEnter handlers below.
        /// </summary>
        private void ButtonMouseLeave(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        /// <summary>
        /// Each MouseEnter handler shows its own tooltip text for the control under the mouse.
        /// </summary>
        private void ButtonAllDelMouseEnter(object sender, System.EventArgs e)
        {
            Basisform.ToolTipShow(sender, "aus allen Datensätzen löschen", true);
        }

        private void ButtonAllAddMouseEnter(object sender, System.EventArgs e)
        {
            Basisform.ToolTipShow(sender, "zu allen Datensätzen hinzufügen", true);
        }

        private void ButtonAllDel_DelMouseEnter(object sender, System.EventArgs e)
        {
            Basisform.ToolTipShow(sender, "aus der Liste löschen", true);
        }

        private void ButtonAllAdd_DelMouseEnter(object sender, System.EventArgs e)
        {
            Basisform.ToolTipShow(sender, "aus der Liste löschen", true);
        }

        private void ButtonAllAdd_NewMouseEnter(object sender, System.EventArgs e)
        {
            Basisform.ToolTipShow(sender, "neu zu allen Datensätzen hinzufügen", true);
        }

        private void pnlTab_pnlKontakte_pBoxAddEdit_MouseEnter(object sender, System.EventArgs e)
        {
            Basisform.ToolTipShow(sender, "neuen Kontakt bearbeiten", true);
        }

        /// <summary>
        /// Tag holds true from MouseDown until the matching MouseUp, marking the menu item as
        /// pressed.
        /// </summary>
        private void msButtons_Button_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }

        private void msButtons_Button_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }

        private void pnlTab_pnlDateien_pBoxProperties_MouseEnter(object sender, System.EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Datei-Eigenschaften", true);
        }

        // zu bearbeitende Datensätze (CheckAll)
        private void SelectionCheck()
        {
            // Sets the select-all box from the checkbox column: no rows or none checked gives
            // Unchecked, all checked gives Checked, and anything in between gives Indeterminate.
            // With 5 rows and 2 checked, the box becomes Indeterminate and its label shows (2).
            // With no rows, the method returns before the label is updated.
            if (dgvDatensaetze.RowCount == 0)
            {
                chkAlle.CheckState = System.Windows.Forms.CheckState.Unchecked;
                return;
            }
            int zaehler = 0;
            for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
            {
                // Convert.ToBoolean returns false for a null cell value, so an empty checkbox cell
                // counts as unchecked.
                if (Convert.ToBoolean(dgvDatensaetze.Rows[i].Cells[1].Value)) zaehler++;
            }

            if (zaehler == 0)
            {
                chkAlle.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            else if (dgvDatensaetze.RowCount == zaehler)
            {
                chkAlle.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else
            {
                chkAlle.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            }
            chkAlle.Text = "zu bearbeitende Datensätze (" + zaehler.ToString() + ")";
        }

        /// <summary>
        /// Does nothing when the record list is empty.
        /// </summary>
        private void chkAlle_Click(object sender, EventArgs e)
        {
            if (dgvDatensaetze.RowCount > 0)
            {
                // The wait cursor covers the rebuild of all tabs triggered below.
                Cursor = Cursors.WaitCursor;
                // The check state is read after the click has changed it. Unless it ends up in the
                // state that follows Unchecked (Checked, under Mono Indeterminate), every entry is
                // deselected; otherwise every entry is selected. So a click never leaves the box
                // indeterminate.
                if (chkAlle.CheckState != (Type.GetType("Mono.Runtime") != null ? CheckState.Indeterminate : CheckState.Checked))
                {
                    chkAlle.CheckState = CheckState.Unchecked;
                    chkAlle.Text = "zu bearbeitende Datensätze (0)";
                    // The box is repainted at once so its new state shows before the slower
                    // refresh runs.
                    chkAlle.Refresh();

                    for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
                    {
                        dgvDatensaetze.Rows[i].Cells[1].Value = false;
                    }
                    // The tabs are rebuilt with no record checked, which leaves the Curr grids
                    // empty and prunes the category, keyword, contact and file Del grids.
                    pnlLsgGruppe_DatenRefresh();
                }
                else
                {
                    chkAlle.CheckState = CheckState.Checked;
                    chkAlle.Text = "zu bearbeitende Datensätze (" + dgvDatensaetze.RowCount.ToString() + ")";
                    chkAlle.Refresh();

                    for (int i = 0; i < dgvDatensaetze.Rows.Count; i++)
                    {
                        dgvDatensaetze.Rows[i].Cells[1].Value = true;
                    }
                    pnlLsgGruppe_DatenRefresh();
                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Toggles the checkbox of the current row whichever cell's content was clicked, then
        /// updates the select-all box and rebuilds the tabs.
        /// </summary>
        private void dgvDatensaetze_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
                if (!Convert.ToBoolean(dgvDatensaetze.CurrentRow.Cells[1].Value))
                {
                    dgvDatensaetze.CurrentRow.Cells[1].Value = true;
                    SelectionCheck();
                    pnlLsgGruppe_DatenRefresh();
                }
                else
                {
                    dgvDatensaetze.CurrentRow.Cells[1].Value = false;
                    SelectionCheck();
                    pnlLsgGruppe_DatenRefresh();
                }
            }

        /// <summary>
        /// Pressing Space while the text column is current flips the row's checkbox in column 1;
        /// this handler changes only that cell value.
        /// </summary>
        private void dgvDatensaetze_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvDatensaetze.CurrentCell.ColumnIndex == 2 && e.KeyCode == Keys.Space)
            {
                if (Convert.ToBoolean(dgvDatensaetze.CurrentRow.Cells[1].Value))
                {
                    dgvDatensaetze.CurrentRow.Cells[1].Value = false;
                }
                else
                {
                    dgvDatensaetze.CurrentRow.Cells[1].Value = true;
                }
            }
        }

        // aktuelle Registerkarten neu laden und nicht mehr vorhandene Einträge aus den Löschlisten entfernen
        private void pnlLsgGruppe_DatenRefresh()
        {
            // The Curr grids are emptied first because DatenLoad only appends rows.
            pnlTab_pnlKat_dgvCurr.Rows.Clear();
            pnlTab_pnlIndex_dgvCurr.Rows.Clear();
            pnlTab_pnlKontakte_dgvCurr.Rows.Clear();
            pnlTab_pnlDateien_dgvCurr.Rows.Clear();
            pnlTab_pnlACL_dgvCurr.Rows.Clear();
            pnlLsgGruppe_DatenLoad(true, true, true, true, true);

            bool bolEntfernen = true;

            // Kategorien
            for (int i = pnlTab_pnlKat_dgvDel.Rows.Count - 1; i > -1; i--)
            {
                // Del rows are walked from the end, so RemoveAt does not shift rows that are still
                // to be visited. A Del entry whose id no longer appears in Curr is removed, since
                // none of the checked records holds it any more. For example, if Del holds id 4
                // and Curr lacks 4 after a record was unchecked, that Del row is removed.
                for (int j = 0; j < pnlTab_pnlKat_dgvCurr.Rows.Count; j++)
                {
                    if (Convert.ToInt32(pnlTab_pnlKat_dgvCurr.Rows[j].Cells[0].Value) == Convert.ToInt32(pnlTab_pnlKat_dgvDel.Rows[i].Cells[0].Value))
                    {
                        bolEntfernen = false;
                        break;
                    }
                }
                if (bolEntfernen) pnlTab_pnlKat_dgvDel.Rows.RemoveAt(i);
                // The flag is reset for the next Del row.
                bolEntfernen = true;
            }

            // Suchwörter
            for (int i = pnlTab_pnlIndex_dgvDel.Rows.Count - 1; i > -1; i--)
            {
                for (int j = 0; j < pnlTab_pnlIndex_dgvCurr.Rows.Count; j++)
                {
                    if (Convert.ToInt32(pnlTab_pnlIndex_dgvCurr.Rows[j].Cells[0].Value) == Convert.ToInt32(pnlTab_pnlIndex_dgvDel.Rows[i].Cells[0].Value))
                    {
                        bolEntfernen = false;
                        break;
                    }
                }
                if (bolEntfernen) pnlTab_pnlIndex_dgvDel.Rows.RemoveAt(i);
                bolEntfernen = true;
            }

            // Kontakte und Gruppen
            for (int i = pnlTab_pnlKontakte_dgvDel.Rows.Count - 1; i > -1; i--)
            {
                // Contacts and groups share one grid, so a Del entry is kept only when both its id
                // and its image match a Curr row. The Bitmap == test compares object references,
                // so the Del row must hold the same imgUser or imgUsers instance that DatenLoad
                // puts into Curr.
                int DelId = Convert.ToInt32(pnlTab_pnlKontakte_dgvDel.Rows[i].Cells[0].Value);
                Bitmap DelImg = (Bitmap)pnlTab_pnlKontakte_dgvDel.Rows[i].Cells[1].Value;
                for (int j = 0; j < pnlTab_pnlKontakte_dgvCurr.Rows.Count; j++)
                {
                    int CurrId = Convert.ToInt32(pnlTab_pnlKontakte_dgvCurr.Rows[j].Cells[0].Value);
                    Bitmap CurrImg = (Bitmap)pnlTab_pnlKontakte_dgvCurr.Rows[j].Cells[1].Value;
                    if (DelId == CurrId && DelImg == CurrImg)
                    {
                        bolEntfernen = false;
                        break;
                    }
                }
                if (bolEntfernen) pnlTab_pnlKontakte_dgvDel.Rows.RemoveAt(i);
                bolEntfernen = true;
            }

            // Dateien
            for (int i = pnlTab_pnlDateien_dgvDel.Rows.Count - 1; i > -1; i--)
            {
                for (int j = 0; j < pnlTab_pnlDateien_dgvCurr.Rows.Count; j++)
                {
                    if (Convert.ToInt32(pnlTab_pnlDateien_dgvCurr.Rows[j].Cells[0].Value) == Convert.ToInt32(pnlTab_pnlDateien_dgvDel.Rows[i].Cells[0].Value))
                    {
                        bolEntfernen = false;
                        break;
                    }
                }
                if (bolEntfernen) pnlTab_pnlDateien_dgvDel.Rows.RemoveAt(i);
                bolEntfernen = true;
            }

            // No row in any tab stays selected after the rebuild and the pruning.
            pnlLsgGruppe_ClearSelection();
        }
    }
}
