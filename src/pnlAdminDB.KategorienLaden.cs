//- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
// Programm:    Cyvolor! OrdnungsHelfer
// Datei:       pnlAdminDB.cs
// Beschreibung:Diese Klasse enthält Steuerelemente der Administration
// Erstellt am: 	13.12.2014
//- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace Cyvolor
{
    public partial class pnlAdminDB : System.Windows.Forms.UserControl
    {
        #region neue Funktionen 

        #region  Übersicht Kategorien und Gruppen laden  /refresh

        /// <summary>
        /// Fills pnlKat_dgvKat as a three-level tree laid out across columns: level 1 in columns 0
        /// to 3, level 2 in columns 4 to 7 and level 3 in columns 8 to 10. It reads either the
        /// Kategorien tables or the Gruppen tables, depending on Kategorie. The grid is not cleared
        /// here, so callers such as dgvKat_Refresh clear it first. It closes the status display
        /// with Basisform.SEnde, which pairs with the SStart of the caller.
        /// </summary>
        internal void dgvKat_Laden(bool Kategorie)
        {
            // One row array per level; drArray2 and drArray3 are fetched again for each parent,
            // filtered by that parent's id.
            System.Data.DataRow[] drArray1;
            System.Data.DataRow[] drArray2;
            System.Data.DataRow[] drArray3;
            // row is false until the first level-2 child of the current level-1 item has been
            // placed, so that this child shares the level-1 row instead of opening a new one.
            bool row = false;
            // Colm1 does the same one level down: the first level-3 child shares the row of its
            // level-2 parent, and every later child gets its own row.
            bool Colm1 = false;
            // Level-1 entries come sorted by name with no filter, so the grid lists them
            // alphabetically.
            if (Kategorie) { drArray1 = clsDataSet.Suchen("tblKategorien1", "", "Kategorie1 ASC", Basisform); }
            else { drArray1 = clsDataSet.Suchen("tblGruppen1", "", "Gruppe1 ASC", Basisform); }

            // rowIndex always points at the grid row being written. ID is reused for each level,
            // and the level-3 filter relies on it still holding the level-2 id at that moment.
            Int32 rowIndex = 0; Int32 ID = 0;

            //- neue tabelle....
            if (Kategorie)
            {
                // The leading spaces in the column-0 header text shift the visible header caption
                // to the right.
                pnlKat_dgvKat_colK1.HeaderText = "            Kategorie1";
                pnlKat_dgvKat_colK2.HeaderText = "Kategorie2";
                pnlKat_dgvKat_colK3.HeaderText = "Kategorie3";
            }
            else
            {
                pnlKat_dgvKat_colK1.HeaderText = "            Gruppe1";
                pnlKat_dgvKat_colK2.HeaderText = "Gruppe2";
                pnlKat_dgvKat_colK3.HeaderText = "Gruppe3";
            }

            // Scrollbars are switched off while rows are added and set back to vertical at the
            // end.
            pnlKat_dgvKat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // Row 0 is created up front, so the first level-1 entry is written into it without
            // another Add.
            pnlKat_dgvKat.Rows.Add();

            if (drArray1 != null && drArray1.Length > 0)
            {
                for (int D1 = 0; D1 < drArray1.Length; D1++)
                {
                    // Both flags are reset per level-1 item, so its first level-2 child and that
                    // child's first level-3 child land on the same row as the item itself.
                    row = false;
                    Colm1 = false;

                    // The first level-1 entry uses row 0 from above; each later one opens a fresh
                    // row after the separator row left behind by the previous entry.
                    if (rowIndex > 0)
                    {
                        pnlKat_dgvKat.Rows.Add();
                        rowIndex++;
                    }

                    // Each cell keeps the database id next to the text inside a MyTrioItem.
                    // dgvKat_Refresh and the drag handling read that id back from the cell.
                    if (Kategorie) { ID = Convert.ToInt32(drArray1[D1]["tblKategorien1_id"]); }
                    else { ID = Convert.ToInt32(drArray1[D1]["tblGruppen1_id"]); }

                    if (Kategorie)
                    {
                        pnlKat_dgvKat.Rows[rowIndex].Cells[0].Value = new MyTrioItem(drArray1[D1]["Kategorie1"].ToString(), ID, false);
                    }
                    else
                    {
                        pnlKat_dgvKat.Rows[rowIndex].Cells[0].Value = new MyTrioItem(drArray1[D1]["Gruppe1"].ToString(), ID, false);
                    }

                    // Name cells only get a selection colour; CellMouseEnter copies it into the
                    // normal style to highlight a drop target.
                    pnlKat_dgvKat.Rows[rowIndex].Cells[0].Style.SelectionBackColor = SystemColors.Highlight;

                    // Columns 1 to 3 hold the create, edit and delete icons. Tag = true marks them
                    // as clickable, and CellMouseEnter shows a hand cursor only over cells with a
                    // Tag.
                    pnlKat_dgvKat.Rows[rowIndex].Cells[1].Value = Cyvolor.Properties.Resources.Create_11;
                    pnlKat_dgvKat.Rows[rowIndex].Cells[1].Tag = true;

                    pnlKat_dgvKat.Rows[rowIndex].Cells[2].Value = Cyvolor.Properties.Resources.Edit_11;
                    pnlKat_dgvKat.Rows[rowIndex].Cells[2].Tag = true;

                    pnlKat_dgvKat.Rows[rowIndex].Cells[3].Value = Cyvolor.Properties.Resources.DeleteBlue_11;
                    pnlKat_dgvKat.Rows[rowIndex].Cells[3].Tag = true;

                    // The filter string is built from the integer ID of the current level-1 entry,
                    // before ID is overwritten by the level-2 loop below.
                    if (Kategorie) { drArray2 = clsDataSet.Suchen("tblKategorien2", "Kategorie1_id = " + ID, "Kategorie2 ASC", Basisform); }
                    else { drArray2 = clsDataSet.Suchen("tblGruppen2", "Gruppe1_id = " + ID, "Gruppe2 ASC", Basisform); }

                    // When the lookup returns null, no row or separator is added for this level-1
                    // entry.
                    if (drArray2 != null)
                    {
                        if (drArray2.Length > 0)
                        {
                            // Example for entry A with children B (grandchildren x, y) and C
                            // (none): row 0 holds A, B, x; row 1 holds y; row 2 stays empty; row 3
                            // holds C; row 4 becomes the separator.
                            for (int D2 = 0; D2 < drArray2.Length; D2++)
                            {
                                // Colm1 is cleared per level-2 child, so each level-2 child's
                                // first level-3 entry shares its row.
                                Colm1 = false;
                                if (Kategorie) { ID = Convert.ToInt32(drArray2[D2]["tblKategorien2_id"]); }
                                else { ID = Convert.ToInt32(drArray2[D2]["tblGruppen2_id"]); }

                                // The first level-2 child writes into the current row; each
                                // further child adds a row first.
                                if (row) { pnlKat_dgvKat.Rows.Add(); rowIndex++; } else { row = true; }

                                if (Kategorie)
                                {
                                    pnlKat_dgvKat.Rows[rowIndex].Cells[4].Value = new MyTrioItem(drArray2[D2]["Kategorie2"].ToString(), ID, false);
                                }
                                else
                                {
                                    pnlKat_dgvKat.Rows[rowIndex].Cells[4].Value = new MyTrioItem(drArray2[D2]["Gruppe2"].ToString(), ID, false);
                                }
                                pnlKat_dgvKat.Rows[rowIndex].Cells[4].Style.SelectionBackColor = SystemColors.Highlight;

                                // Columns 5 to 7 mirror columns 1 to 3 for level 2: create, edit
                                // and delete icons, each tagged as clickable.
                                pnlKat_dgvKat.Rows[rowIndex].Cells[5].Value = Cyvolor.Properties.Resources.Create_11;
                                pnlKat_dgvKat.Rows[rowIndex].Cells[5].Tag = true;

                                pnlKat_dgvKat.Rows[rowIndex].Cells[6].Value = Cyvolor.Properties.Resources.Edit_11;
                                pnlKat_dgvKat.Rows[rowIndex].Cells[6].Tag = true;
                                pnlKat_dgvKat.Rows[rowIndex].Cells[7].Value = Cyvolor.Properties.Resources.DeleteBlue_11;
                                pnlKat_dgvKat.Rows[rowIndex].Cells[7].Tag = true;

                                // ID holds the level-2 id here; it is used for the level-3 filter
                                // and then overwritten by the level-3 loop.
                                if (Kategorie) { drArray3 = clsDataSet.Suchen("tblKategorien3", "Kategorie2_id = " + ID, "Kategorie3 ASC", Basisform); }
                                else { drArray3 = clsDataSet.Suchen("tblGruppen3", "Gruppe2_id = " + ID, "Gruppe3 ASC", Basisform); }

                                // A level-2 entry without children leaves columns 8 to 10 empty on
                                // its row.
                                if (drArray3 != null && drArray3.Length > 0)
                                {
                                    for (int D3 = 0; D3 < drArray3.Length; D3++)
                                    {
                                        // From here on ID holds a level-3 id. The next level-2
                                        // iteration reassigns it before it is used again as a
                                        // filter.
                                        if (Kategorie) { ID = Convert.ToInt32(drArray3[D3]["tblKategorien3_id"]); }
                                        else { ID = Convert.ToInt32(drArray3[D3]["tblGruppen3_id"]); }

                                        // Level 3 has no create icon; only the edit and delete
                                        // icons in columns 9 and 10 follow the name.
                                        if (Colm1) { pnlKat_dgvKat.Rows.Add(); rowIndex++; } else { Colm1 = true; }

                                        if (Kategorie)
                                        {
                                            pnlKat_dgvKat.Rows[rowIndex].Cells[8].Value = new MyTrioItem(drArray3[D3]["Kategorie3"].ToString(), ID, false);
                                        }
                                        else
                                        {
                                            pnlKat_dgvKat.Rows[rowIndex].Cells[8].Value = new MyTrioItem(drArray3[D3]["Gruppe3"].ToString(), ID, false);
                                        }

                                        pnlKat_dgvKat.Rows[rowIndex].Cells[8].Style.SelectionBackColor = SystemColors.Highlight;

                                        // Columns 9 and 10 carry the edit and delete icons for the
                                        // level-3 entry; level 3 is the deepest, so there is no
                                        // create column.
                                        pnlKat_dgvKat.Rows[rowIndex].Cells[9].Value = Cyvolor.Properties.Resources.Edit_11;
                                        pnlKat_dgvKat.Rows[rowIndex].Cells[9].Tag = true;

                                        pnlKat_dgvKat.Rows[rowIndex].Cells[10].Value = Cyvolor.Properties.Resources.DeleteBlue_11;
                                        pnlKat_dgvKat.Rows[rowIndex].Cells[10].Tag = true;
                                    }
                                }
                                // After each level-2 child (with its level-3 rows) one extra row
                                // is added. Between children it stays empty; after the last child
                                // it is the row styled as a separator below.
                                pnlKat_dgvKat.Rows.Add();
                                rowIndex++;
                            }

                            // The row added after the last level-2 child becomes a 21-pixel
                            // separator with a 2-pixel divider line, closing off this level-1
                            // block.
                            pnlKat_dgvKat.Rows[rowIndex].Height = 21;
                            pnlKat_dgvKat.Rows[rowIndex].DividerHeight = 2;
                        }
                        else
                        {
                            // A level-1 entry with no level-2 children still gets a separator row,
                            // styled the same way.
                            pnlKat_dgvKat.Rows.Add();
                            rowIndex++;
                            pnlKat_dgvKat.Rows[rowIndex].Height = 21;
                            pnlKat_dgvKat.Rows[rowIndex].DividerHeight = 2;
                        }
                    }
                }
            }

            // Selection is cleared so that no cell appears highlighted after loading.
            pnlKat_dgvKat.ClearSelection();
            pnlKat_dgvKat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            Basisform.SEnde();
        }
        /// <summary>
        /// Rebuilds the grid for the current mode KategorieIst. With Kat1ID = -1 it keeps the
        /// previous scroll position; otherwise it scrolls the level-1 entry with that id to the
        /// top.
        /// </summary>
        internal void dgvKat_Refresh(int Kat1ID)
        {
            // The scroll position is saved before Rows.Clear, because clearing resets it.
            int FirstDisplayedScrollingRowIndex_Delete_vor_aktualisieren = pnlKat_dgvKat.FirstDisplayedScrollingRowIndex;

            pnlKat_dgvKat.Rows.Clear();
            // Opens the status display; dgvKat_Laden closes it with SEnde at its end.
            Basisform.SStart("aktualisiere Übersicht ...");
            dgvKat_Laden(KategorieIst);

            // Restoring the saved index assumes the rebuilt grid still has at least that many
            // rows.
            if (Kat1ID == -1) { pnlKat_dgvKat.FirstDisplayedScrollingRowIndex = FirstDisplayedScrollingRowIndex_Delete_vor_aktualisieren; return; }

            // The search starts at row 1 and stops at the first match. Only rows that begin a
            // level-1 block have a value in column 0.
            for (int i = 1; i < pnlKat_dgvKat.Rows.Count; i++)
            {
                // The FormattedValue check skips continuation and separator rows before the cell
                // value is cast to MyTrioItem.
                if (pnlKat_dgvKat.Rows[i].Cells[0].FormattedValue.ToString() != "")
                {
                    if (((MyTrioItem)pnlKat_dgvKat.Rows[i].Cells[0].Value).ID == Kat1ID)
                    {
                        pnlKat_dgvKat.FirstDisplayedScrollingRowIndex = i; return;
                    }
                }
            }
        }

        #endregion

        #region refresh Index

        /// <summary>
        /// For every row of tblIndex, calls Basisform.AlloneKeyword with its id and advances the
        /// progress bar in Speicherform once per row. An empty or null result does nothing, not
        /// even a label change.
        /// </summary>
        private void IndexTest(frmSpeichern Speicherform)
        {
            System.Data.DataRow[] drArray = clsDataSet.Suchen("tblIndex", "", "", Basisform);
            if (drArray != null && drArray.Length > 0)
            {
                // x is ten percent of the row count with integer division done first. For 250
                // rows: 250 / 100 = 2, 2 * 10 = 20, so y = 270. Below 100 rows x is 0.
                int x = drArray.Length / 100 * 10;
                int y = drArray.Length + x;

                Speicherform.SetInfoLabelText("Index aktualisieren ...");
                // The bar maximum y exceeds the number of steps by x, so the loop by itself fills
                // the bar only up to drArray.Length of y.
                Speicherform.SetInfoProgbarVisible(true, y);
                // Blocks the calling thread for half a second after the label and progress bar are
                // set, before the loop starts.
                Thread.Sleep(500);
                for (int i = 0; i < (drArray.Length); i++)
                {
                    // One AlloneKeyword call per index row, in the order the unsorted lookup
                    // returns them.
                    Basisform.AlloneKeyword(Convert.ToInt32(drArray[i]["tblIndex_id"]));
                    Speicherform.InfoProgbarPerformStep();
                }
            }
        }

        #endregion
 
        # region Kategorie 1 2 3

        /// <summary>
        /// Returns true if a record with the trimmed name already exists under ZielID at level
        /// KategorieKlasse (1 to 3). Level 1 has no parent, so ZielID is not used there. When neu
        /// is false, the record QuellID itself is excluded, so saving an entry under its own name
        /// does not count as a duplicate.
        /// </summary>
        private bool Duplikat(bool Kategorie, short KategorieKlasse, int QuellID, int ZielID, string Name, bool neu)
        {
            // Only the trimmed name is compared, so " Abc" is checked as "Abc".
            string Name1 = Name.Trim();
            //Diese Methode prüft, ob der Kategorieziel schon einen Treffer mit dem Namen Name hat.
            //-----
            //Im Fall einer Neuanlage (wird mit Konstruktor-Flag gesetzt auf true), wird einfach nur in 
            // ZielId überprüft. -
            //Im Fall einer Kategoriebearbeitung, soll sichergestellt sein, dass ein Tippfehler
            //         gefunden wird (auch wenn z.b. der falsche Buchstabe gross geschrieben wurde)
            //         bzw das Kategorieziel noch nicht vorhanden ist (z.b. bei Verschiebung von Kategorie
            //         von A nach B - ist aber ID-Bezogen - kann also auch im selben Buchstabenblock liegen), die
            //         ID-Bezogenheit stellt somit sicher, dass nur nach Duplikaten unterhalb der Ziel-ID
            //         geforscht wird! (die id=1 darf z.B. auch denselben Namen haben wie id=2, im [anderen
            //         Ast, also sibling])

            DataTable DsTest = null;

            // neu selects between a plain existence check (new entry) and the check that excludes
            // the record being edited or moved.
            if (neu)
            {
                // NEUANLAGE (z.B. wenn Kategorie schon hier existiert)
                if (Kategorie)
                {
                    // ------------------------------------------------ Kategorie ---------------
                    if (KategorieKlasse == 1)
                    {
                        // Only the first column, tblKategorien1_id, is requested; the method only
                        // counts the rows.
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Kategorie1", Name1));
                        DsTest = clsSQL.DS_Suchen("tblKategorien1", "tblKategorien1_id", "Kategorie1 = ?", parameters, null, Basisform, false);
                    }
                    else if (KategorieKlasse == 2)
                    {
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Kategorie2", Name1));
                        parameters.Add(new MyOleDBParameter("Kategorie1_id", ZielID));
                        // The values fill the ? placeholders in the order they were added to the
                        // list, so the Add order must match the ? order in the condition.
                        DsTest = clsSQL.DS_Suchen("tblKategorien2", "tblKategorien2_id", "Kategorie2 = ? AND Kategorie1_id = ?", parameters, null, Basisform, false);
                    }

                    else if (KategorieKlasse == 3)
                    {
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Kategorie3", Name1));
                        parameters.Add(new MyOleDBParameter("Kategorie2_id", ZielID));
                        // Level-3 duplicates are checked only among children of level-2 entry
                        // ZielID; the same name under another parent is allowed.
                        DsTest = clsSQL.DS_Suchen("tblKategorien3", "tblKategorien3_id", "Kategorie3 = ? AND Kategorie2_id = ?", parameters, null, Basisform, false);
                    }
                }
                else
                {
                    // ------------------------------------------------ Gruppe ---------------
                    if (KategorieKlasse == 1)
                    {
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Gruppe1", Name1));
                        // Groups are checked the same way as categories, against the Gruppen
                        // tables.
                        DsTest = clsSQL.DS_Suchen("tblGruppen1", "tblGruppen1_id", "Gruppe1 = ?", parameters, null, Basisform, false);
                    }
                    else if (KategorieKlasse == 2)
                    {
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Gruppe2", Name1));
                        parameters.Add(new MyOleDBParameter("Gruppe1_id", ZielID));
                        DsTest = clsSQL.DS_Suchen("tblGruppen2", "tblGruppen2_id", "Gruppe2 = ? AND Gruppe1_id = ?", parameters, null, Basisform, false);
                    }
                    else if (KategorieKlasse == 3)
                    {
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Gruppe3", Name1));
                        parameters.Add(new MyOleDBParameter("Gruppe2_id", ZielID));
                        DsTest = clsSQL.DS_Suchen("tblGruppen3", "tblGruppen3_id", "Gruppe3 = ? AND Gruppe2_id = ?", parameters, null, Basisform, false);
                    }
                }
            }
            else
            {
                // BEARBEITEN Bzw. MOVE (z.B. CAPS-Klimmzug oder noch nicht vorhanden)
                if (Kategorie)
                {
                    // ------------------------------------------------ Kategorie ---------------
                    if (KategorieKlasse == 1)
                    {
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Kategorie1", Name1));
                        parameters.Add(new MyOleDBParameter("tblKategorien1_id", QuellID));
                        // At level 1 the whole table is searched, apart from the record QuellID
                        // that is being renamed.
                        DsTest = clsSQL.DS_Suchen("tblKategorien1", "tblKategorien1_id", "Kategorie1 = ? AND NOT tblKategorien1_id = ?", parameters, null, Basisform, false);
                    }
                    else if (KategorieKlasse == 2)
                    {
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Kategorie2", Name1));
                        parameters.Add(new MyOleDBParameter("Kategorie1_id", ZielID));
                        parameters.Add(new MyOleDBParameter("tblKategorien2_id", QuellID));
                        // With ZielID as the new parent, a move from one level-1 entry to another
                        // is checked against the target's children, not the source's.
                        DsTest = clsSQL.DS_Suchen("tblKategorien2", "tblKategorien2_id", "Kategorie2 = ? AND Kategorie1_id = ? AND NOT tblKategorien2_id = ?", parameters, null, Basisform, false);
                    }
                    else if (KategorieKlasse == 3)
                    {
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Kategorie3", Name1));
                        parameters.Add(new MyOleDBParameter("Kategorie2_id", ZielID));
                        parameters.Add(new MyOleDBParameter("tblKategorien3_id", QuellID));
                        // Three placeholders are filled in order: name, parent id, and the id to
                        // exclude.
                        DsTest = clsSQL.DS_Suchen("tblKategorien3", "tblKategorien3_id", "Kategorie3 = ? AND Kategorie2_id = ? AND NOT tblKategorien3_id = ?", parameters, null, Basisform, false);
                    }
                }
                else
                {
                    // ------------------------------------------------ Gruppe ---------------
                    if (KategorieKlasse == 1)
                    {
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Gruppe1", Name1));
                        parameters.Add(new MyOleDBParameter("tblGruppen1_id", QuellID));
                        DsTest = clsSQL.DS_Suchen("tblGruppen1", "tblGruppen1_id", "Gruppe1 = ? AND NOT tblGruppen1_id = ?", parameters, null, Basisform, false);
                    }
                    else if (KategorieKlasse == 2)
                    {
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Gruppe2", Name1));
                        parameters.Add(new MyOleDBParameter("Gruppe1_id", ZielID));
                        parameters.Add(new MyOleDBParameter("tblGruppen2_id", QuellID));
                        // Same rule for groups at level 2: same name under the same parent,
                        // excluding the source record.
                        DsTest = clsSQL.DS_Suchen("tblGruppen2", "tblGruppen2_id", "Gruppe2 = ? AND Gruppe1_id = ? AND NOT tblGruppen2_id = ?", parameters, null, Basisform, false);
                    }
                    else if (KategorieKlasse == 3)
                    {
                        var parameters = new List<MyOleDBParameter>();
                        parameters.Add(new MyOleDBParameter("Gruppe3", Name1));
                        parameters.Add(new MyOleDBParameter("Gruppe2_id", ZielID));
                        parameters.Add(new MyOleDBParameter("tblGruppen3_id", QuellID));
                        DsTest = clsSQL.DS_Suchen("tblGruppen3", "tblGruppen3_id", "Gruppe3 = ? AND Gruppe2_id = ? AND NOT tblGruppen3_id = ?", parameters, null, Basisform, false);
                    }
                }
            }

            // Any returned row counts as a duplicate.
            if ((DsTest.Rows.Count > 0)) { return true; } else { return false; }
        }

        /// <summary>
        /// Inserts a new level-1 category or group and returns the new id, or -1 on a duplicate or
        /// a failure. On success it reloads the grid and scrolls to the new entry.
        /// </summary>
        private int Kat1_neu(bool Kategorie, string Name)
        {
            //Neuanlage einer Kategorie1 (einzige Möglichkeit im Baum links, um neuen
            //Ausgangspunkt in den Dsweb - Teiler 2 Bereich eintragen zu können 

            int Rueckgabe = -1; // damit fallen wir bei Fehler und Abort mit Falscheingabe etc. zurück.!!!!!

            if (Kategorie)
            {
                // Level 1 has no parent and no source record, so both ids are passed as -1 with
                // neu = true.
                if (Duplikat(true, 1, -1, -1, Name, true))
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kategorie schon vorhanden!", "Eine solche Kategorie1 gibt es bereits!");
                    return -1;
                }
                try
                {
                    var parameters = new List<MyOleDBParameter>();
                    // The stored name is Name as passed in, while Duplikat compared the trimmed
                    // form.
                    parameters.Add(new MyOleDBParameter("Kategorie1", Name));

                    Basisform.SStart("speichern . . .");

                    // DS_Neu returns the new id or -1; only a real id triggers a reload.
                    Rueckgabe = clsSQL.DS_Neu("tblKategorien1", parameters, Basisform);
                    if (Rueckgabe != -1)
                    {
                        // Passing the new id makes dgvKat_Refresh scroll the new level-1 entry to
                        // the top.
                        dgvKat_Refresh(Rueckgabe);
                    }
                    // dgvKat_Refresh has already called SStart and SEnde itself; this call closes
                    // the status opened just above.
                    Basisform.SEnde();
                    return Rueckgabe;
                }
                catch (Exception e)
                {
                    // Error 2006 is logged with the exception message, the status display is
                    // closed, and a warning names the error code.
                    clsErrorLog.Fehler(2006, Tabcontainer.Status, "Kat1_neu (neue Kategorie1 speichern)", e.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde ();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2006!", "Fehler beim Speichern der neuen Kategorie1!\r\n" + e.Message);
                    // If the insert succeeded but the reload threw, Rueckgabe already holds the
                    // new id and that id is returned.
                    return Rueckgabe;
                }
            }
            else
            {
                // The group branch repeats the category branch against tblGruppen1, with error
                // code 2007.
                if (Duplikat(false, 1, -1, -1, Name, true))
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Gruppe schon vorhanden!", "Eine solche Gruppe1 gibt es bereits!");
                    return Rueckgabe;
                }
                try
                {
                    var parameters = new List<MyOleDBParameter>();
                    parameters.Add(new MyOleDBParameter("Gruppe1", Name));

                    Basisform.SStart("speichern . . .");
                    Rueckgabe = clsSQL.DS_Neu("tblGruppen1", parameters, Basisform);

                    if (Rueckgabe != -1)
                    {
                        dgvKat_Refresh(Rueckgabe);
                    }
                    Basisform.SEnde();
                    return Rueckgabe;
                }
                catch (Exception e)
                {
                    clsErrorLog.Fehler(2007, Tabcontainer.Status, "Kat1_neu (neue Gruppe1 speichern)", e.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2007!", "Fehler beim Speichern der neuen Gruppe1!\r\n" + e.Message);
                    return Rueckgabe;
                }
            }
        }

        /// <summary>
        /// Inserts a level-2 entry under level-1 parent ZielID and returns its id, or -1. After a
        /// successful insert the grid reloads and keeps its scroll position instead of jumping.
        /// </summary>
        private int Kat2_neu(bool Kategorie, string Name, int ZielID)
        {
            int Rueckgabe = -1; // damit fallen wir bei Fehler und Abort mit Falscheingabe etc. zurück.!!!!!

            if (Kategorie)
            {
                // The duplicate check is limited to children of ZielID, so siblings under other
                // parents may share the name.
                if (Duplikat(true, 2, -1, ZielID, Name, true))
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kategorie schon vorhanden!", "Eine solche Kategorie2 gibt es bereits!");
                    return Rueckgabe;
                }
                try
                {
                    var parameters = new List<MyOleDBParameter>();
                    parameters.Add(new MyOleDBParameter("Kategorie2", Name));
                    // The parent link is stored together with the name; ZielID must be an existing
                    // level-1 id.
                    parameters.Add(new MyOleDBParameter("Kategorie1_id", ZielID));

                    Basisform.SStart("speichern . . .");
                    Rueckgabe = clsSQL.DS_Neu("tblKategorien2", parameters, Basisform);

                    if (Rueckgabe != -1)
                    {
                        // -1 tells dgvKat_Refresh to restore the previous scroll position.
                        dgvKat_Refresh(-1);
                    }
                    Basisform.SEnde();
                    return Rueckgabe;
                }
                catch (Exception e)
                {
                    // Error codes 2001 (category) and 2002 (group) identify this method in the log
                    // and in the message box.
                    clsErrorLog.Fehler(2001, Tabcontainer.Status, "Kat2_neu (neue Kategorie2 speichern)", e.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2001!", "Fehler beim Speichern der neuen Kategorie2!\r\n" + e.Message);
                    return Rueckgabe;
                }
            }
            else
            {
                // Group variant: checks tblGruppen2 under Gruppe1_id = ZielID.
                if (Duplikat(false, 2, -1, ZielID, Name, true))
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Gruppe schon vorhanden!", "Eine solche Gruppe2 gibt es bereits!");
                    return Rueckgabe;
                }
                try
                {
                    var parameters = new List<MyOleDBParameter>();
                    parameters.Add(new MyOleDBParameter("Gruppe2", Name));
                    parameters.Add(new MyOleDBParameter("Gruppe1_id", ZielID));

                    Basisform.SStart("speichern . . .");
                    Rueckgabe = clsSQL.DS_Neu("tblGruppen2", parameters, Basisform);

                    if (Rueckgabe != -1)
                    {
                        dgvKat_Refresh(-1);
                    }
                    Basisform.SEnde();
                    return Rueckgabe;
                }
                catch (Exception e)
                {
                    clsErrorLog.Fehler(2002, Tabcontainer.Status, "Kat2_neu (neue Gruppe2 speichern)", e.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2002!", "Fehler beim Speichern der neuen Gruppe2!\r\n" + e.Message);
                    return Rueckgabe;
                }
            }
        }

        /// <summary>
        /// Inserts a level-3 entry under level-2 parent ZielID, following the same steps as
        /// Kat2_neu: duplicate check, insert, reload that keeps the scroll position, and return of
        /// the id or -1.
        /// </summary>
        private int Kat3_neu(bool Kategorie, string Name, int ZielID)
        {
            int Rueckgabe = -1; // damit fallen wir bei Fehler und Abort mit Falscheingabe etc. zurück.!!!!!

            if (Kategorie)
            {
                // Level 3 checks duplicates only among children of level-2 entry ZielID.
                if (Duplikat(true, 3, -1, ZielID, Name, true))
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kategorie schon vorhanden!", "Eine solche Kategorie3 gibt es bereits!");
                    return Rueckgabe;
                }
                try
                {
                    var parameters = new List<MyOleDBParameter>();
                    parameters.Add(new MyOleDBParameter("Kategorie3", Name));
                    // Kategorie2_id links the new level-3 entry to its level-2 parent.
                    parameters.Add(new MyOleDBParameter("Kategorie2_id", ZielID));

                    Basisform.SStart("speichern . . .");
                    Rueckgabe = clsSQL.DS_Neu("tblKategorien3", parameters, Basisform);

                    if (Rueckgabe != -1)
                    {
                        dgvKat_Refresh(-1);
                    }
                    Basisform.SEnde();
                    return Rueckgabe;
                }
                catch (Exception e)
                {
                    // Error codes 2003 (category) and 2004 (group).
                    clsErrorLog.Fehler(2003, Tabcontainer.Status, "Kat3_neu (neue Kategorie3 speichern)", e.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();  
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2003!", "Fehler beim Speichern der neuen Kategorie3!\r\n" + e.Message);
                    return Rueckgabe;
                }
            }
            else
            {
                // Group variant against tblGruppen3 under Gruppe2_id = ZielID.
                if (Duplikat(false, 3, -1, ZielID, Name, true))
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Gruppe schon vorhanden!", "Eine solche Gruppe3 gibt es bereits!");
                    return Rueckgabe;
                }
                try
                {
                    var parameters = new List<MyOleDBParameter>();
                    parameters.Add(new MyOleDBParameter("Gruppe3", Name));
                    parameters.Add(new MyOleDBParameter("Gruppe2_id", ZielID));

                    Basisform.SStart("speichern . . .");

                    Rueckgabe = clsSQL.DS_Neu("tblGruppen3", parameters, Basisform);

                    if (Rueckgabe != -1)
                    {
                        dgvKat_Refresh(-1);
                    }
                    Basisform.SEnde();
                    return Rueckgabe;
                }
                catch (Exception e)
                {
                    clsErrorLog.Fehler(2004, Tabcontainer.Status, "Kat3_neu (neue Gruppe3 speichern)", e.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 2004!", "Fehler beim Speichern der neuen Gruppe3!\r\n" + e.Message);
                    return Rueckgabe;
                }
            }
        }
        #endregion

        #region pnlKat
        /// <summary>
        /// While a drag is in progress (Quelle set by CellMouseDown), marks valid drop cells and
        /// shows the floating move panel. Otherwise it shows a hand cursor over the clickable icon
        /// cells.
        /// </summary>
        private void pnlKat_dgvKat_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells (index -1) are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (Quelle != null)
                {
                    // Centres the label vertically in the move panel, 2 pixels higher: with a
                    // panel height of 30 and a label height of 14, Top = 15 - 7 - 2 = 6.
                    pnlKat_dgvKat_lblMove.Top = (pnlKat_dgvKat_pnlMove.Height / 2) - (pnlKat_dgvKat_lblMove.Height / 2) - 2;
                    pnlKat_dgvKat_pnlMove.Visible = true;
                    pnlKat_dgvKat_pnlMove.BringToFront();
                }
                if (Quelle != null)
                {
                    // The scroll timer is stopped each time the pointer enters a cell during a
                    // drag.
                    timer_dgvKatScroll.Enabled = false;
                    // The source column decides where a drop is allowed: a level-2 entry (column
                    // 4) may only go onto a level-1 cell (column 0).
                    if (pnlKat_pnlKat_dgvKatKat_ColSource == 4) // K2 
                    {
                        if (e.ColumnIndex == 0) // K1 
                        {
                            pnlKat_dgvKat.Cursor = Cursors.SizeAll;

                            if (pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                            {
                                // The target cell is highlighted by copying its selection colours
                                // into its normal style.
                                pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor;
                                pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor;
                            }
                        }
                        else
                            pnlKat_dgvKat.Cursor = Cursors.No;
                    }
                    else if (pnlKat_pnlKat_dgvKatKat_ColSource == 8)//K3 
                    {
                        // A level-3 entry (column 8) may only go onto a level-2 cell (column 4).
                        if (e.ColumnIndex == 4)
                        {
                            pnlKat_dgvKat.Cursor = Cursors.SizeAll;
                            if (pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                            {
                                pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor;
                                pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor;
                            }
                        }
                        else
                            pnlKat_dgvKat.Cursor = Cursors.No;
                    }
                }
                else
                {
                    // Only icon cells carry a Tag, so name cells and empty cells keep the default
                    // cursor.
                    if (pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag != null) { pnlKat_dgvKat.Cursor = Cursors.Hand; }
                    else pnlKat_dgvKat.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Starts a possible drag: pressing on a level-2 or level-3 name stores its MyTrioItem in
        /// Quelle and sizes the move panel to its text. Pressing any other column clears Quelle.
        /// </summary>
        private void pnlKat_dgvKat_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (e.ColumnIndex == 4) // Kat2
                {
                    if (pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        // Quelle holds the item (text and id) that is being moved; CellMouseEnter
                        // treats a non-null Quelle as a running drag.
                        Quelle = (MyTrioItem)pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                        pnlKat_dgvKat_lblMove.Text = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
                        pnlKat_dgvKat_lblMove.ForeColor = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor;
                        // The move panel is made 30 pixels wider than the label that carries the
                        // item's text.
                        pnlKat_dgvKat_pnlMove.Width = pnlKat_dgvKat_lblMove.Width + 30;
                    }
                }
                else if (e.ColumnIndex == 8) // Kat3
                {
                    if (pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        Quelle = (MyTrioItem)pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                        pnlKat_dgvKat_lblMove.Text = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
                        pnlKat_dgvKat_lblMove.ForeColor = pnlKat_dgvKat.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor;
                        pnlKat_dgvKat_pnlMove.Width = pnlKat_dgvKat_lblMove.Width + 30;
                    }
                }
                else { Quelle = null; }
                // The pressed column is stored for every click, including non-draggable columns;
                // CellMouseEnter reads it to pick the allowed target column.
                pnlKat_pnlKat_dgvKatKat_ColSource = e.ColumnIndex;
            }
        }
        #endregion

        #endregion
    }
}
