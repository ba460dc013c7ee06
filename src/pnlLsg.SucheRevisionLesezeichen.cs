/*
 * Builds the solution list grid dgvThemen from three sources: the comma-separated revision list
 * kept in tblSpecial, a full-text search over released solutions, and a bookmark that names one
 * solution by its ID. Every search adds rows of the same shape: ID, icon, display text and a
 * one-letter type code written twice. Each search then sets Suchname, SuchnameKurz and lblThemen
 * and calls Basisform.Toplabel, so the header matches the result. The full-text and bookmark
 * searches both read the user's "ungelesene" string from tblBenutzer and show entries listed there
 * as new or changed in bold. Suche_Volltext and Suche_Lesezeichen return true only when a row was
 * shown, and report problems through Basisform.MsgShow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlLsg : UserControl
    {
        /// <summary>
        /// Lists the pending revision entries. tblSpecial.Revision holds a comma-delimited string
        /// whose entries are a record ID plus a two-character suffix, e.g. ",12-n,40-c,". The
        /// suffix chooses the table to read and the icon, type letter and tooltip of the row.
        /// Entries with an unknown suffix, or whose lookup returns null, are cut out of the string,
        /// and the shortened list is written back once after the loop.
        /// </summary>
        internal void Suche_RevDS()
        {
            DataTable tbl = null;
            string revchk = string.Empty;
            string myRev = string.Empty;
            // Set whenever an entry is cut from myRev, so tblSpecial is rewritten only when the
            // list changed.
            bool Listenaktualisierung = false;
            // Reads the Revision column of tblSpecial; only the first returned row is used.
            DataTable myRevDS = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, true);
            if (myRevDS.Rows.Count > 0)
            {
                myRev = myRevDS.Rows[0]["Revision"].ToString();
                // A list that holds only the lone delimiter "," means nothing is pending, so the
                // counter label is set to zero and no table is queried.
                if (myRev == ",")
                {
                    Basisform.lblRevisionsDS.Text = "Revisionsdatensätze: 0";
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es liegen keine Revisionsdatensätze mehr vor!");
                    return;
                }
                // The wait cursor set here is reset at the end of this branch, also after a failed
                // write-back.
                Basisform.Cursor = Cursors.WaitCursor;
                // RemoveEmptyEntries drops the empty pieces before the first and after the last
                // comma, so ",12-n,40-c," yields exactly "12-n" and "40-c".
                string[] myRevSplit = myRev.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string dsID = string.Empty;
                dgvThemen.Select();
                // Codes 0, 1, 2 and 6 are handled in one branch below and 3, 4, 5 and 7 in
                // another; within each branch the code picks the icon, letter and tooltip.
                int changetype = 0;
                for (int i = 0; i < myRevSplit.Length; i++)
                {
                    // A fresh parameter list for each entry, since each lookup binds exactly one
                    // ID parameter.
                    List<MyOleDBParameter> myOleParameters = new List<MyOleDBParameter>();
                    dsID = myRevSplit[i].ToString();
                    // revchk keeps the entry with its suffix, because removal from myRev must
                    // match the text exactly as stored.
                    revchk = dsID;
                    // The last two characters select the kind of change: "-d" deleted, "-n" new
                    // and "-c" changed solution; "-p", "-x" and "-y" changed, deleted and new
                    // contact; "-f" and "-g" changed files. The suffix is stripped and the rest
                    // converted to the integer key, e.g. "40-c" becomes 40.
                    if (dsID.Substring(dsID.Length - 2, 2) == "-d")
                    {
                        changetype = 0; // gelöschter DS
                        dsID = dsID.Substring(0, dsID.Length - 2);
                        myOleParameters.Add(new MyOleDBParameter("tblLoesungen_id", Convert.ToInt32(dsID)));
                        tbl = clsSQL.DS_Suchen2("tblLoesungen", "tblLoesungen_id, Stichwort", "tblLoesungen_id  = ?"
                            , myOleParameters, null, Basisform, true, true);
                    }
                    else if (dsID.Substring(dsID.Length - 2, 2) == "-n")
                    {
                        changetype = 1; // neuer DS
                        dsID = dsID.Substring(0, dsID.Length - 2);
                        myOleParameters.Add(new MyOleDBParameter("tblLoesungen_id", Convert.ToInt32(dsID)));
                        tbl = clsSQL.DS_Suchen2("tblLoesungen", "tblLoesungen_id, Stichwort", "tblLoesungen_id  = ?"
                            , myOleParameters, null, Basisform, true, true);
                    }
                    else if (dsID.Substring(dsID.Length - 2, 2) == "-c")
                    {
                        changetype = 2; // mod DS
                        dsID = dsID.Substring(0, dsID.Length - 2);
                        // Changed solutions are read from tblLoesungenNeu, so the row shows the ID
                        // and keyword of the pending version; deleted and new ones come from
                        // tblLoesungen.
                        myOleParameters.Add(new MyOleDBParameter("tblLoesungenNeu_id", Convert.ToInt32(dsID)));
                        tbl = clsSQL.DS_Suchen2("tblLoesungenNeu", "tblLoesungenNeu_id, Stichwort", "tblLoesungenNeu_id  = ?"
                            , myOleParameters, null, Basisform, true, true);
                    }
                    else if (dsID.Substring(dsID.Length - 2, 2) == "-p")
                    {
                        changetype = 3; // mod K
                        dsID = dsID.Substring(0, dsID.Length - 2);
                        myOleParameters.Add(new MyOleDBParameter("tblNamenNeu_id", Convert.ToInt32(dsID)));
                        // The contact tables are queried for the ID only; the display text is
                        // built later by Basisform.KontaktAnzeigeLang.
                        tbl = clsSQL.DS_Suchen2("tblNamenNeu", "tblNamenNeu_id", "tblNamenNeu_id  = ?"
                            , myOleParameters, null, Basisform, true, true);
                    }
                    else if (dsID.Substring(dsID.Length - 2, 2) == "-x")
                    {
                        changetype = 4; // delete K
                        dsID = dsID.Substring(0, dsID.Length - 2);
                        myOleParameters.Add(new MyOleDBParameter("tblNamen_id", Convert.ToInt32(dsID)));
                        tbl = clsSQL.DS_Suchen2("tblNamen", "tblNamen_id", "tblNamen_id  = ?"
                            , myOleParameters, null, Basisform, true, true);
                    }
                    else if (dsID.Substring(dsID.Length - 2, 2) == "-y")
                    {
                        changetype = 5; // neuer K
                        dsID = dsID.Substring(0, dsID.Length - 2);
                        myOleParameters.Add(new MyOleDBParameter("tblNamen_id", Convert.ToInt32(dsID)));
                        tbl = clsSQL.DS_Suchen2("tblNamen", "tblNamen_id", "tblNamen_id  = ?"
                            , myOleParameters, null, Basisform, true, true);
                    }
                    else if (dsID.Substring(dsID.Length - 2, 2) == "-f")
                    {
                        changetype = 6;
                        dsID = dsID.Substring(0, dsID.Length - 2);
                        myOleParameters.Add(new MyOleDBParameter("tblLinks_id", Convert.ToInt32(dsID)));
                        // Both link name columns are fetched so the display can fall back from
                        // LinkNameNew to LinkName.
                        tbl = clsSQL.DS_Suchen2("tblLinks", "tblLinks_id, LinkName, LinkNameNew", "tblLinks_id  = ?"
                            , myOleParameters, null, Basisform, true, true);
                    }
                    else if (dsID.Substring(dsID.Length - 2, 2) == "-g")
                    {
                        changetype = 7;
                        dsID = dsID.Substring(0, dsID.Length - 2);
                        myOleParameters.Add(new MyOleDBParameter("tblLinksP_id", Convert.ToInt32(dsID)));
                        tbl = clsSQL.DS_Suchen2("tblLinksP", "tblLinksP_id, LinkName, LinkNameNew", "tblLinksP_id  = ?"
                            , myOleParameters, null, Basisform, true, true);
                    }
                    else
                    {
                        // Unknown suffix: the entry and its two framing commas are replaced by a
                        // single comma, e.g. ",5-z,12-n," becomes ",12-n,". This works only
                        // because every stored entry, the first and last included, is framed by
                        // commas.
                        myRev = myRev.Replace("," + revchk + ",", ",");
                        Listenaktualisierung = true;
                        continue;
                    }
                    // A null table from DS_Suchen2 also drops the entry from the list; a table
                    // with zero rows only skips the grid row and keeps the entry.
                    if (tbl == null)
                    {
                        myRev = myRev.Replace("," + revchk + ",", ",");
                        Listenaktualisierung = true;
                    }
                    else
                    {
                        if (tbl.Rows.Count > 0)
                        {
                            // The row count expected after one Add. The tooltip is set only when
                            // the grid grew by exactly one row, e.g. 3 rows before gives ist 4.
                            int ist = dgvThemen.RowCount + 1;
                            if (changetype == 0 || changetype == 1 || changetype == 2 || changetype == 6) 
                            {
                                if (changetype == 0)
                                {
                                    // The grid row carries the ID, the icon, the display text and
                                    // the type letter twice; every entry kind uses this layout.
                                    dgvThemen.Rows.Add(new object[]{Convert.ToInt32(tbl.Rows[0]["tblLoesungen_id"])
                                    , Cyvolor.Properties.Resources.FileDelete_14
                                    , tbl.Rows[0]["Stichwort"].ToString()
                                    , "d", "d"});
                                    if (dgvThemen.RowCount == ist)
                                    {
                                        // Rows.Count - 1 addresses the row just appended; the
                                        // tooltip goes on its text cell.
                                        dgvThemen.Rows[dgvThemen.Rows.Count - 1].Cells[2].ToolTipText = "gelöschter Datensatz";
                                    }
                                }
                                else if (changetype == 1)
                                {
                                    dgvThemen.Rows.Add(new object[]{Convert.ToInt32(tbl.Rows[0]["tblLoesungen_id"])
                                    , Cyvolor.Properties.Resources.FileNew_16
                                    , tbl.Rows[0]["Stichwort"].ToString()
                                    , "n", "n"});
                                    if (dgvThemen.RowCount == ist)
                                    {
                                        dgvThemen.Rows[dgvThemen.Rows.Count - 1].Cells[2].ToolTipText = "neuer Datensatz";
                                    }
                                }
                                else if (changetype == 2)
                                {
                                    dgvThemen.Rows.Add(new object[]{Convert.ToInt32(tbl.Rows[0]["tblLoesungenNeu_id"])
                                    , Cyvolor.Properties.Resources.FileEdit_16
                                    , tbl.Rows[0]["Stichwort"].ToString()
                                    , "c", "c"});
                                    if (dgvThemen.RowCount == ist)
                                    {
                                        dgvThemen.Rows[dgvThemen.Rows.Count - 1].Cells[2].ToolTipText = "geänderter Datensatz";
                                    }
                                }
                                else if (changetype == 6)
                                {
                                    // An empty or whitespace-only LinkNameNew falls back to
                                    // LinkName.
                                    string TextzumAnzeigen = tbl.Rows[0]["LinkNameNew"].ToString();
                                    if (TextzumAnzeigen.Trim()=="")
                                    {
                                        TextzumAnzeigen = tbl.Rows[0]["LinkName"].ToString();
                                    }
                                    dgvThemen.Rows.Add(new object[]{Convert.ToInt32(tbl.Rows[0]["tblLinks_id"])
                                    , Cyvolor.Properties.Resources.FileProperties_14
                                    , TextzumAnzeigen
                                    , "f", "f"});
                                    if (dgvThemen.RowCount == ist)
                                    {
                                        dgvThemen.Rows[dgvThemen.Rows.Count - 1].Cells[2].ToolTipText = "geänderte Datei";
                                    }
                                }
                            }
                            else if (changetype == 3 || changetype == 4 || changetype == 5 || changetype == 7)
                            {
                                string KontaktString = "";
                                if (changetype == 3)
                                {
                                    // Changed contacts pass true as the last argument and use the
                                    // tblNamenNeu ID; deleted and new contacts below pass false
                                    // with a tblNamen ID.
                                    KontaktString = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(tbl.Rows[0]["tblNamenNeu_id"]), true);
                                    dgvThemen.Rows.Add(new object[]{Convert.ToInt32(tbl.Rows[0]["tblNamenNeu_id"])
                                    , Cyvolor.Properties.Resources.UserEdit_14
                                    , KontaktString
                                    , "p", "p"});
                                    if (dgvThemen.RowCount == ist)
                                    {
                                        dgvThemen.Rows[dgvThemen.Rows.Count - 1].Cells[2].ToolTipText = "geänderter Kontakt";
                                    }
                                }
                                else if (changetype == 4)
                                {
                                    KontaktString = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(tbl.Rows[0]["tblNamen_id"]), false);
                                    dgvThemen.Rows.Add(new object[]{Convert.ToInt32(tbl.Rows[0]["tblNamen_id"])
                                    , Cyvolor.Properties.Resources.UserDel_14
                                    , KontaktString
                                    , "x", "x"});
                                    if (dgvThemen.RowCount == ist)
                                    {
                                        dgvThemen.Rows[dgvThemen.Rows.Count - 1].Cells[2].ToolTipText = "gelöschter Kontakt";
                                    }
                                }
                                else if (changetype == 5)
                                {
                                    KontaktString = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(tbl.Rows[0]["tblNamen_id"]), false);
                                    dgvThemen.Rows.Add(new object[]{Convert.ToInt32(tbl.Rows[0]["tblNamen_id"])
                                    , Cyvolor.Properties.Resources.UserNew_14
                                    , KontaktString
                                    , "y", "y"});
                                    if (dgvThemen.RowCount == ist)
                                    {
                                        dgvThemen.Rows[dgvThemen.Rows.Count - 1].Cells[2].ToolTipText = "neuer Kontakt";
                                    }
                                }
                                else if (changetype == 7)
                                {
                                    string TextzumAnzeigen = tbl.Rows[0]["LinkNameNew"].ToString();
                                    if (TextzumAnzeigen.Trim()=="")
                                    {
                                        TextzumAnzeigen = tbl.Rows[0]["LinkName"].ToString();
                                    }
                                    dgvThemen.Rows.Add(new object[]{Convert.ToInt32(tbl.Rows[0]["tblLinksP_id"])
                                    , Cyvolor.Properties.Resources.FileProperties_14
                                    , TextzumAnzeigen
                                    , "g", "g"});
                                    if (dgvThemen.RowCount == ist)
                                    {
                                        dgvThemen.Rows[dgvThemen.Rows.Count - 1].Cells[2].ToolTipText = "geänderte Datei";
                                    }
                                }
                            }
                        }
                    }
                }
                // Writes the shortened list to record 1 of tblSpecial. On failure, error 8004 is
                // logged and shown, but the grid rows from the loop stay and the rest of the
                // method still runs.
                if (Listenaktualisierung)
                {
                    List<MyOleDBParameter> myParameters = new List<MyOleDBParameter>();
                    myParameters.Add(new MyOleDBParameter("Revision", myRev));
                    try
                    {
                        clsSQL.DS_Aendern("tblSpecial", 1, myParameters, Basisform);
                    }
                    catch (Exception ex)
                    {
                        // fehler
                        clsErrorLog.Fehler(8004, Tabcontainer.Status, "Suche_RevDS (Revisionsdatensatz-Suche, nicht gefundene Datensätze aus Liste löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8004!", "Fehler beim Entfernen des Änderungsvorschlages aus der Revisionsliste!" + "\r\n" + ex.Message);
                        Refresh();
                    }
                    // Called whenever the list changed, whether or not the write succeeded.
                    Basisform.User_NeuRevision(false);
                }
                // Counter and header use the final grid row count, which can be lower than the
                // number of list entries.
                lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                Suchname = "- zur Freigabe vorliegende Revisions-Datensätze -";
                SuchnameKurz = "Revisions-Datensätze  >>";
                Basisform.Toplabel(false, Tabcontainer, true);
                // With no displayable entries, the tab status becomes "Revision" and Toplabel is
                // called again with false as its last argument.
                if (dgvThemen.Rows.Count == 0)
                {
                    Tabcontainer.Status = "Revision";
                    Basisform.Toplabel(false, Tabcontainer, false);
                }
                pBoxFavorit.Image = Cyvolor.Properties.Resources.FileInformation_16;
                Refresh();
                Basisform.lblRevisionsDS.Text = "Revisionsdatensätze: " + dgvThemen.Rows.Count.ToString();
                Basisform.Cursor = Cursors.Default;
                return;
            }
            // Reached only when tblSpecial returned no rows: the four buttons get their captions
            // and an error message is shown; the grid is left as it was.
            Basisform.msButtons_Button1.Text = "&freigeben";
            Basisform.msButtons_Button2.Text = "bearbeite&n";
            Basisform.msButtons_Button3.Text = "&verwerfen";
            Basisform.msButtons_Button4.Text = "&reset";
            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Ermitteln der Revisionsdatensätze!");
        }

        /// <summary>
        /// Runs a full-text search over released solutions, matching against the keyword plus the
        /// plain text of each solution. cboSuchOpt picks the mode: "exakt" looks for the whole
        /// trimmed input as one substring, "oder" needs any word and "und" needs every word.
        /// Matching ignores case in the current culture. On zero hits, a second scan decides which
        /// message to show. Returns true only if the grid holds a row.
        /// </summary>
        bool Suche_Volltext()
        {
            // Runs before the input check, so a rejected empty search still leaves the panel after
            // pnlLsg_Reset(true).
            pnlLsg_Reset(true);
            if (pnlSuche_Volltext_txtVolltext.Text.Trim() == "")
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchbegriff!", "Bitte einen Suchbegriff eingeben!");
                return false;
            }

            // The user record supplies "ungelesene", the unread entries in the same ",id-suffix,"
            // form as the revision list. A null result returns false without a message; an empty
            // one reports the missing account.
            DataRow[] rowsBe = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + Basisform.Benutzer_ID, "", Basisform);
            if (rowsBe == null)
            {
                Basisform.Cursor = Cursors.Default;
                return false;
            }
            if (rowsBe.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Benutzer nicht mehr gefunden!", "Ihr Benutzerkonto wurde in der Datenbank nicht mehr gefunden! Möglicherweise wurde er gelöscht.");
                return false;
            }

            string ungelesene = rowsBe[0]["ungelesene"].ToString();

            Basisform.Cursor = Cursors.WaitCursor;
            // Queried with Suchen2; the fallback below reads the same filter with
            // clsDataSet.Suchen, so the two scans together tell a group release limit apart from a
            // real miss.
            DataRow[] dr = clsDataSet.Suchen2("tblLoesungen", "Freigabe = true", "", Basisform, false);
            string Volltext = pnlSuche_Volltext_txtVolltext.Text.Trim();
            string STRkontrolle;
            int counter = -1;
            // Chiffrierung is the quoted form of the search shown in the header and the messages;
            // matching does not use it.
            string Chiffrierung = "";
            bool IstInhalt = false;
            // One RichTextBox is reused to turn RTF solution text into plain text.
            RichTextBox chrtb = new RichTextBox();
            String[] arOderUnd = null;
            
            // Scrollbars stay off while rows are added and are set back to vertical after the
            // loop.
            dgvThemen.ScrollBars = ScrollBars.None;
            // Such-Begriff(e) ermitteln

            if (pnlSuche_Volltext_cboSuchOpt.Text == "exakt")
            {
                // Exact mode keeps inner spaces, e.g. input "abc def" is shown as "\"abc def\""
                // and matched as one string.
                Chiffrierung = "\"" + pnlSuche_Volltext_txtVolltext.Text.Trim() + "\"";
                SuchText.Add(pnlSuche_Volltext_txtVolltext.Text.Trim());
            }
            else
            {
                // Runs of spaces are collapsed first, so Split with StringSplitOptions.None yields
                // no empty words; e.g. "abc   def" becomes "abc def" and then "abc" and "def".
                while (Volltext.Contains("  "))
                {
                    Volltext = Volltext.Replace("  ", " ");
                }
                Volltext = Volltext.Trim();
                arOderUnd = Volltext.Split(" ".ToCharArray(), StringSplitOptions.None);
                int i = 0;
                for (i = 0; i < arOderUnd.Length; i++)
                {
                    // Every word is appended to the SuchText field.
                    SuchText.Add(arOderUnd[i].ToString());
                }

                // For "und", the words "abc" and "def" give "\"abc\" und \"def\""; a mode other
                // than "oder" or "und" quotes only the first word, giving "\"abc\"".
                Chiffrierung = "\"" + arOderUnd[0].ToString();
                for (i = 1; i < arOderUnd.Length; i++)
                {
                    if (pnlSuche_Volltext_cboSuchOpt.Text == "oder")
                    {
                        Chiffrierung = Chiffrierung + "\" oder \"" + arOderUnd[i].ToString();
                    }
                    else if (pnlSuche_Volltext_cboSuchOpt.Text == "und")
                    {
                        Chiffrierung = Chiffrierung + "\" und \"" + arOderUnd[i].ToString();
                    }
                }
                Chiffrierung += "\"";
            }
            Basisform.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < dr.Length; i++)
            {
                bool gueltigeLösung = false;
                try
                {
                    // A "Von" date later than 1 January 1900 selects the FileTime_16 icon below. A
                    // null or unconvertible value throws, the exception is swallowed, and the flag
                    // stays false.
                    if (Convert.ToDateTime(dr[i]["Von"]) > Convert.ToDateTime("01.01.1900")) { gueltigeLösung = true; }
                }
                catch { }
                STRkontrolle = dr[i]["Stichwort"].ToString();
                // Solution text stored as RTF is loaded through the Rtf property, so chrtb.Text
                // holds only the plain text; other text is taken as it is.
                if (dr[i]["Loesung"].ToString().StartsWith("{\\rtf"))
                {
                    chrtb.Rtf = dr[i]["Loesung"].ToString();
                }
                else
                {
                    chrtb.Text = dr[i]["Loesung"].ToString();
                }                
                // The searched text is the keyword, a space and the plain solution text, so a word
                // found in either part counts.
                STRkontrolle += " " + chrtb.Text;
                IstInhalt = false;
                // Matching is by substring, so "dat" also hits "Datensatz". A mode other than the
                // three named ones leaves IstInhalt false and adds nothing.
                if (pnlSuche_Volltext_cboSuchOpt.Text == "exakt")
                {
                    if (STRkontrolle.IndexOf(pnlSuche_Volltext_txtVolltext.Text.Trim(), StringComparison.CurrentCultureIgnoreCase) > -1)
                    {
                        IstInhalt = true;
                    }
                }
                else if (pnlSuche_Volltext_cboSuchOpt.Text == "oder")
                {
                    for (int x = 0; x < arOderUnd.Length; x++)
                    {
                        if (STRkontrolle.IndexOf(arOderUnd[x].ToString(), StringComparison.CurrentCultureIgnoreCase) > -1)
                        {
                            IstInhalt = true;
                            break;
                        }
                    }
                }
                else if (pnlSuche_Volltext_cboSuchOpt.Text == "und")
                {
                    IstInhalt = true;
                    for (int y = 0; y < arOderUnd.Length; y++)
                    {
                        if (STRkontrolle.IndexOf(arOderUnd[y].ToString(), StringComparison.CurrentCultureIgnoreCase) == -1)
                        {
                            IstInhalt = false;
                            break;
                        }
                    }
                }
                if (IstInhalt)
                {
                    // counter is the index of the row about to be added. This relies on dgvThemen
                    // being empty when the loop starts and on each hit adding exactly one row.
                    counter++;
                    // The unread markers are checked with their framing commas, so ID 1 does not
                    // match ",12-n,"; "-n" takes precedence over "-c" if both are present.
                    if (ungelesene.Contains("," + dr[i]["tblLoesungen_id"].ToString() + "-n,"))
                    {
                        dgvThemen.Rows.Add(new object[] { Convert.ToInt32(dr[i]["tblLoesungen_id"]), Cyvolor.Properties.Resources.FileNew_16, dr[i]["Stichwort"].ToString(), "n", "n" });
                        dgvThemen.Rows[counter].Cells[2].ToolTipText = "neuer Datensatz";
                        dgvThemen.Rows[counter].Cells[2].Style.Font = Basisform.F_Standard_Fett;
                    }
                    else if (ungelesene.Contains("," + dr[i]["tblLoesungen_id"].ToString() + "-c,"))
                    {
                        dgvThemen.Rows.Add(new object[] { Convert.ToInt32(dr[i]["tblLoesungen_id"]), Cyvolor.Properties.Resources.FileEdit_16, dr[i]["Stichwort"].ToString(), "c", "c" });
                        dgvThemen.Rows[counter].Cells[2].ToolTipText = "geänderter Datensatz";
                        dgvThemen.Rows[counter].Cells[2].Style.Font = Basisform.F_Standard_Fett;
                    }
                    else
                    {
                        // Entries not in the unread list get type "s" and show their record number
                        // as tooltip; the icon depends on the "Von" check.
                        if (!gueltigeLösung){
                            dgvThemen.Rows.Add(new object[] { Convert.ToInt32(dr[i]["tblLoesungen_id"]), Cyvolor.Properties.Resources.File_16, dr[i]["Stichwort"].ToString(), "s" , "s" });                            
                        }
                        else{
                            dgvThemen.Rows.Add(new object[] { Convert.ToInt32(dr[i]["tblLoesungen_id"]), Cyvolor.Properties.Resources.FileTime_16, dr[i]["Stichwort"].ToString(), "s" , "s" });                            
                        }
                        dgvThemen.Rows[counter].Cells[2].ToolTipText = "Datensatz Nr. " + dr[i]["tblLoesungen_id"].ToString();
                    }
                }
            }

            dgvThemen.ScrollBars = ScrollBars.Vertical;

            if (dgvThemen.Rows.Count > 0)
            {
                // Sorting by the text column happens only after all rows are added, so the
                // counter-based indexing above is unaffected.
                dgvThemen.Sort(pnlLsg_dgvThemen_col2, ListSortDirection.Ascending);
                Suchname = "- zu " + Chiffrierung + " gefundene Datensätze -";
                SuchnameKurz = "- Volltextsuche  >>";
                Tabcontainer.Status = "lsgA";
                Basisform.Toplabel(false, Tabcontainer, true);
                lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                // lblAlle appears only for more than one hit and only for users with the editor
                // flag.
                if (dgvThemen.RowCount > 1 && Basisform.Benutzer_Redakteur)
                {
                    lblAlle.Visible = true;
                }
                Basisform.Cursor = Cursors.Default;
                dgvThemen.Select();
                return true;
            }
            else
            {
                // Second scan over released solutions via clsDataSet.Suchen. A null result returns
                // false silently; an empty one gives the plain no-results message.
                DataRow[] dr2 = clsDataSet.Suchen("tblLoesungen", "Freigabe = true", "", Basisform);
                if (dr2 == null)
                {
                    Basisform.Cursor = Cursors.Default;
                    return false;
                }
                if (dr2.Length != 0)
                {
                    // Suche zu Inhalten, die durch Gruppenfreigabeverarbeitung nicht gefunden werden
                    bool istInhalt2 = false;
                    string stringkontrolle2 = string.Empty;
                    RichTextBox chrtb2 = new RichTextBox();
                    for (int cntr2 = 0; cntr2 < dr2.Length; cntr2++)
                    {
                        stringkontrolle2 = dr2[cntr2]["Stichwort"].ToString();                        
                        if (dr2[cntr2]["Loesung"].ToString().StartsWith("{\\rtf"))
                        {
                            chrtb2.Rtf = dr2[cntr2]["Loesung"].ToString();
                        }
                        else
                        {
                            chrtb2.Text = dr2[cntr2]["Loesung"].ToString();
                        }                        
                        stringkontrolle2 += " " + chrtb2.Text;
                        // In exact mode the scan stops at the first match; in the other modes
                        // istInhalt2 is recomputed for each row in turn.
                        if (pnlSuche_Volltext_cboSuchOpt.Text == "exakt")
                        {
                            if (stringkontrolle2.IndexOf(pnlSuche_Volltext_txtVolltext.Text.Trim(), StringComparison.CurrentCultureIgnoreCase) > -1)
                            {
                                istInhalt2 = true;
                                break;
                            }
                        }
                        else if (pnlSuche_Volltext_cboSuchOpt.Text == "oder")
                        {
                            istInhalt2 = false;
                            for (int y = 0; y < arOderUnd.Length; y++)
                            {
                                if (stringkontrolle2.IndexOf(arOderUnd[y].ToString(), StringComparison.CurrentCultureIgnoreCase) > -1)
                                {
                                    istInhalt2 = true;
                                    break;
                                }
                            }
                        }
                        else if (pnlSuche_Volltext_cboSuchOpt.Text == "und")
                        {
                            istInhalt2 = true;
                            for (int y = 0; y < arOderUnd.Length; y++)
                            {
                                if (stringkontrolle2.IndexOf(arOderUnd[y].ToString(), StringComparison.CurrentCultureIgnoreCase) == -1)
                                {
                                    istInhalt2 = false;
                                    break;
                                }
                            }
                        }

                    }
                    // True means the term occurs in released content the first scan did not show,
                    // so the message names the group release; otherwise it reports no hits at all.
                    if (istInhalt2)
                    {
                        Basisform.Cursor = Cursors.Default;
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Zu dem Suchbegriff " + Chiffrierung + "\r\n" + "wurden keine Datensätze gefunden, die für Ihre Gruppe(n) freigegeben sind.");
                        return false;
                    }
                    else
                    {
                        Basisform.Cursor = Cursors.Default;
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Zu dem Suchbegriff " + Chiffrierung + "\r\n" + "wurden keine Datensätze gefunden.");
                        return false;
                    }
                }
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Es wurden keine Datensätze gefunden.");
                return false;
            }
        }

        /// <summary>
        /// Shows one bookmarked solution, given by its ID DSID, with Lesezeichentext in the
        /// heading. It uses the same icon, type letter and bold unread marking as the full-text
        /// search. Returns true if the record was found and added, false otherwise.
        /// </summary>
        internal bool Suche_Lesezeichen(string Lesezeichentext, int DSID)
        {
            dgvThemen.Select();
            Basisform.Cursor = Cursors.WaitCursor;
            // The same user lookup as in the full-text search: a null result returns false
            // silently, and an empty one reports the missing account.
            DataRow[] rowsBe = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + Basisform.Benutzer_ID, "", Basisform);
            if (rowsBe == null)
            {
                Basisform.Cursor = Cursors.Default;
                return false;
            }
            if (rowsBe.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Benutzer nicht mehr gefunden!", "Ihr Benutzerkonto wurde in der Datenbank nicht mehr gefunden! Möglicherweise wurde er gelöscht.");
                return false;
            }
            string ungelesene = rowsBe[0]["ungelesene"].ToString();
            // Suche zu Inhalten, die einer ID entsprechen
            DataRow[] rows = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + DSID, "", Basisform, true);
            // Suchen2 can return null or an empty array: null is reported as a record that no
            // longer exists, and empty as one no longer released for the user's groups.
            if (rows == null)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz wurde nicht mehr gefunden! Möglicherweise wurde er gelöscht.");
                return false;
            }
            if (rows.Length != 0)
            {
                bool gueltigeLösung = false;
                // Here a null "Von" is tested before conversion instead of being caught, so a
                // missing date gives the plain File_16 icon.
                if (!Convert.IsDBNull(rows[0]["Von"]))
                {
                    if (Convert.ToDateTime(rows[0]["Von"]) > Convert.ToDateTime("01.01.1900")) { gueltigeLösung = true; }
                }
                if (ungelesene.Contains("," + rows[0]["tblLoesungen_id"].ToString() + "-n,"))
                {
                    // Writes to row 0, so the method expects dgvThemen to be empty when it is
                    // called; it does not clear the grid itself.
                    dgvThemen.Rows.Add(new object[] { Convert.ToInt32(rows[0]["tblLoesungen_id"]), Cyvolor.Properties.Resources.FileNew_16, rows[0]["Stichwort"].ToString(), "n", "n" });
                    dgvThemen.Rows[0].Cells[2].ToolTipText = "neuer Datensatz";
                    dgvThemen.Rows[0].Cells[2].Style.Font = Basisform.F_Standard_Fett;
                }
                else if (ungelesene.Contains("," + rows[0]["tblLoesungen_id"].ToString() + "-c,"))
                {
                    dgvThemen.Rows.Add(new object[] { Convert.ToInt32(rows[0]["tblLoesungen_id"]), Cyvolor.Properties.Resources.FileEdit_16, rows[0]["Stichwort"].ToString(), "c", "c" });
                    dgvThemen.Rows[0].Cells[2].ToolTipText = "geänderter Datensatz";
                    dgvThemen.Rows[0].Cells[2].Style.Font = Basisform.F_Standard_Fett;
                }
                else
                {
                    if (!gueltigeLösung)
                    {
                        dgvThemen.Rows.Add(new object[] { Convert.ToInt32(rows[0]["tblLoesungen_id"]), Cyvolor.Properties.Resources.File_16, rows[0]["Stichwort"].ToString(), "s", "s" });
                    }
                    else
                    {
                        dgvThemen.Rows.Add(new object[] { Convert.ToInt32(rows[0]["tblLoesungen_id"]), Cyvolor.Properties.Resources.FileTime_16, rows[0]["Stichwort"].ToString(), "s", "s" });
                    }
                    dgvThemen.Rows[0].Cells[2].ToolTipText = "Datensatz Nr. " + rows[0]["tblLoesungen_id"].ToString();
                }
                Basisform.Cursor = Cursors.Default;
                // The bookmark text is quoted in the header line, and the tab status becomes
                // "lsgA" as after a full-text hit.
                Suchname = "- Lesezeichen \"" + Lesezeichentext + "\" -";
                SuchnameKurz = "- Datensatz-Lesezeichen  >>";
                Tabcontainer.Status = "lsgA";
                Basisform.Toplabel(false, Tabcontainer, true);
                dgvThemen.Select();
                lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                return true;
            }
            else
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz ist für Ihre Gruppe(n) nicht mehr freigegeben.");
                return false;
            }
        }
    }
}
